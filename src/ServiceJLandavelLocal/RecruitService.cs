namespace Sysaza.Client.WinApp.ServiceJLandavelLocal {
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://ws.jobs.example/", ConfigurationName="ServiceJLandavelLocal.RecruitService")]
    public interface RecruitService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.jobs.example/RecruitService/getDataRequest", ReplyAction="http://ws.jobs.example/RecruitService/getDataResponse")]
        getDataResponse getData(getDataRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.jobs.example/RecruitService/helloRequest", ReplyAction="http://ws.jobs.example/RecruitService/helloResponse")]
        helloResponse hello(helloRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.jobs.example/RecruitService/updateDataRequest", ReplyAction="http://ws.jobs.example/RecruitService/updateDataResponse")]
        updateDataResponse updateData(updateDataRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://ws.jobs.example/RecruitService/testWsRequest", ReplyAction="http://ws.jobs.example/RecruitService/testWsResponse")]
        testWsResponse testWs(testWsRequest request);
    }
}
