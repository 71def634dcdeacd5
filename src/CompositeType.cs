/*
 * Carries one bool and one string across a serialized service boundary; they default to true and
 * "Hello " until a caller sets them.
 */
using System.Runtime.Serialization;

namespace ThirdPartyUseServices
{
    [DataContract]
    public class CompositeType
    {
        bool boolValue = true;
        string stringValue = "Hello ";

        [DataMember]
        public bool BoolValue
        {
            get { return boolValue; }
            set { boolValue = value; }
        }

        [DataMember]
        public string StringValue
        {
            get { return stringValue; }
            set { stringValue = value; }
        }
    }
}
