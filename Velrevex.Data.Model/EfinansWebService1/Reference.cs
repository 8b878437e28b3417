namespace Velrevex.Data.Model.EfinansWebService1 {
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.Xml.Serialization.XmlType(Namespace="http://service.connector.uut.cs.com.tr/")]
    public enum kontorTipi {
        
        /// <remarks/>
        FATURA,
        
        /// <remarks/>
        DEFTER,
        
        /// <remarks/>
        KEP,
        
        /// <remarks/>
        KEPSMS,
        
        /// <remarks/>
        ARSIV,
        
        /// <remarks/>
        ARSIVSMS,
        
        /// <remarks/>
        IRSALIYE,
        
        /// <remarks/>
        SMM,
        
        /// <remarks/>
        MMK,
        
        /// <remarks/>
        PORTAL,
        
        /// <remarks/>
        OKC,
        
        /// <remarks/>
        BAYI,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.Xml.Serialization.XmlType(Namespace="http://service.connector.uut.cs.com.tr/")]
    public enum kontorBirimi {
        
        /// <remarks/>
        ADET,
        
        /// <remarks/>
        TL,
        
        /// <remarks/>
        MB,
    }
}
