using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.ServiceModel;
using System.Xml.Serialization;

namespace Velrevex.Data.Model.EfinansWebService1
{
    [MessageContract(WrapperName = "gidenBelgeleriListeleResponse", WrapperNamespace = "http://service.connector.uut.cs.com.tr/", IsWrapped = true)]
    [DebuggerStepThrough]
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public class gidenBelgeleriListeleResponse
    {
        public gidenBelgeleriListeleResponse()
        {
        }

        public gidenBelgeleriListeleResponse(serviceReturnType[] @return)
        {
            this.@return = @return;
        }

        [XmlElement("return", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [MessageBodyMember(Namespace = "http://service.connector.uut.cs.com.tr/", Order = 0)]
        public serviceReturnType[] @return;
    }

    [MessageContract(WrapperName = "gidenBelgeleriListelePortalResponse", WrapperNamespace = "http://service.connector.uut.cs.com.tr/", IsWrapped = true)]
    [DebuggerStepThrough]
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public class gidenBelgeleriListelePortalResponse
    {
        public gidenBelgeleriListelePortalResponse()
        {
        }

        public gidenBelgeleriListelePortalResponse(serviceReturnType[] @return)
        {
            this.@return = @return;
        }

        [XmlElement("return", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [MessageBodyMember(Namespace = "http://service.connector.uut.cs.com.tr/", Order = 0)]
        public serviceReturnType[] @return;
    }

    [MessageContract(WrapperName = "gelenBelgeleriListeleResponse", WrapperNamespace = "http://service.connector.uut.cs.com.tr/", IsWrapped = true)]
    [DebuggerStepThrough]
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public class gelenBelgeleriListeleResponse
    {
        public gelenBelgeleriListeleResponse()
        {
        }

        public gelenBelgeleriListeleResponse(serviceReturnType[] @return)
        {
            this.@return = @return;
        }

        [XmlElement("return", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [MessageBodyMember(Namespace = "http://service.connector.uut.cs.com.tr/", Order = 0)]
        public serviceReturnType[] @return;
    }

    [MessageContract(WrapperName = "yereleAktarilacakBelgeleriAlResponse", WrapperNamespace = "http://service.connector.uut.cs.com.tr/", IsWrapped = true)]
    [DebuggerStepThrough]
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public class yereleAktarilacakBelgeleriAlResponse
    {
        public yereleAktarilacakBelgeleriAlResponse()
        {
        }

        public yereleAktarilacakBelgeleriAlResponse(serviceReturnType[] @return)
        {
            this.@return = @return;
        }

        [XmlElement("return", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [MessageBodyMember(Namespace = "http://service.connector.uut.cs.com.tr/", Order = 0)]
        public serviceReturnType[] @return;
    }

    [MessageContract(WrapperName = "gelenBelgeleriAlResponse", WrapperNamespace = "http://service.connector.uut.cs.com.tr/", IsWrapped = true)]
    [DebuggerStepThrough]
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public class gelenBelgeleriAlResponse
    {
        public gelenBelgeleriAlResponse()
        {
        }

        public gelenBelgeleriAlResponse(serviceReturnType[] @return)
        {
            this.@return = @return;
        }

        [XmlElement("return", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [MessageBodyMember(Namespace = "http://service.connector.uut.cs.com.tr/", Order = 0)]
        public serviceReturnType[] @return;
    }
}
