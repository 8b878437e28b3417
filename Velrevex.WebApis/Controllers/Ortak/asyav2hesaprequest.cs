/*
 * Holds the fields of the XML request that HesapController deserializes; with no element names
 * set, each property reads the same-named child element under an asyav2hesaprequest root.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Velrevex.WebApis.Controllers.Ortak
{
    [Serializable]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true)]
    [XmlRoot(Namespace = "", IsNullable = false)]
    public class asyav2hesaprequest
    {
        public string hesapkodu { get; set; }

        public string hesapadi { get; set; }

        public string hesapunvan { get; set; }

        public string hesapadres { get; set; }

        public string hesapililce { get; set; }

        public string hesapulke { get; set; }

        public string hesapvkntckn { get; set; }

        public string hesapvkntcknkodu { get; set; }

        public string hesapvd { get; set; }
    }
}
