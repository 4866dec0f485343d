/*
 * Answers an HTTP GET with a fixed customer record serialized as JSON.
 */
using System.Runtime.Serialization;
using System.ServiceModel;
using System.ServiceModel.Web;
using System.ServiceModel.Activation;

namespace WcfService1
{
    [DataContract]
    public class Customer
    {
        /// <summary>
        /// Only DataMember-marked members are serialized into the JSON.
        /// </summary>
        [DataMember]
        public string Name;
        [DataMember]
        public string Address;
    }
    
    /// <summary>
    /// Allowed permits hosting with or without ASP.NET compatibility mode.
    /// </summary>
    [AspNetCompatibilityRequirements(RequirementsMode =
        AspNetCompatibilityRequirementsMode.Allowed)]
    [ServiceContract(Namespace = "JsonpAjaxService")]
    public class Service1

    {
        [OperationContract]
        [WebGet(ResponseFormat = WebMessageFormat.Json)]
        public Customer GetCustomer()
        {
            // Constant values mean every call returns the same record.
            Customer result = new Customer();
            result.Name = "Sample Customer";
            result.Address = "1 Example Road";

            return result; 
        }
    }
}
