/*
 * Data contracts that the store service sends and takes. WPMessage carries a store id, a success
 * flag, a message and a text payload. The other three classes carry a store's public profile, its
 * administrative summary and its list of service URLs. Over XML their elements fall in the default
 * data-contract namespace built from the WinPizzaData CLR namespace, and HostTests reads them by
 * that namespace.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace WinPizzaData
{
    /// <summary>
    /// The answer of an operation: Success tells whether the request was carried out, Message why
    /// not or a short answer, and Data the payload (XML text, an id, "true" or "false").
    /// </summary>
    [DataContract]
    public class WPMessage
    {
        [DataMember]
        public string StoreID { get; set; }

        [DataMember]
        public bool Success { get; set; }

        [DataMember]
        public string Message { get; set; }

        [DataMember]
        public string Data { get; set; }
    }

    [DataContract]
    public class FoodStoreProfile
    {
        [DataMember]
        public string StoreID { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string Address { get; set; }

        [DataMember]
        public string PostCode { get; set; }

        [DataMember]
        public string Phone { get; set; }

        [DataMember]
        public string StoreURL { get; set; }

        /// <summary>Time of day as "hh:mm:ss".</summary>
        [DataMember]
        public string OpenHour { get; set; }

        [DataMember]
        public string CloseHour { get; set; }

        [DataMember]
        public bool IsOpen { get; set; }

        [DataMember]
        public string Currency { get; set; }

        [DataMember]
        public int? CurrentDLVTime { get; set; }

        /// <summary>
        /// Null when no latitude was saved; StoreServicesTests expects SaveStoreProfile to refuse a
        /// Lat that is not a number.
        /// </summary>
        [DataMember]
        public double? Lat { get; set; }

        [DataMember]
        public double? Lon { get; set; }
    }

    [DataContract]
    public class StoreAdminData
    {
        [DataMember]
        public string StoreID { get; set; }

        [DataMember]
        public string Name { get; set; }

        /// <summary>
        /// The tests expect "Active" for a newly saved store and "Disabled" after DisableStore.
        /// </summary>
        [DataMember]
        public string Status { get; set; }

        [DataMember]
        public double? Comission { get; set; }

        [DataMember]
        public string AdminEmail { get; set; }
    }

    [DataContract]
    public class ServersUrl
    {
        [DataMember]
        public string StoreID { get; set; }

        /// <summary>
        /// The tests expect these back in the order in which SaveStoreProfile received them.
        /// </summary>
        [DataMember]
        public List<string> Urls { get; set; }
    }
}
