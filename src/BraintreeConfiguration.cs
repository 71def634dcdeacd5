/*
 * Builds a payment gateway client from one store's PaymentGatway row. GetConfigurationSetting maps
 * the four setting names the gateway needs onto the row's columns, CreateGateway passes them to a
 * new BraintreeGateway, and GetGateway builds that client once per instance and reuses it.
 */
using Braintree;

namespace ThirdPartyUseServices
{
    /// <summary>
    /// The Braintree settings of one store, read from its PaymentGatway row.
    /// </summary>
    public class BraintreeConfiguration : IBraintreeConfiguration
    {
        private readonly PaymentGatway paymentGatway;
        private IBraintreeGateway gateway;

        public BraintreeConfiguration(PaymentGatway paymentGatway)
        {
            this.paymentGatway = paymentGatway;
        }

        public IBraintreeGateway CreateGateway()
        {
            return new BraintreeGateway(GetConfigurationSetting("Environment"), GetConfigurationSetting("MerchantId"),
                GetConfigurationSetting("PublicKey"), GetConfigurationSetting("PrivateKey"));
        }

        public string GetConfigurationSetting(string setting)
        {
            switch (setting)
            {
                case "Environment": return paymentGatway.Environment;
                case "MerchantId": return paymentGatway.MerchantId;
                case "PublicKey": return paymentGatway.PublicKey;
                case "PrivateKey": return paymentGatway.PrivateKey;
                // Any other setting name gives null rather than an error.
                default: return null;
            }
        }

        public IBraintreeGateway GetGateway()
        {
            // Built on the first call and kept, so column changes made to the row after that call
            // do not reach the gateway.
            return gateway ?? (gateway = CreateGateway());
        }
    }
}
