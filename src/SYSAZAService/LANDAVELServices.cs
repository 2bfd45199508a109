/*
 * Declares the client-side WCF contract LANDAVELServices, configured under
 * SYSAZAService.LANDAVELServices, with two request/reply operations that each send one string and
 * return one string.
 */
namespace Sysaza.Client.WinApp.SYSAZAService {
    
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.ServiceModel.ServiceContractAttribute(ConfigurationName="SYSAZAService.LANDAVELServices")]
    public interface LANDAVELServices {
        
        /// <summary>
        /// Sends value and returns the service's string reply.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/LANDAVELServices/GetData", ReplyAction="http://tempuri.org/LANDAVELServices/GetDataResponse")]
        string GetData(string value);
        
        /// <summary>
        /// Sends data as a single string and returns the reply string.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/LANDAVELServices/UpdateData", ReplyAction="http://tempuri.org/LANDAVELServices/UpdateDataResponse")]
        string UpdateData(string data);
    }
}
