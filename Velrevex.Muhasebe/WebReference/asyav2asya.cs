namespace Velrevex.Muhasebe.WebReference {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.ComponentModel;
    using System.Xml.Schema;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="asyav2asyaSoapBinding", Namespace="http://tempuri.org/renvivel/renvivel2asya")]
    public class asyav2asya : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback asyav2toasyaOperationCompleted;
        
        private System.Threading.SendOrPostCallback hesap2kurumsalOperationCompleted;
        
        private System.Threading.SendOrPostCallback asyav2efatciOperationCompleted;
        
        private System.Threading.SendOrPostCallback asyastokkodOperationCompleted;
        
        private System.Threading.SendOrPostCallback asyaefatnodonOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
        
        /// <remarks/>
        public asyav2asya() {
            this.Url = global::Velrevex.Muhasebe.Properties.Settings.Default.Velrevex_Muhasebe_WebReference_asyav2asya;
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        public new string Url {
            get {
                return base.Url;
            }
            set {
                if ((((this.IsLocalFileSystemWebService(base.Url) == true) 
                            && (this.useDefaultCredentialsSetExplicitly == false)) 
                            && (this.IsLocalFileSystemWebService(value) == false))) {
                    base.UseDefaultCredentials = false;
                }
                base.Url = value;
            }
        }
        
        public new bool UseDefaultCredentials {
            get {
                return base.UseDefaultCredentials;
            }
            set {
                base.UseDefaultCredentials = value;
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        /// <remarks/>
        public event asyav2toasyaCompletedEventHandler asyav2toasyaCompleted;
        
        /// <remarks/>
        public event hesap2kurumsalCompletedEventHandler hesap2kurumsalCompleted;
        
        /// <remarks/>
        public event asyav2efatciCompletedEventHandler asyav2efatciCompleted;
        
        /// <remarks/>
        public event asyastokkodCompletedEventHandler asyastokkodCompleted;
        
        /// <remarks/>
        public event asyaefatnodonCompletedEventHandler asyaefatnodonCompleted;
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/renvivel/action/renvivel2asya.asyav2toasya", RequestNamespace="http://tempuri.org/renvivel/renvivel2asya", ResponseNamespace="http://tempuri.org/renvivel/renvivel2asya", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("asyav2toasya-donus", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public asyav2toasya_asyav2toasyadonus asyav2toasya([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string hotelcode, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string islemturu, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string faturatarih, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string faturano, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string carikod, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string matrahtutar, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string kdvtutar, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string toplamtutar, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string misafirad, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string misafirsoyad, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string vd, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string vkn, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string tckn, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string email, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string cintarih, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string couttarih, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string voucher, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string acentekodu, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string odano, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string odemeturu, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string adres1, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string adres2, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string adres3, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string il, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string ilce, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string ulke, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string fisnot, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string fisaciklama, [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute("faturasatiroccursItems", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)] asyav2toasya_faturasatiroccurs[] faturasatiroccurs, [System.Xml.Serialization.XmlElementAttribute("asyav2toasya-ubl-base64", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] out string asyav2toasyaublbase64, [System.Xml.Serialization.XmlElementAttribute("asyav2toasya-xslt-base64", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] out string asyav2toasyaxsltbase64) {
            object[] results = this.Invoke("asyav2toasya", new object[] {
                        hotelcode,
                        islemturu,
                        faturatarih,
                        faturano,
                        carikod,
                        matrahtutar,
                        kdvtutar,
                        toplamtutar,
                        misafirad,
                        misafirsoyad,
                        vd,
                        vkn,
                        tckn,
                        email,
                        cintarih,
                        couttarih,
                        voucher,
                        acentekodu,
                        odano,
                        odemeturu,
                        adres1,
                        adres2,
                        adres3,
                        il,
                        ilce,
                        ulke,
                        fisnot,
                        fisaciklama,
                        faturasatiroccurs});
            asyav2toasyaublbase64 = ((string)(results[1]));
            asyav2toasyaxsltbase64 = ((string)(results[2]));
            return ((asyav2toasya_asyav2toasyadonus)(results[0]));
        }
        
        /// <remarks/>
        public void asyav2toasyaAsync(string hotelcode, string islemturu, string faturatarih, string faturano, string carikod, string matrahtutar, string kdvtutar, string toplamtutar, string misafirad, string misafirsoyad, string vd, string vkn, string tckn, string email, string cintarih, string couttarih, string voucher, string acentekodu, string odano, string odemeturu, string adres1, string adres2, string adres3, string il, string ilce, string ulke, string fisnot, string fisaciklama, asyav2toasya_faturasatiroccurs[] faturasatiroccurs) {
            this.asyav2toasyaAsync(hotelcode, islemturu, faturatarih, faturano, carikod, matrahtutar, kdvtutar, toplamtutar, misafirad, misafirsoyad, vd, vkn, tckn, email, cintarih, couttarih, voucher, acentekodu, odano, odemeturu, adres1, adres2, adres3, il, ilce, ulke, fisnot, fisaciklama, faturasatiroccurs, null);
        }
        
        /// <remarks/>
        public void asyav2toasyaAsync(string hotelcode, string islemturu, string faturatarih, string faturano, string carikod, string matrahtutar, string kdvtutar, string toplamtutar, string misafirad, string misafirsoyad, string vd, string vkn, string tckn, string email, string cintarih, string couttarih, string voucher, string acentekodu, string odano, string odemeturu, string adres1, string adres2, string adres3, string il, string ilce, string ulke, string fisnot, string fisaciklama, asyav2toasya_faturasatiroccurs[] faturasatiroccurs, object userState) {
            if ((this.asyav2toasyaOperationCompleted == null)) {
                this.asyav2toasyaOperationCompleted = new System.Threading.SendOrPostCallback(this.Onasyav2toasyaOperationCompleted);
            }
            this.InvokeAsync("asyav2toasya", new object[] {
                        hotelcode,
                        islemturu,
                        faturatarih,
                        faturano,
                        carikod,
                        matrahtutar,
                        kdvtutar,
                        toplamtutar,
                        misafirad,
                        misafirsoyad,
                        vd,
                        vkn,
                        tckn,
                        email,
                        cintarih,
                        couttarih,
                        voucher,
                        acentekodu,
                        odano,
                        odemeturu,
                        adres1,
                        adres2,
                        adres3,
                        il,
                        ilce,
                        ulke,
                        fisnot,
                        fisaciklama,
                        faturasatiroccurs}, this.asyav2toasyaOperationCompleted, userState);
        }
        
        private void Onasyav2toasyaOperationCompleted(object arg) {
            if ((this.asyav2toasyaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.asyav2toasyaCompleted(this, new asyav2toasyaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/renvivel/action/renvivel2asya.hesap2kurumsal", RequestNamespace="http://tempuri.org/renvivel/renvivel2asya", ResponseNamespace="http://tempuri.org/renvivel/renvivel2asya", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("hesap2kurumsal-donus", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public hesap2kurumsal_hesap2kurumsaldonus hesap2kurumsal([System.Xml.Serialization.XmlElementAttribute("hesap2kurumsal-hotelcode", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string hesap2kurumsalhotelcode, [System.Xml.Serialization.XmlElementAttribute("hesap2kurumsal-islemturu", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string hesap2kurumsalislemturu) {
            object[] results = this.Invoke("hesap2kurumsal", new object[] {
                        hesap2kurumsalhotelcode,
                        hesap2kurumsalislemturu});
            return ((hesap2kurumsal_hesap2kurumsaldonus)(results[0]));
        }
        
        /// <remarks/>
        public void hesap2kurumsalAsync(string hesap2kurumsalhotelcode, string hesap2kurumsalislemturu) {
            this.hesap2kurumsalAsync(hesap2kurumsalhotelcode, hesap2kurumsalislemturu, null);
        }
        
        /// <remarks/>
        public void hesap2kurumsalAsync(string hesap2kurumsalhotelcode, string hesap2kurumsalislemturu, object userState) {
            if ((this.hesap2kurumsalOperationCompleted == null)) {
                this.hesap2kurumsalOperationCompleted = new System.Threading.SendOrPostCallback(this.Onhesap2kurumsalOperationCompleted);
            }
            this.InvokeAsync("hesap2kurumsal", new object[] {
                        hesap2kurumsalhotelcode,
                        hesap2kurumsalislemturu}, this.hesap2kurumsalOperationCompleted, userState);
        }
        
        private void Onhesap2kurumsalOperationCompleted(object arg) {
            if ((this.hesap2kurumsalCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.hesap2kurumsalCompleted(this, new hesap2kurumsalCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/renvivel/action/renvivel2asya.asyav2efatci", RequestNamespace="http://tempuri.org/renvivel/renvivel2asya", ResponseNamespace="http://tempuri.org/renvivel/renvivel2asya", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("asyav2efatci-donus", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public asyav2efatci_asyav2efatcidonus asyav2efatci([System.Xml.Serialization.XmlElementAttribute("asyav2efatci-hotelcode", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string asyav2efatcihotelcode, [System.Xml.Serialization.XmlElementAttribute("asyav2efatci-irsfat", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string asyav2efatciirsfat, [System.Xml.Serialization.XmlElementAttribute("asyav2efatci-vkntckn-deger", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string asyav2efatcivkntckndeger) {
            object[] results = this.Invoke("asyav2efatci", new object[] {
                        asyav2efatcihotelcode,
                        asyav2efatciirsfat,
                        asyav2efatcivkntckndeger});
            return ((asyav2efatci_asyav2efatcidonus)(results[0]));
        }
        
        /// <remarks/>
        public void asyav2efatciAsync(string asyav2efatcihotelcode, string asyav2efatciirsfat, string asyav2efatcivkntckndeger) {
            this.asyav2efatciAsync(asyav2efatcihotelcode, asyav2efatciirsfat, asyav2efatcivkntckndeger, null);
        }
        
        /// <remarks/>
        public void asyav2efatciAsync(string asyav2efatcihotelcode, string asyav2efatciirsfat, string asyav2efatcivkntckndeger, object userState) {
            if ((this.asyav2efatciOperationCompleted == null)) {
                this.asyav2efatciOperationCompleted = new System.Threading.SendOrPostCallback(this.Onasyav2efatciOperationCompleted);
            }
            this.InvokeAsync("asyav2efatci", new object[] {
                        asyav2efatcihotelcode,
                        asyav2efatciirsfat,
                        asyav2efatcivkntckndeger}, this.asyav2efatciOperationCompleted, userState);
        }
        
        private void Onasyav2efatciOperationCompleted(object arg) {
            if ((this.asyav2efatciCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.asyav2efatciCompleted(this, new asyav2efatciCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/renvivel/action/renvivel2asya.asyastokkod", RequestNamespace="http://tempuri.org/renvivel/renvivel2asya", ResponseNamespace="http://tempuri.org/renvivel/renvivel2asya", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("asyastokkod-donus", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public asyastokkod_asyastokkoddonus asyastokkod([System.Xml.Serialization.XmlElementAttribute("asyastokkod-hotelcode", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string asyastokkodhotelcode, [System.Xml.Serialization.XmlElementAttribute("asyastokkod-stok-kod", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string asyastokkodstokkod) {
            object[] results = this.Invoke("asyastokkod", new object[] {
                        asyastokkodhotelcode,
                        asyastokkodstokkod});
            return ((asyastokkod_asyastokkoddonus)(results[0]));
        }
        
        /// <remarks/>
        public void asyastokkodAsync(string asyastokkodhotelcode, string asyastokkodstokkod) {
            this.asyastokkodAsync(asyastokkodhotelcode, asyastokkodstokkod, null);
        }
        
        /// <remarks/>
        public void asyastokkodAsync(string asyastokkodhotelcode, string asyastokkodstokkod, object userState) {
            if ((this.asyastokkodOperationCompleted == null)) {
                this.asyastokkodOperationCompleted = new System.Threading.SendOrPostCallback(this.OnasyastokkodOperationCompleted);
            }
            this.InvokeAsync("asyastokkod", new object[] {
                        asyastokkodhotelcode,
                        asyastokkodstokkod}, this.asyastokkodOperationCompleted, userState);
        }
        
        private void OnasyastokkodOperationCompleted(object arg) {
            if ((this.asyastokkodCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.asyastokkodCompleted(this, new asyastokkodCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/renvivel/action/renvivel2asya.asyaefatnodon", RequestNamespace="http://tempuri.org/renvivel/renvivel2asya", ResponseNamespace="http://tempuri.org/renvivel/renvivel2asya", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("asyaefatnodon-donus", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public asyaefatnodon_asyaefatnodondonus asyaefatnodon([System.Xml.Serialization.XmlElementAttribute("asyaefatnodon-hotelcode", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string asyaefatnodonhotelcode, [System.Xml.Serialization.XmlElementAttribute("asyaefatnodon-yerel-belge-no", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string asyaefatnodonyerelbelgeno, [System.Xml.Serialization.XmlElementAttribute("asyaefatnodon-yerel-belge-tarih", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string asyaefatnodonyerelbelgetarih) {
            object[] results = this.Invoke("asyaefatnodon", new object[] {
                        asyaefatnodonhotelcode,
                        asyaefatnodonyerelbelgeno,
                        asyaefatnodonyerelbelgetarih});
            return ((asyaefatnodon_asyaefatnodondonus)(results[0]));
        }
        
        /// <remarks/>
        public void asyaefatnodonAsync(string asyaefatnodonhotelcode, string asyaefatnodonyerelbelgeno, string asyaefatnodonyerelbelgetarih) {
            this.asyaefatnodonAsync(asyaefatnodonhotelcode, asyaefatnodonyerelbelgeno, asyaefatnodonyerelbelgetarih, null);
        }
        
        /// <remarks/>
        public void asyaefatnodonAsync(string asyaefatnodonhotelcode, string asyaefatnodonyerelbelgeno, string asyaefatnodonyerelbelgetarih, object userState) {
            if ((this.asyaefatnodonOperationCompleted == null)) {
                this.asyaefatnodonOperationCompleted = new System.Threading.SendOrPostCallback(this.OnasyaefatnodonOperationCompleted);
            }
            this.InvokeAsync("asyaefatnodon", new object[] {
                        asyaefatnodonhotelcode,
                        asyaefatnodonyerelbelgeno,
                        asyaefatnodonyerelbelgetarih}, this.asyaefatnodonOperationCompleted, userState);
        }
        
        private void OnasyaefatnodonOperationCompleted(object arg) {
            if ((this.asyaefatnodonCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.asyaefatnodonCompleted(this, new asyaefatnodonCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
        
        private bool IsLocalFileSystemWebService(string url) {
            if (((url == null) 
                        || (url == string.Empty))) {
                return false;
            }
            System.Uri wsUri = new System.Uri(url);
            if (((wsUri.Port >= 1024) 
                        && (string.Compare(wsUri.Host, "localHost", System.StringComparison.OrdinalIgnoreCase) == 0))) {
                return true;
            }
            return false;
        }
    }
}
