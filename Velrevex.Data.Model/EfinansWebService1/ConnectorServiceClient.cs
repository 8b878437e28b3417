#pragma warning disable 1591

namespace Velrevex.Data.Model.EfinansWebService1 {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class ConnectorServiceClient : System.ServiceModel.ClientBase<ConnectorService>, ConnectorService {
        
        public ConnectorServiceClient() {
        }
        
#if NETFRAMEWORK
        public ConnectorServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public ConnectorServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ConnectorServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
#endif
        public ConnectorServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        faturaTarihcesiSorgulaResponse Velrevex.Data.Model.EfinansWebService1.ConnectorService.faturaTarihcesiSorgula(faturaTarihcesiSorgulaRequest request) {
            return base.Channel.faturaTarihcesiSorgula(request);
        }

        public serviceReturnType[] faturaTarihcesiSorgula(string ettn, string faturaYonu, string vknTckn) {
            faturaTarihcesiSorgulaRequest inValue = new faturaTarihcesiSorgulaRequest();
            inValue.ettn = ettn;
            inValue.faturaYonu = faturaYonu;
            inValue.vknTckn = vknTckn;
            faturaTarihcesiSorgulaResponse retVal = ((Velrevex.Data.Model.EfinansWebService1.ConnectorService)(this)).faturaTarihcesiSorgula(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<faturaTarihcesiSorgulaResponse> Velrevex.Data.Model.EfinansWebService1.ConnectorService.faturaTarihcesiSorgulaAsync(faturaTarihcesiSorgulaRequest request) {
            return base.Channel.faturaTarihcesiSorgulaAsync(request);
        }
        
        public System.Threading.Tasks.Task<faturaTarihcesiSorgulaResponse> faturaTarihcesiSorgulaAsync(string ettn, string faturaYonu, string vknTckn) {
            faturaTarihcesiSorgulaRequest inValue = new faturaTarihcesiSorgulaRequest();
            inValue.ettn = ettn;
            inValue.faturaYonu = faturaYonu;
            inValue.vknTckn = vknTckn;
            return ((Velrevex.Data.Model.EfinansWebService1.ConnectorService)(this)).faturaTarihcesiSorgulaAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        irsaliyeTarihcesiSorgulaResponse Velrevex.Data.Model.EfinansWebService1.ConnectorService.irsaliyeTarihcesiSorgula(irsaliyeTarihcesiSorgulaRequest request) {
            return base.Channel.irsaliyeTarihcesiSorgula(request);
        }
        
        public serviceReturnType[] irsaliyeTarihcesiSorgula(string ettn, string irasliyeYonu, string vknTckn) {
            irsaliyeTarihcesiSorgulaRequest inValue = new irsaliyeTarihcesiSorgulaRequest();
            inValue.ettn = ettn;
            inValue.irasliyeYonu = irasliyeYonu;
            inValue.vknTckn = vknTckn;
            irsaliyeTarihcesiSorgulaResponse retVal = ((Velrevex.Data.Model.EfinansWebService1.ConnectorService)(this)).irsaliyeTarihcesiSorgula(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<irsaliyeTarihcesiSorgulaResponse> Velrevex.Data.Model.EfinansWebService1.ConnectorService.irsaliyeTarihcesiSorgulaAsync(irsaliyeTarihcesiSorgulaRequest request) {
            return base.Channel.irsaliyeTarihcesiSorgulaAsync(request);
        }
        
        public System.Threading.Tasks.Task<irsaliyeTarihcesiSorgulaResponse> irsaliyeTarihcesiSorgulaAsync(string ettn, string irasliyeYonu, string vknTckn) {
            irsaliyeTarihcesiSorgulaRequest inValue = new irsaliyeTarihcesiSorgulaRequest();
            inValue.ettn = ettn;
            inValue.irasliyeYonu = irasliyeYonu;
            inValue.vknTckn = vknTckn;
            return ((Velrevex.Data.Model.EfinansWebService1.ConnectorService)(this)).irsaliyeTarihcesiSorgulaAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        kayitliKullaniciListeleExtendedVknTcknResponse Velrevex.Data.Model.EfinansWebService1.ConnectorService.kayitliKullaniciListeleExtendedVknTckn(kayitliKullaniciListeleExtendedVknTcknRequest request) {
            return base.Channel.kayitliKullaniciListeleExtendedVknTckn(request);
        }
        
        public byte[] kayitliKullaniciListeleExtendedVknTckn(string vknTckn, string urun) {
            kayitliKullaniciListeleExtendedVknTcknRequest inValue = new kayitliKullaniciListeleExtendedVknTcknRequest();
            inValue.vknTckn = vknTckn;
            inValue.urun = urun;
            kayitliKullaniciListeleExtendedVknTcknResponse retVal = ((Velrevex.Data.Model.EfinansWebService1.ConnectorService)(this)).kayitliKullaniciListeleExtendedVknTckn(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<kayitliKullaniciListeleExtendedVknTcknResponse> Velrevex.Data.Model.EfinansWebService1.ConnectorService.kayitliKullaniciListeleExtendedVknTcknAsync(kayitliKullaniciListeleExtendedVknTcknRequest request) {
            return base.Channel.kayitliKullaniciListeleExtendedVknTcknAsync(request);
        }
        
        public System.Threading.Tasks.Task<kayitliKullaniciListeleExtendedVknTcknResponse> kayitliKullaniciListeleExtendedVknTcknAsync(string vknTckn, string urun) {
            kayitliKullaniciListeleExtendedVknTcknRequest inValue = new kayitliKullaniciListeleExtendedVknTcknRequest();
            inValue.vknTckn = vknTckn;
            inValue.urun = urun;
            return ((Velrevex.Data.Model.EfinansWebService1.ConnectorService)(this)).kayitliKullaniciListeleExtendedVknTcknAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        gidenBelgeEkleriAlResponse Velrevex.Data.Model.EfinansWebService1.ConnectorService.gidenBelgeEkleriAl(gidenBelgeEkleriAlRequest request) {
            return base.Channel.gidenBelgeEkleriAl(request);
        }
        
        public byte[] gidenBelgeEkleriAl(string uuid, string vknTckn, string belgeTuru) {
            gidenBelgeEkleriAlRequest inValue = new gidenBelgeEkleriAlRequest();
            inValue.uuid = uuid;
            inValue.vknTckn = vknTckn;
            inValue.belgeTuru = belgeTuru;
            gidenBelgeEkleriAlResponse retVal = ((Velrevex.Data.Model.EfinansWebService1.ConnectorService)(this)).gidenBelgeEkleriAl(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<gidenBelgeEkleriAlResponse> Velrevex.Data.Model.EfinansWebService1.ConnectorService.gidenBelgeEkleriAlAsync(gidenBelgeEkleriAlRequest request) {
            return base.Channel.gidenBelgeEkleriAlAsync(request);
        }
        
        public System.Threading.Tasks.Task<gidenBelgeEkleriAlResponse> gidenBelgeEkleriAlAsync(string uuid, string vknTckn, string belgeTuru) {
            gidenBelgeEkleriAlRequest inValue = new gidenBelgeEkleriAlRequest();
            inValue.uuid = uuid;
            inValue.vknTckn = vknTckn;
            inValue.belgeTuru = belgeTuru;
            return ((Velrevex.Data.Model.EfinansWebService1.ConnectorService)(this)).gidenBelgeEkleriAlAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        gidenBelgeleriListeleResponse Velrevex.Data.Model.EfinansWebService1.ConnectorService.gidenBelgeleriListele(gidenBelgeleriListeleRequest request) {
            return base.Channel.gidenBelgeleriListele(request);
        }
        
        public serviceReturnType[] gidenBelgeleriListele(gidenBelgeleriListeleParametreleri parametreler) {
            gidenBelgeleriListeleRequest inValue = new gidenBelgeleriListeleRequest();
            inValue.parametreler = parametreler;
            gidenBelgeleriListeleResponse retVal = ((Velrevex.Data.Model.EfinansWebService1.ConnectorService)(this)).gidenBelgeleriListele(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<gidenBelgeleriListeleResponse> Velrevex.Data.Model.EfinansWebService1.ConnectorService.gidenBelgeleriListeleAsync(gidenBelgeleriListeleRequest request) {
            return base.Channel.gidenBelgeleriListeleAsync(request);
        }
        
        public System.Threading.Tasks.Task<gidenBelgeleriListeleResponse> gidenBelgeleriListeleAsync(gidenBelgeleriListeleParametreleri parametreler) {
            gidenBelgeleriListeleRequest inValue = new gidenBelgeleriListeleRequest();
            inValue.parametreler = parametreler;
            return ((Velrevex.Data.Model.EfinansWebService1.ConnectorService)(this)).gidenBelgeleriListeleAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        kayitliKullaniciListeleExtendedResponse Velrevex.Data.Model.EfinansWebService1.ConnectorService.kayitliKullaniciListeleExtended(kayitliKullaniciListeleExtendedRequest request) {
            return base.Channel.kayitliKullaniciListeleExtended(request);
        }
        
        public byte[] kayitliKullaniciListeleExtended(string urun, int gecmisEklensin) {
            kayitliKullaniciListeleExtendedRequest inValue = new kayitliKullaniciListeleExtendedRequest();
            inValue.urun = urun;
            inValue.gecmisEklensin = gecmisEklensin;
            kayitliKullaniciListeleExtendedResponse retVal = ((Velrevex.Data.Model.EfinansWebService1.ConnectorService)(this)).kayitliKullaniciListeleExtended(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<kayitliKullaniciListeleExtendedResponse> Velrevex.Data.Model.EfinansWebService1.ConnectorService.kayitliKullaniciListeleExtendedAsync(kayitliKullaniciListeleExtendedRequest request) {
            return base.Channel.kayitliKullaniciListeleExtendedAsync(request);
        }
        
        public System.Threading.Tasks.Task<kayitliKullaniciListeleExtendedResponse> kayitliKullaniciListeleExtendedAsync(string urun, int gecmisEklensin) {
            kayitliKullaniciListeleExtendedRequest inValue = new kayitliKullaniciListeleExtendedRequest();
            inValue.urun = urun;
            inValue.gecmisEklensin = gecmisEklensin;
            return ((Velrevex.Data.Model.EfinansWebService1.ConnectorService)(this)).kayitliKullaniciListeleExtendedAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        kayitliKullaniciListeleExtendedTimeResponse Velrevex.Data.Model.EfinansWebService1.ConnectorService.kayitliKullaniciListeleExtendedTime(kayitliKullaniciListeleExtendedTimeRequest request) {
            return base.Channel.kayitliKullaniciListeleExtendedTime(request);
        }
        
        public byte[] kayitliKullaniciListeleExtendedTime(string kayitZamani, string urun, int gecmisEklensin) {
            kayitliKullaniciListeleExtendedTimeRequest inValue = new kayitliKullaniciListeleExtendedTimeRequest();
            inValue.kayitZamani = kayitZamani;
            inValue.urun = urun;
            inValue.gecmisEklensin = gecmisEklensin;
            kayitliKullaniciListeleExtendedTimeResponse retVal = ((Velrevex.Data.Model.EfinansWebService1.ConnectorService)(this)).kayitliKullaniciListeleExtendedTime(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<kayitliKullaniciListeleExtendedTimeResponse> Velrevex.Data.Model.EfinansWebService1.ConnectorService.kayitliKullaniciListeleExtendedTimeAsync(kayitliKullaniciListeleExtendedTimeRequest request) {
            return base.Channel.kayitliKullaniciListeleExtendedTimeAsync(request);
        }
        
        public System.Threading.Tasks.Task<kayitliKullaniciListeleExtendedTimeResponse> kayitliKullaniciListeleExtendedTimeAsync(string kayitZamani, string urun, int gecmisEklensin) {
            kayitliKullaniciListeleExtendedTimeRequest inValue = new kayitliKullaniciListeleExtendedTimeRequest();
            inValue.kayitZamani = kayitZamani;
            inValue.urun = urun;
            inValue.gecmisEklensin = gecmisEklensin;
            return ((Velrevex.Data.Model.EfinansWebService1.ConnectorService)(this)).kayitliKullaniciListeleExtendedTimeAsync(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        checkDateValidControlResponse Velrevex.Data.Model.EfinansWebService1.ConnectorService.checkDateValidControl(checkDateValidControlRequest request) {
            return base.Channel.checkDateValidControl(request);
        }
        
        public void checkDateValidControl(string arg0, string arg1) {
            checkDateValidControlRequest inValue = new checkDateValidControlRequest();
            inValue.arg0 = arg0;
            inValue.arg1 = arg1;
            checkDateValidControlResponse retVal = ((Velrevex.Data.Model.EfinansWebService1.ConnectorService)(this)).checkDateValidControl(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<checkDateValidControlResponse> Velrevex.Data.Model.EfinansWebService1.ConnectorService.checkDateValidControlAsync(checkDateValidControlRequest request) {
            return base.Channel.checkDateValidControlAsync(request);
        }
        
        public System.Threading.Tasks.Task<checkDateValidControlResponse> checkDateValidControlAsync(string arg0, string arg1) {
            checkDateValidControlRequest inValue = new checkDateValidControlRequest();
            inValue.arg0 = arg0;
            inValue.arg1 = arg1;
            return ((Velrevex.Data.Model.EfinansWebService1.ConnectorService)(this)).checkDateValidControlAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        gelenBelgeEkleriAlResponse Velrevex.Data.Model.EfinansWebService1.ConnectorService.gelenBelgeEkleriAl(gelenBelgeEkleriAlRequest request) {
            return base.Channel.gelenBelgeEkleriAl(request);
        }
        
        public byte[] gelenBelgeEkleriAl(string uuid, string vknTckn, string belgeTuru) {
            gelenBelgeEkleriAlRequest inValue = new gelenBelgeEkleriAlRequest();
            inValue.uuid = uuid;
            inValue.vknTckn = vknTckn;
            inValue.belgeTuru = belgeTuru;
            gelenBelgeEkleriAlResponse retVal = ((Velrevex.Data.Model.EfinansWebService1.ConnectorService)(this)).gelenBelgeEkleriAl(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<gelenBelgeEkleriAlResponse> Velrevex.Data.Model.EfinansWebService1.ConnectorService.gelenBelgeEkleriAlAsync(gelenBelgeEkleriAlRequest request) {
            return base.Channel.gelenBelgeEkleriAlAsync(request);
        }
        
        public System.Threading.Tasks.Task<gelenBelgeEkleriAlResponse> gelenBelgeEkleriAlAsync(string uuid, string vknTckn, string belgeTuru) {
            gelenBelgeEkleriAlRequest inValue = new gelenBelgeEkleriAlRequest();
            inValue.uuid = uuid;
            inValue.vknTckn = vknTckn;
            inValue.belgeTuru = belgeTuru;
            return ((Velrevex.Data.Model.EfinansWebService1.ConnectorService)(this)).gelenBelgeEkleriAlAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        gidenBelgeleriListelePortalResponse Velrevex.Data.Model.EfinansWebService1.ConnectorService.gidenBelgeleriListelePortal(gidenBelgeleriListelePortalRequest request) {
            return base.Channel.gidenBelgeleriListelePortal(request);
        }
        
        public serviceReturnType[] gidenBelgeleriListelePortal(gidenBelgeleriListelePortalParametreleri parametreler) {
            gidenBelgeleriListelePortalRequest inValue = new gidenBelgeleriListelePortalRequest();
            inValue.parametreler = parametreler;
            gidenBelgeleriListelePortalResponse retVal = ((Velrevex.Data.Model.EfinansWebService1.ConnectorService)(this)).gidenBelgeleriListelePortal(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<gidenBelgeleriListelePortalResponse> Velrevex.Data.Model.EfinansWebService1.ConnectorService.gidenBelgeleriListelePortalAsync(gidenBelgeleriListelePortalRequest request) {
            return base.Channel.gidenBelgeleriListelePortalAsync(request);
        }
        
        public System.Threading.Tasks.Task<gidenBelgeleriListelePortalResponse> gidenBelgeleriListelePortalAsync(gidenBelgeleriListelePortalParametreleri parametreler) {
            gidenBelgeleriListelePortalRequest inValue = new gidenBelgeleriListelePortalRequest();
            inValue.parametreler = parametreler;
            return ((Velrevex.Data.Model.EfinansWebService1.ConnectorService)(this)).gidenBelgeleriListelePortalAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        faturaNoUretResponse Velrevex.Data.Model.EfinansWebService1.ConnectorService.faturaNoUret(faturaNoUretRequest request) {
            return base.Channel.faturaNoUret(request);
        }
        
        public string faturaNoUret(string vknTckn, string faturaKodu) {
            faturaNoUretRequest inValue = new faturaNoUretRequest();
            inValue.vknTckn = vknTckn;
            inValue.faturaKodu = faturaKodu;
            faturaNoUretResponse retVal = ((Velrevex.Data.Model.EfinansWebService1.ConnectorService)(this)).faturaNoUret(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<faturaNoUretResponse> Velrevex.Data.Model.EfinansWebService1.ConnectorService.faturaNoUretAsync(faturaNoUretRequest request) {
            return base.Channel.faturaNoUretAsync(request);
        }
        
        public System.Threading.Tasks.Task<faturaNoUretResponse> faturaNoUretAsync(string vknTckn, string faturaKodu) {
            faturaNoUretRequest inValue = new faturaNoUretRequest();
            inValue.vknTckn = vknTckn;
            inValue.faturaKodu = faturaKodu;
            return ((Velrevex.Data.Model.EfinansWebService1.ConnectorService)(this)).faturaNoUretAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        gidenBelgeDurumSorgulaResponse Velrevex.Data.Model.EfinansWebService1.ConnectorService.gidenBelgeDurumSorgula(gidenBelgeDurumSorgulaRequest request) {
            return base.Channel.gidenBelgeDurumSorgula(request);
        }
        
        public gidenBelgeDurum gidenBelgeDurumSorgula(string vergiTcKimlikNo, string belgeOid) {
            gidenBelgeDurumSorgulaRequest inValue = new gidenBelgeDurumSorgulaRequest();
            inValue.vergiTcKimlikNo = vergiTcKimlikNo;
            inValue.belgeOid = belgeOid;
            gidenBelgeDurumSorgulaResponse retVal = ((Velrevex.Data.Model.EfinansWebService1.ConnectorService)(this)).gidenBelgeDurumSorgula(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<gidenBelgeDurumSorgulaResponse> Velrevex.Data.Model.EfinansWebService1.ConnectorService.gidenBelgeDurumSorgulaAsync(gidenBelgeDurumSorgulaRequest request) {
            return base.Channel.gidenBelgeDurumSorgulaAsync(request);
        }
        
        public System.Threading.Tasks.Task<gidenBelgeDurumSorgulaResponse> gidenBelgeDurumSorgulaAsync(string vergiTcKimlikNo, string belgeOid) {
            gidenBelgeDurumSorgulaRequest inValue = new gidenBelgeDurumSorgulaRequest();
            inValue.vergiTcKimlikNo = vergiTcKimlikNo;
            inValue.belgeOid = belgeOid;
            return ((Velrevex.Data.Model.EfinansWebService1.ConnectorService)(this)).gidenBelgeDurumSorgulaAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        gelenBelgeDurumSorgulaResponse Velrevex.Data.Model.EfinansWebService1.ConnectorService.gelenBelgeDurumSorgula(gelenBelgeDurumSorgulaRequest request) {
            return base.Channel.gelenBelgeDurumSorgula(request);
        }
        
        public serviceReturnType gelenBelgeDurumSorgula(string vergiTcKimlikNo, string ettn, string belgeTuru) {
            gelenBelgeDurumSorgulaRequest inValue = new gelenBelgeDurumSorgulaRequest();
            inValue.vergiTcKimlikNo = vergiTcKimlikNo;
            inValue.ettn = ettn;
            inValue.belgeTuru = belgeTuru;
            gelenBelgeDurumSorgulaResponse retVal = ((Velrevex.Data.Model.EfinansWebService1.ConnectorService)(this)).gelenBelgeDurumSorgula(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<gelenBelgeDurumSorgulaResponse> Velrevex.Data.Model.EfinansWebService1.ConnectorService.gelenBelgeDurumSorgulaAsync(gelenBelgeDurumSorgulaRequest request) {
            return base.Channel.gelenBelgeDurumSorgulaAsync(request);
        }
        
        public System.Threading.Tasks.Task<gelenBelgeDurumSorgulaResponse> gelenBelgeDurumSorgulaAsync(string vergiTcKimlikNo, string ettn, string belgeTuru) {
            gelenBelgeDurumSorgulaRequest inValue = new gelenBelgeDurumSorgulaRequest();
            inValue.vergiTcKimlikNo = vergiTcKimlikNo;
            inValue.ettn = ettn;
            inValue.belgeTuru = belgeTuru;
            return ((Velrevex.Data.Model.EfinansWebService1.ConnectorService)(this)).gelenBelgeDurumSorgulaAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        gelenBelgeleriListeleResponse Velrevex.Data.Model.EfinansWebService1.ConnectorService.gelenBelgeleriListele(gelenBelgeleriListeleRequest request) {
            return base.Channel.gelenBelgeleriListele(request);
        }
        
        public serviceReturnType[] gelenBelgeleriListele(string vergiTcKimlikNo, string sonAlinanBelgeSiraNumarasi, string belgeTuru) {
            gelenBelgeleriListeleRequest inValue = new gelenBelgeleriListeleRequest();
            inValue.vergiTcKimlikNo = vergiTcKimlikNo;
            inValue.sonAlinanBelgeSiraNumarasi = sonAlinanBelgeSiraNumarasi;
            inValue.belgeTuru = belgeTuru;
            gelenBelgeleriListeleResponse retVal = ((Velrevex.Data.Model.EfinansWebService1.ConnectorService)(this)).gelenBelgeleriListele(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<gelenBelgeleriListeleResponse> Velrevex.Data.Model.EfinansWebService1.ConnectorService.gelenBelgeleriListeleAsync(gelenBelgeleriListeleRequest request) {
            return base.Channel.gelenBelgeleriListeleAsync(request);
        }
        
        public System.Threading.Tasks.Task<gelenBelgeleriListeleResponse> gelenBelgeleriListeleAsync(string vergiTcKimlikNo, string sonAlinanBelgeSiraNumarasi, string belgeTuru) {
            gelenBelgeleriListeleRequest inValue = new gelenBelgeleriListeleRequest();
            inValue.vergiTcKimlikNo = vergiTcKimlikNo;
            inValue.sonAlinanBelgeSiraNumarasi = sonAlinanBelgeSiraNumarasi;
            inValue.belgeTuru = belgeTuru;
            return ((Velrevex.Data.Model.EfinansWebService1.ConnectorService)(this)).gelenBelgeleriListeleAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        yereleAktarilacakBelgeleriAlResponse Velrevex.Data.Model.EfinansWebService1.ConnectorService.yereleAktarilacakBelgeleriAl(yereleAktarilacakBelgeleriAlRequest request) {
            return base.Channel.yereleAktarilacakBelgeleriAl(request);
        }
        
        public serviceReturnType[] yereleAktarilacakBelgeleriAl(string vergiTcKimlikNo, string entegrasyonHedefi, string belgeTuru) {
            yereleAktarilacakBelgeleriAlRequest inValue = new yereleAktarilacakBelgeleriAlRequest();
            inValue.vergiTcKimlikNo = vergiTcKimlikNo;
            inValue.entegrasyonHedefi = entegrasyonHedefi;
            inValue.belgeTuru = belgeTuru;
            yereleAktarilacakBelgeleriAlResponse retVal = ((Velrevex.Data.Model.EfinansWebService1.ConnectorService)(this)).yereleAktarilacakBelgeleriAl(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<yereleAktarilacakBelgeleriAlResponse> Velrevex.Data.Model.EfinansWebService1.ConnectorService.yereleAktarilacakBelgeleriAlAsync(yereleAktarilacakBelgeleriAlRequest request) {
            return base.Channel.yereleAktarilacakBelgeleriAlAsync(request);
        }
        
        public System.Threading.Tasks.Task<yereleAktarilacakBelgeleriAlResponse> yereleAktarilacakBelgeleriAlAsync(string vergiTcKimlikNo, string entegrasyonHedefi, string belgeTuru) {
            yereleAktarilacakBelgeleriAlRequest inValue = new yereleAktarilacakBelgeleriAlRequest();
            inValue.vergiTcKimlikNo = vergiTcKimlikNo;
            inValue.entegrasyonHedefi = entegrasyonHedefi;
            inValue.belgeTuru = belgeTuru;
            return ((Velrevex.Data.Model.EfinansWebService1.ConnectorService)(this)).yereleAktarilacakBelgeleriAlAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        belgeGonderResponse Velrevex.Data.Model.EfinansWebService1.ConnectorService.belgeGonder(belgeGonderRequest request) {
            return base.Channel.belgeGonder(request);
        }
        
        public string belgeGonder(string vergiTcKimlikNo, string belgeTuru, string belgeNo, byte[] veri, string belgeHash, string mimeType, string belgeVersiyon) {
            belgeGonderRequest inValue = new belgeGonderRequest();
            inValue.vergiTcKimlikNo = vergiTcKimlikNo;
            inValue.belgeTuru = belgeTuru;
            inValue.belgeNo = belgeNo;
            inValue.veri = veri;
            inValue.belgeHash = belgeHash;
            inValue.mimeType = mimeType;
            inValue.belgeVersiyon = belgeVersiyon;
            belgeGonderResponse retVal = ((Velrevex.Data.Model.EfinansWebService1.ConnectorService)(this)).belgeGonder(inValue);
            return retVal.belgeOid;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<belgeGonderResponse> Velrevex.Data.Model.EfinansWebService1.ConnectorService.belgeGonderAsync(belgeGonderRequest request) {
            return base.Channel.belgeGonderAsync(request);
        }
        
        public System.Threading.Tasks.Task<belgeGonderResponse> belgeGonderAsync(string vergiTcKimlikNo, string belgeTuru, string belgeNo, byte[] veri, string belgeHash, string mimeType, string belgeVersiyon) {
            belgeGonderRequest inValue = new belgeGonderRequest();
            inValue.vergiTcKimlikNo = vergiTcKimlikNo;
            inValue.belgeTuru = belgeTuru;
            inValue.belgeNo = belgeNo;
            inValue.veri = veri;
            inValue.belgeHash = belgeHash;
            inValue.mimeType = mimeType;
            inValue.belgeVersiyon = belgeVersiyon;
            return ((Velrevex.Data.Model.EfinansWebService1.ConnectorService)(this)).belgeGonderAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        gelenBelgeleriAlResponse Velrevex.Data.Model.EfinansWebService1.ConnectorService.gelenBelgeleriAl(gelenBelgeleriAlRequest request) {
            return base.Channel.gelenBelgeleriAl(request);
        }
        
        public serviceReturnType[] gelenBelgeleriAl(string vergiTcKimlikNo, string sonAlinanBelgeSiraNumarasi, string belgeTuru) {
            gelenBelgeleriAlRequest inValue = new gelenBelgeleriAlRequest();
            inValue.vergiTcKimlikNo = vergiTcKimlikNo;
            inValue.sonAlinanBelgeSiraNumarasi = sonAlinanBelgeSiraNumarasi;
            inValue.belgeTuru = belgeTuru;
            gelenBelgeleriAlResponse retVal = ((Velrevex.Data.Model.EfinansWebService1.ConnectorService)(this)).gelenBelgeleriAl(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<gelenBelgeleriAlResponse> Velrevex.Data.Model.EfinansWebService1.ConnectorService.gelenBelgeleriAlAsync(gelenBelgeleriAlRequest request) {
            return base.Channel.gelenBelgeleriAlAsync(request);
        }
        
        public System.Threading.Tasks.Task<gelenBelgeleriAlResponse> gelenBelgeleriAlAsync(string vergiTcKimlikNo, string sonAlinanBelgeSiraNumarasi, string belgeTuru) {
            gelenBelgeleriAlRequest inValue = new gelenBelgeleriAlRequest();
            inValue.vergiTcKimlikNo = vergiTcKimlikNo;
            inValue.sonAlinanBelgeSiraNumarasi = sonAlinanBelgeSiraNumarasi;
            inValue.belgeTuru = belgeTuru;
            return ((Velrevex.Data.Model.EfinansWebService1.ConnectorService)(this)).gelenBelgeleriAlAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        gelenBelgeXmlleriniAlResponse Velrevex.Data.Model.EfinansWebService1.ConnectorService.gelenBelgeXmlleriniAl(gelenBelgeXmlleriniAlRequest request) {
            return base.Channel.gelenBelgeXmlleriniAl(request);
        }
        
        public string[] gelenBelgeXmlleriniAl(string vergiTcKimlikNo, string[] ettnler, string belgeTuru) {
            gelenBelgeXmlleriniAlRequest inValue = new gelenBelgeXmlleriniAlRequest();
            inValue.vergiTcKimlikNo = vergiTcKimlikNo;
            inValue.ettnler = ettnler;
            inValue.belgeTuru = belgeTuru;
            gelenBelgeXmlleriniAlResponse retVal = ((Velrevex.Data.Model.EfinansWebService1.ConnectorService)(this)).gelenBelgeXmlleriniAl(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<gelenBelgeXmlleriniAlResponse> Velrevex.Data.Model.EfinansWebService1.ConnectorService.gelenBelgeXmlleriniAlAsync(gelenBelgeXmlleriniAlRequest request) {
            return base.Channel.gelenBelgeXmlleriniAlAsync(request);
        }
        
        public System.Threading.Tasks.Task<gelenBelgeXmlleriniAlResponse> gelenBelgeXmlleriniAlAsync(string vergiTcKimlikNo, string[] ettnler, string belgeTuru) {
            gelenBelgeXmlleriniAlRequest inValue = new gelenBelgeXmlleriniAlRequest();
            inValue.vergiTcKimlikNo = vergiTcKimlikNo;
            inValue.ettnler = ettnler;
            inValue.belgeTuru = belgeTuru;
            return ((Velrevex.Data.Model.EfinansWebService1.ConnectorService)(this)).gelenBelgeXmlleriniAlAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        efaturaKullanicisiResponse Velrevex.Data.Model.EfinansWebService1.ConnectorService.efaturaKullanicisi(efaturaKullanicisiRequest request) {
            return base.Channel.efaturaKullanicisi(request);
        }
        
        public bool efaturaKullanicisi(string vergiTcKimlikNo) {
            efaturaKullanicisiRequest inValue = new efaturaKullanicisiRequest();
            inValue.vergiTcKimlikNo = vergiTcKimlikNo;
            efaturaKullanicisiResponse retVal = ((Velrevex.Data.Model.EfinansWebService1.ConnectorService)(this)).efaturaKullanicisi(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<efaturaKullanicisiResponse> Velrevex.Data.Model.EfinansWebService1.ConnectorService.efaturaKullanicisiAsync(efaturaKullanicisiRequest request) {
            return base.Channel.efaturaKullanicisiAsync(request);
        }
        
        public System.Threading.Tasks.Task<efaturaKullanicisiResponse> efaturaKullanicisiAsync(string vergiTcKimlikNo) {
            efaturaKullanicisiRequest inValue = new efaturaKullanicisiRequest();
            inValue.vergiTcKimlikNo = vergiTcKimlikNo;
            return ((Velrevex.Data.Model.EfinansWebService1.ConnectorService)(this)).efaturaKullanicisiAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        eFaturaKayitliKullaniciListeleResponse Velrevex.Data.Model.EfinansWebService1.ConnectorService.eFaturaKayitliKullaniciListele(eFaturaKayitliKullaniciListeleRequest request) {
            return base.Channel.eFaturaKayitliKullaniciListele(request);
        }
        
        public eFaturaKullanici[] eFaturaKayitliKullaniciListele(string kayitZamani) {
            eFaturaKayitliKullaniciListeleRequest inValue = new eFaturaKayitliKullaniciListeleRequest();
            inValue.kayitZamani = kayitZamani;
            eFaturaKayitliKullaniciListeleResponse retVal = ((Velrevex.Data.Model.EfinansWebService1.ConnectorService)(this)).eFaturaKayitliKullaniciListele(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<eFaturaKayitliKullaniciListeleResponse> Velrevex.Data.Model.EfinansWebService1.ConnectorService.eFaturaKayitliKullaniciListeleAsync(eFaturaKayitliKullaniciListeleRequest request) {
            return base.Channel.eFaturaKayitliKullaniciListeleAsync(request);
        }
        
        public System.Threading.Tasks.Task<eFaturaKayitliKullaniciListeleResponse> eFaturaKayitliKullaniciListeleAsync(string kayitZamani) {
            eFaturaKayitliKullaniciListeleRequest inValue = new eFaturaKayitliKullaniciListeleRequest();
            inValue.kayitZamani = kayitZamani;
            return ((Velrevex.Data.Model.EfinansWebService1.ConnectorService)(this)).eFaturaKayitliKullaniciListeleAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        gelenBelgeleriIndirResponse Velrevex.Data.Model.EfinansWebService1.ConnectorService.gelenBelgeleriIndir(gelenBelgeleriIndirRequest request) {
            return base.Channel.gelenBelgeleriIndir(request);
        }
        
        public byte[] gelenBelgeleriIndir(string vergiTcKimlikNo, string[] ettnler, string belgeTuru, string belgeFormati) {
            gelenBelgeleriIndirRequest inValue = new gelenBelgeleriIndirRequest();
            inValue.vergiTcKimlikNo = vergiTcKimlikNo;
            inValue.ettnler = ettnler;
            inValue.belgeTuru = belgeTuru;
            inValue.belgeFormati = belgeFormati;
            gelenBelgeleriIndirResponse retVal = ((Velrevex.Data.Model.EfinansWebService1.ConnectorService)(this)).gelenBelgeleriIndir(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<gelenBelgeleriIndirResponse> Velrevex.Data.Model.EfinansWebService1.ConnectorService.gelenBelgeleriIndirAsync(gelenBelgeleriIndirRequest request) {
            return base.Channel.gelenBelgeleriIndirAsync(request);
        }
        
        public System.Threading.Tasks.Task<gelenBelgeleriIndirResponse> gelenBelgeleriIndirAsync(string vergiTcKimlikNo, string[] ettnler, string belgeTuru, string belgeFormati) {
            gelenBelgeleriIndirRequest inValue = new gelenBelgeleriIndirRequest();
            inValue.vergiTcKimlikNo = vergiTcKimlikNo;
            inValue.ettnler = ettnler;
            inValue.belgeTuru = belgeTuru;
            inValue.belgeFormati = belgeFormati;
            return ((Velrevex.Data.Model.EfinansWebService1.ConnectorService)(this)).gelenBelgeleriIndirAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        gidenBelgeleriIndirResponse Velrevex.Data.Model.EfinansWebService1.ConnectorService.gidenBelgeleriIndir(gidenBelgeleriIndirRequest request) {
            return base.Channel.gidenBelgeleriIndir(request);
        }
        
        public byte[] gidenBelgeleriIndir(string vergiTcKimlikNo, string[] belgeOidListesi, string belgeTuru, string belgeFormati) {
            gidenBelgeleriIndirRequest inValue = new gidenBelgeleriIndirRequest();
            inValue.vergiTcKimlikNo = vergiTcKimlikNo;
            inValue.belgeOidListesi = belgeOidListesi;
            inValue.belgeTuru = belgeTuru;
            inValue.belgeFormati = belgeFormati;
            gidenBelgeleriIndirResponse retVal = ((Velrevex.Data.Model.EfinansWebService1.ConnectorService)(this)).gidenBelgeleriIndir(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<gidenBelgeleriIndirResponse> Velrevex.Data.Model.EfinansWebService1.ConnectorService.gidenBelgeleriIndirAsync(gidenBelgeleriIndirRequest request) {
            return base.Channel.gidenBelgeleriIndirAsync(request);
        }
        
        public System.Threading.Tasks.Task<gidenBelgeleriIndirResponse> gidenBelgeleriIndirAsync(string vergiTcKimlikNo, string[] belgeOidListesi, string belgeTuru, string belgeFormati) {
            gidenBelgeleriIndirRequest inValue = new gidenBelgeleriIndirRequest();
            inValue.vergiTcKimlikNo = vergiTcKimlikNo;
            inValue.belgeOidListesi = belgeOidListesi;
            inValue.belgeTuru = belgeTuru;
            inValue.belgeFormati = belgeFormati;
            return ((Velrevex.Data.Model.EfinansWebService1.ConnectorService)(this)).gidenBelgeleriIndirAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        efaturaKullaniciBilgisiResponse Velrevex.Data.Model.EfinansWebService1.ConnectorService.efaturaKullaniciBilgisi(efaturaKullaniciBilgisiRequest request) {
            return base.Channel.efaturaKullaniciBilgisi(request);
        }
        
        public eFaturaKullanici[] efaturaKullaniciBilgisi(string vergiTcKimlikNo) {
            efaturaKullaniciBilgisiRequest inValue = new efaturaKullaniciBilgisiRequest();
            inValue.vergiTcKimlikNo = vergiTcKimlikNo;
            efaturaKullaniciBilgisiResponse retVal = ((Velrevex.Data.Model.EfinansWebService1.ConnectorService)(this)).efaturaKullaniciBilgisi(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<efaturaKullaniciBilgisiResponse> Velrevex.Data.Model.EfinansWebService1.ConnectorService.efaturaKullaniciBilgisiAsync(efaturaKullaniciBilgisiRequest request) {
            return base.Channel.efaturaKullaniciBilgisiAsync(request);
        }
        
        public System.Threading.Tasks.Task<efaturaKullaniciBilgisiResponse> efaturaKullaniciBilgisiAsync(string vergiTcKimlikNo) {
            efaturaKullaniciBilgisiRequest inValue = new efaturaKullaniciBilgisiRequest();
            inValue.vergiTcKimlikNo = vergiTcKimlikNo;
            return ((Velrevex.Data.Model.EfinansWebService1.ConnectorService)(this)).efaturaKullaniciBilgisiAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        cokluGidenBelgeDurumSorgulaResponse Velrevex.Data.Model.EfinansWebService1.ConnectorService.cokluGidenBelgeDurumSorgula(cokluGidenBelgeDurumSorgulaRequest request) {
            return base.Channel.cokluGidenBelgeDurumSorgula(request);
        }
        
        public serviceReturnType[] cokluGidenBelgeDurumSorgula(string vergiTcKimlikNo, gidenBelgeDurumParametreleri parametreler) {
            cokluGidenBelgeDurumSorgulaRequest inValue = new cokluGidenBelgeDurumSorgulaRequest();
            inValue.vergiTcKimlikNo = vergiTcKimlikNo;
            inValue.parametreler = parametreler;
            cokluGidenBelgeDurumSorgulaResponse retVal = ((Velrevex.Data.Model.EfinansWebService1.ConnectorService)(this)).cokluGidenBelgeDurumSorgula(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<cokluGidenBelgeDurumSorgulaResponse> Velrevex.Data.Model.EfinansWebService1.ConnectorService.cokluGidenBelgeDurumSorgulaAsync(cokluGidenBelgeDurumSorgulaRequest request) {
            return base.Channel.cokluGidenBelgeDurumSorgulaAsync(request);
        }
        
        public System.Threading.Tasks.Task<cokluGidenBelgeDurumSorgulaResponse> cokluGidenBelgeDurumSorgulaAsync(string vergiTcKimlikNo, gidenBelgeDurumParametreleri parametreler) {
            cokluGidenBelgeDurumSorgulaRequest inValue = new cokluGidenBelgeDurumSorgulaRequest();
            inValue.vergiTcKimlikNo = vergiTcKimlikNo;
            inValue.parametreler = parametreler;
            return ((Velrevex.Data.Model.EfinansWebService1.ConnectorService)(this)).cokluGidenBelgeDurumSorgulaAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        gidenBelgeDurumSorgulaPortalResponse Velrevex.Data.Model.EfinansWebService1.ConnectorService.gidenBelgeDurumSorgulaPortal(gidenBelgeDurumSorgulaPortalRequest request) {
            return base.Channel.gidenBelgeDurumSorgulaPortal(request);
        }
        
        public serviceReturnType[] gidenBelgeDurumSorgulaPortal(gidenBelgelerDurumSorgulaPortalParametreleri parametreler) {
            gidenBelgeDurumSorgulaPortalRequest inValue = new gidenBelgeDurumSorgulaPortalRequest();
            inValue.parametreler = parametreler;
            gidenBelgeDurumSorgulaPortalResponse retVal = ((Velrevex.Data.Model.EfinansWebService1.ConnectorService)(this)).gidenBelgeDurumSorgulaPortal(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<gidenBelgeDurumSorgulaPortalResponse> Velrevex.Data.Model.EfinansWebService1.ConnectorService.gidenBelgeDurumSorgulaPortalAsync(gidenBelgeDurumSorgulaPortalRequest request) {
            return base.Channel.gidenBelgeDurumSorgulaPortalAsync(request);
        }
        
        public System.Threading.Tasks.Task<gidenBelgeDurumSorgulaPortalResponse> gidenBelgeDurumSorgulaPortalAsync(gidenBelgelerDurumSorgulaPortalParametreleri parametreler) {
            gidenBelgeDurumSorgulaPortalRequest inValue = new gidenBelgeDurumSorgulaPortalRequest();
            inValue.parametreler = parametreler;
            return ((Velrevex.Data.Model.EfinansWebService1.ConnectorService)(this)).gidenBelgeDurumSorgulaPortalAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        gidenBelgeDurumSorgulaEttnResponse Velrevex.Data.Model.EfinansWebService1.ConnectorService.gidenBelgeDurumSorgulaEttn(gidenBelgeDurumSorgulaEttnRequest request) {
            return base.Channel.gidenBelgeDurumSorgulaEttn(request);
        }
        
        public gidenBelgeDurum gidenBelgeDurumSorgulaEttn(string vergiTcKimlikNo, string ettn) {
            gidenBelgeDurumSorgulaEttnRequest inValue = new gidenBelgeDurumSorgulaEttnRequest();
            inValue.vergiTcKimlikNo = vergiTcKimlikNo;
            inValue.ettn = ettn;
            gidenBelgeDurumSorgulaEttnResponse retVal = ((Velrevex.Data.Model.EfinansWebService1.ConnectorService)(this)).gidenBelgeDurumSorgulaEttn(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<gidenBelgeDurumSorgulaEttnResponse> Velrevex.Data.Model.EfinansWebService1.ConnectorService.gidenBelgeDurumSorgulaEttnAsync(gidenBelgeDurumSorgulaEttnRequest request) {
            return base.Channel.gidenBelgeDurumSorgulaEttnAsync(request);
        }
        
        public System.Threading.Tasks.Task<gidenBelgeDurumSorgulaEttnResponse> gidenBelgeDurumSorgulaEttnAsync(string vergiTcKimlikNo, string ettn) {
            gidenBelgeDurumSorgulaEttnRequest inValue = new gidenBelgeDurumSorgulaEttnRequest();
            inValue.vergiTcKimlikNo = vergiTcKimlikNo;
            inValue.ettn = ettn;
            return ((Velrevex.Data.Model.EfinansWebService1.ConnectorService)(this)).gidenBelgeDurumSorgulaEttnAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        gidenBelgeDurumSorgulaBelgeNoResponse Velrevex.Data.Model.EfinansWebService1.ConnectorService.gidenBelgeDurumSorgulaBelgeNo(gidenBelgeDurumSorgulaBelgeNoRequest request) {
            return base.Channel.gidenBelgeDurumSorgulaBelgeNo(request);
        }
        
        public gidenBelgeDurum gidenBelgeDurumSorgulaBelgeNo(string vergiTcKimlikNo, string belgeNo, string urun) {
            gidenBelgeDurumSorgulaBelgeNoRequest inValue = new gidenBelgeDurumSorgulaBelgeNoRequest();
            inValue.vergiTcKimlikNo = vergiTcKimlikNo;
            inValue.belgeNo = belgeNo;
            inValue.urun = urun;
            gidenBelgeDurumSorgulaBelgeNoResponse retVal = ((Velrevex.Data.Model.EfinansWebService1.ConnectorService)(this)).gidenBelgeDurumSorgulaBelgeNo(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<gidenBelgeDurumSorgulaBelgeNoResponse> Velrevex.Data.Model.EfinansWebService1.ConnectorService.gidenBelgeDurumSorgulaBelgeNoAsync(gidenBelgeDurumSorgulaBelgeNoRequest request) {
            return base.Channel.gidenBelgeDurumSorgulaBelgeNoAsync(request);
        }
        
        public System.Threading.Tasks.Task<gidenBelgeDurumSorgulaBelgeNoResponse> gidenBelgeDurumSorgulaBelgeNoAsync(string vergiTcKimlikNo, string belgeNo, string urun) {
            gidenBelgeDurumSorgulaBelgeNoRequest inValue = new gidenBelgeDurumSorgulaBelgeNoRequest();
            inValue.vergiTcKimlikNo = vergiTcKimlikNo;
            inValue.belgeNo = belgeNo;
            inValue.urun = urun;
            return ((Velrevex.Data.Model.EfinansWebService1.ConnectorService)(this)).gidenBelgeDurumSorgulaBelgeNoAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        gelenBelgeDurumSorgulaExtResponse Velrevex.Data.Model.EfinansWebService1.ConnectorService.gelenBelgeDurumSorgulaExt(gelenBelgeDurumSorgulaExtRequest request) {
            return base.Channel.gelenBelgeDurumSorgulaExt(request);
        }
        
        public serviceReturnType gelenBelgeDurumSorgulaExt(gelenBelgeParametreleri parametreler) {
            gelenBelgeDurumSorgulaExtRequest inValue = new gelenBelgeDurumSorgulaExtRequest();
            inValue.parametreler = parametreler;
            gelenBelgeDurumSorgulaExtResponse retVal = ((Velrevex.Data.Model.EfinansWebService1.ConnectorService)(this)).gelenBelgeDurumSorgulaExt(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<gelenBelgeDurumSorgulaExtResponse> Velrevex.Data.Model.EfinansWebService1.ConnectorService.gelenBelgeDurumSorgulaExtAsync(gelenBelgeDurumSorgulaExtRequest request) {
            return base.Channel.gelenBelgeDurumSorgulaExtAsync(request);
        }
        
        public System.Threading.Tasks.Task<gelenBelgeDurumSorgulaExtResponse> gelenBelgeDurumSorgulaExtAsync(gelenBelgeParametreleri parametreler) {
            gelenBelgeDurumSorgulaExtRequest inValue = new gelenBelgeDurumSorgulaExtRequest();
            inValue.parametreler = parametreler;
            return ((Velrevex.Data.Model.EfinansWebService1.ConnectorService)(this)).gelenBelgeDurumSorgulaExtAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        gelenBelgeleriListeleExtResponse Velrevex.Data.Model.EfinansWebService1.ConnectorService.gelenBelgeleriListeleExt(gelenBelgeleriListeleExtRequest request) {
            return base.Channel.gelenBelgeleriListeleExt(request);
        }
        
        public serviceReturnType[] gelenBelgeleriListeleExt(gelenBelgeParametreleri parametreler) {
            gelenBelgeleriListeleExtRequest inValue = new gelenBelgeleriListeleExtRequest();
            inValue.parametreler = parametreler;
            gelenBelgeleriListeleExtResponse retVal = ((Velrevex.Data.Model.EfinansWebService1.ConnectorService)(this)).gelenBelgeleriListeleExt(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<gelenBelgeleriListeleExtResponse> Velrevex.Data.Model.EfinansWebService1.ConnectorService.gelenBelgeleriListeleExtAsync(gelenBelgeleriListeleExtRequest request) {
            return base.Channel.gelenBelgeleriListeleExtAsync(request);
        }
        
        public System.Threading.Tasks.Task<gelenBelgeleriListeleExtResponse> gelenBelgeleriListeleExtAsync(gelenBelgeParametreleri parametreler) {
            gelenBelgeleriListeleExtRequest inValue = new gelenBelgeleriListeleExtRequest();
            inValue.parametreler = parametreler;
            return ((Velrevex.Data.Model.EfinansWebService1.ConnectorService)(this)).gelenBelgeleriListeleExtAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        yereleAktarilacakBelgeleriAlExtResponse Velrevex.Data.Model.EfinansWebService1.ConnectorService.yereleAktarilacakBelgeleriAlExt(yereleAktarilacakBelgeleriAlExtRequest request) {
            return base.Channel.yereleAktarilacakBelgeleriAlExt(request);
        }
        
        public serviceReturnType[] yereleAktarilacakBelgeleriAlExt(gelenBelgeParametreleri parametreler) {
            yereleAktarilacakBelgeleriAlExtRequest inValue = new yereleAktarilacakBelgeleriAlExtRequest();
            inValue.parametreler = parametreler;
            yereleAktarilacakBelgeleriAlExtResponse retVal = ((Velrevex.Data.Model.EfinansWebService1.ConnectorService)(this)).yereleAktarilacakBelgeleriAlExt(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<yereleAktarilacakBelgeleriAlExtResponse> Velrevex.Data.Model.EfinansWebService1.ConnectorService.yereleAktarilacakBelgeleriAlExtAsync(yereleAktarilacakBelgeleriAlExtRequest request) {
            return base.Channel.yereleAktarilacakBelgeleriAlExtAsync(request);
        }
        
        public System.Threading.Tasks.Task<yereleAktarilacakBelgeleriAlExtResponse> yereleAktarilacakBelgeleriAlExtAsync(gelenBelgeParametreleri parametreler) {
            yereleAktarilacakBelgeleriAlExtRequest inValue = new yereleAktarilacakBelgeleriAlExtRequest();
            inValue.parametreler = parametreler;
            return ((Velrevex.Data.Model.EfinansWebService1.ConnectorService)(this)).yereleAktarilacakBelgeleriAlExtAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        belgeGonderExtResponse Velrevex.Data.Model.EfinansWebService1.ConnectorService.belgeGonderExt(belgeGonderExtRequest request) {
            return base.Channel.belgeGonderExt(request);
        }
        
        public string belgeGonderExt(gidenBelgeParametreleri parametreler) {
            belgeGonderExtRequest inValue = new belgeGonderExtRequest();
            inValue.parametreler = parametreler;
            belgeGonderExtResponse retVal = ((Velrevex.Data.Model.EfinansWebService1.ConnectorService)(this)).belgeGonderExt(inValue);
            return retVal.belgeOid;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<belgeGonderExtResponse> Velrevex.Data.Model.EfinansWebService1.ConnectorService.belgeGonderExtAsync(belgeGonderExtRequest request) {
            return base.Channel.belgeGonderExtAsync(request);
        }
        
        public System.Threading.Tasks.Task<belgeGonderExtResponse> belgeGonderExtAsync(gidenBelgeParametreleri parametreler) {
            belgeGonderExtRequest inValue = new belgeGonderExtRequest();
            inValue.parametreler = parametreler;
            return ((Velrevex.Data.Model.EfinansWebService1.ConnectorService)(this)).belgeGonderExtAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        gidenBelgeDurumSorgulaExtResponse Velrevex.Data.Model.EfinansWebService1.ConnectorService.gidenBelgeDurumSorgulaExt(gidenBelgeDurumSorgulaExtRequest request) {
            return base.Channel.gidenBelgeDurumSorgulaExt(request);
        }
        
        public serviceReturnType gidenBelgeDurumSorgulaExt(string vergiTcKimlikNo, gidenBelgeDurumParametreleri parametreler) {
            gidenBelgeDurumSorgulaExtRequest inValue = new gidenBelgeDurumSorgulaExtRequest();
            inValue.vergiTcKimlikNo = vergiTcKimlikNo;
            inValue.parametreler = parametreler;
            gidenBelgeDurumSorgulaExtResponse retVal = ((Velrevex.Data.Model.EfinansWebService1.ConnectorService)(this)).gidenBelgeDurumSorgulaExt(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<gidenBelgeDurumSorgulaExtResponse> Velrevex.Data.Model.EfinansWebService1.ConnectorService.gidenBelgeDurumSorgulaExtAsync(gidenBelgeDurumSorgulaExtRequest request) {
            return base.Channel.gidenBelgeDurumSorgulaExtAsync(request);
        }
        
        public System.Threading.Tasks.Task<gidenBelgeDurumSorgulaExtResponse> gidenBelgeDurumSorgulaExtAsync(string vergiTcKimlikNo, gidenBelgeDurumParametreleri parametreler) {
            gidenBelgeDurumSorgulaExtRequest inValue = new gidenBelgeDurumSorgulaExtRequest();
            inValue.vergiTcKimlikNo = vergiTcKimlikNo;
            inValue.parametreler = parametreler;
            return ((Velrevex.Data.Model.EfinansWebService1.ConnectorService)(this)).gidenBelgeDurumSorgulaExtAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        gidenBelgeDurumSorgulaYerelBelgeNoResponse Velrevex.Data.Model.EfinansWebService1.ConnectorService.gidenBelgeDurumSorgulaYerelBelgeNo(gidenBelgeDurumSorgulaYerelBelgeNoRequest request) {
            return base.Channel.gidenBelgeDurumSorgulaYerelBelgeNo(request);
        }
        
        public gidenBelgeDurum gidenBelgeDurumSorgulaYerelBelgeNo(string vergiTcKimlikNo, string yerelBelgeNo) {
            gidenBelgeDurumSorgulaYerelBelgeNoRequest inValue = new gidenBelgeDurumSorgulaYerelBelgeNoRequest();
            inValue.vergiTcKimlikNo = vergiTcKimlikNo;
            inValue.yerelBelgeNo = yerelBelgeNo;
            gidenBelgeDurumSorgulaYerelBelgeNoResponse retVal = ((Velrevex.Data.Model.EfinansWebService1.ConnectorService)(this)).gidenBelgeDurumSorgulaYerelBelgeNo(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<gidenBelgeDurumSorgulaYerelBelgeNoResponse> Velrevex.Data.Model.EfinansWebService1.ConnectorService.gidenBelgeDurumSorgulaYerelBelgeNoAsync(gidenBelgeDurumSorgulaYerelBelgeNoRequest request) {
            return base.Channel.gidenBelgeDurumSorgulaYerelBelgeNoAsync(request);
        }
        
        public System.Threading.Tasks.Task<gidenBelgeDurumSorgulaYerelBelgeNoResponse> gidenBelgeDurumSorgulaYerelBelgeNoAsync(string vergiTcKimlikNo, string yerelBelgeNo) {
            gidenBelgeDurumSorgulaYerelBelgeNoRequest inValue = new gidenBelgeDurumSorgulaYerelBelgeNoRequest();
            inValue.vergiTcKimlikNo = vergiTcKimlikNo;
            inValue.yerelBelgeNo = yerelBelgeNo;
            return ((Velrevex.Data.Model.EfinansWebService1.ConnectorService)(this)).gidenBelgeDurumSorgulaYerelBelgeNoAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        gelenBelgeleriAlExtResponse Velrevex.Data.Model.EfinansWebService1.ConnectorService.gelenBelgeleriAlExt(gelenBelgeleriAlExtRequest request) {
            return base.Channel.gelenBelgeleriAlExt(request);
        }
        
        public serviceReturnType[] gelenBelgeleriAlExt(gelenBelgeParametreleri parametreler) {
            gelenBelgeleriAlExtRequest inValue = new gelenBelgeleriAlExtRequest();
            inValue.parametreler = parametreler;
            gelenBelgeleriAlExtResponse retVal = ((Velrevex.Data.Model.EfinansWebService1.ConnectorService)(this)).gelenBelgeleriAlExt(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<gelenBelgeleriAlExtResponse> Velrevex.Data.Model.EfinansWebService1.ConnectorService.gelenBelgeleriAlExtAsync(gelenBelgeleriAlExtRequest request) {
            return base.Channel.gelenBelgeleriAlExtAsync(request);
        }
        
        public System.Threading.Tasks.Task<gelenBelgeleriAlExtResponse> gelenBelgeleriAlExtAsync(gelenBelgeParametreleri parametreler) {
            gelenBelgeleriAlExtRequest inValue = new gelenBelgeleriAlExtRequest();
            inValue.parametreler = parametreler;
            return ((Velrevex.Data.Model.EfinansWebService1.ConnectorService)(this)).gelenBelgeleriAlExtAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        gelenBelgeleriAlExt2Response Velrevex.Data.Model.EfinansWebService1.ConnectorService.gelenBelgeleriAlExt2(gelenBelgeleriAlExt2Request request) {
            return base.Channel.gelenBelgeleriAlExt2(request);
        }
        
        public serviceReturnType[] gelenBelgeleriAlExt2(string vergiTcKimlikNo, string belgeTuru, gelenBelgeleriAlExt2Entry[] parametreler) {
            gelenBelgeleriAlExt2Request inValue = new gelenBelgeleriAlExt2Request();
            inValue.vergiTcKimlikNo = vergiTcKimlikNo;
            inValue.belgeTuru = belgeTuru;
            inValue.parametreler = parametreler;
            gelenBelgeleriAlExt2Response retVal = ((Velrevex.Data.Model.EfinansWebService1.ConnectorService)(this)).gelenBelgeleriAlExt2(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<gelenBelgeleriAlExt2Response> Velrevex.Data.Model.EfinansWebService1.ConnectorService.gelenBelgeleriAlExt2Async(gelenBelgeleriAlExt2Request request) {
            return base.Channel.gelenBelgeleriAlExt2Async(request);
        }
        
        public System.Threading.Tasks.Task<gelenBelgeleriAlExt2Response> gelenBelgeleriAlExt2Async(string vergiTcKimlikNo, string belgeTuru, gelenBelgeleriAlExt2Entry[] parametreler) {
            gelenBelgeleriAlExt2Request inValue = new gelenBelgeleriAlExt2Request();
            inValue.vergiTcKimlikNo = vergiTcKimlikNo;
            inValue.belgeTuru = belgeTuru;
            inValue.parametreler = parametreler;
            return ((Velrevex.Data.Model.EfinansWebService1.ConnectorService)(this)).gelenBelgeleriAlExt2Async(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        belgeGonderWithValidateResponse Velrevex.Data.Model.EfinansWebService1.ConnectorService.belgeGonderWithValidate(belgeGonderWithValidateRequest request) {
            return base.Channel.belgeGonderWithValidate(request);
        }
        
        public belgeGonderResp belgeGonderWithValidate(string vergiTcKimlikNo, string belgeTuru, string belgeNo, byte[] veri, string belgeHash, string mimeType, string belgeVersiyon) {
            belgeGonderWithValidateRequest inValue = new belgeGonderWithValidateRequest();
            inValue.vergiTcKimlikNo = vergiTcKimlikNo;
            inValue.belgeTuru = belgeTuru;
            inValue.belgeNo = belgeNo;
            inValue.veri = veri;
            inValue.belgeHash = belgeHash;
            inValue.mimeType = mimeType;
            inValue.belgeVersiyon = belgeVersiyon;
            belgeGonderWithValidateResponse retVal = ((Velrevex.Data.Model.EfinansWebService1.ConnectorService)(this)).belgeGonderWithValidate(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<belgeGonderWithValidateResponse> Velrevex.Data.Model.EfinansWebService1.ConnectorService.belgeGonderWithValidateAsync(belgeGonderWithValidateRequest request) {
            return base.Channel.belgeGonderWithValidateAsync(request);
        }
        
        public System.Threading.Tasks.Task<belgeGonderWithValidateResponse> belgeGonderWithValidateAsync(string vergiTcKimlikNo, string belgeTuru, string belgeNo, byte[] veri, string belgeHash, string mimeType, string belgeVersiyon) {
            belgeGonderWithValidateRequest inValue = new belgeGonderWithValidateRequest();
            inValue.vergiTcKimlikNo = vergiTcKimlikNo;
            inValue.belgeTuru = belgeTuru;
            inValue.belgeNo = belgeNo;
            inValue.veri = veri;
            inValue.belgeHash = belgeHash;
            inValue.mimeType = mimeType;
            inValue.belgeVersiyon = belgeVersiyon;
            return ((Velrevex.Data.Model.EfinansWebService1.ConnectorService)(this)).belgeGonderWithValidateAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        belgeGonderExtWithValidateResponse Velrevex.Data.Model.EfinansWebService1.ConnectorService.belgeGonderExtWithValidate(belgeGonderExtWithValidateRequest request) {
            return base.Channel.belgeGonderExtWithValidate(request);
        }
        
        public belgeGonderResp belgeGonderExtWithValidate(gidenBelgeParametreleri parametreler) {
            belgeGonderExtWithValidateRequest inValue = new belgeGonderExtWithValidateRequest();
            inValue.parametreler = parametreler;
            belgeGonderExtWithValidateResponse retVal = ((Velrevex.Data.Model.EfinansWebService1.ConnectorService)(this)).belgeGonderExtWithValidate(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<belgeGonderExtWithValidateResponse> Velrevex.Data.Model.EfinansWebService1.ConnectorService.belgeGonderExtWithValidateAsync(belgeGonderExtWithValidateRequest request) {
            return base.Channel.belgeGonderExtWithValidateAsync(request);
        }
        
        public System.Threading.Tasks.Task<belgeGonderExtWithValidateResponse> belgeGonderExtWithValidateAsync(gidenBelgeParametreleri parametreler) {
            belgeGonderExtWithValidateRequest inValue = new belgeGonderExtWithValidateRequest();
            inValue.parametreler = parametreler;
            return ((Velrevex.Data.Model.EfinansWebService1.ConnectorService)(this)).belgeGonderExtWithValidateAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        eIrsaliyeKullanicisiResponse Velrevex.Data.Model.EfinansWebService1.ConnectorService.eIrsaliyeKullanicisi(eIrsaliyeKullanicisiRequest request) {
            return base.Channel.eIrsaliyeKullanicisi(request);
        }
        
        public bool eIrsaliyeKullanicisi(string vergiTcKimlikNo) {
            eIrsaliyeKullanicisiRequest inValue = new eIrsaliyeKullanicisiRequest();
            inValue.vergiTcKimlikNo = vergiTcKimlikNo;
            eIrsaliyeKullanicisiResponse retVal = ((Velrevex.Data.Model.EfinansWebService1.ConnectorService)(this)).eIrsaliyeKullanicisi(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<eIrsaliyeKullanicisiResponse> Velrevex.Data.Model.EfinansWebService1.ConnectorService.eIrsaliyeKullanicisiAsync(eIrsaliyeKullanicisiRequest request) {
            return base.Channel.eIrsaliyeKullanicisiAsync(request);
        }
        
        public System.Threading.Tasks.Task<eIrsaliyeKullanicisiResponse> eIrsaliyeKullanicisiAsync(string vergiTcKimlikNo) {
            eIrsaliyeKullanicisiRequest inValue = new eIrsaliyeKullanicisiRequest();
            inValue.vergiTcKimlikNo = vergiTcKimlikNo;
            return ((Velrevex.Data.Model.EfinansWebService1.ConnectorService)(this)).eIrsaliyeKullanicisiAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        eIrsaliyeKayitliKullaniciListeleResponse Velrevex.Data.Model.EfinansWebService1.ConnectorService.eIrsaliyeKayitliKullaniciListele(eIrsaliyeKayitliKullaniciListeleRequest request) {
            return base.Channel.eIrsaliyeKayitliKullaniciListele(request);
        }
        
        public eIrsaliyeKullanici[] eIrsaliyeKayitliKullaniciListele(string kayitZamani) {
            eIrsaliyeKayitliKullaniciListeleRequest inValue = new eIrsaliyeKayitliKullaniciListeleRequest();
            inValue.kayitZamani = kayitZamani;
            eIrsaliyeKayitliKullaniciListeleResponse retVal = ((Velrevex.Data.Model.EfinansWebService1.ConnectorService)(this)).eIrsaliyeKayitliKullaniciListele(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<eIrsaliyeKayitliKullaniciListeleResponse> Velrevex.Data.Model.EfinansWebService1.ConnectorService.eIrsaliyeKayitliKullaniciListeleAsync(eIrsaliyeKayitliKullaniciListeleRequest request) {
            return base.Channel.eIrsaliyeKayitliKullaniciListeleAsync(request);
        }
        
        public System.Threading.Tasks.Task<eIrsaliyeKayitliKullaniciListeleResponse> eIrsaliyeKayitliKullaniciListeleAsync(string kayitZamani) {
            eIrsaliyeKayitliKullaniciListeleRequest inValue = new eIrsaliyeKayitliKullaniciListeleRequest();
            inValue.kayitZamani = kayitZamani;
            return ((Velrevex.Data.Model.EfinansWebService1.ConnectorService)(this)).eIrsaliyeKayitliKullaniciListeleAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        gelenBelgeXmlleriniAlExtResponse Velrevex.Data.Model.EfinansWebService1.ConnectorService.gelenBelgeXmlleriniAlExt(gelenBelgeXmlleriniAlExtRequest request) {
            return base.Channel.gelenBelgeXmlleriniAlExt(request);
        }
        
        public byte[] gelenBelgeXmlleriniAlExt(gelenBelgeParametreleri parametreler) {
            gelenBelgeXmlleriniAlExtRequest inValue = new gelenBelgeXmlleriniAlExtRequest();
            inValue.parametreler = parametreler;
            gelenBelgeXmlleriniAlExtResponse retVal = ((Velrevex.Data.Model.EfinansWebService1.ConnectorService)(this)).gelenBelgeXmlleriniAlExt(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<gelenBelgeXmlleriniAlExtResponse> Velrevex.Data.Model.EfinansWebService1.ConnectorService.gelenBelgeXmlleriniAlExtAsync(gelenBelgeXmlleriniAlExtRequest request) {
            return base.Channel.gelenBelgeXmlleriniAlExtAsync(request);
        }
        
        public System.Threading.Tasks.Task<gelenBelgeXmlleriniAlExtResponse> gelenBelgeXmlleriniAlExtAsync(gelenBelgeParametreleri parametreler) {
            gelenBelgeXmlleriniAlExtRequest inValue = new gelenBelgeXmlleriniAlExtRequest();
            inValue.parametreler = parametreler;
            return ((Velrevex.Data.Model.EfinansWebService1.ConnectorService)(this)).gelenBelgeXmlleriniAlExtAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        gelenBelgeleriIndirExtResponse Velrevex.Data.Model.EfinansWebService1.ConnectorService.gelenBelgeleriIndirExt(gelenBelgeleriIndirExtRequest request) {
            return base.Channel.gelenBelgeleriIndirExt(request);
        }
        
        public byte[] gelenBelgeleriIndirExt(gelenBelgeParametreleri parametreler) {
            gelenBelgeleriIndirExtRequest inValue = new gelenBelgeleriIndirExtRequest();
            inValue.parametreler = parametreler;
            gelenBelgeleriIndirExtResponse retVal = ((Velrevex.Data.Model.EfinansWebService1.ConnectorService)(this)).gelenBelgeleriIndirExt(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<gelenBelgeleriIndirExtResponse> Velrevex.Data.Model.EfinansWebService1.ConnectorService.gelenBelgeleriIndirExtAsync(gelenBelgeleriIndirExtRequest request) {
            return base.Channel.gelenBelgeleriIndirExtAsync(request);
        }
        
        public System.Threading.Tasks.Task<gelenBelgeleriIndirExtResponse> gelenBelgeleriIndirExtAsync(gelenBelgeParametreleri parametreler) {
            gelenBelgeleriIndirExtRequest inValue = new gelenBelgeleriIndirExtRequest();
            inValue.parametreler = parametreler;
            return ((Velrevex.Data.Model.EfinansWebService1.ConnectorService)(this)).gelenBelgeleriIndirExtAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        gidenBelgeleriIndirPortalResponse Velrevex.Data.Model.EfinansWebService1.ConnectorService.gidenBelgeleriIndirPortal(gidenBelgeleriIndirPortalRequest request) {
            return base.Channel.gidenBelgeleriIndirPortal(request);
        }
        
        public byte[] gidenBelgeleriIndirPortal(gidenBelgeleriIndirPortalParametreleri parametreler) {
            gidenBelgeleriIndirPortalRequest inValue = new gidenBelgeleriIndirPortalRequest();
            inValue.parametreler = parametreler;
            gidenBelgeleriIndirPortalResponse retVal = ((Velrevex.Data.Model.EfinansWebService1.ConnectorService)(this)).gidenBelgeleriIndirPortal(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<gidenBelgeleriIndirPortalResponse> Velrevex.Data.Model.EfinansWebService1.ConnectorService.gidenBelgeleriIndirPortalAsync(gidenBelgeleriIndirPortalRequest request) {
            return base.Channel.gidenBelgeleriIndirPortalAsync(request);
        }
        
        public System.Threading.Tasks.Task<gidenBelgeleriIndirPortalResponse> gidenBelgeleriIndirPortalAsync(gidenBelgeleriIndirPortalParametreleri parametreler) {
            gidenBelgeleriIndirPortalRequest inValue = new gidenBelgeleriIndirPortalRequest();
            inValue.parametreler = parametreler;
            return ((Velrevex.Data.Model.EfinansWebService1.ConnectorService)(this)).gidenBelgeleriIndirPortalAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        efaturaKullaniciListesiResponse Velrevex.Data.Model.EfinansWebService1.ConnectorService.efaturaKullaniciListesi(efaturaKullaniciListesiRequest request) {
            return base.Channel.efaturaKullaniciListesi(request);
        }
        
        public mukellefEFaturaKayit[] efaturaKullaniciListesi(string[] vergiTcKimlikNoListesi) {
            efaturaKullaniciListesiRequest inValue = new efaturaKullaniciListesiRequest();
            inValue.vergiTcKimlikNoListesi = vergiTcKimlikNoListesi;
            efaturaKullaniciListesiResponse retVal = ((Velrevex.Data.Model.EfinansWebService1.ConnectorService)(this)).efaturaKullaniciListesi(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<efaturaKullaniciListesiResponse> Velrevex.Data.Model.EfinansWebService1.ConnectorService.efaturaKullaniciListesiAsync(efaturaKullaniciListesiRequest request) {
            return base.Channel.efaturaKullaniciListesiAsync(request);
        }
        
        public System.Threading.Tasks.Task<efaturaKullaniciListesiResponse> efaturaKullaniciListesiAsync(string[] vergiTcKimlikNoListesi) {
            efaturaKullaniciListesiRequest inValue = new efaturaKullaniciListesiRequest();
            inValue.vergiTcKimlikNoListesi = vergiTcKimlikNoListesi;
            return ((Velrevex.Data.Model.EfinansWebService1.ConnectorService)(this)).efaturaKullaniciListesiAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        belgelerAlindiResponse Velrevex.Data.Model.EfinansWebService1.ConnectorService.belgelerAlindi(belgelerAlindiRequest request) {
            return base.Channel.belgelerAlindi(request);
        }
        
        public void belgelerAlindi(string vergiTcKimlikNo, string[] ettn, string belgeTuru) {
            belgelerAlindiRequest inValue = new belgelerAlindiRequest();
            inValue.vergiTcKimlikNo = vergiTcKimlikNo;
            inValue.ettn = ettn;
            inValue.belgeTuru = belgeTuru;
            belgelerAlindiResponse retVal = ((Velrevex.Data.Model.EfinansWebService1.ConnectorService)(this)).belgelerAlindi(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<belgelerAlindiResponse> Velrevex.Data.Model.EfinansWebService1.ConnectorService.belgelerAlindiAsync(belgelerAlindiRequest request) {
            return base.Channel.belgelerAlindiAsync(request);
        }
        
        public System.Threading.Tasks.Task<belgelerAlindiResponse> belgelerAlindiAsync(string vergiTcKimlikNo, string[] ettn, string belgeTuru) {
            belgelerAlindiRequest inValue = new belgelerAlindiRequest();
            inValue.vergiTcKimlikNo = vergiTcKimlikNo;
            inValue.ettn = ettn;
            inValue.belgeTuru = belgeTuru;
            return ((Velrevex.Data.Model.EfinansWebService1.ConnectorService)(this)).belgelerAlindiAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        belgeleriTekrarGonderResponse Velrevex.Data.Model.EfinansWebService1.ConnectorService.belgeleriTekrarGonder(belgeleriTekrarGonderRequest request) {
            return base.Channel.belgeleriTekrarGonder(request);
        }
        
        public bool belgeleriTekrarGonder(string vergiTcKimlikNo, string[] ettn, string belgeTuru, string alanEtiket, string gonderenEtiket) {
            belgeleriTekrarGonderRequest inValue = new belgeleriTekrarGonderRequest();
            inValue.vergiTcKimlikNo = vergiTcKimlikNo;
            inValue.ettn = ettn;
            inValue.belgeTuru = belgeTuru;
            inValue.alanEtiket = alanEtiket;
            inValue.gonderenEtiket = gonderenEtiket;
            belgeleriTekrarGonderResponse retVal = ((Velrevex.Data.Model.EfinansWebService1.ConnectorService)(this)).belgeleriTekrarGonder(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<belgeleriTekrarGonderResponse> Velrevex.Data.Model.EfinansWebService1.ConnectorService.belgeleriTekrarGonderAsync(belgeleriTekrarGonderRequest request) {
            return base.Channel.belgeleriTekrarGonderAsync(request);
        }
        
        public System.Threading.Tasks.Task<belgeleriTekrarGonderResponse> belgeleriTekrarGonderAsync(string vergiTcKimlikNo, string[] ettn, string belgeTuru, string alanEtiket, string gonderenEtiket) {
            belgeleriTekrarGonderRequest inValue = new belgeleriTekrarGonderRequest();
            inValue.vergiTcKimlikNo = vergiTcKimlikNo;
            inValue.ettn = ettn;
            inValue.belgeTuru = belgeTuru;
            inValue.alanEtiket = alanEtiket;
            inValue.gonderenEtiket = gonderenEtiket;
            return ((Velrevex.Data.Model.EfinansWebService1.ConnectorService)(this)).belgeleriTekrarGonderAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        belgeleriTekrarGonderBelgeOidResponse Velrevex.Data.Model.EfinansWebService1.ConnectorService.belgeleriTekrarGonderBelgeOid(belgeleriTekrarGonderBelgeOidRequest request) {
            return base.Channel.belgeleriTekrarGonderBelgeOid(request);
        }
        
        public bool belgeleriTekrarGonderBelgeOid(string vergiTcKimlikNo, string[] belgeOid, string belgeTuru, string alanEtiket, string gonderenEtiket) {
            belgeleriTekrarGonderBelgeOidRequest inValue = new belgeleriTekrarGonderBelgeOidRequest();
            inValue.vergiTcKimlikNo = vergiTcKimlikNo;
            inValue.belgeOid = belgeOid;
            inValue.belgeTuru = belgeTuru;
            inValue.alanEtiket = alanEtiket;
            inValue.gonderenEtiket = gonderenEtiket;
            belgeleriTekrarGonderBelgeOidResponse retVal = ((Velrevex.Data.Model.EfinansWebService1.ConnectorService)(this)).belgeleriTekrarGonderBelgeOid(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<belgeleriTekrarGonderBelgeOidResponse> Velrevex.Data.Model.EfinansWebService1.ConnectorService.belgeleriTekrarGonderBelgeOidAsync(belgeleriTekrarGonderBelgeOidRequest request) {
            return base.Channel.belgeleriTekrarGonderBelgeOidAsync(request);
        }
        
        public System.Threading.Tasks.Task<belgeleriTekrarGonderBelgeOidResponse> belgeleriTekrarGonderBelgeOidAsync(string vergiTcKimlikNo, string[] belgeOid, string belgeTuru, string alanEtiket, string gonderenEtiket) {
            belgeleriTekrarGonderBelgeOidRequest inValue = new belgeleriTekrarGonderBelgeOidRequest();
            inValue.vergiTcKimlikNo = vergiTcKimlikNo;
            inValue.belgeOid = belgeOid;
            inValue.belgeTuru = belgeTuru;
            inValue.alanEtiket = alanEtiket;
            inValue.gonderenEtiket = gonderenEtiket;
            return ((Velrevex.Data.Model.EfinansWebService1.ConnectorService)(this)).belgeleriTekrarGonderBelgeOidAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        belgeleriTekrarGonderYerelBelgeNoResponse Velrevex.Data.Model.EfinansWebService1.ConnectorService.belgeleriTekrarGonderYerelBelgeNo(belgeleriTekrarGonderYerelBelgeNoRequest request) {
            return base.Channel.belgeleriTekrarGonderYerelBelgeNo(request);
        }
        
        public bool belgeleriTekrarGonderYerelBelgeNo(string vergiTcKimlikNo, string[] yerelBelgeNo, string belgeTuru, string alanEtiket, string gonderenEtiket) {
            belgeleriTekrarGonderYerelBelgeNoRequest inValue = new belgeleriTekrarGonderYerelBelgeNoRequest();
            inValue.vergiTcKimlikNo = vergiTcKimlikNo;
            inValue.yerelBelgeNo = yerelBelgeNo;
            inValue.belgeTuru = belgeTuru;
            inValue.alanEtiket = alanEtiket;
            inValue.gonderenEtiket = gonderenEtiket;
            belgeleriTekrarGonderYerelBelgeNoResponse retVal = ((Velrevex.Data.Model.EfinansWebService1.ConnectorService)(this)).belgeleriTekrarGonderYerelBelgeNo(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<belgeleriTekrarGonderYerelBelgeNoResponse> Velrevex.Data.Model.EfinansWebService1.ConnectorService.belgeleriTekrarGonderYerelBelgeNoAsync(belgeleriTekrarGonderYerelBelgeNoRequest request) {
            return base.Channel.belgeleriTekrarGonderYerelBelgeNoAsync(request);
        }
        
        public System.Threading.Tasks.Task<belgeleriTekrarGonderYerelBelgeNoResponse> belgeleriTekrarGonderYerelBelgeNoAsync(string vergiTcKimlikNo, string[] yerelBelgeNo, string belgeTuru, string alanEtiket, string gonderenEtiket) {
            belgeleriTekrarGonderYerelBelgeNoRequest inValue = new belgeleriTekrarGonderYerelBelgeNoRequest();
            inValue.vergiTcKimlikNo = vergiTcKimlikNo;
            inValue.yerelBelgeNo = yerelBelgeNo;
            inValue.belgeTuru = belgeTuru;
            inValue.alanEtiket = alanEtiket;
            inValue.gonderenEtiket = gonderenEtiket;
            return ((Velrevex.Data.Model.EfinansWebService1.ConnectorService)(this)).belgeleriTekrarGonderYerelBelgeNoAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        gidenBelgeleriIndirEttnResponse Velrevex.Data.Model.EfinansWebService1.ConnectorService.gidenBelgeleriIndirEttn(gidenBelgeleriIndirEttnRequest request) {
            return base.Channel.gidenBelgeleriIndirEttn(request);
        }
        
        public byte[] gidenBelgeleriIndirEttn(string vergiTcKimlikNo, string[] belgeEttnListesi, string belgeTuru, string belgeFormati) {
            gidenBelgeleriIndirEttnRequest inValue = new gidenBelgeleriIndirEttnRequest();
            inValue.vergiTcKimlikNo = vergiTcKimlikNo;
            inValue.belgeEttnListesi = belgeEttnListesi;
            inValue.belgeTuru = belgeTuru;
            inValue.belgeFormati = belgeFormati;
            gidenBelgeleriIndirEttnResponse retVal = ((Velrevex.Data.Model.EfinansWebService1.ConnectorService)(this)).gidenBelgeleriIndirEttn(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<gidenBelgeleriIndirEttnResponse> Velrevex.Data.Model.EfinansWebService1.ConnectorService.gidenBelgeleriIndirEttnAsync(gidenBelgeleriIndirEttnRequest request) {
            return base.Channel.gidenBelgeleriIndirEttnAsync(request);
        }
        
        public System.Threading.Tasks.Task<gidenBelgeleriIndirEttnResponse> gidenBelgeleriIndirEttnAsync(string vergiTcKimlikNo, string[] belgeEttnListesi, string belgeTuru, string belgeFormati) {
            gidenBelgeleriIndirEttnRequest inValue = new gidenBelgeleriIndirEttnRequest();
            inValue.vergiTcKimlikNo = vergiTcKimlikNo;
            inValue.belgeEttnListesi = belgeEttnListesi;
            inValue.belgeTuru = belgeTuru;
            inValue.belgeFormati = belgeFormati;
            return ((Velrevex.Data.Model.EfinansWebService1.ConnectorService)(this)).gidenBelgeleriIndirEttnAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        gelenFaturalariArsiveKaldirResponse Velrevex.Data.Model.EfinansWebService1.ConnectorService.gelenFaturalariArsiveKaldir(gelenFaturalariArsiveKaldirRequest request) {
            return base.Channel.gelenFaturalariArsiveKaldir(request);
        }
        
        public void gelenFaturalariArsiveKaldir(string vergiTcKimlikNo, string[] invoiceEttnListesi) {
            gelenFaturalariArsiveKaldirRequest inValue = new gelenFaturalariArsiveKaldirRequest();
            inValue.vergiTcKimlikNo = vergiTcKimlikNo;
            inValue.invoiceEttnListesi = invoiceEttnListesi;
            gelenFaturalariArsiveKaldirResponse retVal = ((Velrevex.Data.Model.EfinansWebService1.ConnectorService)(this)).gelenFaturalariArsiveKaldir(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<gelenFaturalariArsiveKaldirResponse> Velrevex.Data.Model.EfinansWebService1.ConnectorService.gelenFaturalariArsiveKaldirAsync(gelenFaturalariArsiveKaldirRequest request) {
            return base.Channel.gelenFaturalariArsiveKaldirAsync(request);
        }
        
        public System.Threading.Tasks.Task<gelenFaturalariArsiveKaldirResponse> gelenFaturalariArsiveKaldirAsync(string vergiTcKimlikNo, string[] invoiceEttnListesi) {
            gelenFaturalariArsiveKaldirRequest inValue = new gelenFaturalariArsiveKaldirRequest();
            inValue.vergiTcKimlikNo = vergiTcKimlikNo;
            inValue.invoiceEttnListesi = invoiceEttnListesi;
            return ((Velrevex.Data.Model.EfinansWebService1.ConnectorService)(this)).gelenFaturalariArsiveKaldirAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        gidenFaturalariArsiveKaldirResponse Velrevex.Data.Model.EfinansWebService1.ConnectorService.gidenFaturalariArsiveKaldir(gidenFaturalariArsiveKaldirRequest request) {
            return base.Channel.gidenFaturalariArsiveKaldir(request);
        }
        
        public void gidenFaturalariArsiveKaldir(string vergiTcKimlikNo, string[] invoiceEttnListesi) {
            gidenFaturalariArsiveKaldirRequest inValue = new gidenFaturalariArsiveKaldirRequest();
            inValue.vergiTcKimlikNo = vergiTcKimlikNo;
            inValue.invoiceEttnListesi = invoiceEttnListesi;
            gidenFaturalariArsiveKaldirResponse retVal = ((Velrevex.Data.Model.EfinansWebService1.ConnectorService)(this)).gidenFaturalariArsiveKaldir(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<gidenFaturalariArsiveKaldirResponse> Velrevex.Data.Model.EfinansWebService1.ConnectorService.gidenFaturalariArsiveKaldirAsync(gidenFaturalariArsiveKaldirRequest request) {
            return base.Channel.gidenFaturalariArsiveKaldirAsync(request);
        }
        
        public System.Threading.Tasks.Task<gidenFaturalariArsiveKaldirResponse> gidenFaturalariArsiveKaldirAsync(string vergiTcKimlikNo, string[] invoiceEttnListesi) {
            gidenFaturalariArsiveKaldirRequest inValue = new gidenFaturalariArsiveKaldirRequest();
            inValue.vergiTcKimlikNo = vergiTcKimlikNo;
            inValue.invoiceEttnListesi = invoiceEttnListesi;
            return ((Velrevex.Data.Model.EfinansWebService1.ConnectorService)(this)).gidenFaturalariArsiveKaldirAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        kontorBilgisiGetirResponse Velrevex.Data.Model.EfinansWebService1.ConnectorService.kontorBilgisiGetir(kontorBilgisiGetirRequest request) {
            return base.Channel.kontorBilgisiGetir(request);
        }
        
        public kalanKontorBilgisi kontorBilgisiGetir(string vknTckn, string kontorTipi, string kontorBirimi) {
            kontorBilgisiGetirRequest inValue = new kontorBilgisiGetirRequest();
            inValue.vknTckn = vknTckn;
            inValue.kontorTipi = kontorTipi;
            inValue.kontorBirimi = kontorBirimi;
            kontorBilgisiGetirResponse retVal = ((Velrevex.Data.Model.EfinansWebService1.ConnectorService)(this)).kontorBilgisiGetir(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<kontorBilgisiGetirResponse> Velrevex.Data.Model.EfinansWebService1.ConnectorService.kontorBilgisiGetirAsync(kontorBilgisiGetirRequest request) {
            return base.Channel.kontorBilgisiGetirAsync(request);
        }
        
        public System.Threading.Tasks.Task<kontorBilgisiGetirResponse> kontorBilgisiGetirAsync(string vknTckn, string kontorTipi, string kontorBirimi) {
            kontorBilgisiGetirRequest inValue = new kontorBilgisiGetirRequest();
            inValue.vknTckn = vknTckn;
            inValue.kontorTipi = kontorTipi;
            inValue.kontorBirimi = kontorBirimi;
            return ((Velrevex.Data.Model.EfinansWebService1.ConnectorService)(this)).kontorBilgisiGetirAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        temelKontrollerIleBelgeGonderResponse Velrevex.Data.Model.EfinansWebService1.ConnectorService.temelKontrollerIleBelgeGonder(temelKontrollerIleBelgeGonderRequest request) {
            return base.Channel.temelKontrollerIleBelgeGonder(request);
        }
        
        public string temelKontrollerIleBelgeGonder(string vergiTcKimlikNo, string belgeNo, byte[] veri, string belgeHash, string mimeType, string belgeVersiyon) {
            temelKontrollerIleBelgeGonderRequest inValue = new temelKontrollerIleBelgeGonderRequest();
            inValue.vergiTcKimlikNo = vergiTcKimlikNo;
            inValue.belgeNo = belgeNo;
            inValue.veri = veri;
            inValue.belgeHash = belgeHash;
            inValue.mimeType = mimeType;
            inValue.belgeVersiyon = belgeVersiyon;
            temelKontrollerIleBelgeGonderResponse retVal = ((Velrevex.Data.Model.EfinansWebService1.ConnectorService)(this)).temelKontrollerIleBelgeGonder(inValue);
            return retVal.belgeOid;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<temelKontrollerIleBelgeGonderResponse> Velrevex.Data.Model.EfinansWebService1.ConnectorService.temelKontrollerIleBelgeGonderAsync(temelKontrollerIleBelgeGonderRequest request) {
            return base.Channel.temelKontrollerIleBelgeGonderAsync(request);
        }
        
        public System.Threading.Tasks.Task<temelKontrollerIleBelgeGonderResponse> temelKontrollerIleBelgeGonderAsync(string vergiTcKimlikNo, string belgeNo, byte[] veri, string belgeHash, string mimeType, string belgeVersiyon) {
            temelKontrollerIleBelgeGonderRequest inValue = new temelKontrollerIleBelgeGonderRequest();
            inValue.vergiTcKimlikNo = vergiTcKimlikNo;
            inValue.belgeNo = belgeNo;
            inValue.veri = veri;
            inValue.belgeHash = belgeHash;
            inValue.mimeType = mimeType;
            inValue.belgeVersiyon = belgeVersiyon;
            return ((Velrevex.Data.Model.EfinansWebService1.ConnectorService)(this)).temelKontrollerIleBelgeGonderAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        csXmlOnizlemeResponse Velrevex.Data.Model.EfinansWebService1.ConnectorService.csXmlOnizleme(csXmlOnizlemeRequest request) {
            return base.Channel.csXmlOnizleme(request);
        }
        
        public byte[] csXmlOnizleme(string vergiTcKimlikNo, string belgeVersiyon, byte[] veri, string belgeFormati, string xsltAdi, string belgeTuru) {
            csXmlOnizlemeRequest inValue = new csXmlOnizlemeRequest();
            inValue.vergiTcKimlikNo = vergiTcKimlikNo;
            inValue.belgeVersiyon = belgeVersiyon;
            inValue.veri = veri;
            inValue.belgeFormati = belgeFormati;
            inValue.xsltAdi = xsltAdi;
            inValue.belgeTuru = belgeTuru;
            csXmlOnizlemeResponse retVal = ((Velrevex.Data.Model.EfinansWebService1.ConnectorService)(this)).csXmlOnizleme(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<csXmlOnizlemeResponse> Velrevex.Data.Model.EfinansWebService1.ConnectorService.csXmlOnizlemeAsync(csXmlOnizlemeRequest request) {
            return base.Channel.csXmlOnizlemeAsync(request);
        }
        
        public System.Threading.Tasks.Task<csXmlOnizlemeResponse> csXmlOnizlemeAsync(string vergiTcKimlikNo, string belgeVersiyon, byte[] veri, string belgeFormati, string xsltAdi, string belgeTuru) {
            csXmlOnizlemeRequest inValue = new csXmlOnizlemeRequest();
            inValue.vergiTcKimlikNo = vergiTcKimlikNo;
            inValue.belgeVersiyon = belgeVersiyon;
            inValue.veri = veri;
            inValue.belgeFormati = belgeFormati;
            inValue.xsltAdi = xsltAdi;
            inValue.belgeTuru = belgeTuru;
            return ((Velrevex.Data.Model.EfinansWebService1.ConnectorService)(this)).csXmlOnizlemeAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        csXmlToUblResponse Velrevex.Data.Model.EfinansWebService1.ConnectorService.csXmlToUbl(csXmlToUblRequest request) {
            return base.Channel.csXmlToUbl(request);
        }
        
        public byte[] csXmlToUbl(string vergiTcKimlikNo, string belgeVersiyon, byte[] veri, string xsltAdi, string belgeTuru) {
            csXmlToUblRequest inValue = new csXmlToUblRequest();
            inValue.vergiTcKimlikNo = vergiTcKimlikNo;
            inValue.belgeVersiyon = belgeVersiyon;
            inValue.veri = veri;
            inValue.xsltAdi = xsltAdi;
            inValue.belgeTuru = belgeTuru;
            csXmlToUblResponse retVal = ((Velrevex.Data.Model.EfinansWebService1.ConnectorService)(this)).csXmlToUbl(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<csXmlToUblResponse> Velrevex.Data.Model.EfinansWebService1.ConnectorService.csXmlToUblAsync(csXmlToUblRequest request) {
            return base.Channel.csXmlToUblAsync(request);
        }
        
        public System.Threading.Tasks.Task<csXmlToUblResponse> csXmlToUblAsync(string vergiTcKimlikNo, string belgeVersiyon, byte[] veri, string xsltAdi, string belgeTuru) {
            csXmlToUblRequest inValue = new csXmlToUblRequest();
            inValue.vergiTcKimlikNo = vergiTcKimlikNo;
            inValue.belgeVersiyon = belgeVersiyon;
            inValue.veri = veri;
            inValue.xsltAdi = xsltAdi;
            inValue.belgeTuru = belgeTuru;
            return ((Velrevex.Data.Model.EfinansWebService1.ConnectorService)(this)).csXmlToUblAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ublOnizlemeResponse Velrevex.Data.Model.EfinansWebService1.ConnectorService.ublOnizleme(ublOnizlemeRequest request) {
            return base.Channel.ublOnizleme(request);
        }
        
        public byte[] ublOnizleme(string vergiTcKimlikNo, byte[] veri, string belgeFormati, string belgeTuru) {
            ublOnizlemeRequest inValue = new ublOnizlemeRequest();
            inValue.vergiTcKimlikNo = vergiTcKimlikNo;
            inValue.veri = veri;
            inValue.belgeFormati = belgeFormati;
            inValue.belgeTuru = belgeTuru;
            ublOnizlemeResponse retVal = ((Velrevex.Data.Model.EfinansWebService1.ConnectorService)(this)).ublOnizleme(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ublOnizlemeResponse> Velrevex.Data.Model.EfinansWebService1.ConnectorService.ublOnizlemeAsync(ublOnizlemeRequest request) {
            return base.Channel.ublOnizlemeAsync(request);
        }
        
        public System.Threading.Tasks.Task<ublOnizlemeResponse> ublOnizlemeAsync(string vergiTcKimlikNo, byte[] veri, string belgeFormati, string belgeTuru) {
            ublOnizlemeRequest inValue = new ublOnizlemeRequest();
            inValue.vergiTcKimlikNo = vergiTcKimlikNo;
            inValue.veri = veri;
            inValue.belgeFormati = belgeFormati;
            inValue.belgeTuru = belgeTuru;
            return ((Velrevex.Data.Model.EfinansWebService1.ConnectorService)(this)).ublOnizlemeAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        erpBilgileriBelirleResponse Velrevex.Data.Model.EfinansWebService1.ConnectorService.erpBilgileriBelirle(erpBilgileriBelirleRequest request) {
            return base.Channel.erpBilgileriBelirle(request);
        }
        
        public void erpBilgileriBelirle(string vergiTcKimlikNo, erpBilgileri erpBilgileri) {
            erpBilgileriBelirleRequest inValue = new erpBilgileriBelirleRequest();
            inValue.vergiTcKimlikNo = vergiTcKimlikNo;
            inValue.erpBilgileri = erpBilgileri;
            erpBilgileriBelirleResponse retVal = ((Velrevex.Data.Model.EfinansWebService1.ConnectorService)(this)).erpBilgileriBelirle(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<erpBilgileriBelirleResponse> Velrevex.Data.Model.EfinansWebService1.ConnectorService.erpBilgileriBelirleAsync(erpBilgileriBelirleRequest request) {
            return base.Channel.erpBilgileriBelirleAsync(request);
        }
        
        public System.Threading.Tasks.Task<erpBilgileriBelirleResponse> erpBilgileriBelirleAsync(string vergiTcKimlikNo, erpBilgileri erpBilgileri) {
            erpBilgileriBelirleRequest inValue = new erpBilgileriBelirleRequest();
            inValue.vergiTcKimlikNo = vergiTcKimlikNo;
            inValue.erpBilgileri = erpBilgileri;
            return ((Velrevex.Data.Model.EfinansWebService1.ConnectorService)(this)).erpBilgileriBelirleAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        gelenTasinanBelgeleriIndirResponse Velrevex.Data.Model.EfinansWebService1.ConnectorService.gelenTasinanBelgeleriIndir(gelenTasinanBelgeleriIndirRequest request) {
            return base.Channel.gelenTasinanBelgeleriIndir(request);
        }
        
        public byte[] gelenTasinanBelgeleriIndir(string vergiTcKimlikNo, string[] ettnler, string belgeFormati) {
            gelenTasinanBelgeleriIndirRequest inValue = new gelenTasinanBelgeleriIndirRequest();
            inValue.vergiTcKimlikNo = vergiTcKimlikNo;
            inValue.ettnler = ettnler;
            inValue.belgeFormati = belgeFormati;
            gelenTasinanBelgeleriIndirResponse retVal = ((Velrevex.Data.Model.EfinansWebService1.ConnectorService)(this)).gelenTasinanBelgeleriIndir(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<gelenTasinanBelgeleriIndirResponse> Velrevex.Data.Model.EfinansWebService1.ConnectorService.gelenTasinanBelgeleriIndirAsync(gelenTasinanBelgeleriIndirRequest request) {
            return base.Channel.gelenTasinanBelgeleriIndirAsync(request);
        }
        
        public System.Threading.Tasks.Task<gelenTasinanBelgeleriIndirResponse> gelenTasinanBelgeleriIndirAsync(string vergiTcKimlikNo, string[] ettnler, string belgeFormati) {
            gelenTasinanBelgeleriIndirRequest inValue = new gelenTasinanBelgeleriIndirRequest();
            inValue.vergiTcKimlikNo = vergiTcKimlikNo;
            inValue.ettnler = ettnler;
            inValue.belgeFormati = belgeFormati;
            return ((Velrevex.Data.Model.EfinansWebService1.ConnectorService)(this)).gelenTasinanBelgeleriIndirAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        gidenTasinanBelgeleriIndirResponse Velrevex.Data.Model.EfinansWebService1.ConnectorService.gidenTasinanBelgeleriIndir(gidenTasinanBelgeleriIndirRequest request) {
            return base.Channel.gidenTasinanBelgeleriIndir(request);
        }
        
        public byte[] gidenTasinanBelgeleriIndir(string vergiTcKimlikNo, string[] ettnler, string belgeFormati) {
            gidenTasinanBelgeleriIndirRequest inValue = new gidenTasinanBelgeleriIndirRequest();
            inValue.vergiTcKimlikNo = vergiTcKimlikNo;
            inValue.ettnler = ettnler;
            inValue.belgeFormati = belgeFormati;
            gidenTasinanBelgeleriIndirResponse retVal = ((Velrevex.Data.Model.EfinansWebService1.ConnectorService)(this)).gidenTasinanBelgeleriIndir(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<gidenTasinanBelgeleriIndirResponse> Velrevex.Data.Model.EfinansWebService1.ConnectorService.gidenTasinanBelgeleriIndirAsync(gidenTasinanBelgeleriIndirRequest request) {
            return base.Channel.gidenTasinanBelgeleriIndirAsync(request);
        }
        
        public System.Threading.Tasks.Task<gidenTasinanBelgeleriIndirResponse> gidenTasinanBelgeleriIndirAsync(string vergiTcKimlikNo, string[] ettnler, string belgeFormati) {
            gidenTasinanBelgeleriIndirRequest inValue = new gidenTasinanBelgeleriIndirRequest();
            inValue.vergiTcKimlikNo = vergiTcKimlikNo;
            inValue.ettnler = ettnler;
            inValue.belgeFormati = belgeFormati;
            return ((Velrevex.Data.Model.EfinansWebService1.ConnectorService)(this)).gidenTasinanBelgeleriIndirAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        gelenIrsaliyeleriArsiveKaldirResponse Velrevex.Data.Model.EfinansWebService1.ConnectorService.gelenIrsaliyeleriArsiveKaldir(gelenIrsaliyeleriArsiveKaldirRequest request) {
            return base.Channel.gelenIrsaliyeleriArsiveKaldir(request);
        }
        
        public void gelenIrsaliyeleriArsiveKaldir(string vergiTcKimlikNo, string[] despatchEttnListesi) {
            gelenIrsaliyeleriArsiveKaldirRequest inValue = new gelenIrsaliyeleriArsiveKaldirRequest();
            inValue.vergiTcKimlikNo = vergiTcKimlikNo;
            inValue.despatchEttnListesi = despatchEttnListesi;
            gelenIrsaliyeleriArsiveKaldirResponse retVal = ((Velrevex.Data.Model.EfinansWebService1.ConnectorService)(this)).gelenIrsaliyeleriArsiveKaldir(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<gelenIrsaliyeleriArsiveKaldirResponse> Velrevex.Data.Model.EfinansWebService1.ConnectorService.gelenIrsaliyeleriArsiveKaldirAsync(gelenIrsaliyeleriArsiveKaldirRequest request) {
            return base.Channel.gelenIrsaliyeleriArsiveKaldirAsync(request);
        }
        
        public System.Threading.Tasks.Task<gelenIrsaliyeleriArsiveKaldirResponse> gelenIrsaliyeleriArsiveKaldirAsync(string vergiTcKimlikNo, string[] despatchEttnListesi) {
            gelenIrsaliyeleriArsiveKaldirRequest inValue = new gelenIrsaliyeleriArsiveKaldirRequest();
            inValue.vergiTcKimlikNo = vergiTcKimlikNo;
            inValue.despatchEttnListesi = despatchEttnListesi;
            return ((Velrevex.Data.Model.EfinansWebService1.ConnectorService)(this)).gelenIrsaliyeleriArsiveKaldirAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        gidenIrsaliyeleriArsiveKaldirResponse Velrevex.Data.Model.EfinansWebService1.ConnectorService.gidenIrsaliyeleriArsiveKaldir(gidenIrsaliyeleriArsiveKaldirRequest request) {
            return base.Channel.gidenIrsaliyeleriArsiveKaldir(request);
        }
        
        public void gidenIrsaliyeleriArsiveKaldir(string vergiTcKimlikNo, string[] despatchEttnListesi) {
            gidenIrsaliyeleriArsiveKaldirRequest inValue = new gidenIrsaliyeleriArsiveKaldirRequest();
            inValue.vergiTcKimlikNo = vergiTcKimlikNo;
            inValue.despatchEttnListesi = despatchEttnListesi;
            gidenIrsaliyeleriArsiveKaldirResponse retVal = ((Velrevex.Data.Model.EfinansWebService1.ConnectorService)(this)).gidenIrsaliyeleriArsiveKaldir(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<gidenIrsaliyeleriArsiveKaldirResponse> Velrevex.Data.Model.EfinansWebService1.ConnectorService.gidenIrsaliyeleriArsiveKaldirAsync(gidenIrsaliyeleriArsiveKaldirRequest request) {
            return base.Channel.gidenIrsaliyeleriArsiveKaldirAsync(request);
        }
        
        public System.Threading.Tasks.Task<gidenIrsaliyeleriArsiveKaldirResponse> gidenIrsaliyeleriArsiveKaldirAsync(string vergiTcKimlikNo, string[] despatchEttnListesi) {
            gidenIrsaliyeleriArsiveKaldirRequest inValue = new gidenIrsaliyeleriArsiveKaldirRequest();
            inValue.vergiTcKimlikNo = vergiTcKimlikNo;
            inValue.despatchEttnListesi = despatchEttnListesi;
            return ((Velrevex.Data.Model.EfinansWebService1.ConnectorService)(this)).gidenIrsaliyeleriArsiveKaldirAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        gidenBelgeTutarBilgileriSorgulaResponse Velrevex.Data.Model.EfinansWebService1.ConnectorService.gidenBelgeTutarBilgileriSorgula(gidenBelgeTutarBilgileriSorgulaRequest request) {
            return base.Channel.gidenBelgeTutarBilgileriSorgula(request);
        }
        
        public serviceReturnType[] gidenBelgeTutarBilgileriSorgula(string vergiTcKimlikNo, string belgeTuru, string baslangicGonderimTarihi, string bitisGonderimTarihi) {
            gidenBelgeTutarBilgileriSorgulaRequest inValue = new gidenBelgeTutarBilgileriSorgulaRequest();
            inValue.vergiTcKimlikNo = vergiTcKimlikNo;
            inValue.belgeTuru = belgeTuru;
            inValue.baslangicGonderimTarihi = baslangicGonderimTarihi;
            inValue.bitisGonderimTarihi = bitisGonderimTarihi;
            gidenBelgeTutarBilgileriSorgulaResponse retVal = ((Velrevex.Data.Model.EfinansWebService1.ConnectorService)(this)).gidenBelgeTutarBilgileriSorgula(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<gidenBelgeTutarBilgileriSorgulaResponse> Velrevex.Data.Model.EfinansWebService1.ConnectorService.gidenBelgeTutarBilgileriSorgulaAsync(gidenBelgeTutarBilgileriSorgulaRequest request) {
            return base.Channel.gidenBelgeTutarBilgileriSorgulaAsync(request);
        }
        
        public System.Threading.Tasks.Task<gidenBelgeTutarBilgileriSorgulaResponse> gidenBelgeTutarBilgileriSorgulaAsync(string vergiTcKimlikNo, string belgeTuru, string baslangicGonderimTarihi, string bitisGonderimTarihi) {
            gidenBelgeTutarBilgileriSorgulaRequest inValue = new gidenBelgeTutarBilgileriSorgulaRequest();
            inValue.vergiTcKimlikNo = vergiTcKimlikNo;
            inValue.belgeTuru = belgeTuru;
            inValue.baslangicGonderimTarihi = baslangicGonderimTarihi;
            inValue.bitisGonderimTarihi = bitisGonderimTarihi;
            return ((Velrevex.Data.Model.EfinansWebService1.ConnectorService)(this)).gidenBelgeTutarBilgileriSorgulaAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        gelenBelgeTutarBilgileriSorgulaResponse Velrevex.Data.Model.EfinansWebService1.ConnectorService.gelenBelgeTutarBilgileriSorgula(gelenBelgeTutarBilgileriSorgulaRequest request) {
            return base.Channel.gelenBelgeTutarBilgileriSorgula(request);
        }
        
        public serviceReturnType[] gelenBelgeTutarBilgileriSorgula(string vergiTcKimlikNo, string belgeTuru, string baslangicGelisTarihi, string bitisGelisTarihi) {
            gelenBelgeTutarBilgileriSorgulaRequest inValue = new gelenBelgeTutarBilgileriSorgulaRequest();
            inValue.vergiTcKimlikNo = vergiTcKimlikNo;
            inValue.belgeTuru = belgeTuru;
            inValue.baslangicGelisTarihi = baslangicGelisTarihi;
            inValue.bitisGelisTarihi = bitisGelisTarihi;
            gelenBelgeTutarBilgileriSorgulaResponse retVal = ((Velrevex.Data.Model.EfinansWebService1.ConnectorService)(this)).gelenBelgeTutarBilgileriSorgula(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<gelenBelgeTutarBilgileriSorgulaResponse> Velrevex.Data.Model.EfinansWebService1.ConnectorService.gelenBelgeTutarBilgileriSorgulaAsync(gelenBelgeTutarBilgileriSorgulaRequest request) {
            return base.Channel.gelenBelgeTutarBilgileriSorgulaAsync(request);
        }
        
        public System.Threading.Tasks.Task<gelenBelgeTutarBilgileriSorgulaResponse> gelenBelgeTutarBilgileriSorgulaAsync(string vergiTcKimlikNo, string belgeTuru, string baslangicGelisTarihi, string bitisGelisTarihi) {
            gelenBelgeTutarBilgileriSorgulaRequest inValue = new gelenBelgeTutarBilgileriSorgulaRequest();
            inValue.vergiTcKimlikNo = vergiTcKimlikNo;
            inValue.belgeTuru = belgeTuru;
            inValue.baslangicGelisTarihi = baslangicGelisTarihi;
            inValue.bitisGelisTarihi = bitisGelisTarihi;
            return ((Velrevex.Data.Model.EfinansWebService1.ConnectorService)(this)).gelenBelgeTutarBilgileriSorgulaAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        faturaMailGonderResponse Velrevex.Data.Model.EfinansWebService1.ConnectorService.faturaMailGonder(faturaMailGonderRequest request) {
            return base.Channel.faturaMailGonder(request);
        }
        
        public void faturaMailGonder(string vknTckn, string inOut, string UUID, string faturaNo, string alicilar, string belgeFormati) {
            faturaMailGonderRequest inValue = new faturaMailGonderRequest();
            inValue.vknTckn = vknTckn;
            inValue.inOut = inOut;
            inValue.UUID = UUID;
            inValue.faturaNo = faturaNo;
            inValue.alicilar = alicilar;
            inValue.belgeFormati = belgeFormati;
            faturaMailGonderResponse retVal = ((Velrevex.Data.Model.EfinansWebService1.ConnectorService)(this)).faturaMailGonder(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<faturaMailGonderResponse> Velrevex.Data.Model.EfinansWebService1.ConnectorService.faturaMailGonderAsync(faturaMailGonderRequest request) {
            return base.Channel.faturaMailGonderAsync(request);
        }
        
        public System.Threading.Tasks.Task<faturaMailGonderResponse> faturaMailGonderAsync(string vknTckn, string inOut, string UUID, string faturaNo, string alicilar, string belgeFormati) {
            faturaMailGonderRequest inValue = new faturaMailGonderRequest();
            inValue.vknTckn = vknTckn;
            inValue.inOut = inOut;
            inValue.UUID = UUID;
            inValue.faturaNo = faturaNo;
            inValue.alicilar = alicilar;
            inValue.belgeFormati = belgeFormati;
            return ((Velrevex.Data.Model.EfinansWebService1.ConnectorService)(this)).faturaMailGonderAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        irsaliyeMailGonderResponse Velrevex.Data.Model.EfinansWebService1.ConnectorService.irsaliyeMailGonder(irsaliyeMailGonderRequest request) {
            return base.Channel.irsaliyeMailGonder(request);
        }
        
        public void irsaliyeMailGonder(string vknTckn, string inOut, string UUID, string irsaliyeNo, string alicilar, string belgeFormati) {
            irsaliyeMailGonderRequest inValue = new irsaliyeMailGonderRequest();
            inValue.vknTckn = vknTckn;
            inValue.inOut = inOut;
            inValue.UUID = UUID;
            inValue.irsaliyeNo = irsaliyeNo;
            inValue.alicilar = alicilar;
            inValue.belgeFormati = belgeFormati;
            irsaliyeMailGonderResponse retVal = ((Velrevex.Data.Model.EfinansWebService1.ConnectorService)(this)).irsaliyeMailGonder(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<irsaliyeMailGonderResponse> Velrevex.Data.Model.EfinansWebService1.ConnectorService.irsaliyeMailGonderAsync(irsaliyeMailGonderRequest request) {
            return base.Channel.irsaliyeMailGonderAsync(request);
        }
        
        public System.Threading.Tasks.Task<irsaliyeMailGonderResponse> irsaliyeMailGonderAsync(string vknTckn, string inOut, string UUID, string irsaliyeNo, string alicilar, string belgeFormati) {
            irsaliyeMailGonderRequest inValue = new irsaliyeMailGonderRequest();
            inValue.vknTckn = vknTckn;
            inValue.inOut = inOut;
            inValue.UUID = UUID;
            inValue.irsaliyeNo = irsaliyeNo;
            inValue.alicilar = alicilar;
            inValue.belgeFormati = belgeFormati;
            return ((Velrevex.Data.Model.EfinansWebService1.ConnectorService)(this)).irsaliyeMailGonderAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        yolcuBeraberFaturaIptalEtResponse Velrevex.Data.Model.EfinansWebService1.ConnectorService.yolcuBeraberFaturaIptalEt(yolcuBeraberFaturaIptalEtRequest request) {
            return base.Channel.yolcuBeraberFaturaIptalEt(request);
        }
        
        public void yolcuBeraberFaturaIptalEt(string vergiTcKimlikNo, string ettn, string seriSiraNo, string pusulaTarihi, string belgeOid) {
            yolcuBeraberFaturaIptalEtRequest inValue = new yolcuBeraberFaturaIptalEtRequest();
            inValue.vergiTcKimlikNo = vergiTcKimlikNo;
            inValue.ettn = ettn;
            inValue.seriSiraNo = seriSiraNo;
            inValue.pusulaTarihi = pusulaTarihi;
            inValue.belgeOid = belgeOid;
            yolcuBeraberFaturaIptalEtResponse retVal = ((Velrevex.Data.Model.EfinansWebService1.ConnectorService)(this)).yolcuBeraberFaturaIptalEt(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<yolcuBeraberFaturaIptalEtResponse> Velrevex.Data.Model.EfinansWebService1.ConnectorService.yolcuBeraberFaturaIptalEtAsync(yolcuBeraberFaturaIptalEtRequest request) {
            return base.Channel.yolcuBeraberFaturaIptalEtAsync(request);
        }
        
        public System.Threading.Tasks.Task<yolcuBeraberFaturaIptalEtResponse> yolcuBeraberFaturaIptalEtAsync(string vergiTcKimlikNo, string ettn, string seriSiraNo, string pusulaTarihi, string belgeOid) {
            yolcuBeraberFaturaIptalEtRequest inValue = new yolcuBeraberFaturaIptalEtRequest();
            inValue.vergiTcKimlikNo = vergiTcKimlikNo;
            inValue.ettn = ettn;
            inValue.seriSiraNo = seriSiraNo;
            inValue.pusulaTarihi = pusulaTarihi;
            inValue.belgeOid = belgeOid;
            return ((Velrevex.Data.Model.EfinansWebService1.ConnectorService)(this)).yolcuBeraberFaturaIptalEtAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        belgelerAlindiEntegrasyonSiparisNoGuncelleResponse Velrevex.Data.Model.EfinansWebService1.ConnectorService.belgelerAlindiEntegrasyonSiparisNoGuncelle(belgelerAlindiEntegrasyonSiparisNoGuncelleRequest request) {
            return base.Channel.belgelerAlindiEntegrasyonSiparisNoGuncelle(request);
        }
        
        public void belgelerAlindiEntegrasyonSiparisNoGuncelle(string vergiTcKimlikNo, string[] ettn, string belgeTuru, string entegrasyonHedefi, string guncellenmisSiparisNumarasi) {
            belgelerAlindiEntegrasyonSiparisNoGuncelleRequest inValue = new belgelerAlindiEntegrasyonSiparisNoGuncelleRequest();
            inValue.vergiTcKimlikNo = vergiTcKimlikNo;
            inValue.ettn = ettn;
            inValue.belgeTuru = belgeTuru;
            inValue.entegrasyonHedefi = entegrasyonHedefi;
            inValue.guncellenmisSiparisNumarasi = guncellenmisSiparisNumarasi;
            belgelerAlindiEntegrasyonSiparisNoGuncelleResponse retVal = ((Velrevex.Data.Model.EfinansWebService1.ConnectorService)(this)).belgelerAlindiEntegrasyonSiparisNoGuncelle(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<belgelerAlindiEntegrasyonSiparisNoGuncelleResponse> Velrevex.Data.Model.EfinansWebService1.ConnectorService.belgelerAlindiEntegrasyonSiparisNoGuncelleAsync(belgelerAlindiEntegrasyonSiparisNoGuncelleRequest request) {
            return base.Channel.belgelerAlindiEntegrasyonSiparisNoGuncelleAsync(request);
        }
        
        public System.Threading.Tasks.Task<belgelerAlindiEntegrasyonSiparisNoGuncelleResponse> belgelerAlindiEntegrasyonSiparisNoGuncelleAsync(string vergiTcKimlikNo, string[] ettn, string belgeTuru, string entegrasyonHedefi, string guncellenmisSiparisNumarasi) {
            belgelerAlindiEntegrasyonSiparisNoGuncelleRequest inValue = new belgelerAlindiEntegrasyonSiparisNoGuncelleRequest();
            inValue.vergiTcKimlikNo = vergiTcKimlikNo;
            inValue.ettn = ettn;
            inValue.belgeTuru = belgeTuru;
            inValue.entegrasyonHedefi = entegrasyonHedefi;
            inValue.guncellenmisSiparisNumarasi = guncellenmisSiparisNumarasi;
            return ((Velrevex.Data.Model.EfinansWebService1.ConnectorService)(this)).belgelerAlindiEntegrasyonSiparisNoGuncelleAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        gelenStandartRapolariAlResponse Velrevex.Data.Model.EfinansWebService1.ConnectorService.gelenStandartRapolariAl(gelenStandartRapolariAlRequest request) {
            return base.Channel.gelenStandartRapolariAl(request);
        }
        
        public byte[] gelenStandartRapolariAl(string gonderenVknTckn, string aliciVknTckn, string baslangicTarihi, string bitisTarihi, string gonderimBaslangicTarihi, string gonderimBitisTarihi) {
            gelenStandartRapolariAlRequest inValue = new gelenStandartRapolariAlRequest();
            inValue.gonderenVknTckn = gonderenVknTckn;
            inValue.aliciVknTckn = aliciVknTckn;
            inValue.baslangicTarihi = baslangicTarihi;
            inValue.bitisTarihi = bitisTarihi;
            inValue.gonderimBaslangicTarihi = gonderimBaslangicTarihi;
            inValue.gonderimBitisTarihi = gonderimBitisTarihi;
            gelenStandartRapolariAlResponse retVal = ((Velrevex.Data.Model.EfinansWebService1.ConnectorService)(this)).gelenStandartRapolariAl(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<gelenStandartRapolariAlResponse> Velrevex.Data.Model.EfinansWebService1.ConnectorService.gelenStandartRapolariAlAsync(gelenStandartRapolariAlRequest request) {
            return base.Channel.gelenStandartRapolariAlAsync(request);
        }
        
        public System.Threading.Tasks.Task<gelenStandartRapolariAlResponse> gelenStandartRapolariAlAsync(string gonderenVknTckn, string aliciVknTckn, string baslangicTarihi, string bitisTarihi, string gonderimBaslangicTarihi, string gonderimBitisTarihi) {
            gelenStandartRapolariAlRequest inValue = new gelenStandartRapolariAlRequest();
            inValue.gonderenVknTckn = gonderenVknTckn;
            inValue.aliciVknTckn = aliciVknTckn;
            inValue.baslangicTarihi = baslangicTarihi;
            inValue.bitisTarihi = bitisTarihi;
            inValue.gonderimBaslangicTarihi = gonderimBaslangicTarihi;
            inValue.gonderimBitisTarihi = gonderimBitisTarihi;
            return ((Velrevex.Data.Model.EfinansWebService1.ConnectorService)(this)).gelenStandartRapolariAlAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        gelenTamamlananRapolariAlResponse Velrevex.Data.Model.EfinansWebService1.ConnectorService.gelenTamamlananRapolariAl(gelenTamamlananRapolariAlRequest request) {
            return base.Channel.gelenTamamlananRapolariAl(request);
        }
        
        public byte[] gelenTamamlananRapolariAl(string gonderenVknTckn, string aliciVknTckn, string gelisBasTarihi, string gelisBitTarihi) {
            gelenTamamlananRapolariAlRequest inValue = new gelenTamamlananRapolariAlRequest();
            inValue.gonderenVknTckn = gonderenVknTckn;
            inValue.aliciVknTckn = aliciVknTckn;
            inValue.gelisBasTarihi = gelisBasTarihi;
            inValue.gelisBitTarihi = gelisBitTarihi;
            gelenTamamlananRapolariAlResponse retVal = ((Velrevex.Data.Model.EfinansWebService1.ConnectorService)(this)).gelenTamamlananRapolariAl(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<gelenTamamlananRapolariAlResponse> Velrevex.Data.Model.EfinansWebService1.ConnectorService.gelenTamamlananRapolariAlAsync(gelenTamamlananRapolariAlRequest request) {
            return base.Channel.gelenTamamlananRapolariAlAsync(request);
        }
        
        public System.Threading.Tasks.Task<gelenTamamlananRapolariAlResponse> gelenTamamlananRapolariAlAsync(string gonderenVknTckn, string aliciVknTckn, string gelisBasTarihi, string gelisBitTarihi) {
            gelenTamamlananRapolariAlRequest inValue = new gelenTamamlananRapolariAlRequest();
            inValue.gonderenVknTckn = gonderenVknTckn;
            inValue.aliciVknTckn = aliciVknTckn;
            inValue.gelisBasTarihi = gelisBasTarihi;
            inValue.gelisBitTarihi = gelisBitTarihi;
            return ((Velrevex.Data.Model.EfinansWebService1.ConnectorService)(this)).gelenTamamlananRapolariAlAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        wsKullanicisiKaydetResponse Velrevex.Data.Model.EfinansWebService1.ConnectorService.wsKullanicisiKaydet(wsKullanicisiKaydetRequest request) {
            return base.Channel.wsKullanicisiKaydet(request);
        }
        
        public wsKullaniciBilgileri wsKullanicisiKaydet(string vergiTcKimlikNo, string[] urunList, string erpKodu) {
            wsKullanicisiKaydetRequest inValue = new wsKullanicisiKaydetRequest();
            inValue.vergiTcKimlikNo = vergiTcKimlikNo;
            inValue.urunList = urunList;
            inValue.erpKodu = erpKodu;
            wsKullanicisiKaydetResponse retVal = ((Velrevex.Data.Model.EfinansWebService1.ConnectorService)(this)).wsKullanicisiKaydet(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<wsKullanicisiKaydetResponse> Velrevex.Data.Model.EfinansWebService1.ConnectorService.wsKullanicisiKaydetAsync(wsKullanicisiKaydetRequest request) {
            return base.Channel.wsKullanicisiKaydetAsync(request);
        }
        
        public System.Threading.Tasks.Task<wsKullanicisiKaydetResponse> wsKullanicisiKaydetAsync(string vergiTcKimlikNo, string[] urunList, string erpKodu) {
            wsKullanicisiKaydetRequest inValue = new wsKullanicisiKaydetRequest();
            inValue.vergiTcKimlikNo = vergiTcKimlikNo;
            inValue.urunList = urunList;
            inValue.erpKodu = erpKodu;
            return ((Velrevex.Data.Model.EfinansWebService1.ConnectorService)(this)).wsKullanicisiKaydetAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        urunSablonlariniAlResponse Velrevex.Data.Model.EfinansWebService1.ConnectorService.urunSablonlariniAl(urunSablonlariniAlRequest request) {
            return base.Channel.urunSablonlariniAl(request);
        }
        
        public byte[] urunSablonlariniAl(string vergiTcKimlikNo, string urun) {
            urunSablonlariniAlRequest inValue = new urunSablonlariniAlRequest();
            inValue.vergiTcKimlikNo = vergiTcKimlikNo;
            inValue.urun = urun;
            urunSablonlariniAlResponse retVal = ((Velrevex.Data.Model.EfinansWebService1.ConnectorService)(this)).urunSablonlariniAl(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<urunSablonlariniAlResponse> Velrevex.Data.Model.EfinansWebService1.ConnectorService.urunSablonlariniAlAsync(urunSablonlariniAlRequest request) {
            return base.Channel.urunSablonlariniAlAsync(request);
        }
        
        public System.Threading.Tasks.Task<urunSablonlariniAlResponse> urunSablonlariniAlAsync(string vergiTcKimlikNo, string urun) {
            urunSablonlariniAlRequest inValue = new urunSablonlariniAlRequest();
            inValue.vergiTcKimlikNo = vergiTcKimlikNo;
            inValue.urun = urun;
            return ((Velrevex.Data.Model.EfinansWebService1.ConnectorService)(this)).urunSablonlariniAlAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        faturaKepIleIadeEdildiResponse Velrevex.Data.Model.EfinansWebService1.ConnectorService.faturaKepIleIadeEdildi(faturaKepIleIadeEdildiRequest request) {
            return base.Channel.faturaKepIleIadeEdildi(request);
        }
        
        public bool faturaKepIleIadeEdildi(string uuid, string gelenGiden) {
            faturaKepIleIadeEdildiRequest inValue = new faturaKepIleIadeEdildiRequest();
            inValue.uuid = uuid;
            inValue.gelenGiden = gelenGiden;
            faturaKepIleIadeEdildiResponse retVal = ((Velrevex.Data.Model.EfinansWebService1.ConnectorService)(this)).faturaKepIleIadeEdildi(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<faturaKepIleIadeEdildiResponse> Velrevex.Data.Model.EfinansWebService1.ConnectorService.faturaKepIleIadeEdildiAsync(faturaKepIleIadeEdildiRequest request) {
            return base.Channel.faturaKepIleIadeEdildiAsync(request);
        }
        
        public System.Threading.Tasks.Task<faturaKepIleIadeEdildiResponse> faturaKepIleIadeEdildiAsync(string uuid, string gelenGiden) {
            faturaKepIleIadeEdildiRequest inValue = new faturaKepIleIadeEdildiRequest();
            inValue.uuid = uuid;
            inValue.gelenGiden = gelenGiden;
            return ((Velrevex.Data.Model.EfinansWebService1.ConnectorService)(this)).faturaKepIleIadeEdildiAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        faturaKepIleIadeEdildiIptalResponse Velrevex.Data.Model.EfinansWebService1.ConnectorService.faturaKepIleIadeEdildiIptal(faturaKepIleIadeEdildiIptalRequest request) {
            return base.Channel.faturaKepIleIadeEdildiIptal(request);
        }
        
        public bool faturaKepIleIadeEdildiIptal(string uuid, string gelenGiden) {
            faturaKepIleIadeEdildiIptalRequest inValue = new faturaKepIleIadeEdildiIptalRequest();
            inValue.uuid = uuid;
            inValue.gelenGiden = gelenGiden;
            faturaKepIleIadeEdildiIptalResponse retVal = ((Velrevex.Data.Model.EfinansWebService1.ConnectorService)(this)).faturaKepIleIadeEdildiIptal(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<faturaKepIleIadeEdildiIptalResponse> Velrevex.Data.Model.EfinansWebService1.ConnectorService.faturaKepIleIadeEdildiIptalAsync(faturaKepIleIadeEdildiIptalRequest request) {
            return base.Channel.faturaKepIleIadeEdildiIptalAsync(request);
        }
        
        public System.Threading.Tasks.Task<faturaKepIleIadeEdildiIptalResponse> faturaKepIleIadeEdildiIptalAsync(string uuid, string gelenGiden) {
            faturaKepIleIadeEdildiIptalRequest inValue = new faturaKepIleIadeEdildiIptalRequest();
            inValue.uuid = uuid;
            inValue.gelenGiden = gelenGiden;
            return ((Velrevex.Data.Model.EfinansWebService1.ConnectorService)(this)).faturaKepIleIadeEdildiIptalAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        faturayaItirazEdildiResponse Velrevex.Data.Model.EfinansWebService1.ConnectorService.faturayaItirazEdildi(faturayaItirazEdildiRequest request) {
            return base.Channel.faturayaItirazEdildi(request);
        }
        
        public bool faturayaItirazEdildi(string[] ettnList, string gelenGiden, string iptalSenaryosu) {
            faturayaItirazEdildiRequest inValue = new faturayaItirazEdildiRequest();
            inValue.ettnList = ettnList;
            inValue.gelenGiden = gelenGiden;
            inValue.iptalSenaryosu = iptalSenaryosu;
            faturayaItirazEdildiResponse retVal = ((Velrevex.Data.Model.EfinansWebService1.ConnectorService)(this)).faturayaItirazEdildi(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<faturayaItirazEdildiResponse> Velrevex.Data.Model.EfinansWebService1.ConnectorService.faturayaItirazEdildiAsync(faturayaItirazEdildiRequest request) {
            return base.Channel.faturayaItirazEdildiAsync(request);
        }
        
        public System.Threading.Tasks.Task<faturayaItirazEdildiResponse> faturayaItirazEdildiAsync(string[] ettnList, string gelenGiden, string iptalSenaryosu) {
            faturayaItirazEdildiRequest inValue = new faturayaItirazEdildiRequest();
            inValue.ettnList = ettnList;
            inValue.gelenGiden = gelenGiden;
            inValue.iptalSenaryosu = iptalSenaryosu;
            return ((Velrevex.Data.Model.EfinansWebService1.ConnectorService)(this)).faturayaItirazEdildiAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        faturayaItirazEdildiIptalResponse Velrevex.Data.Model.EfinansWebService1.ConnectorService.faturayaItirazEdildiIptal(faturayaItirazEdildiIptalRequest request) {
            return base.Channel.faturayaItirazEdildiIptal(request);
        }
        
        public bool faturayaItirazEdildiIptal(string[] ettnList, string gelenGiden, string iptalSenaryosu) {
            faturayaItirazEdildiIptalRequest inValue = new faturayaItirazEdildiIptalRequest();
            inValue.ettnList = ettnList;
            inValue.gelenGiden = gelenGiden;
            inValue.iptalSenaryosu = iptalSenaryosu;
            faturayaItirazEdildiIptalResponse retVal = ((Velrevex.Data.Model.EfinansWebService1.ConnectorService)(this)).faturayaItirazEdildiIptal(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<faturayaItirazEdildiIptalResponse> Velrevex.Data.Model.EfinansWebService1.ConnectorService.faturayaItirazEdildiIptalAsync(faturayaItirazEdildiIptalRequest request) {
            return base.Channel.faturayaItirazEdildiIptalAsync(request);
        }
        
        public System.Threading.Tasks.Task<faturayaItirazEdildiIptalResponse> faturayaItirazEdildiIptalAsync(string[] ettnList, string gelenGiden, string iptalSenaryosu) {
            faturayaItirazEdildiIptalRequest inValue = new faturayaItirazEdildiIptalRequest();
            inValue.ettnList = ettnList;
            inValue.gelenGiden = gelenGiden;
            inValue.iptalSenaryosu = iptalSenaryosu;
            return ((Velrevex.Data.Model.EfinansWebService1.ConnectorService)(this)).faturayaItirazEdildiIptalAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        toplamBelgeSayisiGetirResponse Velrevex.Data.Model.EfinansWebService1.ConnectorService.toplamBelgeSayisiGetir(toplamBelgeSayisiGetirRequest request) {
            return base.Channel.toplamBelgeSayisiGetir(request);
        }
        
        public int toplamBelgeSayisiGetir(string vergiTcKimlikNo, string belgeTuru, string belgeYonu, string belgeBaslangicTarihi, string belgeBitisTarihi, string belgeBaslangicZamani, string belgeBitisZamani) {
            toplamBelgeSayisiGetirRequest inValue = new toplamBelgeSayisiGetirRequest();
            inValue.vergiTcKimlikNo = vergiTcKimlikNo;
            inValue.belgeTuru = belgeTuru;
            inValue.belgeYonu = belgeYonu;
            inValue.belgeBaslangicTarihi = belgeBaslangicTarihi;
            inValue.belgeBitisTarihi = belgeBitisTarihi;
            inValue.belgeBaslangicZamani = belgeBaslangicZamani;
            inValue.belgeBitisZamani = belgeBitisZamani;
            toplamBelgeSayisiGetirResponse retVal = ((Velrevex.Data.Model.EfinansWebService1.ConnectorService)(this)).toplamBelgeSayisiGetir(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<toplamBelgeSayisiGetirResponse> Velrevex.Data.Model.EfinansWebService1.ConnectorService.toplamBelgeSayisiGetirAsync(toplamBelgeSayisiGetirRequest request) {
            return base.Channel.toplamBelgeSayisiGetirAsync(request);
        }
        
        public System.Threading.Tasks.Task<toplamBelgeSayisiGetirResponse> toplamBelgeSayisiGetirAsync(string vergiTcKimlikNo, string belgeTuru, string belgeYonu, string belgeBaslangicTarihi, string belgeBitisTarihi, string belgeBaslangicZamani, string belgeBitisZamani) {
            toplamBelgeSayisiGetirRequest inValue = new toplamBelgeSayisiGetirRequest();
            inValue.vergiTcKimlikNo = vergiTcKimlikNo;
            inValue.belgeTuru = belgeTuru;
            inValue.belgeYonu = belgeYonu;
            inValue.belgeBaslangicTarihi = belgeBaslangicTarihi;
            inValue.belgeBitisTarihi = belgeBitisTarihi;
            inValue.belgeBaslangicZamani = belgeBaslangicZamani;
            inValue.belgeBitisZamani = belgeBitisZamani;
            return ((Velrevex.Data.Model.EfinansWebService1.ConnectorService)(this)).toplamBelgeSayisiGetirAsync(inValue);
        }
    }
}

#pragma warning restore 1591
