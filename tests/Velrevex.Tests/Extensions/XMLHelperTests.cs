/*
 * Tests the XmlOlustur list extension. Satir maps its properties to XML through xmlParametreler.
 * The first test writes a file from a fresh working directory and reads it back, checking the root
 * name, the elements and attributes, and that an unmapped property is left out. The second test
 * checks the boolean result for items that cannot be sent and for an empty list.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Velrevex.Extensions;
using Xunit;
using static Velrevex.Extensions.XMLHelper;

namespace Velrevex.Tests.Extensions
{
    public class XMLHelperTests
    {
        /// <summary>
        /// Satir maps only two of its three properties; Gizli has no entry, so its absence from the
        /// output can be checked.
        /// </summary>
        public class Satir : IXmlGonderilebilir
        {
            public string No { get; set; }
            public string Kod { get; set; }
            public string Gizli { get; set; }
            /// <summary>
            /// Kod becomes a "code" attribute on a "Line" element, and No becomes an "InvoiceNo"
            /// element.
            /// </summary>
            public List<XmlParametreler> xmlParametreler() => new List<XmlParametreler>
            {
                new XmlParametreler { propname = "Kod", xmltagname = "code", attibvarmi = true, attilktagname = "Line" },
                new XmlParametreler { propname = "No", xmltagname = "InvoiceNo" },
            };
        }

        [Fact]
        public void XmlOlustur_writes_each_mapped_property_as_element_or_attribute()
        {
            // A unique folder made the working directory means the single bavx_ file found there
            // belongs to this run.
            string klasor = Path.Combine(Path.GetTempPath(), "xmlhelper_" + System.Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(klasor);
            string eski = Directory.GetCurrentDirectory();
            Directory.SetCurrentDirectory(klasor);
            try
            {
                // The second item leaves Gizli null, while the first gives it a value that must
                // still not be written.
                var liste = new List<Satir> { new Satir { No = "F1", Kod = "A", Gizli = "x" }, new Satir { No = "F2", Kod = "B" } };
                Assert.True(liste.XmlOlustur("Invoices"));
                // Single fails unless exactly one output file was written.
                string dosya = Directory.GetFiles(klasor, "bavx_*.xml").Single();
                XElement kok = XDocument.Load(dosya).Root;
                Assert.Equal("Invoices", kok.Name.LocalName);
                Assert.Equal("F1", (string)kok.Element("InvoiceNo"));
                Assert.Equal("A", (string)kok.Element("Line").Attribute("code"));
                // each item's attribute element is closed: the second item does not nest in the first
                Assert.Equal(new[] { "F1", "F2" }, kok.Elements("InvoiceNo").Select(e => e.Value));
                Assert.Equal(new[] { "A", "B" }, kok.Elements("Line").Select(e => (string)e.Attribute("code")));
                // Searches the whole file text, so the property name appears nowhere in the
                // output.
                Assert.DoesNotContain("Gizli", File.ReadAllText(dosya));
            }
            finally { Directory.SetCurrentDirectory(eski); }
        }

        [Fact]
        public void XmlOlustur_returns_false_for_items_that_cannot_be_sent_and_true_for_an_empty_list()
        {
            // A string does not implement IXmlGonderilebilir, so the list is refused.
            Assert.False(new List<string> { "a" }.XmlOlustur("Root"));
            // An empty list of a sendable type still counts as success.
            Assert.True(new List<Satir>().XmlOlustur("Root"));
        }
    }
}
