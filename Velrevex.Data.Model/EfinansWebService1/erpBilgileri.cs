using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace Velrevex.Data.Model.EfinansWebService1
{
/// <remarks/>
[GeneratedCode("System.Xml", "4.8.4084.0")]
[Serializable]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(Namespace = "http://service.connector.uut.cs.com.tr/")]
public class erpBilgileri : INotifyPropertyChanged {

private string aciklamaField;

private string kodField;

    /// <remarks/>
    [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
    public string aciklama {
        get {
            return aciklamaField;
        }
        set {
            aciklamaField = value;
            RaisePropertyChanged("aciklama");
        }
    }

    /// <remarks/>
    [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order=1)]
    public string kod {
        get {
            return kodField;
        }
        set {
            kodField = value;
            RaisePropertyChanged("kod");
        }
    }

    public event PropertyChangedEventHandler PropertyChanged;

    protected void RaisePropertyChanged(string propertyName) {
        PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
        if ((propertyChanged != null)) {
            propertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
}
