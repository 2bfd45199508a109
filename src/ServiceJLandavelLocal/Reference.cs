namespace Sysaza.Client.WinApp.ServiceJLandavelLocal {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class getDataRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="getData", Namespace="http://ws.recruit.landavel/", Order=0)]
        public Sysaza.Client.WinApp.ServiceJLandavelLocal.getDataRequestBody Body;
        
        public getDataRequest() {
        }
        
        public getDataRequest(Sysaza.Client.WinApp.ServiceJLandavelLocal.getDataRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="")]
    public class getDataRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string req;
        
        public getDataRequestBody() {
        }
        
        public getDataRequestBody(string req) {
            this.req = req;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class getDataResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="getDataResponse", Namespace="http://ws.recruit.landavel/", Order=0)]
        public Sysaza.Client.WinApp.ServiceJLandavelLocal.getDataResponseBody Body;
        
        public getDataResponse() {
        }
        
        public getDataResponse(Sysaza.Client.WinApp.ServiceJLandavelLocal.getDataResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="")]
    public class getDataResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="return", EmitDefaultValue=false, Order=0)]
        public string @return;
        
        public getDataResponseBody() {
        }
        
        public getDataResponseBody(string @return) {
            this.@return = @return;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class helloRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="hello", Namespace="http://ws.recruit.landavel/", Order=0)]
        public Sysaza.Client.WinApp.ServiceJLandavelLocal.helloRequestBody Body;
        
        public helloRequest() {
        }
        
        public helloRequest(Sysaza.Client.WinApp.ServiceJLandavelLocal.helloRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="")]
    public class helloRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string name;
        
        public helloRequestBody() {
        }
        
        public helloRequestBody(string name) {
            this.name = name;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class helloResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="helloResponse", Namespace="http://ws.recruit.landavel/", Order=0)]
        public Sysaza.Client.WinApp.ServiceJLandavelLocal.helloResponseBody Body;
        
        public helloResponse() {
        }
        
        public helloResponse(Sysaza.Client.WinApp.ServiceJLandavelLocal.helloResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="")]
    public class helloResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="return", EmitDefaultValue=false, Order=0)]
        public string @return;
        
        public helloResponseBody() {
        }
        
        public helloResponseBody(string @return) {
            this.@return = @return;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class updateDataRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="updateData", Namespace="http://ws.recruit.landavel/", Order=0)]
        public Sysaza.Client.WinApp.ServiceJLandavelLocal.updateDataRequestBody Body;
        
        public updateDataRequest() {
        }
        
        public updateDataRequest(Sysaza.Client.WinApp.ServiceJLandavelLocal.updateDataRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="")]
    public class updateDataRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string unitId;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string idNumber;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string locationId;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string data;
        
        public updateDataRequestBody() {
        }
        
        public updateDataRequestBody(string unitId, string idNumber, string locationId, string data) {
            this.unitId = unitId;
            this.idNumber = idNumber;
            this.locationId = locationId;
            this.data = data;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class updateDataResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="updateDataResponse", Namespace="http://ws.recruit.landavel/", Order=0)]
        public Sysaza.Client.WinApp.ServiceJLandavelLocal.updateDataResponseBody Body;
        
        public updateDataResponse() {
        }
        
        public updateDataResponse(Sysaza.Client.WinApp.ServiceJLandavelLocal.updateDataResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="")]
    public class updateDataResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="return", EmitDefaultValue=false, Order=0)]
        public string @return;
        
        public updateDataResponseBody() {
        }
        
        public updateDataResponseBody(string @return) {
            this.@return = @return;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class testWsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="testWs", Namespace="http://ws.recruit.landavel/", Order=0)]
        public Sysaza.Client.WinApp.ServiceJLandavelLocal.testWsRequestBody Body;
        
        public testWsRequest() {
        }
        
        public testWsRequest(Sysaza.Client.WinApp.ServiceJLandavelLocal.testWsRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="")]
    public class testWsRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string data;
        
        public testWsRequestBody() {
        }
        
        public testWsRequestBody(string data) {
            this.data = data;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class testWsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="testWsResponse", Namespace="http://ws.recruit.landavel/", Order=0)]
        public Sysaza.Client.WinApp.ServiceJLandavelLocal.testWsResponseBody Body;
        
        public testWsResponse() {
        }
        
        public testWsResponse(Sysaza.Client.WinApp.ServiceJLandavelLocal.testWsResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="")]
    public class testWsResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="return", EmitDefaultValue=false, Order=0)]
        public string @return;
        
        public testWsResponseBody() {
        }
        
        public testWsResponseBody(string @return) {
            this.@return = @return;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class RecruitServiceClient : System.ServiceModel.ClientBase<RecruitService>, RecruitService {
        
        public RecruitServiceClient() {
        }
        
        public RecruitServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public RecruitServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public RecruitServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public RecruitServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Sysaza.Client.WinApp.ServiceJLandavelLocal.getDataResponse Sysaza.Client.WinApp.ServiceJLandavelLocal.RecruitService.getData(Sysaza.Client.WinApp.ServiceJLandavelLocal.getDataRequest request) {
            return base.Channel.getData(request);
        }
        
        public string getData(string req) {
            Sysaza.Client.WinApp.ServiceJLandavelLocal.getDataRequest inValue = new Sysaza.Client.WinApp.ServiceJLandavelLocal.getDataRequest();
            inValue.Body = new Sysaza.Client.WinApp.ServiceJLandavelLocal.getDataRequestBody();
            inValue.Body.req = req;
            Sysaza.Client.WinApp.ServiceJLandavelLocal.getDataResponse retVal = ((Sysaza.Client.WinApp.ServiceJLandavelLocal.RecruitService)(this)).getData(inValue);
            return retVal.Body.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Sysaza.Client.WinApp.ServiceJLandavelLocal.helloResponse Sysaza.Client.WinApp.ServiceJLandavelLocal.RecruitService.hello(Sysaza.Client.WinApp.ServiceJLandavelLocal.helloRequest request) {
            return base.Channel.hello(request);
        }
        
        public string hello(string name) {
            Sysaza.Client.WinApp.ServiceJLandavelLocal.helloRequest inValue = new Sysaza.Client.WinApp.ServiceJLandavelLocal.helloRequest();
            inValue.Body = new Sysaza.Client.WinApp.ServiceJLandavelLocal.helloRequestBody();
            inValue.Body.name = name;
            Sysaza.Client.WinApp.ServiceJLandavelLocal.helloResponse retVal = ((Sysaza.Client.WinApp.ServiceJLandavelLocal.RecruitService)(this)).hello(inValue);
            return retVal.Body.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Sysaza.Client.WinApp.ServiceJLandavelLocal.updateDataResponse Sysaza.Client.WinApp.ServiceJLandavelLocal.RecruitService.updateData(Sysaza.Client.WinApp.ServiceJLandavelLocal.updateDataRequest request) {
            return base.Channel.updateData(request);
        }
        
        public string updateData(string unitId, string idNumber, string locationId, string data) {
            Sysaza.Client.WinApp.ServiceJLandavelLocal.updateDataRequest inValue = new Sysaza.Client.WinApp.ServiceJLandavelLocal.updateDataRequest();
            inValue.Body = new Sysaza.Client.WinApp.ServiceJLandavelLocal.updateDataRequestBody();
            inValue.Body.unitId = unitId;
            inValue.Body.idNumber = idNumber;
            inValue.Body.locationId = locationId;
            inValue.Body.data = data;
            Sysaza.Client.WinApp.ServiceJLandavelLocal.updateDataResponse retVal = ((Sysaza.Client.WinApp.ServiceJLandavelLocal.RecruitService)(this)).updateData(inValue);
            return retVal.Body.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Sysaza.Client.WinApp.ServiceJLandavelLocal.testWsResponse Sysaza.Client.WinApp.ServiceJLandavelLocal.RecruitService.testWs(Sysaza.Client.WinApp.ServiceJLandavelLocal.testWsRequest request) {
            return base.Channel.testWs(request);
        }
        
        public string testWs(string data) {
            Sysaza.Client.WinApp.ServiceJLandavelLocal.testWsRequest inValue = new Sysaza.Client.WinApp.ServiceJLandavelLocal.testWsRequest();
            inValue.Body = new Sysaza.Client.WinApp.ServiceJLandavelLocal.testWsRequestBody();
            inValue.Body.data = data;
            Sysaza.Client.WinApp.ServiceJLandavelLocal.testWsResponse retVal = ((Sysaza.Client.WinApp.ServiceJLandavelLocal.RecruitService)(this)).testWs(inValue);
            return retVal.Body.@return;
        }
    }
}
