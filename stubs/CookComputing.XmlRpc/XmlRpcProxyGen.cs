// Stand-in for CookComputing.XmlRpc (not served by any registry): only the members the suite
// calls. XmlRpcProxyGen.Create<T>() gives an object implementing the interface T; each call of a
// method marked [XmlRpcMethod("name")] is posted to Url as an XML-RPC methodCall and the
// methodResponse is read back (its value, or its fault as an XmlRpcFaultException).
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;
using System.Text;
using System.Xml.Linq;

namespace CookComputing.XmlRpc
{
    public interface IXmlRpcProxy
    {
        string Url { get; set; }
    }

    [AttributeUsage(AttributeTargets.Method)]
    public class XmlRpcMethodAttribute : Attribute
    {
        public XmlRpcMethodAttribute() { }
        public XmlRpcMethodAttribute(string method) { Method = method; }
        public string Method { get; set; }
    }

    public class XmlRpcFaultException : Exception
    {
        public XmlRpcFaultException(int faultCode, string faultString) : base(faultString) { FaultCode = faultCode; FaultString = faultString; }
        public int FaultCode { get; }
        public string FaultString { get; }
    }

    public static class XmlRpcProxyGen
    {
        public static T Create<T>()
        {
            // Here Create wraps the interface in a remoting proxy, whereas CookComputing emits a
            // class deriving from XmlRpcClientProtocol. So besides the interface's methods, this
            // proxy answers only the Url accessors and has no other settings such as Timeout or
            // Credentials.
            return (T)new XmlRpcGercekProxy(typeof(T)).GetTransparentProxy();
        }

        class XmlRpcGercekProxy : RealProxy
        {
            string url;
            public XmlRpcGercekProxy(Type tip) : base(tip) { }

            public override IMessage Invoke(IMessage msg)
            {
                var cagri = (IMethodCallMessage)msg;
                var metot = (MethodInfo)cagri.MethodBase;
                try
                {
                    if (metot.Name == "set_Url") { url = (string)cagri.Args[0]; return new ReturnMessage(null, null, 0, cagri.LogicalCallContext, cagri); }
                    if (metot.Name == "get_Url") return new ReturnMessage(url, null, 0, cagri.LogicalCallContext, cagri);
                    var ad = metot.GetCustomAttribute<XmlRpcMethodAttribute>()?.Method ?? metot.Name;
                    var sonuc = XmlRpcIstemci.Cagir(url, ad, cagri.Args, metot.ReturnType);
                    return new ReturnMessage(sonuc, null, 0, cagri.LogicalCallContext, cagri);
                }
                catch (Exception ex)
                {
                    return new ReturnMessage(ex, cagri);
                }
            }
        }
    }

    static class XmlRpcIstemci
    {
        public static object Cagir(string url, string metot, object[] parametreler, Type donusTipi)
        {
            var istek = new XElement("methodCall", new XElement("methodName", metot),
                new XElement("params", parametreler.Select(p => new XElement("param", Deger(p)))));
            var govde = Encoding.UTF8.GetBytes("<?xml version=\"1.0\"?>" + istek.ToString(SaveOptions.DisableFormatting));
            var web = (HttpWebRequest)WebRequest.Create(url);
            web.Method = "POST";
            web.ContentType = "text/xml";
            web.ContentLength = govde.Length;
            using (var s = web.GetRequestStream()) s.Write(govde, 0, govde.Length);
            string cevap;
            using (var r = web.GetResponse())
            using (var sr = new StreamReader(r.GetResponseStream(), Encoding.UTF8)) cevap = sr.ReadToEnd();
            var kok = XDocument.Parse(cevap).Root;
            var hata = kok.Element("fault");
            if (hata != null)
            {
                var yapi = Oku(hata.Element("value")) as System.Collections.Generic.Dictionary<string, object>;
                throw new XmlRpcFaultException(Convert.ToInt32(yapi?["faultCode"] ?? 0), Convert.ToString(yapi?["faultString"]));
            }
            var deger = kok.Element("params")?.Element("param")?.Element("value");
            if (donusTipi == typeof(void)) return null;
            var okunan = deger == null ? null : Oku(deger);
            return okunan == null || donusTipi.IsInstanceOfType(okunan) ? okunan : Convert.ChangeType(okunan, donusTipi, CultureInfo.InvariantCulture);
        }

        static XElement Deger(object o)
        {
            XElement ic;
            switch (o)
            {
                case null: ic = new XElement("nil"); break;
                case int i: ic = new XElement("int", i.ToString(CultureInfo.InvariantCulture)); break;
                case bool b: ic = new XElement("boolean", b ? "1" : "0"); break;
                case double d: ic = new XElement("double", d.ToString("R", CultureInfo.InvariantCulture)); break;
                case DateTime t: ic = new XElement("dateTime.iso8601", t.ToString("yyyyMMdd'T'HH:mm:ss", CultureInfo.InvariantCulture)); break;
                case byte[] bytes: ic = new XElement("base64", Convert.ToBase64String(bytes)); break;
                case System.Collections.IEnumerable liste when !(o is string):
                    ic = new XElement("array", new XElement("data", liste.Cast<object>().Select(Deger))); break;
                // Here a value of any other type, a class or struct included, is sent as its
                // ToString text; CookComputing writes a class or struct's public members as an
                // XML-RPC struct.
                default: ic = new XElement("string", o.ToString()); break;
            }
            return new XElement("value", ic);
        }

        static object Oku(XElement value)
        {
            var ic = value.Elements().FirstOrDefault();
            if (ic == null) return value.Value;
            switch (ic.Name.LocalName)
            {
                case "int": case "i4": return int.Parse(ic.Value.Trim(), CultureInfo.InvariantCulture);
                case "boolean": return ic.Value.Trim() == "1";
                case "double": return double.Parse(ic.Value.Trim(), CultureInfo.InvariantCulture);
                case "dateTime.iso8601": return DateTime.ParseExact(ic.Value.Trim(), "yyyyMMdd'T'HH:mm:ss", CultureInfo.InvariantCulture);
                case "base64": return Convert.FromBase64String(ic.Value.Trim());
                case "nil": return null;
                case "array": return ic.Element("data")?.Elements("value").Select(Oku).ToArray() ?? new object[0];
                case "struct":
                    // Here a struct comes back as a Dictionary<string, object>, where
                    // CookComputing gives an XmlRpcStruct or fills the declared struct type.
                    return ic.Elements("member").ToDictionary(m => m.Element("name").Value, m => Oku(m.Element("value")));
                default: return ic.Value;
            }
        }
    }
}
