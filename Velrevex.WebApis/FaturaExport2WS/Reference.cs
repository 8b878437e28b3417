#pragma warning disable 1591

namespace FaturaExport2WS {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/renvivel/renvivel2asya")]
    public class asyav2toasya_faturasatiroccurs {
        
        private string odemeField;
        
        private string hesapnoField;
        
        private string miktarField;
        
        private string birimField;
        
        private string satirmatrahField;
        
        private string satirkdvoranField;
        
        private string satirkdvtutarField;
        
        private string satirbirimfiyatField;
        
        private string satirdovizbirimfiyatField;
        
        private string satirdovizkoduField;
        
        private string satirdovizkuruField;
        
        private string satirislemrefField;
        
        private string satiraciklamaField;
        
        private string konvermatrahField;
        
        private string konvertutarField;
        
        private string konveroranField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string odeme {
            get {
                return this.odemeField;
            }
            set {
                this.odemeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string hesapno {
            get {
                return this.hesapnoField;
            }
            set {
                this.hesapnoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string miktar {
            get {
                return this.miktarField;
            }
            set {
                this.miktarField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string birim {
            get {
                return this.birimField;
            }
            set {
                this.birimField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string satirmatrah {
            get {
                return this.satirmatrahField;
            }
            set {
                this.satirmatrahField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string satirkdvoran {
            get {
                return this.satirkdvoranField;
            }
            set {
                this.satirkdvoranField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string satirkdvtutar {
            get {
                return this.satirkdvtutarField;
            }
            set {
                this.satirkdvtutarField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string satirbirimfiyat {
            get {
                return this.satirbirimfiyatField;
            }
            set {
                this.satirbirimfiyatField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string satirdovizbirimfiyat {
            get {
                return this.satirdovizbirimfiyatField;
            }
            set {
                this.satirdovizbirimfiyatField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string satirdovizkodu {
            get {
                return this.satirdovizkoduField;
            }
            set {
                this.satirdovizkoduField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string satirdovizkuru {
            get {
                return this.satirdovizkuruField;
            }
            set {
                this.satirdovizkuruField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string satirislemref {
            get {
                return this.satirislemrefField;
            }
            set {
                this.satirislemrefField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string satiraciklama {
            get {
                return this.satiraciklamaField;
            }
            set {
                this.satiraciklamaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string konvermatrah {
            get {
                return this.konvermatrahField;
            }
            set {
                this.konvermatrahField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string konvertutar {
            get {
                return this.konvertutarField;
            }
            set {
                this.konvertutarField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string konveroran {
            get {
                return this.konveroranField;
            }
            set {
                this.konveroranField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="asyaefatnodon_asyaefatnodon-donus", Namespace="http://tempuri.org/renvivel/renvivel2asya")]
    public class asyaefatnodon_asyaefatnodondonus {
        
        private string asyaefatnodonresultField;
        
        private string asyaefatnodondonusaciklamaField;
        
        private string asyaefatnodonefaturanoField;
        
        [System.Xml.Serialization.XmlElementAttribute("asyaefatnodon-result", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string asyaefatnodonresult {
            get {
                return this.asyaefatnodonresultField;
            }
            set {
                this.asyaefatnodonresultField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("asyaefatnodon-donus-aciklama", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string asyaefatnodondonusaciklama {
            get {
                return this.asyaefatnodondonusaciklamaField;
            }
            set {
                this.asyaefatnodondonusaciklamaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("asyaefatnodon-efatura-no", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string asyaefatnodonefaturano {
            get {
                return this.asyaefatnodonefaturanoField;
            }
            set {
                this.asyaefatnodonefaturanoField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="asyastokkod_asyastokkod-donus", Namespace="http://tempuri.org/renvivel/renvivel2asya")]
    public class asyastokkod_asyastokkoddonus {
        
        private string asyastokkodresultField;
        
        private string asyastokkodstokmiktarField;
        
        private string asyastokkodbirimfiyatField;
        
        private string asyastokkodstokbirimField;
        
        [System.Xml.Serialization.XmlElementAttribute("asyastokkod-result", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string asyastokkodresult {
            get {
                return this.asyastokkodresultField;
            }
            set {
                this.asyastokkodresultField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("asyastokkod-stok-miktar", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string asyastokkodstokmiktar {
            get {
                return this.asyastokkodstokmiktarField;
            }
            set {
                this.asyastokkodstokmiktarField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("asyastokkod-birim-fiyat", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string asyastokkodbirimfiyat {
            get {
                return this.asyastokkodbirimfiyatField;
            }
            set {
                this.asyastokkodbirimfiyatField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("asyastokkod-stok-birim", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string asyastokkodstokbirim {
            get {
                return this.asyastokkodstokbirimField;
            }
            set {
                this.asyastokkodstokbirimField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="asyav2efatci_asyav2efatci-donus", Namespace="http://tempuri.org/renvivel/renvivel2asya")]
    public class asyav2efatci_asyav2efatcidonus {
        
        private string asyav2efatciresultField;
        
        private string asyav2efatcigiristarihField;
        
        private string asyav2efatciguncellenmetarihField;
        
        private string asyav2efatciguncellenmezamanField;
        
        private string asyav2efatciunvanField;
        
        private string asyav2efatcietiketlerField;
        
        private string asyav2efatcidurumField;
        
        [System.Xml.Serialization.XmlElementAttribute("asyav2efatci-result", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string asyav2efatciresult {
            get {
                return this.asyav2efatciresultField;
            }
            set {
                this.asyav2efatciresultField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("asyav2efatci-giris-tarih", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string asyav2efatcigiristarih {
            get {
                return this.asyav2efatcigiristarihField;
            }
            set {
                this.asyav2efatcigiristarihField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("asyav2efatci-guncellenme-tarih", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string asyav2efatciguncellenmetarih {
            get {
                return this.asyav2efatciguncellenmetarihField;
            }
            set {
                this.asyav2efatciguncellenmetarihField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("asyav2efatci-guncellenme-zaman", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string asyav2efatciguncellenmezaman {
            get {
                return this.asyav2efatciguncellenmezamanField;
            }
            set {
                this.asyav2efatciguncellenmezamanField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("asyav2efatci-unvan", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string asyav2efatciunvan {
            get {
                return this.asyav2efatciunvanField;
            }
            set {
                this.asyav2efatciunvanField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("asyav2efatci-etiketler", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string asyav2efatcietiketler {
            get {
                return this.asyav2efatcietiketlerField;
            }
            set {
                this.asyav2efatcietiketlerField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("asyav2efatci-durum", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string asyav2efatcidurum {
            get {
                return this.asyav2efatcidurumField;
            }
            set {
                this.asyav2efatcidurumField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="hesap2kurumsal_hesap2kurumsal-donus", Namespace="http://tempuri.org/renvivel/renvivel2asya")]
    public class hesap2kurumsal_hesap2kurumsaldonus {
        
        private string hesap2kurumsalresultField;
        
        private string hesap2kurumsaldonusaciklamaField;
        
        private string hesap2kurumsalhesapkoduField;
        
        private string hesap2kurumsalcarivkntcknflagField;
        
        private string hesap2kurumsalvkntcknField;
        
        private string hesap2kurumsalcariunvanField;
        
        [System.Xml.Serialization.XmlElementAttribute("hesap2kurumsal-result", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string hesap2kurumsalresult {
            get {
                return this.hesap2kurumsalresultField;
            }
            set {
                this.hesap2kurumsalresultField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("hesap2kurumsal-donus-aciklama", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string hesap2kurumsaldonusaciklama {
            get {
                return this.hesap2kurumsaldonusaciklamaField;
            }
            set {
                this.hesap2kurumsaldonusaciklamaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("hesap2kurumsal-hesapkodu", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string hesap2kurumsalhesapkodu {
            get {
                return this.hesap2kurumsalhesapkoduField;
            }
            set {
                this.hesap2kurumsalhesapkoduField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("hesap2kurumsal-carivkntcknflag", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string hesap2kurumsalcarivkntcknflag {
            get {
                return this.hesap2kurumsalcarivkntcknflagField;
            }
            set {
                this.hesap2kurumsalcarivkntcknflagField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("hesap2kurumsal-vkntckn", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string hesap2kurumsalvkntckn {
            get {
                return this.hesap2kurumsalvkntcknField;
            }
            set {
                this.hesap2kurumsalvkntcknField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("hesap2kurumsal-cariunvan", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string hesap2kurumsalcariunvan {
            get {
                return this.hesap2kurumsalcariunvanField;
            }
            set {
                this.hesap2kurumsalcariunvanField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="asyav2toasya_asyav2toasya-donus", Namespace="http://tempuri.org/renvivel/renvivel2asya")]
    public class asyav2toasya_asyav2toasyadonus {
        
        private string resultField;
        
        private string asyav2toasyadonusaciklamaField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string result {
            get {
                return this.resultField;
            }
            set {
                this.resultField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("asyav2toasya-donus-aciklama", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string asyav2toasyadonusaciklama {
            get {
                return this.asyav2toasyadonusaciklamaField;
            }
            set {
                this.asyav2toasyadonusaciklamaField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="asyav2toasya", WrapperNamespace="http://tempuri.org/renvivel/renvivel2asya", IsWrapped=true)]
    public class asyav2toasyaRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/renvivel/renvivel2asya", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string hotelcode;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/renvivel/renvivel2asya", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string islemturu;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/renvivel/renvivel2asya", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string faturatarih;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/renvivel/renvivel2asya", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string faturano;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/renvivel/renvivel2asya", Order=4)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string carikod;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/renvivel/renvivel2asya", Order=5)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string matrahtutar;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/renvivel/renvivel2asya", Order=6)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string kdvtutar;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/renvivel/renvivel2asya", Order=7)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string toplamtutar;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/renvivel/renvivel2asya", Order=8)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string misafirad;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/renvivel/renvivel2asya", Order=9)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string misafirsoyad;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/renvivel/renvivel2asya", Order=10)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string vd;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/renvivel/renvivel2asya", Order=11)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string vkn;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/renvivel/renvivel2asya", Order=12)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string tckn;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/renvivel/renvivel2asya", Order=13)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string email;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/renvivel/renvivel2asya", Order=14)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string cintarih;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/renvivel/renvivel2asya", Order=15)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string couttarih;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/renvivel/renvivel2asya", Order=16)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string voucher;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/renvivel/renvivel2asya", Order=17)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string acentekodu;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/renvivel/renvivel2asya", Order=18)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string odano;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/renvivel/renvivel2asya", Order=19)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string odemeturu;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/renvivel/renvivel2asya", Order=20)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string adres1;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/renvivel/renvivel2asya", Order=21)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string adres2;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/renvivel/renvivel2asya", Order=22)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string adres3;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/renvivel/renvivel2asya", Order=23)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string il;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/renvivel/renvivel2asya", Order=24)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ilce;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/renvivel/renvivel2asya", Order=25)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ulke;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/renvivel/renvivel2asya", Order=26)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string fisnot;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/renvivel/renvivel2asya", Order=27)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string fisaciklama;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/renvivel/renvivel2asya", Order=28)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string pasaportno;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/renvivel/renvivel2asya", Order=29)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string earsivonline;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/renvivel/renvivel2asya", Order=30)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string alan1;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/renvivel/renvivel2asya", Order=31)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string alan2;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/renvivel/renvivel2asya", Order=32)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string alan3;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/renvivel/renvivel2asya", Order=33)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string alan4;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/renvivel/renvivel2asya", Order=34)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string alan5;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/renvivel/renvivel2asya", Order=35)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string www;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/renvivel/renvivel2asya", Order=36)]
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute("faturasatiroccursItems", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public asyav2toasya_faturasatiroccurs[] faturasatiroccurs;
        
        public asyav2toasyaRequest() {
        }
        
        public asyav2toasyaRequest(
                    string hotelcode, 
                    string islemturu, 
                    string faturatarih, 
                    string faturano, 
                    string carikod, 
                    string matrahtutar, 
                    string kdvtutar, 
                    string toplamtutar, 
                    string misafirad, 
                    string misafirsoyad, 
                    string vd, 
                    string vkn, 
                    string tckn, 
                    string email, 
                    string cintarih, 
                    string couttarih, 
                    string voucher, 
                    string acentekodu, 
                    string odano, 
                    string odemeturu, 
                    string adres1, 
                    string adres2, 
                    string adres3, 
                    string il, 
                    string ilce, 
                    string ulke, 
                    string fisnot, 
                    string fisaciklama, 
                    string pasaportno, 
                    string earsivonline, 
                    string alan1, 
                    string alan2, 
                    string alan3, 
                    string alan4, 
                    string alan5, 
                    string www, 
                    asyav2toasya_faturasatiroccurs[] faturasatiroccurs) {
            this.hotelcode = hotelcode;
            this.islemturu = islemturu;
            this.faturatarih = faturatarih;
            this.faturano = faturano;
            this.carikod = carikod;
            this.matrahtutar = matrahtutar;
            this.kdvtutar = kdvtutar;
            this.toplamtutar = toplamtutar;
            this.misafirad = misafirad;
            this.misafirsoyad = misafirsoyad;
            this.vd = vd;
            this.vkn = vkn;
            this.tckn = tckn;
            this.email = email;
            this.cintarih = cintarih;
            this.couttarih = couttarih;
            this.voucher = voucher;
            this.acentekodu = acentekodu;
            this.odano = odano;
            this.odemeturu = odemeturu;
            this.adres1 = adres1;
            this.adres2 = adres2;
            this.adres3 = adres3;
            this.il = il;
            this.ilce = ilce;
            this.ulke = ulke;
            this.fisnot = fisnot;
            this.fisaciklama = fisaciklama;
            this.pasaportno = pasaportno;
            this.earsivonline = earsivonline;
            this.alan1 = alan1;
            this.alan2 = alan2;
            this.alan3 = alan3;
            this.alan4 = alan4;
            this.alan5 = alan5;
            this.www = www;
            this.faturasatiroccurs = faturasatiroccurs;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="asyav2toasyaResponse", WrapperNamespace="http://tempuri.org/renvivel/renvivel2asya", IsWrapped=true)]
    public class asyav2toasyaResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/renvivel/renvivel2asya", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("asyav2toasya-donus", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public asyav2toasya_asyav2toasyadonus asyav2toasyadonus;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/renvivel/renvivel2asya", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute("asyav2toasya-ubl-base64", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string asyav2toasyaublbase64;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/renvivel/renvivel2asya", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute("asyav2toasya-xslt-base64", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string asyav2toasyaxsltbase64;
        
        public asyav2toasyaResponse() {
        }
        
        public asyav2toasyaResponse(asyav2toasya_asyav2toasyadonus asyav2toasyadonus, string asyav2toasyaublbase64, string asyav2toasyaxsltbase64) {
            this.asyav2toasyadonus = asyav2toasyadonus;
            this.asyav2toasyaublbase64 = asyav2toasyaublbase64;
            this.asyav2toasyaxsltbase64 = asyav2toasyaxsltbase64;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="hesap2kurumsal", WrapperNamespace="http://tempuri.org/renvivel/renvivel2asya", IsWrapped=true)]
    public class hesap2kurumsalRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/renvivel/renvivel2asya", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("hesap2kurumsal-hotelcode", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string hesap2kurumsalhotelcode;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/renvivel/renvivel2asya", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute("hesap2kurumsal-islemturu", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string hesap2kurumsalislemturu;
        
        public hesap2kurumsalRequest() {
        }
        
        public hesap2kurumsalRequest(string hesap2kurumsalhotelcode, string hesap2kurumsalislemturu) {
            this.hesap2kurumsalhotelcode = hesap2kurumsalhotelcode;
            this.hesap2kurumsalislemturu = hesap2kurumsalislemturu;
        }
    }
}

#pragma warning restore 1591
