namespace Velrevex.Data.Model.EntegrasyonlarClass.OnlineCheckIn
{
    
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "asyarezcin_asyarezcin-donus", Namespace = "http://tempuri.org/renvivel/renvivel2web")]
    public class asyarezcin_asyarezcindonus : object, System.ComponentModel.INotifyPropertyChanged
    {
        
        private string resultField;
        
        private string asyarezcinhataField;
        
        private string asyarezcinhatanotuField;
        

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string result
        {
            get
            {
                return this.resultField;
            }
            set
            {
                this.resultField = value;
                this.RaisePropertyChanged("result");
            }
        }
        

        [System.Xml.Serialization.XmlElementAttribute("asyarezcin-hata", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string asyarezcinhata
        {
            get
            {
                return this.asyarezcinhataField;
            }
            set
            {
                this.asyarezcinhataField = value;
                this.RaisePropertyChanged("asyarezcinhata");
            }
        }
        

        [System.Xml.Serialization.XmlElementAttribute("asyarezcin-hata-notu", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string asyarezcinhatanotu
        {
            get
            {
                return this.asyarezcinhatanotuField;
            }
            set
            {
                this.asyarezcinhatanotuField = value;
                this.RaisePropertyChanged("asyarezcinhatanotu");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "asyarezcin_asyarezcin-d-tar", Namespace = "http://tempuri.org/renvivel/renvivel2web")]
    public class asyarezcin_asyarezcindtar : object, System.ComponentModel.INotifyPropertyChanged
    {
        
        private int asyarezcindyilField;
        
        private int asyarezcindayField;
        
        private int asyarezcindgunField;
        

        [System.Xml.Serialization.XmlElementAttribute("asyarezcin-d-yil", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int asyarezcindyil
        {
            get
            {
                return this.asyarezcindyilField;
            }
            set
            {
                this.asyarezcindyilField = value;
                this.RaisePropertyChanged("asyarezcindyil");
            }
        }
        

        [System.Xml.Serialization.XmlElementAttribute("asyarezcin-d-ay", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int asyarezcinday
        {
            get
            {
                return this.asyarezcindayField;
            }
            set
            {
                this.asyarezcindayField = value;
                this.RaisePropertyChanged("asyarezcinday");
            }
        }
        

        [System.Xml.Serialization.XmlElementAttribute("asyarezcin-d-gun", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int asyarezcindgun
        {
            get
            {
                return this.asyarezcindgunField;
            }
            set
            {
                this.asyarezcindgunField = value;
                this.RaisePropertyChanged("asyarezcindgun");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "asyarezcin_asyarezcin-yanrez-anah", Namespace = "http://tempuri.org/renvivel/renvivel2web")]
    public class asyarezcin_asyarezcinyanrezanah : object, System.ComponentModel.INotifyPropertyChanged
    {
        
        private string asyarezcinyanrezreznoField;
        
        private string asyarezcinyanrezsiraField;
        

        [System.Xml.Serialization.XmlElementAttribute("asyarezcin-yanrez-rezno", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string asyarezcinyanrezrezno
        {
            get
            {
                return this.asyarezcinyanrezreznoField;
            }
            set
            {
                this.asyarezcinyanrezreznoField = value;
                this.RaisePropertyChanged("asyarezcinyanrezrezno");
            }
        }
        

        [System.Xml.Serialization.XmlElementAttribute("asyarezcin-yanrez-sira", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string asyarezcinyanrezsira
        {
            get
            {
                return this.asyarezcinyanrezsiraField;
            }
            set
            {
                this.asyarezcinyanrezsiraField = value;
                this.RaisePropertyChanged("asyarezcinyanrezsira");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "asyarezcin_asyarezcin-donus-occ", Namespace = "http://tempuri.org/renvivel/renvivel2web")]
    public class asyarezcin_asyarezcindonusocc : object, System.ComponentModel.INotifyPropertyChanged
    {
        
        private string asyarezcinrezadiField;
        
        private string asyarezcinrezsoyadiField;
        
        private string asyarezcincinsiyetField;
        
        private string asyarezcinemailField;
        
        private string asyarezcintelefonField;
        
        private asyarezcin_asyarezcindtar asyarezcindtarField;
        
        private string asyarezcinuyrukField;
        
        private string asyarezcinkimlikbelgeField;
        
        private asyarezcin_asyarezcinyanrezanah asyarezcinyanrezanahField;
        

        [System.Xml.Serialization.XmlElementAttribute("asyarezcin-rez-adi", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string asyarezcinrezadi
        {
            get
            {
                return this.asyarezcinrezadiField;
            }
            set
            {
                this.asyarezcinrezadiField = value;
                this.RaisePropertyChanged("asyarezcinrezadi");
            }
        }
        

        [System.Xml.Serialization.XmlElementAttribute("asyarezcin-rez-soyadi", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string asyarezcinrezsoyadi
        {
            get
            {
                return this.asyarezcinrezsoyadiField;
            }
            set
            {
                this.asyarezcinrezsoyadiField = value;
                this.RaisePropertyChanged("asyarezcinrezsoyadi");
            }
        }
        

        [System.Xml.Serialization.XmlElementAttribute("asyarezcin-cinsiyet", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string asyarezcincinsiyet
        {
            get
            {
                return this.asyarezcincinsiyetField;
            }
            set
            {
                this.asyarezcincinsiyetField = value;
                this.RaisePropertyChanged("asyarezcincinsiyet");
            }
        }
        

        [System.Xml.Serialization.XmlElementAttribute("asyarezcin-email", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string asyarezcinemail
        {
            get
            {
                return this.asyarezcinemailField;
            }
            set
            {
                this.asyarezcinemailField = value;
                this.RaisePropertyChanged("asyarezcinemail");
            }
        }
        

        [System.Xml.Serialization.XmlElementAttribute("asyarezcin-telefon", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string asyarezcintelefon
        {
            get
            {
                return this.asyarezcintelefonField;
            }
            set
            {
                this.asyarezcintelefonField = value;
                this.RaisePropertyChanged("asyarezcintelefon");
            }
        }
        

        [System.Xml.Serialization.XmlElementAttribute("asyarezcin-d-tar", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public asyarezcin_asyarezcindtar asyarezcindtar
        {
            get
            {
                return this.asyarezcindtarField;
            }
            set
            {
                this.asyarezcindtarField = value;
                this.RaisePropertyChanged("asyarezcindtar");
            }
        }
        

        [System.Xml.Serialization.XmlElementAttribute("asyarezcin-uyruk", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string asyarezcinuyruk
        {
            get
            {
                return this.asyarezcinuyrukField;
            }
            set
            {
                this.asyarezcinuyrukField = value;
                this.RaisePropertyChanged("asyarezcinuyruk");
            }
        }
        

        [System.Xml.Serialization.XmlElementAttribute("asyarezcin-kimlik-belge", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string asyarezcinkimlikbelge
        {
            get
            {
                return this.asyarezcinkimlikbelgeField;
            }
            set
            {
                this.asyarezcinkimlikbelgeField = value;
                this.RaisePropertyChanged("asyarezcinkimlikbelge");
            }
        }
        

        [System.Xml.Serialization.XmlElementAttribute("asyarezcin-yanrez-anah", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public asyarezcin_asyarezcinyanrezanah asyarezcinyanrezanah
        {
            get
            {
                return this.asyarezcinyanrezanahField;
            }
            set
            {
                this.asyarezcinyanrezanahField = value;
                this.RaisePropertyChanged("asyarezcinyanrezanah");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "asyarezcin_asyarezcin-yanindakiler", Namespace = "http://tempuri.org/renvivel/renvivel2web")]
    public class asyarezcin_asyarezcinyanindakiler : object, System.ComponentModel.INotifyPropertyChanged
    {
        
        private asyarezcin_asyarezcindonusocc[] asyarezcindonusoccField;

        [System.Xml.Serialization.XmlArrayAttribute("asyarezcin-donus-occ", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute("asyarezcin-donus-occItems", Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = false)]
        public asyarezcin_asyarezcindonusocc[] asyarezcindonusocc
        {
            get
            {
                return this.asyarezcindonusoccField;
            }
            set
            {
                this.asyarezcindonusoccField = value;
                this.RaisePropertyChanged("asyarezcindonusocc");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
