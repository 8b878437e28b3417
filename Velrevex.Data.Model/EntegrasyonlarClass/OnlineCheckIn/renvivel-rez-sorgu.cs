namespace Velrevex.Data.Model.EntegrasyonlarClass.OnlineCheckIn {
    using System;
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System.ComponentModel;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="asyarezsorgu_asyarezsorgu-yanrez-anah", Namespace="http://tempuri.org/renvivel/renvivel2web")]
    public class asyarezsorgu_asyarezsorguyanrezanah : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string asyarezsorguyanrezreznoField;
        
        private string asyarezsorguyanrezsiraField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("asyarezsorgu-yanrez-rezno", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string asyarezsorguyanrezrezno {
            get {
                return this.asyarezsorguyanrezreznoField;
            }
            set {
                this.asyarezsorguyanrezreznoField = value;
                this.RaisePropertyChanged("asyarezsorguyanrezrezno");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("asyarezsorgu-yanrez-sira", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string asyarezsorguyanrezsira {
            get {
                return this.asyarezsorguyanrezsiraField;
            }
            set {
                this.asyarezsorguyanrezsiraField = value;
                this.RaisePropertyChanged("asyarezsorguyanrezsira");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="asyarezsorgu_asyarezsorgu-d-tar", Namespace="http://tempuri.org/renvivel/renvivel2web")]
    public class asyarezsorgu_asyarezsorgudtar : object, System.ComponentModel.INotifyPropertyChanged {
        
        private decimal asyarezsorgudyilField;
        
        private decimal asyarezsorgudayField;
        
        private decimal asyarezsorgudgunField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("asyarezsorgu-d-yil", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal asyarezsorgudyil {
            get {
                return this.asyarezsorgudyilField;
            }
            set {
                this.asyarezsorgudyilField = value;
                this.RaisePropertyChanged("asyarezsorgudyil");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("asyarezsorgu-d-ay", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal asyarezsorguday {
            get {
                return this.asyarezsorgudayField;
            }
            set {
                this.asyarezsorgudayField = value;
                this.RaisePropertyChanged("asyarezsorguday");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("asyarezsorgu-d-gun", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal asyarezsorgudgun {
            get {
                return this.asyarezsorgudgunField;
            }
            set {
                this.asyarezsorgudgunField = value;
                this.RaisePropertyChanged("asyarezsorgudgun");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="asyarezsorgu_asyarezsorgu-donus-occ", Namespace="http://tempuri.org/renvivel/renvivel2web")]
    public class asyarezsorgu_asyarezsorgudonusocc : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string asyarezsorgurezadiField;
        
        private string asyarezsorgurezsoyadiField;
        
        private string asyarezsorgucinsiyetField;
        
        private asyarezsorgu_asyarezsorgudtar asyarezsorgudtarField;
        
        private string asyarezsorguuyrukField;
        
        private asyarezsorgu_asyarezsorguyanrezanah asyarezsorguyanrezanahField;
        
        private string asyarezsorguemailField;
        
        private string asyarezsorgutelField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("asyarezsorgu-rez-adi", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string asyarezsorgurezadi {
            get {
                return this.asyarezsorgurezadiField;
            }
            set {
                this.asyarezsorgurezadiField = value;
                this.RaisePropertyChanged("asyarezsorgurezadi");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("asyarezsorgu-rez-soyadi", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string asyarezsorgurezsoyadi {
            get {
                return this.asyarezsorgurezsoyadiField;
            }
            set {
                this.asyarezsorgurezsoyadiField = value;
                this.RaisePropertyChanged("asyarezsorgurezsoyadi");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("asyarezsorgu-cinsiyet", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string asyarezsorgucinsiyet {
            get {
                return this.asyarezsorgucinsiyetField;
            }
            set {
                this.asyarezsorgucinsiyetField = value;
                this.RaisePropertyChanged("asyarezsorgucinsiyet");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("asyarezsorgu-d-tar", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public asyarezsorgu_asyarezsorgudtar asyarezsorgudtar {
            get {
                return this.asyarezsorgudtarField;
            }
            set {
                this.asyarezsorgudtarField = value;
                this.RaisePropertyChanged("asyarezsorgudtar");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("asyarezsorgu-uyruk", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string asyarezsorguuyruk {
            get {
                return this.asyarezsorguuyrukField;
            }
            set {
                this.asyarezsorguuyrukField = value;
                this.RaisePropertyChanged("asyarezsorguuyruk");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("asyarezsorgu-yanrez-anah", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public asyarezsorgu_asyarezsorguyanrezanah asyarezsorguyanrezanah {
            get {
                return this.asyarezsorguyanrezanahField;
            }
            set {
                this.asyarezsorguyanrezanahField = value;
                this.RaisePropertyChanged("asyarezsorguyanrezanah");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("asyarezsorgu-email", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string asyarezsorguemail {
            get {
                return this.asyarezsorguemailField;
            }
            set {
                this.asyarezsorguemailField = value;
                this.RaisePropertyChanged("asyarezsorguemail");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("asyarezsorgu-tel", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string asyarezsorgutel {
            get {
                return this.asyarezsorgutelField;
            }
            set {
                this.asyarezsorgutelField = value;
                this.RaisePropertyChanged("asyarezsorgutel");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="asyarezsorgu_asyarezsorgu-donus-cik-tar", Namespace="http://tempuri.org/renvivel/renvivel2web")]
    public class asyarezsorgu_asyarezsorgudonusciktar : object, System.ComponentModel.INotifyPropertyChanged {
        
        private decimal asyarezsorgudonuscikyilField;
        
        private decimal asyarezsorgudonuscikayField;
        
        private decimal asyarezsorgudonuscikgunField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("asyarezsorgu-donus-cik-yil", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal asyarezsorgudonuscikyil {
            get {
                return this.asyarezsorgudonuscikyilField;
            }
            set {
                this.asyarezsorgudonuscikyilField = value;
                this.RaisePropertyChanged("asyarezsorgudonuscikyil");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("asyarezsorgu-donus-cik-ay", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal asyarezsorgudonuscikay {
            get {
                return this.asyarezsorgudonuscikayField;
            }
            set {
                this.asyarezsorgudonuscikayField = value;
                this.RaisePropertyChanged("asyarezsorgudonuscikay");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("asyarezsorgu-donus-cik-gun", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal asyarezsorgudonuscikgun {
            get {
                return this.asyarezsorgudonuscikgunField;
            }
            set {
                this.asyarezsorgudonuscikgunField = value;
                this.RaisePropertyChanged("asyarezsorgudonuscikgun");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="asyarezsorgu_asyarezsorgu-donus-gir-tar", Namespace="http://tempuri.org/renvivel/renvivel2web")]
    public class asyarezsorgu_asyarezsorgudonusgirtar : object, System.ComponentModel.INotifyPropertyChanged {
        
        private decimal asyarezsorgudonusgiryilField;
        
        private decimal asyarezsorgudonusgirayField;
        
        private decimal asyarezsorgudonusgirgunField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("asyarezsorgu-donus-gir-yil", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal asyarezsorgudonusgiryil {
            get {
                return this.asyarezsorgudonusgiryilField;
            }
            set {
                this.asyarezsorgudonusgiryilField = value;
                this.RaisePropertyChanged("asyarezsorgudonusgiryil");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("asyarezsorgu-donus-gir-ay", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal asyarezsorgudonusgiray {
            get {
                return this.asyarezsorgudonusgirayField;
            }
            set {
                this.asyarezsorgudonusgirayField = value;
                this.RaisePropertyChanged("asyarezsorgudonusgiray");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("asyarezsorgu-donus-gir-gun", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal asyarezsorgudonusgirgun {
            get {
                return this.asyarezsorgudonusgirgunField;
            }
            set {
                this.asyarezsorgudonusgirgunField = value;
                this.RaisePropertyChanged("asyarezsorgudonusgirgun");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="asyarezsorgu_asyarezsorgu-donus-kisiler", Namespace="http://tempuri.org/renvivel/renvivel2web")]
    public class asyarezsorgu_asyarezsorgudonuskisiler : object, System.ComponentModel.INotifyPropertyChanged {
        
        private decimal asyarezsorgubuyukField;
        
        private decimal asyarezsorgukucukField;
        
        private decimal asyarezsorgufreeField;
        
        private decimal asyarezsorgubebekField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("asyarezsorgu-buyuk", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal asyarezsorgubuyuk {
            get {
                return this.asyarezsorgubuyukField;
            }
            set {
                this.asyarezsorgubuyukField = value;
                this.RaisePropertyChanged("asyarezsorgubuyuk");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("asyarezsorgu-kucuk", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal asyarezsorgukucuk {
            get {
                return this.asyarezsorgukucukField;
            }
            set {
                this.asyarezsorgukucukField = value;
                this.RaisePropertyChanged("asyarezsorgukucuk");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("asyarezsorgu-free", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal asyarezsorgufree {
            get {
                return this.asyarezsorgufreeField;
            }
            set {
                this.asyarezsorgufreeField = value;
                this.RaisePropertyChanged("asyarezsorgufree");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("asyarezsorgu-bebek", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal asyarezsorgubebek {
            get {
                return this.asyarezsorgubebekField;
            }
            set {
                this.asyarezsorgubebekField = value;
                this.RaisePropertyChanged("asyarezsorgubebek");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="asyarezsorgu_asyarezsorgu-donus", Namespace="http://tempuri.org/renvivel/renvivel2web")]
    public class asyarezsorgu_asyarezsorgudonus : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string resultField;
        
        private string asyarezsorgudonusreznoField;
        
        private string asyarezsorguodanoField;
        
        private string asyarezsorgucindurumuField;
        
        private asyarezsorgu_asyarezsorgudonusgirtar asyarezsorgudonusgirtarField;
        
        private asyarezsorgu_asyarezsorgudonusciktar asyarezsorgudonusciktarField;
        
        private string asyarezsorgudonusvipdurumuField;
        
        private string asyarezsorgudonuscikissaatiField;
        
        private asyarezsorgu_asyarezsorgudonuskisiler asyarezsorgudonuskisilerField;
        
        private asyarezsorgu_asyarezsorgudonusocc[] asyarezsorgudonusoccField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string result {
            get {
                return this.resultField;
            }
            set {
                this.resultField = value;
                this.RaisePropertyChanged("result");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("asyarezsorgu-donus-rez-no", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string asyarezsorgudonusrezno {
            get {
                return this.asyarezsorgudonusreznoField;
            }
            set {
                this.asyarezsorgudonusreznoField = value;
                this.RaisePropertyChanged("asyarezsorgudonusrezno");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("asyarezsorgu-oda-no", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string asyarezsorguodano {
            get {
                return this.asyarezsorguodanoField;
            }
            set {
                this.asyarezsorguodanoField = value;
                this.RaisePropertyChanged("asyarezsorguodano");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("asyarezsorgu-cin-durumu", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string asyarezsorgucindurumu {
            get {
                return this.asyarezsorgucindurumuField;
            }
            set {
                this.asyarezsorgucindurumuField = value;
                this.RaisePropertyChanged("asyarezsorgucindurumu");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("asyarezsorgu-donus-gir-tar", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public asyarezsorgu_asyarezsorgudonusgirtar asyarezsorgudonusgirtar {
            get {
                return this.asyarezsorgudonusgirtarField;
            }
            set {
                this.asyarezsorgudonusgirtarField = value;
                this.RaisePropertyChanged("asyarezsorgudonusgirtar");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("asyarezsorgu-donus-cik-tar", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public asyarezsorgu_asyarezsorgudonusciktar asyarezsorgudonusciktar {
            get {
                return this.asyarezsorgudonusciktarField;
            }
            set {
                this.asyarezsorgudonusciktarField = value;
                this.RaisePropertyChanged("asyarezsorgudonusciktar");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("asyarezsorgu-donus-vip-durumu", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string asyarezsorgudonusvipdurumu {
            get {
                return this.asyarezsorgudonusvipdurumuField;
            }
            set {
                this.asyarezsorgudonusvipdurumuField = value;
                this.RaisePropertyChanged("asyarezsorgudonusvipdurumu");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("asyarezsorgu-donus-cikis-saati", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string asyarezsorgudonuscikissaati {
            get {
                return this.asyarezsorgudonuscikissaatiField;
            }
            set {
                this.asyarezsorgudonuscikissaatiField = value;
                this.RaisePropertyChanged("asyarezsorgudonuscikissaati");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("asyarezsorgu-donus-kisiler", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public asyarezsorgu_asyarezsorgudonuskisiler asyarezsorgudonuskisiler {
            get {
                return this.asyarezsorgudonuskisilerField;
            }
            set {
                this.asyarezsorgudonuskisilerField = value;
                this.RaisePropertyChanged("asyarezsorgudonuskisiler");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute("asyarezsorgu-donus-occ", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute("asyarezsorgu-donus-occItems", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public asyarezsorgu_asyarezsorgudonusocc[] asyarezsorgudonusocc {
            get {
                return this.asyarezsorgudonusoccField;
            }
            set {
                this.asyarezsorgudonusoccField = value;
                this.RaisePropertyChanged("asyarezsorgudonusocc");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
