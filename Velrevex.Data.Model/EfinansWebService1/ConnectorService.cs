namespace Velrevex.Data.Model.EfinansWebService1 {
    using System;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://service.connector.uut.cs.com.tr/", ConfigurationName="EfinansWebService1.ConnectorService")]
    public interface ConnectorService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://service.connector.uut.cs.com.tr/ConnectorService/faturaTarihcesiSorgulaRequest", ReplyAction="http://service.connector.uut.cs.com.tr/ConnectorService/faturaTarihcesiSorgulaResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        faturaTarihcesiSorgulaResponse faturaTarihcesiSorgula(faturaTarihcesiSorgulaRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://service.connector.uut.cs.com.tr/ConnectorService/faturaTarihcesiSorgulaRequest", ReplyAction="http://service.connector.uut.cs.com.tr/ConnectorService/faturaTarihcesiSorgulaResponse")]
        System.Threading.Tasks.Task<faturaTarihcesiSorgulaResponse> faturaTarihcesiSorgulaAsync(faturaTarihcesiSorgulaRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://service.connector.uut.cs.com.tr/ConnectorService/irsaliyeTarihcesiSorgulaRequest", ReplyAction="http://service.connector.uut.cs.com.tr/ConnectorService/irsaliyeTarihcesiSorgulaResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        irsaliyeTarihcesiSorgulaResponse irsaliyeTarihcesiSorgula(irsaliyeTarihcesiSorgulaRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://service.connector.uut.cs.com.tr/ConnectorService/irsaliyeTarihcesiSorgulaRequest", ReplyAction="http://service.connector.uut.cs.com.tr/ConnectorService/irsaliyeTarihcesiSorgulaResponse")]
        System.Threading.Tasks.Task<irsaliyeTarihcesiSorgulaResponse> irsaliyeTarihcesiSorgulaAsync(irsaliyeTarihcesiSorgulaRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://service.connector.uut.cs.com.tr/ConnectorService/kayitliKullaniciListeleExtendedVknTcknRequest", ReplyAction="http://service.connector.uut.cs.com.tr/ConnectorService/kayitliKullaniciListeleExtendedVknTcknResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        kayitliKullaniciListeleExtendedVknTcknResponse kayitliKullaniciListeleExtendedVknTckn(kayitliKullaniciListeleExtendedVknTcknRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://service.connector.uut.cs.com.tr/ConnectorService/kayitliKullaniciListeleExtendedVknTcknRequest", ReplyAction="http://service.connector.uut.cs.com.tr/ConnectorService/kayitliKullaniciListeleExtendedVknTcknResponse")]
        System.Threading.Tasks.Task<kayitliKullaniciListeleExtendedVknTcknResponse> kayitliKullaniciListeleExtendedVknTcknAsync(kayitliKullaniciListeleExtendedVknTcknRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://service.connector.uut.cs.com.tr/ConnectorService/gidenBelgeEkleriAlRequest", ReplyAction="http://service.connector.uut.cs.com.tr/ConnectorService/gidenBelgeEkleriAlResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        gidenBelgeEkleriAlResponse gidenBelgeEkleriAl(gidenBelgeEkleriAlRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://service.connector.uut.cs.com.tr/ConnectorService/gidenBelgeEkleriAlRequest", ReplyAction="http://service.connector.uut.cs.com.tr/ConnectorService/gidenBelgeEkleriAlResponse")]
        System.Threading.Tasks.Task<gidenBelgeEkleriAlResponse> gidenBelgeEkleriAlAsync(gidenBelgeEkleriAlRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://service.connector.uut.cs.com.tr/ConnectorService/gidenBelgeleriListeleRequest", ReplyAction="http://service.connector.uut.cs.com.tr/ConnectorService/gidenBelgeleriListeleResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        gidenBelgeleriListeleResponse gidenBelgeleriListele(gidenBelgeleriListeleRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://service.connector.uut.cs.com.tr/ConnectorService/gidenBelgeleriListeleRequest", ReplyAction="http://service.connector.uut.cs.com.tr/ConnectorService/gidenBelgeleriListeleResponse")]
        System.Threading.Tasks.Task<gidenBelgeleriListeleResponse> gidenBelgeleriListeleAsync(gidenBelgeleriListeleRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://service.connector.uut.cs.com.tr/ConnectorService/kayitliKullaniciListeleExtendedRequest", ReplyAction="http://service.connector.uut.cs.com.tr/ConnectorService/kayitliKullaniciListeleExtendedResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        kayitliKullaniciListeleExtendedResponse kayitliKullaniciListeleExtended(kayitliKullaniciListeleExtendedRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://service.connector.uut.cs.com.tr/ConnectorService/kayitliKullaniciListeleExtendedRequest", ReplyAction="http://service.connector.uut.cs.com.tr/ConnectorService/kayitliKullaniciListeleExtendedResponse")]
        System.Threading.Tasks.Task<kayitliKullaniciListeleExtendedResponse> kayitliKullaniciListeleExtendedAsync(kayitliKullaniciListeleExtendedRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://service.connector.uut.cs.com.tr/ConnectorService/kayitliKullaniciListeleExtendedTimeRequest", ReplyAction="http://service.connector.uut.cs.com.tr/ConnectorService/kayitliKullaniciListeleExtendedTimeResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        kayitliKullaniciListeleExtendedTimeResponse kayitliKullaniciListeleExtendedTime(kayitliKullaniciListeleExtendedTimeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://service.connector.uut.cs.com.tr/ConnectorService/kayitliKullaniciListeleExtendedTimeRequest", ReplyAction="http://service.connector.uut.cs.com.tr/ConnectorService/kayitliKullaniciListeleExtendedTimeResponse")]
        System.Threading.Tasks.Task<kayitliKullaniciListeleExtendedTimeResponse> kayitliKullaniciListeleExtendedTimeAsync(kayitliKullaniciListeleExtendedTimeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://service.connector.uut.cs.com.tr/ConnectorService/checkDateValidControlRequest", ReplyAction="http://service.connector.uut.cs.com.tr/ConnectorService/checkDateValidControlResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        checkDateValidControlResponse checkDateValidControl(checkDateValidControlRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://service.connector.uut.cs.com.tr/ConnectorService/checkDateValidControlRequest", ReplyAction="http://service.connector.uut.cs.com.tr/ConnectorService/checkDateValidControlResponse")]
        System.Threading.Tasks.Task<checkDateValidControlResponse> checkDateValidControlAsync(checkDateValidControlRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://service.connector.uut.cs.com.tr/ConnectorService/gelenBelgeEkleriAlRequest", ReplyAction="http://service.connector.uut.cs.com.tr/ConnectorService/gelenBelgeEkleriAlResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        gelenBelgeEkleriAlResponse gelenBelgeEkleriAl(gelenBelgeEkleriAlRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://service.connector.uut.cs.com.tr/ConnectorService/gelenBelgeEkleriAlRequest", ReplyAction="http://service.connector.uut.cs.com.tr/ConnectorService/gelenBelgeEkleriAlResponse")]
        System.Threading.Tasks.Task<gelenBelgeEkleriAlResponse> gelenBelgeEkleriAlAsync(gelenBelgeEkleriAlRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://service.connector.uut.cs.com.tr/ConnectorService/gidenBelgeleriListelePortalRequest", ReplyAction="http://service.connector.uut.cs.com.tr/ConnectorService/gidenBelgeleriListelePortalResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        gidenBelgeleriListelePortalResponse gidenBelgeleriListelePortal(gidenBelgeleriListelePortalRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://service.connector.uut.cs.com.tr/ConnectorService/gidenBelgeleriListelePortalRequest", ReplyAction="http://service.connector.uut.cs.com.tr/ConnectorService/gidenBelgeleriListelePortalResponse")]
        System.Threading.Tasks.Task<gidenBelgeleriListelePortalResponse> gidenBelgeleriListelePortalAsync(gidenBelgeleriListelePortalRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://service.connector.uut.cs.com.tr/ConnectorService/faturaNoUretRequest", ReplyAction="http://service.connector.uut.cs.com.tr/ConnectorService/faturaNoUretResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        faturaNoUretResponse faturaNoUret(faturaNoUretRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://service.connector.uut.cs.com.tr/ConnectorService/faturaNoUretRequest", ReplyAction="http://service.connector.uut.cs.com.tr/ConnectorService/faturaNoUretResponse")]
        System.Threading.Tasks.Task<faturaNoUretResponse> faturaNoUretAsync(faturaNoUretRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://service.connector.uut.cs.com.tr/ConnectorService/gidenBelgeDurumSorgulaRequest", ReplyAction="http://service.connector.uut.cs.com.tr/ConnectorService/gidenBelgeDurumSorgulaResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        gidenBelgeDurumSorgulaResponse gidenBelgeDurumSorgula(gidenBelgeDurumSorgulaRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://service.connector.uut.cs.com.tr/ConnectorService/gidenBelgeDurumSorgulaRequest", ReplyAction="http://service.connector.uut.cs.com.tr/ConnectorService/gidenBelgeDurumSorgulaResponse")]
        System.Threading.Tasks.Task<gidenBelgeDurumSorgulaResponse> gidenBelgeDurumSorgulaAsync(gidenBelgeDurumSorgulaRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://service.connector.uut.cs.com.tr/ConnectorService/gelenBelgeDurumSorgulaRequest", ReplyAction="http://service.connector.uut.cs.com.tr/ConnectorService/gelenBelgeDurumSorgulaResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        gelenBelgeDurumSorgulaResponse gelenBelgeDurumSorgula(gelenBelgeDurumSorgulaRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://service.connector.uut.cs.com.tr/ConnectorService/gelenBelgeDurumSorgulaRequest", ReplyAction="http://service.connector.uut.cs.com.tr/ConnectorService/gelenBelgeDurumSorgulaResponse")]
        System.Threading.Tasks.Task<gelenBelgeDurumSorgulaResponse> gelenBelgeDurumSorgulaAsync(gelenBelgeDurumSorgulaRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://service.connector.uut.cs.com.tr/ConnectorService/gelenBelgeleriListeleRequest", ReplyAction="http://service.connector.uut.cs.com.tr/ConnectorService/gelenBelgeleriListeleResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Exception), Action="http://service.connector.uut.cs.com.tr/ConnectorService/gelenBelgeleriListele/Fault/Exception", Name="Exception")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        gelenBelgeleriListeleResponse gelenBelgeleriListele(gelenBelgeleriListeleRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://service.connector.uut.cs.com.tr/ConnectorService/gelenBelgeleriListeleRequest", ReplyAction="http://service.connector.uut.cs.com.tr/ConnectorService/gelenBelgeleriListeleResponse")]
        System.Threading.Tasks.Task<gelenBelgeleriListeleResponse> gelenBelgeleriListeleAsync(gelenBelgeleriListeleRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://service.connector.uut.cs.com.tr/ConnectorService/yereleAktarilacakBelgeleriAlRequest", ReplyAction="http://service.connector.uut.cs.com.tr/ConnectorService/yereleAktarilacakBelgeleriAlResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        yereleAktarilacakBelgeleriAlResponse yereleAktarilacakBelgeleriAl(yereleAktarilacakBelgeleriAlRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://service.connector.uut.cs.com.tr/ConnectorService/yereleAktarilacakBelgeleriAlRequest", ReplyAction="http://service.connector.uut.cs.com.tr/ConnectorService/yereleAktarilacakBelgeleriAlResponse")]
        System.Threading.Tasks.Task<yereleAktarilacakBelgeleriAlResponse> yereleAktarilacakBelgeleriAlAsync(yereleAktarilacakBelgeleriAlRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://service.connector.uut.cs.com.tr/ConnectorService/belgeGonderRequest", ReplyAction="http://service.connector.uut.cs.com.tr/ConnectorService/belgeGonderResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="belgeOid")]
        belgeGonderResponse belgeGonder(belgeGonderRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://service.connector.uut.cs.com.tr/ConnectorService/belgeGonderRequest", ReplyAction="http://service.connector.uut.cs.com.tr/ConnectorService/belgeGonderResponse")]
        System.Threading.Tasks.Task<belgeGonderResponse> belgeGonderAsync(belgeGonderRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://service.connector.uut.cs.com.tr/ConnectorService/gelenBelgeleriAlRequest", ReplyAction="http://service.connector.uut.cs.com.tr/ConnectorService/gelenBelgeleriAlResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        gelenBelgeleriAlResponse gelenBelgeleriAl(gelenBelgeleriAlRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://service.connector.uut.cs.com.tr/ConnectorService/gelenBelgeleriAlRequest", ReplyAction="http://service.connector.uut.cs.com.tr/ConnectorService/gelenBelgeleriAlResponse")]
        System.Threading.Tasks.Task<gelenBelgeleriAlResponse> gelenBelgeleriAlAsync(gelenBelgeleriAlRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://service.connector.uut.cs.com.tr/ConnectorService/gelenBelgeXmlleriniAlRequest", ReplyAction="http://service.connector.uut.cs.com.tr/ConnectorService/gelenBelgeXmlleriniAlResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        gelenBelgeXmlleriniAlResponse gelenBelgeXmlleriniAl(gelenBelgeXmlleriniAlRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://service.connector.uut.cs.com.tr/ConnectorService/gelenBelgeXmlleriniAlRequest", ReplyAction="http://service.connector.uut.cs.com.tr/ConnectorService/gelenBelgeXmlleriniAlResponse")]
        System.Threading.Tasks.Task<gelenBelgeXmlleriniAlResponse> gelenBelgeXmlleriniAlAsync(gelenBelgeXmlleriniAlRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://service.connector.uut.cs.com.tr/ConnectorService/efaturaKullanicisiRequest", ReplyAction="http://service.connector.uut.cs.com.tr/ConnectorService/efaturaKullanicisiResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        efaturaKullanicisiResponse efaturaKullanicisi(efaturaKullanicisiRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://service.connector.uut.cs.com.tr/ConnectorService/efaturaKullanicisiRequest", ReplyAction="http://service.connector.uut.cs.com.tr/ConnectorService/efaturaKullanicisiResponse")]
        System.Threading.Tasks.Task<efaturaKullanicisiResponse> efaturaKullanicisiAsync(efaturaKullanicisiRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://service.connector.uut.cs.com.tr/ConnectorService/eFaturaKayitliKullaniciListeleRequest", ReplyAction="http://service.connector.uut.cs.com.tr/ConnectorService/eFaturaKayitliKullaniciListeleResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        eFaturaKayitliKullaniciListeleResponse eFaturaKayitliKullaniciListele(eFaturaKayitliKullaniciListeleRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://service.connector.uut.cs.com.tr/ConnectorService/eFaturaKayitliKullaniciListeleRequest", ReplyAction="http://service.connector.uut.cs.com.tr/ConnectorService/eFaturaKayitliKullaniciListeleResponse")]
        System.Threading.Tasks.Task<eFaturaKayitliKullaniciListeleResponse> eFaturaKayitliKullaniciListeleAsync(eFaturaKayitliKullaniciListeleRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://service.connector.uut.cs.com.tr/ConnectorService/gelenBelgeleriIndirRequest", ReplyAction="http://service.connector.uut.cs.com.tr/ConnectorService/gelenBelgeleriIndirResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Exception), Action="http://service.connector.uut.cs.com.tr/ConnectorService/gelenBelgeleriIndir/Fault/Exception", Name="Exception")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        gelenBelgeleriIndirResponse gelenBelgeleriIndir(gelenBelgeleriIndirRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://service.connector.uut.cs.com.tr/ConnectorService/gelenBelgeleriIndirRequest", ReplyAction="http://service.connector.uut.cs.com.tr/ConnectorService/gelenBelgeleriIndirResponse")]
        System.Threading.Tasks.Task<gelenBelgeleriIndirResponse> gelenBelgeleriIndirAsync(gelenBelgeleriIndirRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://service.connector.uut.cs.com.tr/ConnectorService/gidenBelgeleriIndirRequest", ReplyAction="http://service.connector.uut.cs.com.tr/ConnectorService/gidenBelgeleriIndirResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Exception), Action="http://service.connector.uut.cs.com.tr/ConnectorService/gidenBelgeleriIndir/Fault/Exception", Name="Exception")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        gidenBelgeleriIndirResponse gidenBelgeleriIndir(gidenBelgeleriIndirRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://service.connector.uut.cs.com.tr/ConnectorService/gidenBelgeleriIndirRequest", ReplyAction="http://service.connector.uut.cs.com.tr/ConnectorService/gidenBelgeleriIndirResponse")]
        System.Threading.Tasks.Task<gidenBelgeleriIndirResponse> gidenBelgeleriIndirAsync(gidenBelgeleriIndirRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://service.connector.uut.cs.com.tr/ConnectorService/efaturaKullaniciBilgisiRequest", ReplyAction="http://service.connector.uut.cs.com.tr/ConnectorService/efaturaKullaniciBilgisiResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Exception), Action="http://service.connector.uut.cs.com.tr/ConnectorService/efaturaKullaniciBilgisi/Fault/Exception", Name="Exception")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        efaturaKullaniciBilgisiResponse efaturaKullaniciBilgisi(efaturaKullaniciBilgisiRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://service.connector.uut.cs.com.tr/ConnectorService/efaturaKullaniciBilgisiRequest", ReplyAction="http://service.connector.uut.cs.com.tr/ConnectorService/efaturaKullaniciBilgisiResponse")]
        System.Threading.Tasks.Task<efaturaKullaniciBilgisiResponse> efaturaKullaniciBilgisiAsync(efaturaKullaniciBilgisiRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://service.connector.uut.cs.com.tr/ConnectorService/cokluGidenBelgeDurumSorgulaRequest", ReplyAction="http://service.connector.uut.cs.com.tr/ConnectorService/cokluGidenBelgeDurumSorgulaResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        cokluGidenBelgeDurumSorgulaResponse cokluGidenBelgeDurumSorgula(cokluGidenBelgeDurumSorgulaRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://service.connector.uut.cs.com.tr/ConnectorService/cokluGidenBelgeDurumSorgulaRequest", ReplyAction="http://service.connector.uut.cs.com.tr/ConnectorService/cokluGidenBelgeDurumSorgulaResponse")]
        System.Threading.Tasks.Task<cokluGidenBelgeDurumSorgulaResponse> cokluGidenBelgeDurumSorgulaAsync(cokluGidenBelgeDurumSorgulaRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://service.connector.uut.cs.com.tr/ConnectorService/gidenBelgeDurumSorgulaPortalRequest", ReplyAction="http://service.connector.uut.cs.com.tr/ConnectorService/gidenBelgeDurumSorgulaPortalResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        gidenBelgeDurumSorgulaPortalResponse gidenBelgeDurumSorgulaPortal(gidenBelgeDurumSorgulaPortalRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://service.connector.uut.cs.com.tr/ConnectorService/gidenBelgeDurumSorgulaPortalRequest", ReplyAction="http://service.connector.uut.cs.com.tr/ConnectorService/gidenBelgeDurumSorgulaPortalResponse")]
        System.Threading.Tasks.Task<gidenBelgeDurumSorgulaPortalResponse> gidenBelgeDurumSorgulaPortalAsync(gidenBelgeDurumSorgulaPortalRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://service.connector.uut.cs.com.tr/ConnectorService/gidenBelgeDurumSorgulaEttnRequest", ReplyAction="http://service.connector.uut.cs.com.tr/ConnectorService/gidenBelgeDurumSorgulaEttnResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        gidenBelgeDurumSorgulaEttnResponse gidenBelgeDurumSorgulaEttn(gidenBelgeDurumSorgulaEttnRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://service.connector.uut.cs.com.tr/ConnectorService/gidenBelgeDurumSorgulaEttnRequest", ReplyAction="http://service.connector.uut.cs.com.tr/ConnectorService/gidenBelgeDurumSorgulaEttnResponse")]
        System.Threading.Tasks.Task<gidenBelgeDurumSorgulaEttnResponse> gidenBelgeDurumSorgulaEttnAsync(gidenBelgeDurumSorgulaEttnRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://service.connector.uut.cs.com.tr/ConnectorService/gidenBelgeDurumSorgulaBelgeNoRequest", ReplyAction="http://service.connector.uut.cs.com.tr/ConnectorService/gidenBelgeDurumSorgulaBelgeNoResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        gidenBelgeDurumSorgulaBelgeNoResponse gidenBelgeDurumSorgulaBelgeNo(gidenBelgeDurumSorgulaBelgeNoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://service.connector.uut.cs.com.tr/ConnectorService/gidenBelgeDurumSorgulaBelgeNoRequest", ReplyAction="http://service.connector.uut.cs.com.tr/ConnectorService/gidenBelgeDurumSorgulaBelgeNoResponse")]
        System.Threading.Tasks.Task<gidenBelgeDurumSorgulaBelgeNoResponse> gidenBelgeDurumSorgulaBelgeNoAsync(gidenBelgeDurumSorgulaBelgeNoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://service.connector.uut.cs.com.tr/ConnectorService/gelenBelgeDurumSorgulaExtRequest", ReplyAction="http://service.connector.uut.cs.com.tr/ConnectorService/gelenBelgeDurumSorgulaExtResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        gelenBelgeDurumSorgulaExtResponse gelenBelgeDurumSorgulaExt(gelenBelgeDurumSorgulaExtRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://service.connector.uut.cs.com.tr/ConnectorService/gelenBelgeDurumSorgulaExtRequest", ReplyAction="http://service.connector.uut.cs.com.tr/ConnectorService/gelenBelgeDurumSorgulaExtResponse")]
        System.Threading.Tasks.Task<gelenBelgeDurumSorgulaExtResponse> gelenBelgeDurumSorgulaExtAsync(gelenBelgeDurumSorgulaExtRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://service.connector.uut.cs.com.tr/ConnectorService/gelenBelgeleriListeleExtRequest", ReplyAction="http://service.connector.uut.cs.com.tr/ConnectorService/gelenBelgeleriListeleExtResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Exception), Action="http://service.connector.uut.cs.com.tr/ConnectorService/gelenBelgeleriListeleExt/Fault/Exception", Name="Exception")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        gelenBelgeleriListeleExtResponse gelenBelgeleriListeleExt(gelenBelgeleriListeleExtRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://service.connector.uut.cs.com.tr/ConnectorService/gelenBelgeleriListeleExtRequest", ReplyAction="http://service.connector.uut.cs.com.tr/ConnectorService/gelenBelgeleriListeleExtResponse")]
        System.Threading.Tasks.Task<gelenBelgeleriListeleExtResponse> gelenBelgeleriListeleExtAsync(gelenBelgeleriListeleExtRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://service.connector.uut.cs.com.tr/ConnectorService/yereleAktarilacakBelgeleriAlExtRequest", ReplyAction="http://service.connector.uut.cs.com.tr/ConnectorService/yereleAktarilacakBelgeleriAlExtResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        yereleAktarilacakBelgeleriAlExtResponse yereleAktarilacakBelgeleriAlExt(yereleAktarilacakBelgeleriAlExtRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://service.connector.uut.cs.com.tr/ConnectorService/yereleAktarilacakBelgeleriAlExtRequest", ReplyAction="http://service.connector.uut.cs.com.tr/ConnectorService/yereleAktarilacakBelgeleriAlExtResponse")]
        System.Threading.Tasks.Task<yereleAktarilacakBelgeleriAlExtResponse> yereleAktarilacakBelgeleriAlExtAsync(yereleAktarilacakBelgeleriAlExtRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://service.connector.uut.cs.com.tr/ConnectorService/belgeGonderExtRequest", ReplyAction="http://service.connector.uut.cs.com.tr/ConnectorService/belgeGonderExtResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="belgeOid")]
        belgeGonderExtResponse belgeGonderExt(belgeGonderExtRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://service.connector.uut.cs.com.tr/ConnectorService/belgeGonderExtRequest", ReplyAction="http://service.connector.uut.cs.com.tr/ConnectorService/belgeGonderExtResponse")]
        System.Threading.Tasks.Task<belgeGonderExtResponse> belgeGonderExtAsync(belgeGonderExtRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://service.connector.uut.cs.com.tr/ConnectorService/gidenBelgeDurumSorgulaExtRequest", ReplyAction="http://service.connector.uut.cs.com.tr/ConnectorService/gidenBelgeDurumSorgulaExtResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        gidenBelgeDurumSorgulaExtResponse gidenBelgeDurumSorgulaExt(gidenBelgeDurumSorgulaExtRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://service.connector.uut.cs.com.tr/ConnectorService/gidenBelgeDurumSorgulaExtRequest", ReplyAction="http://service.connector.uut.cs.com.tr/ConnectorService/gidenBelgeDurumSorgulaExtResponse")]
        System.Threading.Tasks.Task<gidenBelgeDurumSorgulaExtResponse> gidenBelgeDurumSorgulaExtAsync(gidenBelgeDurumSorgulaExtRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://service.connector.uut.cs.com.tr/ConnectorService/gidenBelgeDurumSorgulaYerelBelgeNoRequest", ReplyAction="http://service.connector.uut.cs.com.tr/ConnectorService/gidenBelgeDurumSorgulaYerelBelgeNoResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        gidenBelgeDurumSorgulaYerelBelgeNoResponse gidenBelgeDurumSorgulaYerelBelgeNo(gidenBelgeDurumSorgulaYerelBelgeNoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://service.connector.uut.cs.com.tr/ConnectorService/gidenBelgeDurumSorgulaYerelBelgeNoRequest", ReplyAction="http://service.connector.uut.cs.com.tr/ConnectorService/gidenBelgeDurumSorgulaYerelBelgeNoResponse")]
        System.Threading.Tasks.Task<gidenBelgeDurumSorgulaYerelBelgeNoResponse> gidenBelgeDurumSorgulaYerelBelgeNoAsync(gidenBelgeDurumSorgulaYerelBelgeNoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://service.connector.uut.cs.com.tr/ConnectorService/gelenBelgeleriAlExtRequest", ReplyAction="http://service.connector.uut.cs.com.tr/ConnectorService/gelenBelgeleriAlExtResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        gelenBelgeleriAlExtResponse gelenBelgeleriAlExt(gelenBelgeleriAlExtRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://service.connector.uut.cs.com.tr/ConnectorService/gelenBelgeleriAlExtRequest", ReplyAction="http://service.connector.uut.cs.com.tr/ConnectorService/gelenBelgeleriAlExtResponse")]
        System.Threading.Tasks.Task<gelenBelgeleriAlExtResponse> gelenBelgeleriAlExtAsync(gelenBelgeleriAlExtRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://service.connector.uut.cs.com.tr/ConnectorService/gelenBelgeleriAlExt2Request", ReplyAction="http://service.connector.uut.cs.com.tr/ConnectorService/gelenBelgeleriAlExt2Response")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        gelenBelgeleriAlExt2Response gelenBelgeleriAlExt2(gelenBelgeleriAlExt2Request request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://service.connector.uut.cs.com.tr/ConnectorService/gelenBelgeleriAlExt2Request", ReplyAction="http://service.connector.uut.cs.com.tr/ConnectorService/gelenBelgeleriAlExt2Response")]
        System.Threading.Tasks.Task<gelenBelgeleriAlExt2Response> gelenBelgeleriAlExt2Async(gelenBelgeleriAlExt2Request request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://service.connector.uut.cs.com.tr/ConnectorService/belgeGonderWithValidateRequest", ReplyAction="http://service.connector.uut.cs.com.tr/ConnectorService/belgeGonderWithValidateResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        belgeGonderWithValidateResponse belgeGonderWithValidate(belgeGonderWithValidateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://service.connector.uut.cs.com.tr/ConnectorService/belgeGonderWithValidateRequest", ReplyAction="http://service.connector.uut.cs.com.tr/ConnectorService/belgeGonderWithValidateResponse")]
        System.Threading.Tasks.Task<belgeGonderWithValidateResponse> belgeGonderWithValidateAsync(belgeGonderWithValidateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://service.connector.uut.cs.com.tr/ConnectorService/belgeGonderExtWithValidateRequest", ReplyAction="http://service.connector.uut.cs.com.tr/ConnectorService/belgeGonderExtWithValidateResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        belgeGonderExtWithValidateResponse belgeGonderExtWithValidate(belgeGonderExtWithValidateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://service.connector.uut.cs.com.tr/ConnectorService/belgeGonderExtWithValidateRequest", ReplyAction="http://service.connector.uut.cs.com.tr/ConnectorService/belgeGonderExtWithValidateResponse")]
        System.Threading.Tasks.Task<belgeGonderExtWithValidateResponse> belgeGonderExtWithValidateAsync(belgeGonderExtWithValidateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://service.connector.uut.cs.com.tr/ConnectorService/eIrsaliyeKullanicisiRequest", ReplyAction="http://service.connector.uut.cs.com.tr/ConnectorService/eIrsaliyeKullanicisiResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        eIrsaliyeKullanicisiResponse eIrsaliyeKullanicisi(eIrsaliyeKullanicisiRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://service.connector.uut.cs.com.tr/ConnectorService/eIrsaliyeKullanicisiRequest", ReplyAction="http://service.connector.uut.cs.com.tr/ConnectorService/eIrsaliyeKullanicisiResponse")]
        System.Threading.Tasks.Task<eIrsaliyeKullanicisiResponse> eIrsaliyeKullanicisiAsync(eIrsaliyeKullanicisiRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://service.connector.uut.cs.com.tr/ConnectorService/eIrsaliyeKayitliKullaniciListeleRequest", ReplyAction="http://service.connector.uut.cs.com.tr/ConnectorService/eIrsaliyeKayitliKullaniciListeleResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        eIrsaliyeKayitliKullaniciListeleResponse eIrsaliyeKayitliKullaniciListele(eIrsaliyeKayitliKullaniciListeleRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://service.connector.uut.cs.com.tr/ConnectorService/eIrsaliyeKayitliKullaniciListeleRequest", ReplyAction="http://service.connector.uut.cs.com.tr/ConnectorService/eIrsaliyeKayitliKullaniciListeleResponse")]
        System.Threading.Tasks.Task<eIrsaliyeKayitliKullaniciListeleResponse> eIrsaliyeKayitliKullaniciListeleAsync(eIrsaliyeKayitliKullaniciListeleRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://service.connector.uut.cs.com.tr/ConnectorService/gelenBelgeXmlleriniAlExtRequest", ReplyAction="http://service.connector.uut.cs.com.tr/ConnectorService/gelenBelgeXmlleriniAlExtResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        gelenBelgeXmlleriniAlExtResponse gelenBelgeXmlleriniAlExt(gelenBelgeXmlleriniAlExtRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://service.connector.uut.cs.com.tr/ConnectorService/gelenBelgeXmlleriniAlExtRequest", ReplyAction="http://service.connector.uut.cs.com.tr/ConnectorService/gelenBelgeXmlleriniAlExtResponse")]
        System.Threading.Tasks.Task<gelenBelgeXmlleriniAlExtResponse> gelenBelgeXmlleriniAlExtAsync(gelenBelgeXmlleriniAlExtRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://service.connector.uut.cs.com.tr/ConnectorService/gelenBelgeleriIndirExtRequest", ReplyAction="http://service.connector.uut.cs.com.tr/ConnectorService/gelenBelgeleriIndirExtResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Exception), Action="http://service.connector.uut.cs.com.tr/ConnectorService/gelenBelgeleriIndirExt/Fault/Exception", Name="Exception")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        gelenBelgeleriIndirExtResponse gelenBelgeleriIndirExt(gelenBelgeleriIndirExtRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://service.connector.uut.cs.com.tr/ConnectorService/gelenBelgeleriIndirExtRequest", ReplyAction="http://service.connector.uut.cs.com.tr/ConnectorService/gelenBelgeleriIndirExtResponse")]
        System.Threading.Tasks.Task<gelenBelgeleriIndirExtResponse> gelenBelgeleriIndirExtAsync(gelenBelgeleriIndirExtRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://service.connector.uut.cs.com.tr/ConnectorService/gidenBelgeleriIndirPortalRequest", ReplyAction="http://service.connector.uut.cs.com.tr/ConnectorService/gidenBelgeleriIndirPortalResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Exception), Action="http://service.connector.uut.cs.com.tr/ConnectorService/gidenBelgeleriIndirPortal/Fault/Exception", Name="Exception")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        gidenBelgeleriIndirPortalResponse gidenBelgeleriIndirPortal(gidenBelgeleriIndirPortalRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://service.connector.uut.cs.com.tr/ConnectorService/gidenBelgeleriIndirPortalRequest", ReplyAction="http://service.connector.uut.cs.com.tr/ConnectorService/gidenBelgeleriIndirPortalResponse")]
        System.Threading.Tasks.Task<gidenBelgeleriIndirPortalResponse> gidenBelgeleriIndirPortalAsync(gidenBelgeleriIndirPortalRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://service.connector.uut.cs.com.tr/ConnectorService/efaturaKullaniciListesiRequest", ReplyAction="http://service.connector.uut.cs.com.tr/ConnectorService/efaturaKullaniciListesiResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Exception), Action="http://service.connector.uut.cs.com.tr/ConnectorService/efaturaKullaniciListesi/Fault/Exception", Name="Exception")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        efaturaKullaniciListesiResponse efaturaKullaniciListesi(efaturaKullaniciListesiRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://service.connector.uut.cs.com.tr/ConnectorService/efaturaKullaniciListesiRequest", ReplyAction="http://service.connector.uut.cs.com.tr/ConnectorService/efaturaKullaniciListesiResponse")]
        System.Threading.Tasks.Task<efaturaKullaniciListesiResponse> efaturaKullaniciListesiAsync(efaturaKullaniciListesiRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://service.connector.uut.cs.com.tr/ConnectorService/belgelerAlindiRequest", ReplyAction="http://service.connector.uut.cs.com.tr/ConnectorService/belgelerAlindiResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Exception), Action="http://service.connector.uut.cs.com.tr/ConnectorService/belgelerAlindi/Fault/Exception", Name="Exception")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        belgelerAlindiResponse belgelerAlindi(belgelerAlindiRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://service.connector.uut.cs.com.tr/ConnectorService/belgelerAlindiRequest", ReplyAction="http://service.connector.uut.cs.com.tr/ConnectorService/belgelerAlindiResponse")]
        System.Threading.Tasks.Task<belgelerAlindiResponse> belgelerAlindiAsync(belgelerAlindiRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://service.connector.uut.cs.com.tr/ConnectorService/belgeleriTekrarGonderRequest", ReplyAction="http://service.connector.uut.cs.com.tr/ConnectorService/belgeleriTekrarGonderResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Exception), Action="http://service.connector.uut.cs.com.tr/ConnectorService/belgeleriTekrarGonder/Fault/Exception", Name="Exception")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        belgeleriTekrarGonderResponse belgeleriTekrarGonder(belgeleriTekrarGonderRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://service.connector.uut.cs.com.tr/ConnectorService/belgeleriTekrarGonderRequest", ReplyAction="http://service.connector.uut.cs.com.tr/ConnectorService/belgeleriTekrarGonderResponse")]
        System.Threading.Tasks.Task<belgeleriTekrarGonderResponse> belgeleriTekrarGonderAsync(belgeleriTekrarGonderRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://service.connector.uut.cs.com.tr/ConnectorService/belgeleriTekrarGonderBelgeOidRequest", ReplyAction="http://service.connector.uut.cs.com.tr/ConnectorService/belgeleriTekrarGonderBelgeOidResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Exception), Action="http://service.connector.uut.cs.com.tr/ConnectorService/belgeleriTekrarGonderBelgeOid/Fault/Exception", Name="Exception")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        belgeleriTekrarGonderBelgeOidResponse belgeleriTekrarGonderBelgeOid(belgeleriTekrarGonderBelgeOidRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://service.connector.uut.cs.com.tr/ConnectorService/belgeleriTekrarGonderBelgeOidRequest", ReplyAction="http://service.connector.uut.cs.com.tr/ConnectorService/belgeleriTekrarGonderBelgeOidResponse")]
        System.Threading.Tasks.Task<belgeleriTekrarGonderBelgeOidResponse> belgeleriTekrarGonderBelgeOidAsync(belgeleriTekrarGonderBelgeOidRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://service.connector.uut.cs.com.tr/ConnectorService/belgeleriTekrarGonderYerelBelgeNoRequest", ReplyAction="http://service.connector.uut.cs.com.tr/ConnectorService/belgeleriTekrarGonderYerelBelgeNoResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Exception), Action="http://service.connector.uut.cs.com.tr/ConnectorService/belgeleriTekrarGonderYerelBelgeNo/Fault/Exception", Name="Exception")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        belgeleriTekrarGonderYerelBelgeNoResponse belgeleriTekrarGonderYerelBelgeNo(belgeleriTekrarGonderYerelBelgeNoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://service.connector.uut.cs.com.tr/ConnectorService/belgeleriTekrarGonderYerelBelgeNoRequest", ReplyAction="http://service.connector.uut.cs.com.tr/ConnectorService/belgeleriTekrarGonderYerelBelgeNoResponse")]
        System.Threading.Tasks.Task<belgeleriTekrarGonderYerelBelgeNoResponse> belgeleriTekrarGonderYerelBelgeNoAsync(belgeleriTekrarGonderYerelBelgeNoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://service.connector.uut.cs.com.tr/ConnectorService/gidenBelgeleriIndirEttnRequest", ReplyAction="http://service.connector.uut.cs.com.tr/ConnectorService/gidenBelgeleriIndirEttnResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Exception), Action="http://service.connector.uut.cs.com.tr/ConnectorService/gidenBelgeleriIndirEttn/Fault/Exception", Name="Exception")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        gidenBelgeleriIndirEttnResponse gidenBelgeleriIndirEttn(gidenBelgeleriIndirEttnRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://service.connector.uut.cs.com.tr/ConnectorService/gidenBelgeleriIndirEttnRequest", ReplyAction="http://service.connector.uut.cs.com.tr/ConnectorService/gidenBelgeleriIndirEttnResponse")]
        System.Threading.Tasks.Task<gidenBelgeleriIndirEttnResponse> gidenBelgeleriIndirEttnAsync(gidenBelgeleriIndirEttnRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://service.connector.uut.cs.com.tr/ConnectorService/gelenFaturalariArsiveKaldirRequest", ReplyAction="http://service.connector.uut.cs.com.tr/ConnectorService/gelenFaturalariArsiveKaldirResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        gelenFaturalariArsiveKaldirResponse gelenFaturalariArsiveKaldir(gelenFaturalariArsiveKaldirRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://service.connector.uut.cs.com.tr/ConnectorService/gelenFaturalariArsiveKaldirRequest", ReplyAction="http://service.connector.uut.cs.com.tr/ConnectorService/gelenFaturalariArsiveKaldirResponse")]
        System.Threading.Tasks.Task<gelenFaturalariArsiveKaldirResponse> gelenFaturalariArsiveKaldirAsync(gelenFaturalariArsiveKaldirRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://service.connector.uut.cs.com.tr/ConnectorService/gidenFaturalariArsiveKaldirRequest", ReplyAction="http://service.connector.uut.cs.com.tr/ConnectorService/gidenFaturalariArsiveKaldirResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        gidenFaturalariArsiveKaldirResponse gidenFaturalariArsiveKaldir(gidenFaturalariArsiveKaldirRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://service.connector.uut.cs.com.tr/ConnectorService/gidenFaturalariArsiveKaldirRequest", ReplyAction="http://service.connector.uut.cs.com.tr/ConnectorService/gidenFaturalariArsiveKaldirResponse")]
        System.Threading.Tasks.Task<gidenFaturalariArsiveKaldirResponse> gidenFaturalariArsiveKaldirAsync(gidenFaturalariArsiveKaldirRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://service.connector.uut.cs.com.tr/ConnectorService/kontorBilgisiGetirRequest", ReplyAction="http://service.connector.uut.cs.com.tr/ConnectorService/kontorBilgisiGetirResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        kontorBilgisiGetirResponse kontorBilgisiGetir(kontorBilgisiGetirRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://service.connector.uut.cs.com.tr/ConnectorService/kontorBilgisiGetirRequest", ReplyAction="http://service.connector.uut.cs.com.tr/ConnectorService/kontorBilgisiGetirResponse")]
        System.Threading.Tasks.Task<kontorBilgisiGetirResponse> kontorBilgisiGetirAsync(kontorBilgisiGetirRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://service.connector.uut.cs.com.tr/ConnectorService/temelKontrollerIleBelgeGonderRequest", ReplyAction="http://service.connector.uut.cs.com.tr/ConnectorService/temelKontrollerIleBelgeGonderResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="belgeOid")]
        temelKontrollerIleBelgeGonderResponse temelKontrollerIleBelgeGonder(temelKontrollerIleBelgeGonderRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://service.connector.uut.cs.com.tr/ConnectorService/temelKontrollerIleBelgeGonderRequest", ReplyAction="http://service.connector.uut.cs.com.tr/ConnectorService/temelKontrollerIleBelgeGonderResponse")]
        System.Threading.Tasks.Task<temelKontrollerIleBelgeGonderResponse> temelKontrollerIleBelgeGonderAsync(temelKontrollerIleBelgeGonderRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://service.connector.uut.cs.com.tr/ConnectorService/csXmlOnizlemeRequest", ReplyAction="http://service.connector.uut.cs.com.tr/ConnectorService/csXmlOnizlemeResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        csXmlOnizlemeResponse csXmlOnizleme(csXmlOnizlemeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://service.connector.uut.cs.com.tr/ConnectorService/csXmlOnizlemeRequest", ReplyAction="http://service.connector.uut.cs.com.tr/ConnectorService/csXmlOnizlemeResponse")]
        System.Threading.Tasks.Task<csXmlOnizlemeResponse> csXmlOnizlemeAsync(csXmlOnizlemeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://service.connector.uut.cs.com.tr/ConnectorService/csXmlToUblRequest", ReplyAction="http://service.connector.uut.cs.com.tr/ConnectorService/csXmlToUblResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        csXmlToUblResponse csXmlToUbl(csXmlToUblRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://service.connector.uut.cs.com.tr/ConnectorService/csXmlToUblRequest", ReplyAction="http://service.connector.uut.cs.com.tr/ConnectorService/csXmlToUblResponse")]
        System.Threading.Tasks.Task<csXmlToUblResponse> csXmlToUblAsync(csXmlToUblRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://service.connector.uut.cs.com.tr/ConnectorService/ublOnizlemeRequest", ReplyAction="http://service.connector.uut.cs.com.tr/ConnectorService/ublOnizlemeResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        ublOnizlemeResponse ublOnizleme(ublOnizlemeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://service.connector.uut.cs.com.tr/ConnectorService/ublOnizlemeRequest", ReplyAction="http://service.connector.uut.cs.com.tr/ConnectorService/ublOnizlemeResponse")]
        System.Threading.Tasks.Task<ublOnizlemeResponse> ublOnizlemeAsync(ublOnizlemeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://service.connector.uut.cs.com.tr/ConnectorService/erpBilgileriBelirleRequest", ReplyAction="http://service.connector.uut.cs.com.tr/ConnectorService/erpBilgileriBelirleResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        erpBilgileriBelirleResponse erpBilgileriBelirle(erpBilgileriBelirleRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://service.connector.uut.cs.com.tr/ConnectorService/erpBilgileriBelirleRequest", ReplyAction="http://service.connector.uut.cs.com.tr/ConnectorService/erpBilgileriBelirleResponse")]
        System.Threading.Tasks.Task<erpBilgileriBelirleResponse> erpBilgileriBelirleAsync(erpBilgileriBelirleRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://service.connector.uut.cs.com.tr/ConnectorService/gelenTasinanBelgeleriIndirRequest", ReplyAction="http://service.connector.uut.cs.com.tr/ConnectorService/gelenTasinanBelgeleriIndirResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Exception), Action="http://service.connector.uut.cs.com.tr/ConnectorService/gelenTasinanBelgeleriIndir/Fault/Exception", Name="Exception")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        gelenTasinanBelgeleriIndirResponse gelenTasinanBelgeleriIndir(gelenTasinanBelgeleriIndirRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://service.connector.uut.cs.com.tr/ConnectorService/gelenTasinanBelgeleriIndirRequest", ReplyAction="http://service.connector.uut.cs.com.tr/ConnectorService/gelenTasinanBelgeleriIndirResponse")]
        System.Threading.Tasks.Task<gelenTasinanBelgeleriIndirResponse> gelenTasinanBelgeleriIndirAsync(gelenTasinanBelgeleriIndirRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://service.connector.uut.cs.com.tr/ConnectorService/gidenTasinanBelgeleriIndirRequest", ReplyAction="http://service.connector.uut.cs.com.tr/ConnectorService/gidenTasinanBelgeleriIndirResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Exception), Action="http://service.connector.uut.cs.com.tr/ConnectorService/gidenTasinanBelgeleriIndir/Fault/Exception", Name="Exception")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        gidenTasinanBelgeleriIndirResponse gidenTasinanBelgeleriIndir(gidenTasinanBelgeleriIndirRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://service.connector.uut.cs.com.tr/ConnectorService/gidenTasinanBelgeleriIndirRequest", ReplyAction="http://service.connector.uut.cs.com.tr/ConnectorService/gidenTasinanBelgeleriIndirResponse")]
        System.Threading.Tasks.Task<gidenTasinanBelgeleriIndirResponse> gidenTasinanBelgeleriIndirAsync(gidenTasinanBelgeleriIndirRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://service.connector.uut.cs.com.tr/ConnectorService/gelenIrsaliyeleriArsiveKaldirRequest", ReplyAction="http://service.connector.uut.cs.com.tr/ConnectorService/gelenIrsaliyeleriArsiveKaldirResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        gelenIrsaliyeleriArsiveKaldirResponse gelenIrsaliyeleriArsiveKaldir(gelenIrsaliyeleriArsiveKaldirRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://service.connector.uut.cs.com.tr/ConnectorService/gelenIrsaliyeleriArsiveKaldirRequest", ReplyAction="http://service.connector.uut.cs.com.tr/ConnectorService/gelenIrsaliyeleriArsiveKaldirResponse")]
        System.Threading.Tasks.Task<gelenIrsaliyeleriArsiveKaldirResponse> gelenIrsaliyeleriArsiveKaldirAsync(gelenIrsaliyeleriArsiveKaldirRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://service.connector.uut.cs.com.tr/ConnectorService/gidenIrsaliyeleriArsiveKaldirRequest", ReplyAction="http://service.connector.uut.cs.com.tr/ConnectorService/gidenIrsaliyeleriArsiveKaldirResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        gidenIrsaliyeleriArsiveKaldirResponse gidenIrsaliyeleriArsiveKaldir(gidenIrsaliyeleriArsiveKaldirRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://service.connector.uut.cs.com.tr/ConnectorService/gidenIrsaliyeleriArsiveKaldirRequest", ReplyAction="http://service.connector.uut.cs.com.tr/ConnectorService/gidenIrsaliyeleriArsiveKaldirResponse")]
        System.Threading.Tasks.Task<gidenIrsaliyeleriArsiveKaldirResponse> gidenIrsaliyeleriArsiveKaldirAsync(gidenIrsaliyeleriArsiveKaldirRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://service.connector.uut.cs.com.tr/ConnectorService/gidenBelgeTutarBilgileriSorgulaRequest", ReplyAction="http://service.connector.uut.cs.com.tr/ConnectorService/gidenBelgeTutarBilgileriSorgulaResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        gidenBelgeTutarBilgileriSorgulaResponse gidenBelgeTutarBilgileriSorgula(gidenBelgeTutarBilgileriSorgulaRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://service.connector.uut.cs.com.tr/ConnectorService/gidenBelgeTutarBilgileriSorgulaRequest", ReplyAction="http://service.connector.uut.cs.com.tr/ConnectorService/gidenBelgeTutarBilgileriSorgulaResponse")]
        System.Threading.Tasks.Task<gidenBelgeTutarBilgileriSorgulaResponse> gidenBelgeTutarBilgileriSorgulaAsync(gidenBelgeTutarBilgileriSorgulaRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://service.connector.uut.cs.com.tr/ConnectorService/gelenBelgeTutarBilgileriSorgulaRequest", ReplyAction="http://service.connector.uut.cs.com.tr/ConnectorService/gelenBelgeTutarBilgileriSorgulaResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        gelenBelgeTutarBilgileriSorgulaResponse gelenBelgeTutarBilgileriSorgula(gelenBelgeTutarBilgileriSorgulaRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://service.connector.uut.cs.com.tr/ConnectorService/gelenBelgeTutarBilgileriSorgulaRequest", ReplyAction="http://service.connector.uut.cs.com.tr/ConnectorService/gelenBelgeTutarBilgileriSorgulaResponse")]
        System.Threading.Tasks.Task<gelenBelgeTutarBilgileriSorgulaResponse> gelenBelgeTutarBilgileriSorgulaAsync(gelenBelgeTutarBilgileriSorgulaRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://service.connector.uut.cs.com.tr/ConnectorService/faturaMailGonderRequest", ReplyAction="http://service.connector.uut.cs.com.tr/ConnectorService/faturaMailGonderResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Exception), Action="http://service.connector.uut.cs.com.tr/ConnectorService/faturaMailGonder/Fault/Exception", Name="Exception")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        faturaMailGonderResponse faturaMailGonder(faturaMailGonderRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://service.connector.uut.cs.com.tr/ConnectorService/faturaMailGonderRequest", ReplyAction="http://service.connector.uut.cs.com.tr/ConnectorService/faturaMailGonderResponse")]
        System.Threading.Tasks.Task<faturaMailGonderResponse> faturaMailGonderAsync(faturaMailGonderRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://service.connector.uut.cs.com.tr/ConnectorService/irsaliyeMailGonderRequest", ReplyAction="http://service.connector.uut.cs.com.tr/ConnectorService/irsaliyeMailGonderResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Exception), Action="http://service.connector.uut.cs.com.tr/ConnectorService/irsaliyeMailGonder/Fault/Exception", Name="Exception")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        irsaliyeMailGonderResponse irsaliyeMailGonder(irsaliyeMailGonderRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://service.connector.uut.cs.com.tr/ConnectorService/irsaliyeMailGonderRequest", ReplyAction="http://service.connector.uut.cs.com.tr/ConnectorService/irsaliyeMailGonderResponse")]
        System.Threading.Tasks.Task<irsaliyeMailGonderResponse> irsaliyeMailGonderAsync(irsaliyeMailGonderRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://service.connector.uut.cs.com.tr/ConnectorService/yolcuBeraberFaturaIptalEtRequest", ReplyAction="http://service.connector.uut.cs.com.tr/ConnectorService/yolcuBeraberFaturaIptalEtResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        yolcuBeraberFaturaIptalEtResponse yolcuBeraberFaturaIptalEt(yolcuBeraberFaturaIptalEtRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://service.connector.uut.cs.com.tr/ConnectorService/yolcuBeraberFaturaIptalEtRequest", ReplyAction="http://service.connector.uut.cs.com.tr/ConnectorService/yolcuBeraberFaturaIptalEtResponse")]
        System.Threading.Tasks.Task<yolcuBeraberFaturaIptalEtResponse> yolcuBeraberFaturaIptalEtAsync(yolcuBeraberFaturaIptalEtRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://service.connector.uut.cs.com.tr/ConnectorService/belgelerAlindiEntegrasyonSiparisNoGuncelleRequest", ReplyAction="http://service.connector.uut.cs.com.tr/ConnectorService/belgelerAlindiEntegrasyonSiparisNoGuncelleResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Exception), Action="http://service.connector.uut.cs.com.tr/ConnectorService/belgelerAlindiEntegrasyonSiparisNoGuncelle/Fault/Exception", Name="Exception")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        belgelerAlindiEntegrasyonSiparisNoGuncelleResponse belgelerAlindiEntegrasyonSiparisNoGuncelle(belgelerAlindiEntegrasyonSiparisNoGuncelleRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://service.connector.uut.cs.com.tr/ConnectorService/belgelerAlindiEntegrasyonSiparisNoGuncelleRequest", ReplyAction="http://service.connector.uut.cs.com.tr/ConnectorService/belgelerAlindiEntegrasyonSiparisNoGuncelleResponse")]
        System.Threading.Tasks.Task<belgelerAlindiEntegrasyonSiparisNoGuncelleResponse> belgelerAlindiEntegrasyonSiparisNoGuncelleAsync(belgelerAlindiEntegrasyonSiparisNoGuncelleRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://service.connector.uut.cs.com.tr/ConnectorService/gelenStandartRapolariAlRequest", ReplyAction="http://service.connector.uut.cs.com.tr/ConnectorService/gelenStandartRapolariAlResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Exception), Action="http://service.connector.uut.cs.com.tr/ConnectorService/gelenStandartRapolariAl/Fault/Exception", Name="Exception")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        gelenStandartRapolariAlResponse gelenStandartRapolariAl(gelenStandartRapolariAlRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://service.connector.uut.cs.com.tr/ConnectorService/gelenStandartRapolariAlRequest", ReplyAction="http://service.connector.uut.cs.com.tr/ConnectorService/gelenStandartRapolariAlResponse")]
        System.Threading.Tasks.Task<gelenStandartRapolariAlResponse> gelenStandartRapolariAlAsync(gelenStandartRapolariAlRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://service.connector.uut.cs.com.tr/ConnectorService/gelenTamamlananRapolariAlRequest", ReplyAction="http://service.connector.uut.cs.com.tr/ConnectorService/gelenTamamlananRapolariAlResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Exception), Action="http://service.connector.uut.cs.com.tr/ConnectorService/gelenTamamlananRapolariAl/Fault/Exception", Name="Exception")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        gelenTamamlananRapolariAlResponse gelenTamamlananRapolariAl(gelenTamamlananRapolariAlRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://service.connector.uut.cs.com.tr/ConnectorService/gelenTamamlananRapolariAlRequest", ReplyAction="http://service.connector.uut.cs.com.tr/ConnectorService/gelenTamamlananRapolariAlResponse")]
        System.Threading.Tasks.Task<gelenTamamlananRapolariAlResponse> gelenTamamlananRapolariAlAsync(gelenTamamlananRapolariAlRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://service.connector.uut.cs.com.tr/ConnectorService/wsKullanicisiKaydetRequest", ReplyAction="http://service.connector.uut.cs.com.tr/ConnectorService/wsKullanicisiKaydetResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        wsKullanicisiKaydetResponse wsKullanicisiKaydet(wsKullanicisiKaydetRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://service.connector.uut.cs.com.tr/ConnectorService/wsKullanicisiKaydetRequest", ReplyAction="http://service.connector.uut.cs.com.tr/ConnectorService/wsKullanicisiKaydetResponse")]
        System.Threading.Tasks.Task<wsKullanicisiKaydetResponse> wsKullanicisiKaydetAsync(wsKullanicisiKaydetRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://service.connector.uut.cs.com.tr/ConnectorService/urunSablonlariniAlRequest", ReplyAction="http://service.connector.uut.cs.com.tr/ConnectorService/urunSablonlariniAlResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        urunSablonlariniAlResponse urunSablonlariniAl(urunSablonlariniAlRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://service.connector.uut.cs.com.tr/ConnectorService/urunSablonlariniAlRequest", ReplyAction="http://service.connector.uut.cs.com.tr/ConnectorService/urunSablonlariniAlResponse")]
        System.Threading.Tasks.Task<urunSablonlariniAlResponse> urunSablonlariniAlAsync(urunSablonlariniAlRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://service.connector.uut.cs.com.tr/ConnectorService/faturaKepIleIadeEdildiRequest", ReplyAction="http://service.connector.uut.cs.com.tr/ConnectorService/faturaKepIleIadeEdildiResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        faturaKepIleIadeEdildiResponse faturaKepIleIadeEdildi(faturaKepIleIadeEdildiRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://service.connector.uut.cs.com.tr/ConnectorService/faturaKepIleIadeEdildiRequest", ReplyAction="http://service.connector.uut.cs.com.tr/ConnectorService/faturaKepIleIadeEdildiResponse")]
        System.Threading.Tasks.Task<faturaKepIleIadeEdildiResponse> faturaKepIleIadeEdildiAsync(faturaKepIleIadeEdildiRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://service.connector.uut.cs.com.tr/ConnectorService/faturaKepIleIadeEdildiIptalRequest", ReplyAction="http://service.connector.uut.cs.com.tr/ConnectorService/faturaKepIleIadeEdildiIptalResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        faturaKepIleIadeEdildiIptalResponse faturaKepIleIadeEdildiIptal(faturaKepIleIadeEdildiIptalRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://service.connector.uut.cs.com.tr/ConnectorService/faturaKepIleIadeEdildiIptalRequest", ReplyAction="http://service.connector.uut.cs.com.tr/ConnectorService/faturaKepIleIadeEdildiIptalResponse")]
        System.Threading.Tasks.Task<faturaKepIleIadeEdildiIptalResponse> faturaKepIleIadeEdildiIptalAsync(faturaKepIleIadeEdildiIptalRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://service.connector.uut.cs.com.tr/ConnectorService/faturayaItirazEdildiRequest", ReplyAction="http://service.connector.uut.cs.com.tr/ConnectorService/faturayaItirazEdildiResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        faturayaItirazEdildiResponse faturayaItirazEdildi(faturayaItirazEdildiRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://service.connector.uut.cs.com.tr/ConnectorService/faturayaItirazEdildiRequest", ReplyAction="http://service.connector.uut.cs.com.tr/ConnectorService/faturayaItirazEdildiResponse")]
        System.Threading.Tasks.Task<faturayaItirazEdildiResponse> faturayaItirazEdildiAsync(faturayaItirazEdildiRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://service.connector.uut.cs.com.tr/ConnectorService/faturayaItirazEdildiIptalRequest", ReplyAction="http://service.connector.uut.cs.com.tr/ConnectorService/faturayaItirazEdildiIptalResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        faturayaItirazEdildiIptalResponse faturayaItirazEdildiIptal(faturayaItirazEdildiIptalRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://service.connector.uut.cs.com.tr/ConnectorService/faturayaItirazEdildiIptalRequest", ReplyAction="http://service.connector.uut.cs.com.tr/ConnectorService/faturayaItirazEdildiIptalResponse")]
        System.Threading.Tasks.Task<faturayaItirazEdildiIptalResponse> faturayaItirazEdildiIptalAsync(faturayaItirazEdildiIptalRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://service.connector.uut.cs.com.tr/ConnectorService/toplamBelgeSayisiGetirRequest", ReplyAction="http://service.connector.uut.cs.com.tr/ConnectorService/toplamBelgeSayisiGetirResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        toplamBelgeSayisiGetirResponse toplamBelgeSayisiGetir(toplamBelgeSayisiGetirRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://service.connector.uut.cs.com.tr/ConnectorService/toplamBelgeSayisiGetirRequest", ReplyAction="http://service.connector.uut.cs.com.tr/ConnectorService/toplamBelgeSayisiGetirResponse")]
        System.Threading.Tasks.Task<toplamBelgeSayisiGetirResponse> toplamBelgeSayisiGetirAsync(toplamBelgeSayisiGetirRequest request);
    }
}
