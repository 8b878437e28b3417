// The login service of the e-invoice connector (wsLogin), beside ConnectorService: the session
// cookie it returns is sent with the connector calls.
namespace Velrevex.Data.Model.EfinansWebService1 {

    /// <summary>
    /// The Namespace must match the service's SOAP namespace, and ConfigurationName is the key the
    /// parameterless client uses to find its endpoint in configuration.
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://service.user.cs.com.tr/", ConfigurationName="EfinansWebService1.UserService")]
    public interface UserService {

        /// <summary>
        /// SupportFaults lets SOAP faults be read with XmlSerializer, and the reply's result
        /// element is named "return".
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        string wsLogin(string userId, string password, string lang);
    }

    public class UserServiceClient : System.ServiceModel.ClientBase<UserService>, UserService {

        /// <summary>
        /// The binding and address come from the configured endpoint named by ConfigurationName.
        /// </summary>
        public UserServiceClient() {
        }

        public UserServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) :
                base(binding, remoteAddress) {
        }

        public string wsLogin(string userId, string password, string lang) {
            // Faults and communication failures reach the caller as exceptions from this call.
            return base.Channel.wsLogin(userId, password, lang);
        }
    }
}
