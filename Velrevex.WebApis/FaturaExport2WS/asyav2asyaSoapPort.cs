namespace FaturaExport2WS
{
    using System;
    using System.Threading.Tasks;
    using System.Xml.Serialization;

    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://tempuri.org/renvivel/renvivel2asya", ConfigurationName="FaturaExport2WS.asyav2asyaSoapPort")]
    public interface asyav2asyaSoapPort
    {
        
        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/renvivel/action/renvivel2asya.asyav2toasya", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        Task<asyav2toasyaResponse> asyav2toasyaAsync(asyav2toasyaRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/renvivel/action/renvivel2asya.hesap2kurumsal", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Task<hesap2kurumsalResponse> hesap2kurumsalAsync(hesap2kurumsalRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/renvivel/action/renvivel2asya.asyav2efatci", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Task<asyav2efatciResponse> asyav2efatciAsync(asyav2efatciRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/renvivel/action/renvivel2asya.asyastokkod", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Task<asyastokkodResponse> asyastokkodAsync(asyastokkodRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/renvivel/action/renvivel2asya.asyaefatnodon", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Task<asyaefatnodonResponse> asyaefatnodonAsync(asyaefatnodonRequest request);
    }
}
