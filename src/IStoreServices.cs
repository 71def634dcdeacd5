/*
 * Defines the HTTP-facing WCF contract for store lookups, menus, settings, address and phone
 * registration, and profile changes, using data types from WinPizzaData. Operations marked WebGet
 * without a template take each parameter from the query string under its own name, and the GET
 * WebInvoke entries do the same. The two PUT operations read their arguments from URI path
 * segments. The three POST operations each take one WPMessage as a bare JSON body.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Web;
using WinPizzaData;
using System.Xml.Linq;
namespace ThirdPartyUseServices
{
    [ServiceContract]
    public interface IStoreServices
    {
        /// <summary>
        /// No format is set here, so the reply uses the endpoint behavior's default format, and
        /// value arrives as a query string parameter.
        /// </summary>
        [OperationContract]
        [WebGet]
        bool IsOpenByStoreID(string value);
        /// <summary>
        /// Keyed by a store URL rather than an ID, and answered as XML inside a WPMessage rather
        /// than as a bare bool.
        /// </summary>
        [WebGet(RequestFormat = WebMessageFormat.Xml, ResponseFormat = WebMessageFormat.Xml)]
        [OperationContract]
        WPMessage IsOpenByStoreUrl(string value);

        /// <summary>
        /// Unlike FindNearestUK, this variant fixes the reply to JSON; PostCode still arrives in
        /// the query string.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET"
        , RequestFormat = WebMessageFormat.Json
        , ResponseFormat = WebMessageFormat.Json)]
        FoodStoreProfile FindNearestUK_1(string PostCode);

        [OperationContract]
        [WebGet]
        FoodStoreProfile FindNearestDE(string PostCode);

        [OperationContract]
        [WebGet]
        FoodStoreProfile FindNearestUK(string PostCode);

        /// <summary>
        /// Because the return type is string, the JSON reply is one quoted, escaped string value
        /// rather than a structured object.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", RequestFormat = WebMessageFormat.Json
        , ResponseFormat = WebMessageFormat.Json)]
        string GetMenu(string StoreID);

        [OperationContract]
        [WebInvoke(Method = "GET", RequestFormat = WebMessageFormat.Xml
        , ResponseFormat = WebMessageFormat.Xml)]
        WPMessage GetMenuXMl(string StoreID);

        /// <summary>
        /// Returns a raw XElement, so the XML reply is that element as built, without a data
        /// contract wrapper.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", RequestFormat = WebMessageFormat.Xml
        , ResponseFormat = WebMessageFormat.Xml)]
        XElement GetMenuXMl_1(string StoreID);

        [OperationContract]
        [WebGet]
        XElement AllstoreUK();
        [OperationContract]
        [WebInvoke(Method = "GET", RequestFormat = WebMessageFormat.Json
        , ResponseFormat = WebMessageFormat.Json)]
        List<FoodStoreProfile> Allstore();
        [OperationContract]
        [WebInvoke(Method = "GET", RequestFormat = WebMessageFormat.Json
        , ResponseFormat = WebMessageFormat.Json)]
        FoodStoreProfile GetStoreProfile(string StoreID);

        [OperationContract]
        [WebInvoke(Method = "GET", RequestFormat = WebMessageFormat.Json
        , ResponseFormat = WebMessageFormat.Json)]
        List<StoreAdminData> PartStoreDetailes();

        [OperationContract]
        [WebGet]
        XElement GetGermanyNereast(string PostCode);

        [OperationContract]
        [WebGet(RequestFormat = WebMessageFormat.Json
        , ResponseFormat = WebMessageFormat.Json)]
        WPMessage FindAddress(string PostCode);
        /// <summary>
        /// Both StoreID and value are read from the query string under those names.
        /// </summary>
        [OperationContract]
        [WebGet]
        WPMessage GetContactsByPhone(string StoreID, string value);
        /// <summary>
        /// Bound to PUT, so StoreID and Phone come from the URI path segments and are never read from a
        /// body.
        /// </summary>
        [OperationContract]
        [WebInvoke(UriTemplate = "/Register/{StoreID}/{Phone}", Method = "PUT")]
        WPMessage CreatePeopleInDataSource(string StoreID, string Phone);


        /// <summary>
        /// TheAddress is taken from a single path segment, so a caller must escape characters such
        /// as '/' or the template will not match.
        /// </summary>
        [OperationContract]
        [WebInvoke(UriTemplate = "/Address/{StoreID}/{TheAddress}", Method = "PUT")]
        WPMessage ValidateAddess(string StoreID, string TheAddress);




        /// <summary>
        /// Bound to GET, so both StoreID and Data arrive in the query string rather than in a
        /// request body.
        /// </summary>
        [OperationContract]
        [WebGet(RequestFormat = WebMessageFormat.Json
      , ResponseFormat = WebMessageFormat.Json)]
        bool UpdateStoreSetting(string StoreID, string Data);

        [OperationContract]
        [WebGet(RequestFormat = WebMessageFormat.Json
        , ResponseFormat = WebMessageFormat.Json)]
        string GetStoreSetting(string StoreID);
        [OperationContract]
        [WebGet(RequestFormat = WebMessageFormat.Json
        , ResponseFormat = WebMessageFormat.Json)]
        string GetPaymentToken(string StoreID);
        /// <summary>
        /// Get the services url from local stroe
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", RequestFormat = WebMessageFormat.Json
       , ResponseFormat = WebMessageFormat.Json)]
        ServersUrl GetWebServicesEndPoint(string StoreID);


        /// <summary>
        /// With the default bare body style, the request body is the JSON of the WPMessage itself,
        /// not an object with a Msg property.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", RequestFormat = WebMessageFormat.Json
        , ResponseFormat = WebMessageFormat.Json)]
        WPMessage SaveStoreProfile(WPMessage Msg);

        [OperationContract]
        [WebInvoke(Method = "POST", RequestFormat = WebMessageFormat.Json
        , ResponseFormat = WebMessageFormat.Json)]
        WPMessage SaveStoreUrlServices(WPMessage Msg);


        /// <summary>
        /// Takes the same bare WPMessage body as the two save operations; nothing is read from the
        /// URI.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", RequestFormat = WebMessageFormat.Json
        , ResponseFormat = WebMessageFormat.Json)]
        WPMessage DisableStore(WPMessage Msg);
    }
}
