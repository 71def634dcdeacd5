/*
 * Checks each StoreServices operation by building stores through SaveStoreProfile and raw SQL,
 * then comparing the answers. xUnit creates a new instance for each test, so the constructor's
 * TRUNCATE runs before every test, and the helpers then add only the rows that test needs. Opening
 * hours are built from the current clock, so the open and closed cases hold at any time of day.
 * Raw SQL is written in T-SQL form, with bracket quoting and {n} placeholders, and reaches
 * PostgreSQL through the SqlOnPostgres rewrite.
 */
using System;
using System.Configuration;
using System.Linq;
using System.Xml.Linq;
using ThirdPartyUseServices;
using WinPizzaData;
using WPUtility;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The jobs of StoreServices against the database. Each test starts from empty tables; the
    /// stores' data source is the same database.
    /// </summary>
    public class StoreServicesTests
    {
        /// <summary>
        /// This is the same connection string that DataConnection.Create(null) uses, so a store
        /// saved with it reads its addresses and people from the test database.
        /// </summary>
        private static readonly string DataSource = ConfigurationManager.ConnectionStrings["CyviMexConnectionString30"].ConnectionString;
        private readonly StoreServices service = new StoreServices();

        public StoreServicesTests()
        {
            // PostgreSQL's TRUNCATE takes a list of tables; the brackets become double quotes, so
            // "dbo"."StoreProfile" and the others are emptied in one statement.
            Sql("TRUNCATE [dbo].[StoreProfile], [dbo].[StoreOfPostCodes], [dbo].[PaymentGatway], [dbo].[PostCodeHeader], [dbo].[AdressDetailes], [dbo].[People]");
        }

        private static void Sql(string command, params object[] values)
        {
            using (CyviMexDataContext db = new CyviMexDataContext(DataConnection.Create(null)))
            {
                // ExecuteCommand turns {0}, {1} and so on into command parameters, so the values
                // are never pasted into the SQL text.
                db.ExecuteCommand(command, values);
            }
        }

        private WPMessage Save(string storeID, string fields)
        {
            // The fields arrive as child elements of StoreProfile in WPMessage.Data, for example
            // Save("S1", "<Name>One</Name>") sends
            // "<StoreProfile><Name>One</Name></StoreProfile>".
            return service.SaveStoreProfile(new WPMessage { StoreID = storeID, Data = "<StoreProfile>" + fields + "</StoreProfile>" });
        }

        /// <summary>A store of the country with its delivery time, serving the postcodes.</summary>
        private void Store(string storeID, int countery, int deliveryTime, params string[] postCodes)
        {
            // The tests give UK stores Countery 44 and German ones 49. A Name is included because
            // a first save without one fails.
            Assert.True(Save(storeID, "<Name>" + storeID + "</Name><Countery>" + countery + "</Countery><CurrentDLVTime>" + deliveryTime
                + "</CurrentDLVTime><connectionString>" + DataSource + "</connectionString>").Success);
            foreach (string postCode in postCodes)
            {
                // Served postcodes go straight into StoreOfPostCodes; either a full postcode such
                // as "AB1 2CD" or an outward code such as "AB1" is used.
                Sql("INSERT INTO [dbo].[StoreOfPostCodes]([PostCode], [StoreID]) VALUES ({0}, {1})", postCode, storeID);
            }
        }

        private static string Hour(int hoursFromNow)
        {
            // Uses the 24-hour clock, for example at 14:20:05 Hour(-1) gives "13:20:05" and
            // Hour(1) gives "15:20:05".
            return DateTime.Now.AddHours(hoursFromNow).ToString("HH:mm:ss");
        }

        private void Hours(string storeID, string open, string close)
        {
            // When open is null, neither hour is sent, which gives a store without opening hours.
            Assert.True(Save(storeID, "<Name>" + storeID + "</Name><StoreURL>" + storeID + ".example</StoreURL>"
                + (open == null ? "" : "<OpenHour>" + open + "</OpenHour><CloseHour>" + close + "</CloseHour>")).Success);
        }

        private void Address(long id, string building, string postCode, bool barred)
        {
            // Every address row belongs to store S1 with distance 1.5, section "North" and total
            // drive time 6.5, whatever id is passed.
            Sql("INSERT INTO [dbo].[AdressDetailes]([ID], [sub_building], [building_number], [building_name], [organisation_name], [PostCodeValue], [Barred], [DistanceTostore], [SectionName], [TotalDrvTime], [StoreID]) "
                + "VALUES ({0}, '', {1}, '', '', {2}, CAST({3} AS boolean), {4}, {5}, {6}, 'S1')", id, building, postCode, barred, 1.5f, "North", 6.5f);
        }

        [Fact]
        public void IsOpenAnswersByStoreIDAndByStoreUrl()
        {
            // Open from an hour ago until an hour from now, so the store is open at any time the
            // test runs.
            Hours("S1", Hour(-1), Hour(1));
            Assert.True(service.IsOpenByStoreID("S1"));
            WPMessage answer = service.IsOpenByStoreUrl("S1.example");
            Assert.True(answer.Success);
            Assert.Equal("S1", answer.StoreID);
            Assert.Equal("true", answer.Data);
            // An unknown URL gives a message with Success false, and an unknown id gives plain
            // false.
            Assert.False(service.IsOpenByStoreUrl("unknown.example").Success);
            Assert.False(service.IsOpenByStoreID("unknown"));
        }

        [Fact]
        public void OpeningHoursCrossMidnightAndNeedBothHoursAndAnActiveStore()
        {
            // A closing hour before the opening hour means the window crosses midnight. At 14:00,
            // Late opens at 13:00 and closes at 12:00 the next day, so it is open. Later opens at
            // 15:00, so it is not open yet.
            Hours("Late", Hour(-1), Hour(-2));
            Hours("Later", Hour(1), Hour(2));
            Hours("NoHours", null, null);
            // This store has valid hours and is refused only because it is disabled.
            Hours("Disabled", Hour(-1), Hour(1));
            service.DisableStore(new WPMessage { StoreID = "Disabled" });
            Assert.True(service.IsOpenByStoreID("Late"));
            Assert.False(service.IsOpenByStoreID("Later"));
            Assert.False(service.IsOpenByStoreID("NoHours"));
            Assert.False(service.IsOpenByStoreID("Disabled"));
            Assert.Equal("false", service.IsOpenByStoreUrl("Later.example").Data);
        }

        [Fact]
        public void FindNearestUKNormalisesThePostCodeAndPicksTheFastestActiveUKStore()
        {
            Store("Slow", 44, 30, "AB1 2CD");
            Store("Fast", 44, 10, "AB1 2CD");
            Store("German", 49, 1, "AB1 2CD");
            Store("Disabled", 44, 5, "AB1 2CD");
            service.DisableStore(new WPMessage { StoreID = "Disabled" });
            // " ab12 cd" must match the stored "AB1 2CD". Fast (10) beats Slow (30), German is
            // left out by country despite its time of 1, and Disabled is left out despite its time
            // of 5.
            Assert.Equal("Fast", service.FindNearestUK(" ab12 cd").StoreID);
            Assert.Equal("Fast", service.FindNearestUK_1("AB1 2CD").StoreID);
            // No store serves this postcode, so the answer is null, not a message.
            Assert.Null(service.FindNearestUK("ZZ9 9ZZ"));
        }

        [Fact]
        public void FindNearestUKFallsBackToTheOutwardCode()
        {
            Store("District", 44, 20, "AB1");
            Store("Street", 44, 40, "AB1 2CD");
            // The full postcode match wins even though Street's time of 40 is slower than
            // District's 20.
            Assert.Equal("Street", service.FindNearestUK("ab12cd").StoreID);
            // No store serves "AB1 9ZZ" in full, so the search falls back to the outward code
            // "AB1".
            Assert.Equal("District", service.FindNearestUK("ab19zz").StoreID);
            Assert.Equal("District", service.FindNearestUK_1("AB1 9ZZ").StoreID);
        }

        [Fact]
        public void FindNearestDEUsesTheTrimmedPostCodeOfGermanStores()
        {
            Store("Berlin", 49, 20, "10115");
            Store("London", 44, 1, "10115");
            // London is faster but has country 44, so only Berlin qualifies. The padded postcode
            // is matched after trimming.
            Assert.Equal("Berlin", service.FindNearestDE(" 10115 ").StoreID);
            // A partial postcode gets no fallback here, unlike the UK search.
            Assert.Null(service.FindNearestDE("101"));
            XElement nearest = service.GetGermanyNereast("10115");
            Assert.Equal("Berlin", (string)nearest.Element("StoreID"));
            Assert.Equal("20", (string)nearest.Element("CurrentDLVTime"));
            // With no match, the answer is an element with no children rather than null.
            Assert.False(service.GetGermanyNereast("99999").HasElements);
        }

        [Fact]
        public void MenuIsAnsweredAsTextMessageAndElement()
        {
            // The outer Menu is the profile field, and its content, the inner Menu element, is
            // what gets stored.
            Save("S1", "<Name>One</Name><Menu><Menu><Item>Pizza</Item></Menu></Menu>");
            Assert.Equal("Pizza", XElement.Parse(service.GetMenu("S1")).Element("Item").Value);
            WPMessage answer = service.GetMenuXMl("S1");
            Assert.True(answer.Success);
            Assert.Equal("Pizza", XElement.Parse(answer.Data).Element("Item").Value);
            Assert.Equal("Menu", service.GetMenuXMl_1("S1").Name.LocalName);
            // An unknown store gives an empty string, a failed message and an element without
            // children in the three forms.
            Assert.Equal("", service.GetMenu("unknown"));
            Assert.False(service.GetMenuXMl("unknown").Success);
            Assert.False(service.GetMenuXMl_1("unknown").HasElements);
        }

        [Fact]
        public void StoreListsLeaveDisabledStoresOutButTheAdminListKeepsThem()
        {
            Store("UK", 44, 10);
            Store("DE", 49, 10);
            Store("Closed", 44, 10);
            // A save without Name updates the existing store.
            Save("UK", "<Comission>2.5</Comission><AdminEmail>uk@example.com</AdminEmail>");
            service.DisableStore(new WPMessage { StoreID = "Closed" });
            // Closed is disabled, so it is missing from both public lists, and DE is also missing
            // from the UK list.
            Assert.Equal(new[] { "DE", "UK" }, service.Allstore().Select(s => s.StoreID).OrderBy(s => s));
            Assert.Equal(new[] { "UK" }, service.AllstoreUK().Elements().Select(e => (string)e.Element("StoreID")));
            StoreAdminData[] admin = service.PartStoreDetailes().OrderBy(s => s.StoreID).ToArray();
            // After ordering, Closed is first and UK is last, which the index checks below rely
            // on.
            Assert.Equal(new[] { "Closed", "DE", "UK" }, admin.Select(s => s.StoreID));
            Assert.Equal("Disabled", admin[0].Status);
            Assert.Equal(2.5, admin[2].Comission);
            Assert.Equal("uk@example.com", admin[2].AdminEmail);
        }

        [Fact]
        public void SaveStoreProfileCreatesThenUpdatesWithConvertedValues()
        {
            // A first save without Name fails and creates no row.
            Assert.False(Save("S1", "<Phone>0123</Phone>").Success);
            Assert.Null(service.GetStoreProfile("S1"));
            // A Lat that does not parse fails the whole save.
            Assert.False(Save("S1", "<Name>One</Name><Lat>not a number</Lat>").Success);
            // An unknown element is ignored rather than refused.
            Assert.True(Save("S1", "<Name>One</Name><Unknown>x</Unknown>").Success);
            // This update leaves Name as it was, and the values are converted to a time, a double,
            // an int and text.
            Assert.True(Save("S1", "<OpenHour>08:30:00</OpenHour><Lat>51.5</Lat><CurrentDLVTime>25</CurrentDLVTime><Currency>GBP</Currency>").Success);
            FoodStoreProfile profile = service.GetStoreProfile("S1");
            Assert.Equal("One", profile.Name);
            Assert.Equal("08:30:00", profile.OpenHour);
            Assert.Equal(51.5, profile.Lat);
            Assert.Equal(25, profile.CurrentDLVTime);
            Assert.Equal("GBP", profile.Currency);
            Assert.Equal("Active", service.PartStoreDetailes().Single().Status);
        }

        [Fact]
        public void SavingAMenuStampsLastMenuUpdateDate()
        {
            // An explicit date without a menu is stored as given.
            Save("S1", "<Name>One</Name><LastMenuUpdateDate>2020-01-02T03:04:05</LastMenuUpdateDate>");
            Func<DateTime> stamp = () =>
            {
                using (CyviMexDataContext db = new CyviMexDataContext(DataConnection.Create(null)))
                {
                    return db.StoreProfiles.Single(s => s.StoreID == "S1").LastMenuUpdateDate;
                }
            };
            Assert.Equal(new DateTime(2020, 1, 2, 3, 4, 5), stamp());
            Save("S1", "<Menu><Menu/></Menu>");
            // Saving a menu replaces the date with the current time; one minute of slack covers
            // the run time.
            Assert.True(stamp() > DateTime.Now.AddMinutes(-1));
        }

        [Fact]
        public void FindAddressListsTheAddressesOfThePostCodeFromTheStoresDataSource()
        {
            // S1 serves the outward code AB1, so FindAddress can reach its data source for any AB1
            // postcode.
            Store("S1", 44, 10, "AB1");
            Sql("INSERT INTO [dbo].[PostCodeHeader]([postcode], [post_town], [thoroughfare]) VALUES ({0}, {1}, {2})", "AB1 2CD", "Town", "High Street");
            Address(1, "12", "AB1 2CD", false);
            Address(2, "14", "AB1 2CD", true);
            // "ab12cd" must match the "AB1 2CD" rows. The thoroughfare and town come from
            // PostCodeHeader, the rest from AdressDetailes.
            WPMessage answer = service.FindAddress("ab12cd");
            Assert.True(answer.Success);
            XElement[] addresses = XElement.Parse(answer.Data).Elements("Address").OrderBy(a => (string)a.Element("building_number")).ToArray();
            Assert.Equal(new[] { "12", "14" }, addresses.Select(a => (string)a.Element("building_number")));
            Assert.Equal("High Street", (string)addresses[0].Element("thoroughfare"));
            Assert.Equal("Town", (string)addresses[0].Element("post_town"));
            // Barred addresses are still listed, with the flag written as "true".
            Assert.Equal("true", (string)addresses[1].Element("Barred"));
            // The area is served but has no addresses, so this fails, as does an area no store
            // serves.
            Assert.False(service.FindAddress("AB1 9ZZ").Success);
            Assert.False(service.FindAddress("ZZ9 9ZZ").Success);
        }

        [Fact]
        public void RegisteringAPhoneGivesANewIDOnceAndFindsItsContact()
        {
            Store("S1", 44, 10);
            WPMessage created = service.CreatePeopleInDataSource("S1", "07700900123");
            Assert.True(created.Success);
            WPMessage again = service.CreatePeopleInDataSource("S1", "07700900123");
            Assert.False(again.Success);
            // A second registration of the same phone fails but returns the existing id.
            Assert.Equal(created.Data, again.Data);
            Assert.False(service.CreatePeopleInDataSource("unknown", "07700900123").Success);

            Assert.False(service.GetContactsByPhone("S1", "000").Success);
            XElement contact = XElement.Parse(service.GetContactsByPhone("S1", "07700900123").Data).Element("Contact");
            Assert.Equal(created.Data, (string)contact.Element("ID"));
            // A contact without an AddressID has no Address element.
            Assert.Null(contact.Element("Address"));
            Address(7, "12", "AB1 2CD", false);
            // There is no WHERE clause, so every People row is updated; only one row exists at
            // this point.
            Sql("UPDATE [dbo].[People] SET [AddressID] = {0}", 7L);
            contact = XElement.Parse(service.GetContactsByPhone("S1", "07700900123").Data).Element("Contact");
            Assert.Equal("12", (string)contact.Element("Address").Element("building_number"));
        }

        [Fact]
        public void ValidateAddessAcceptsAKnownAddressAndRefusesBarredAndUnknownOnes()
        {
            Store("S1", 44, 10);
            Address(1, "12", "AB1 2CD", false);
            Address(2, "14", "AB1 2CD", true);
            // The address is comma-separated text with the building number first and the postcode
            // last, in both the four-part and three-part forms used here.
            WPMessage valid = service.ValidateAddess("S1", "12, High Street, Town, AB1 2CD");
            Assert.True(valid.Success);
            Assert.Equal("North", (string)XElement.Parse(valid.Data).Element("SectionName"));
            // These values come from the row that Address inserts.
            Assert.Equal("6.5", (string)XElement.Parse(valid.Data).Element("TotalDrvTime"));
            WPMessage barred = service.ValidateAddess("S1", "14, High Street, AB1 2CD");
            WPMessage unknown = service.ValidateAddess("S1", "16, High Street, AB1 2CD");
            Assert.False(barred.Success);
            Assert.False(unknown.Success);
            // Barred and unknown addresses fail with different messages.
            Assert.NotEqual(barred.Message, unknown.Message);
            Assert.False(service.ValidateAddess("unknown", "12, AB1 2CD").Success);
        }

        [Fact]
        public void StoreSettingMustBeWellFormedXmlOfAKnownStore()
        {
            Store("S1", 44, 10);
            Assert.True(service.UpdateStoreSetting("S1", "<Settings><Tax>20</Tax></Settings>"));
            Assert.Equal("20", XElement.Parse(service.GetStoreSetting("S1")).Element("Tax").Value);
            // Malformed XML is refused, and the earlier setting stays, as the next check shows.
            Assert.False(service.UpdateStoreSetting("S1", "<Settings>"));
            Assert.False(service.UpdateStoreSetting("unknown", "<Settings/>"));
            Assert.Equal("20", XElement.Parse(service.GetStoreSetting("S1")).Element("Tax").Value);
            Assert.Equal("", service.GetStoreSetting("unknown"));
        }

        [Fact]
        public void PaymentTokenComesFromTheStoresGateway()
        {
            // The values follow the table's column order, so S1 has a full set of gateway values.
            Sql("INSERT INTO [dbo].[PaymentGatway] VALUES ({0}, {1}, {2}, {3}, {4})", "S1", "sandbox", "merchant", "public", "private");
            Sql("INSERT INTO [dbo].[PaymentGatway]([StoreID], [Environment]) VALUES ({0}, {1})", "S2", "sandbox");
            // Each call builds a new BraintreeGateway, and the stub's token includes a fresh GUID,
            // so two tokens differ.
            string token = service.GetPaymentToken("S1");
            Assert.NotEqual("", token);
            Assert.NotEqual(token, service.GetPaymentToken("S1"));
            // S2 has no credentials, which the BraintreeGateway stub refuses, and the service
            // answers an empty string.
            Assert.Equal("", service.GetPaymentToken("S2"));
            Assert.Equal("", service.GetPaymentToken("unknown"));
        }

        [Fact]
        public void ServiceUrlsAreSavedAndAnsweredAsEndPoints()
        {
            Store("S1", 44, 10);
            Assert.True(service.SaveStoreUrlServices(new WPMessage { StoreID = "S1", Data = "<Urls><Url>http://a/</Url><Url>http://b/</Url></Urls>" }).Success);
            // The URLs come back in the order they were saved.
            Assert.Equal(new[] { "http://a/", "http://b/" }, service.GetWebServicesEndPoint("S1").Urls);
            Assert.False(service.SaveStoreUrlServices(new WPMessage { StoreID = "unknown", Data = "<Urls/>" }).Success);
            Assert.Null(service.GetWebServicesEndPoint("unknown"));
        }

        [Fact]
        public void DisableStoreMarksAKnownStoreDisabled()
        {
            Store("S1", 44, 10);
            Assert.True(service.DisableStore(new WPMessage { StoreID = "S1" }).Success);
            Assert.Equal("Disabled", service.PartStoreDetailes().Single().Status);
            // An unknown store fails instead of creating a disabled row.
            Assert.False(service.DisableStore(new WPMessage { StoreID = "unknown" }).Success);
        }
    }
}
