/*
 * Answers store queries and updates against two kinds of database: the central one, opened with a
 * null connection string, and a store's own data source, opened with its profile's
 * connectionString. A call usually first finds the StoreProfile by ID, URL or postcode in the
 * central database, then may open a second context on that store's data. Results come back as
 * WPMessage values built by Done and Fail, as XElements, or as plain values where empty text, null
 * or false stands for an unknown store. UKPostCodes and Nearest turn a postcode into the serving
 * store. SaveStoreProfile copies XML children onto StoreProfile columns by reflection.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq.Mapping;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Xml;
using System.Xml.Linq;
using WinPizzaData;
using WPUtility;

namespace ThirdPartyUseServices
{
    /// <summary>
    /// The service behind IStoreServices. Store profiles, their postcodes and payment gateways are read
    /// from the central database; a store's addresses and people from its own data source, which its
    /// profile's connectionString names. Failures are answered, never thrown.
    /// </summary>
    public class StoreServices : IStoreServices
    {
        /// <summary>
        /// IsActive treats every other Status, including null, as active.
        /// </summary>
        private const string Disabled = "Disabled";
        /// <summary>
        /// Compared with a store's Countery to limit a postcode search to one country.
        /// </summary>
        private const int UnitedKingdom = 44;
        private const int Germany = 49;

        /// <summary>A context on the central database (null) or on a store's data source.</summary>
        private static CyviMexDataContext Open(string connectionString)
        {
            return new CyviMexDataContext(DataConnection.Create(connectionString));
        }

        private static StoreProfile FindStore(CyviMexDataContext db, string storeID)
        {
            // Null when no profile has the ID.
            return db.StoreProfiles.FirstOrDefault(s => s.StoreID == storeID);
        }

        private static StoreProfile FindStore(string storeID)
        {
            // The context is disposed on return, so a caller that changes a profile and saves it
            // uses the overload taking a context instead.
            using (CyviMexDataContext db = Open(null))
            {
                return FindStore(db, storeID);
            }
        }

        private static bool IsActive(StoreProfile store)
        {
            return store.Status != Disabled;
        }

        /// <summary>
        /// Active, and the local time of day is in [OpenHour, CloseHour). A CloseHour before the
        /// OpenHour closes after midnight.
        /// </summary>
        private static bool IsOpen(StoreProfile store)
        {
            // A store with either hour unset counts as closed.
            if (!IsActive(store) || store.OpenHour == null || store.CloseHour == null) return false;
            // Uses the server's local clock.
            TimeSpan now = DateTime.Now.TimeOfDay, open = store.OpenHour.Value, close = store.CloseHour.Value;
            // Example: open 18:00 and close 02:00 give close < open, so 23:00 and 01:00 are open
            // and 03:00 is not. Equal hours mean never open.
            return close < open ? now >= open || now < close : now >= open && now < close;
        }

        private static WPMessage Done(string storeID, string data)
        {
            return new WPMessage { StoreID = storeID, Success = true, Data = data };
        }

        private static WPMessage Fail(string storeID, string message, string data = null)
        {
            return new WPMessage { StoreID = storeID, Success = false, Message = message, Data = data };
        }

        /// <summary>The element that the text holds, or null when it is not well-formed XML.</summary>
        private static XElement ParseXml(string text)
        {
            try
            {
                // Null text is parsed as empty, which fails and gives null like any other
                // malformed input.
                return XElement.Parse(text ?? "");
            }
            catch (XmlException)
            {
                return null;
            }
        }

        /// <summary>
        /// The normalised UK postcode (upper case, one space before the last three characters), then
        /// its outward code: the part before that space.
        /// </summary>
        private static string[] UKPostCodes(string postCode)
        {
            // Example: "ab1 2cd" becomes "AB12CD", then {"AB1 2CD", "AB1"}. Spaces anywhere are
            // removed first.
            string code = (postCode ?? "").Replace(" ", "").ToUpperInvariant();
            // Three characters or fewer yields only itself, with no outward code to fall back on.
            if (code.Length <= 3) return new[] { code };
            return new[] { code.Insert(code.Length - 3, " "), code.Substring(0, code.Length - 3) };
        }

        /// <summary>
        /// For the first of the postcodes that an active store of the country (any when null) serves,
        /// the one of those stores with the lowest CurrentDLVTime; a store with none comes last.
        /// </summary>
        private static StoreProfile Nearest(CyviMexDataContext db, int? countery, params string[] postCodes)
        {
            foreach (string postCode in postCodes)
            {
                // The rows are loaded with ToList before IsActive runs, because the query provider
                // cannot translate a local method to SQL. A missing CurrentDLVTime sorts as
                // int.MaxValue, and OrderBy keeps ties in loaded order.
                StoreProfile store = db.StoreOfPostCodes.Where(p => p.PostCode == postCode).Select(p => p.StoreProfile).ToList()
                    .Where(s => IsActive(s) && (countery == null || s.Countery == countery))
                    .OrderBy(s => s.CurrentDLVTime ?? int.MaxValue).FirstOrDefault();
                // The full postcode is tried before the outward code, so an exact match wins even
                // when the district has a faster store.
                if (store != null) return store;
            }
            return null;
        }

        private static FoodStoreProfile Profile(StoreProfile store)
        {
            // Null passes through, so the FindNearest methods return null when nothing matches.
            if (store == null) return null;
            return new FoodStoreProfile
            {
                StoreID = store.StoreID, Name = store.Name, Address = store.Address, PostCode = store.PostCode,
                Phone = store.Phone, StoreURL = store.StoreURL, OpenHour = store.OpenHour?.ToString(),
                CloseHour = store.CloseHour?.ToString(), IsOpen = IsOpen(store), Currency = store.Currency,
                CurrentDLVTime = store.CurrentDLVTime, Lat = store.Lat, Lon = store.Lon
            };
        }

        /// <summary>The fields of the profile as child elements; an empty element for none.</summary>
        private static XElement ProfileXml(FoodStoreProfile profile)
        {
            // Each public property becomes one child named after it, in reflection order. Null
            // values give empty elements.
            return new XElement("FoodStoreProfile", profile == null ? null
                : typeof(FoodStoreProfile).GetProperties().Select(p => new XElement(p.Name, p.GetValue(profile))));
        }

        private static List<StoreProfile> ActiveStores()
        {
            using (CyviMexDataContext db = Open(null))
            {
                // Loaded before filtering, as in Nearest, and before the context is disposed.
                return db.StoreProfiles.ToList().Where(IsActive).ToList();
            }
        }

        private static XElement AddressXml(AdressDetaile address)
        {
            // A missing header leaves thoroughfare and post_town empty. A null Barred is written
            // as false.
            PostCodeHeader header = address.PostCodeHeader;
            return new XElement("Address",
                new XElement("building_number", address.building_number),
                new XElement("building_name", address.building_name),
                new XElement("sub_building", address.sub_building),
                new XElement("organisation_name", address.organisation_name),
                new XElement("thoroughfare", header?.thoroughfare),
                new XElement("post_town", header?.post_town),
                new XElement("postcode", address.PostCodeValue),
                new XElement("Barred", address.Barred == true));
        }

        private static XElement ContactXml(People people)
        {
            // Checking AddressID first avoids loading the association for a contact without an
            // address. The load works because callers build the XML while their context is open.
            AdressDetaile address = people.AddressID == null ? null : people.AdressDetaile;
            return new XElement("Contact", new XElement("ID", people.ID), new XElement("Phone", people.Phone),
                address == null ? null : AddressXml(address));
        }

        /// <summary>The value of the element converted to a StoreProfile property's type.</summary>
        private static object ToPropertyType(XElement element, Type type)
        {
            // Example: "" for int? gives null, while "" for int throws FormatException. TimeSpan
            // is handled apart because Convert.ChangeType cannot convert text to it. "18:30" gives
            // 18:30:00.
            Type valueType = Nullable.GetUnderlyingType(type) ?? type;
            // An XElement column takes the element's first child, so a Menu element with no child
            // stores null.
            if (valueType == typeof(XElement)) return element.Elements().FirstOrDefault();
            if (valueType == typeof(string)) return element.Value;
            // Empty text means null only for nullable types.
            if (element.Value.Length == 0 && valueType != type) return null;
            if (valueType == typeof(TimeSpan)) return TimeSpan.Parse(element.Value, CultureInfo.InvariantCulture);
            return Convert.ChangeType(element.Value, valueType, CultureInfo.InvariantCulture);
        }

        public bool IsOpenByStoreID(string value)
        {
            StoreProfile store = FindStore(value);
            // An unknown store reads as closed.
            return store != null && IsOpen(store);
        }

        public WPMessage IsOpenByStoreUrl(string value)
        {
            StoreProfile store;
            using (CyviMexDataContext db = Open(null))
            {
                store = db.StoreProfiles.FirstOrDefault(s => s.StoreURL == value);
            }
            if (store == null) return Fail(null, "No store has the URL " + value);
            // Data carries the text "true" or "false".
            return Done(store.StoreID, IsOpen(store) ? "true" : "false");
        }

        public FoodStoreProfile FindNearestUK_1(string PostCode)
        {
            return FindNearestUK(PostCode);
        }

        public FoodStoreProfile FindNearestDE(string PostCode)
        {
            using (CyviMexDataContext db = Open(null))
            {
                // German postcodes are only trimmed, with no normalisation or outward-code
                // fallback.
                return Profile(Nearest(db, Germany, (PostCode ?? "").Trim()));
            }
        }

        public FoodStoreProfile FindNearestUK(string PostCode)
        {
            using (CyviMexDataContext db = Open(null))
            {
                return Profile(Nearest(db, UnitedKingdom, UKPostCodes(PostCode)));
            }
        }

        public string GetMenu(string StoreID)
        {
            StoreProfile store = FindStore(StoreID);
            // Empty text stands for both an unknown store and a missing menu; GetMenuXMl tells
            // them apart.
            return store == null || store.Menu == null ? "" : store.Menu.ToString();
        }

        public WPMessage GetMenuXMl(string StoreID)
        {
            StoreProfile store = FindStore(StoreID);
            if (store == null) return Fail(StoreID, "Unknown store");
            // A known store without a menu succeeds with null Data.
            return Done(StoreID, store.Menu?.ToString());
        }

        /// <summary>The Menu element; an empty one for an unknown store or none, as a null XElement cannot be sent.</summary>
        public XElement GetMenuXMl_1(string StoreID)
        {
            return FindStore(StoreID)?.Menu ?? new XElement("Menu");
        }

        public XElement AllstoreUK()
        {
            return new XElement("Stores", ActiveStores().Where(s => s.Countery == UnitedKingdom).Select(s => ProfileXml(Profile(s))));
        }

        public List<FoodStoreProfile> Allstore()
        {
            return ActiveStores().Select(Profile).ToList();
        }

        public FoodStoreProfile GetStoreProfile(string StoreID)
        {
            return Profile(FindStore(StoreID));
        }

        public List<StoreAdminData> PartStoreDetailes()
        {
            using (CyviMexDataContext db = Open(null))
            {
                // Lists every store, disabled ones included.
                return db.StoreProfiles.ToList().Select(s => new StoreAdminData
                {
                    StoreID = s.StoreID, Name = s.Name, Status = s.Status, Comission = s.Comission, AdminEmail = s.AdminEmail
                }).ToList();
            }
        }

        public XElement GetGermanyNereast(string PostCode)
        {
            // No match gives an empty FoodStoreProfile element.
            return ProfileXml(FindNearestDE(PostCode));
        }

        public WPMessage FindAddress(string PostCode)
        {
            string[] postCodes = UKPostCodes(PostCode);
            // The normalised full postcode is used for the header lookup, whichever candidate
            // found the store.
            string postCode = postCodes[0];
            StoreProfile store;
            using (CyviMexDataContext db = Open(null))
            {
                // Null country, so a store of any country can serve.
                store = Nearest(db, null, postCodes);
            }
            if (store == null) return Fail(null, "No store serves the postcode " + postCode);
            using (CyviMexDataContext db = Open(store.connectionString))
            {
                // Matched exactly, so stored postcodes must be in the normalised "AB1 2CD" form.
                PostCodeHeader header = db.GetTable<PostCodeHeader>().FirstOrDefault(h => h.postcode == postCode);
                if (header == null) return Fail(store.StoreID, "Unknown postcode " + postCode);
                // The header's addresses load lazily while this context is still open.
                return Done(store.StoreID, new XElement("Addresses", header.AdressDetailes.Select(AddressXml)).ToString());
            }
        }

        public WPMessage GetContactsByPhone(string StoreID, string value)
        {
            StoreProfile store = FindStore(StoreID);
            if (store == null) return Fail(StoreID, "Unknown store");
            using (CyviMexDataContext db = Open(store.connectionString))
            {
                // Several contacts may share a phone; all of them are returned.
                List<People> people = db.GetTable<People>().Where(p => p.Phone == value).ToList();
                if (people.Count == 0) return Fail(StoreID, "No contact has the phone " + value);
                return Done(StoreID, new XElement("Contacts", people.Select(ContactXml)).ToString());
            }
        }

        public WPMessage CreatePeopleInDataSource(string StoreID, string Phone)
        {
            StoreProfile store = FindStore(StoreID);
            if (store == null) return Fail(StoreID, "Unknown store");
            using (CyviMexDataContext db = Open(store.connectionString))
            {
                People existing = db.GetTable<People>().FirstOrDefault(p => p.Phone == Phone);
                // A duplicate phone fails but puts the existing ID in Data.
                if (existing != null) return Fail(StoreID, "The phone is already registered", existing.ID.ToString());
                People people = new People { Phone = Phone };
                db.GetTable<People>().InsertOnSubmit(people);
                db.SubmitChanges();
                // ID is filled in by SubmitChanges, as the People column is database-generated and
                // synced on insert.
                return Done(StoreID, people.ID.ToString());
            }
        }

        public WPMessage ValidateAddess(string StoreID, string TheAddress)
        {
            string[] parts = (TheAddress ?? "").Split(',');
            // Example: "12, High Street, AB1 2CD" gives building "12" and postCode "AB1 2CD". Text
            // without commas supplies both from the whole string, and the postcode is not
            // normalised.
            string building = parts[0].Trim(), postCode = parts[parts.Length - 1].Trim();
            StoreProfile store = FindStore(StoreID);
            if (store == null) return Fail(StoreID, "Unknown store");
            using (CyviMexDataContext db = Open(store.connectionString))
            {
                // The building may match either the number or the name.
                AdressDetaile address = db.GetTable<AdressDetaile>().FirstOrDefault(a => a.StoreID == StoreID
                    && a.PostCodeValue == postCode && (a.building_number == building || a.building_name == building));
                if (address == null) return Fail(StoreID, "The address is not in the store's area");
                // A null Barred is not barred.
                if (address.Barred == true) return Fail(StoreID, "The address is barred");
                return Done(StoreID, new XElement("Address", new XElement("DistanceTostore", address.DistanceTostore),
                    new XElement("TotalDrvTime", address.TotalDrvTime), new XElement("SectionName", address.SectionName)).ToString());
            }
        }

        public bool UpdateStoreSetting(string StoreID, string Data)
        {
            XElement settings = ParseXml(Data);
            // Malformed XML fails before any database access.
            if (settings == null) return false;
            using (CyviMexDataContext db = Open(null))
            {
                StoreProfile store = FindStore(db, StoreID);
                if (store == null) return false;
                // Replaces the whole settings element rather than merging into it.
                store.StoreDetails = settings;
                db.SubmitChanges();
                return true;
            }
        }

        public string GetStoreSetting(string StoreID)
        {
            StoreProfile store = FindStore(StoreID);
            return store == null || store.StoreDetails == null ? "" : store.StoreDetails.ToString();
        }

        public string GetPaymentToken(string StoreID)
        {
            PaymentGatway paymentGatway;
            using (CyviMexDataContext db = Open(null))
            {
                paymentGatway = db.PaymentGatways.FirstOrDefault(p => p.StoreID == StoreID);
            }
            if (paymentGatway == null) return "";
            try
            {
                // A new configuration per call, so gateway caching does not carry across requests.
                // An ArgumentException gives empty text, as a missing row does.
                return new BraintreeConfiguration(paymentGatway).GetGateway().ClientToken.Generate();
            }
            catch (ArgumentException)
            {
                return "";
            }
        }

        public ServersUrl GetWebServicesEndPoint(string StoreID)
        {
            StoreProfile store = FindStore(StoreID);
            if (store == null) return null;
            return new ServersUrl
            {
                StoreID = store.StoreID,
                Urls = store.SrvServicesUrl == null ? new List<string>() : store.SrvServicesUrl.Elements().Select(e => e.Value).ToList()
            };
        }

        public WPMessage SaveStoreProfile(WPMessage Msg)
        {
            XElement data = ParseXml(Msg.Data);
            if (data == null) return Fail(Msg.StoreID, "Data is not well-formed XML");
            using (CyviMexDataContext db = Open(null))
            {
                StoreProfile store = FindStore(db, Msg.StoreID);
                if (store == null)
                {
                    // A missing Name element casts to null and fails. Only new stores need one.
                    if (string.IsNullOrEmpty((string)data.Element("Name"))) return Fail(Msg.StoreID, "A new store needs a Name");
                    store = new StoreProfile { StoreID = Msg.StoreID, Status = "Active", LastMenuUpdateDate = DateTime.Now };
                    db.StoreProfiles.InsertOnSubmit(store);
                }
                try
                {
                    foreach (XElement element in data.Elements())
                    {
                        // Children are matched to StoreProfile properties by local name.
                        PropertyInfo property = typeof(StoreProfile).GetProperty(element.Name.LocalName);
                        // Unknown names, StoreID and properties without ColumnAttribute, such as
                        // associations, are skipped, so the key cannot be changed this way.
                        if (property == null || property.Name == "StoreID" || !property.IsDefined(typeof(ColumnAttribute), false)) continue;
                        property.SetValue(store, ToPropertyType(element, property.PropertyType));
                        // Any Menu element resets the date, even when its content is unchanged.
                        if (property.Name == "Menu") store.LastMenuUpdateDate = DateTime.Now;
                    }
                }
                catch (Exception e) when (e is FormatException || e is OverflowException)
                {
                    // Returns before SubmitChanges, so the assignments and any new store insert
                    // are dropped with the context.
                    return Fail(Msg.StoreID, e.Message);
                }
                db.SubmitChanges();
                return Done(Msg.StoreID, null);
            }
        }

        public WPMessage SaveStoreUrlServices(WPMessage Msg)
        {
            XElement urls = ParseXml(Msg.Data);
            if (urls == null) return Fail(Msg.StoreID, "Data is not well-formed XML");
            using (CyviMexDataContext db = Open(null))
            {
                StoreProfile store = FindStore(db, Msg.StoreID);
                if (store == null) return Fail(Msg.StoreID, "Unknown store");
                // Replaces the whole URL list.
                store.SrvServicesUrl = urls;
                db.SubmitChanges();
                return Done(Msg.StoreID, null);
            }
        }

        public WPMessage DisableStore(WPMessage Msg)
        {
            using (CyviMexDataContext db = Open(null))
            {
                StoreProfile store = FindStore(db, Msg.StoreID);
                if (store == null) return Fail(Msg.StoreID, "Unknown store");
                // The profile is kept. IsActive now excludes it from searches and lists, and
                // IsOpen is false, but lookups by ID still find it.
                store.Status = Disabled;
                db.SubmitChanges();
                return Done(Msg.StoreID, null);
            }
        }
    }
}
