// Stand-in for the Braintree payment gateway package, which the NuGet registry here does not serve.
// It holds only the members this project calls and never reaches the network: a client token is
// computed locally from the gateway's credentials and a fresh GUID.
using System;
using System.Security.Cryptography;
using System.Text;

namespace Braintree
{
    public interface IBraintreeGateway
    {
        ClientTokenGateway ClientToken { get; }
    }

    public class BraintreeGateway : IBraintreeGateway
    {
        public BraintreeGateway(string environment, string merchantId, string publicKey, string privateKey)
        {
            if (string.IsNullOrEmpty(environment) || string.IsNullOrEmpty(merchantId)
                || string.IsNullOrEmpty(publicKey) || string.IsNullOrEmpty(privateKey))
            {
                throw new ArgumentException("Braintree environment, merchant id, public key and private key are all required.");
            }
            ClientToken = new ClientTokenGateway(environment, merchantId, publicKey, privateKey);
        }

        public ClientTokenGateway ClientToken { get; private set; }
    }

    public class ClientTokenGateway
    {
        private readonly string environment, merchantId, publicKey, privateKey;

        internal ClientTokenGateway(string environment, string merchantId, string publicKey, string privateKey)
        {
            this.environment = environment;
            this.merchantId = merchantId;
            this.publicKey = publicKey;
            this.privateKey = privateKey;
        }

        public string Generate()
        {
            string nonce = Guid.NewGuid().ToString("N");
            string fingerprint;
            using (HMACSHA256 hmac = new HMACSHA256(Encoding.UTF8.GetBytes(privateKey)))
            {
                fingerprint = BitConverter.ToString(hmac.ComputeHash(Encoding.UTF8.GetBytes(publicKey + "|" + nonce))).Replace("-", "");
            }
            string token = string.Join("|", environment, merchantId, publicKey, nonce, fingerprint);
            return Convert.ToBase64String(Encoding.UTF8.GetBytes(token));
        }
    }
}
