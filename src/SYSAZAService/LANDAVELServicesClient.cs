namespace Sysaza.Client.WinApp.SYSAZAService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class LANDAVELServicesClient : System.ServiceModel.ClientBase<Sysaza.Client.WinApp.SYSAZAService.LANDAVELServices>, Sysaza.Client.WinApp.SYSAZAService.LANDAVELServices {
        
        public LANDAVELServicesClient() {
        }
        
        public LANDAVELServicesClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public LANDAVELServicesClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public LANDAVELServicesClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public LANDAVELServicesClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public string GetData(string value) {
            return base.Channel.GetData(value);
        }
        
        public string UpdateData(string data) {
            return base.Channel.UpdateData(data);
        }
    }
}
