/*
 * Abstracts building or fetching a Braintree gateway and reading named configuration settings.
 */
using Braintree;
using System.Timers;


namespace ThirdPartyUseServices
{
    public interface IBraintreeConfiguration
    {
        IBraintreeGateway CreateGateway();
        string GetConfigurationSetting(string setting);
        IBraintreeGateway GetGateway();
    }
}
