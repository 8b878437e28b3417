/*
 * Turns objects into XML in two ways: ToXml builds an in-memory tree from every public property,
 * and XmlOlustur streams a list to a uniquely named file using a mapping that the first item
 * supplies through IXmlGonderilebilir. XmlOlustur calls the helpers in a fixed order. XmlDosyaAyar
 * opens the writer and the document, and XmlWriteStartElement opens the root. The element and
 * attribute writers then emit each mapped property, and XmlBitir closes the root and the file.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Xml;
using System.Xml.Linq;

namespace Velrevex.Extensions
{
    public static class XMLHelper
    {
        #region XMLHelper
        public enum XmlParametreTipi { Liste, Tek, SabitDeger }
        /// <summary>
        /// Items passed to XmlOlustur implement this; the list it returns decides which properties
        /// are written and under which names.
        /// </summary>
        public interface IXmlGonderilebilir
        {
            List<XmlParametreler> xmlParametreler();
        }
        /// <summary>
        /// One mapping entry: propname picks the property, xmltagname the output name, attibvarmi
        /// whether it becomes an attribute, and attilktagname an element opened to hold that
        /// attribute.
        /// </summary>
        public class XmlParametreler
        {
            public XmlParametreler() { parametretip = XmlParametreTipi.Tek; }
            [System.ComponentModel.DefaultValue(false)]
            public bool attibvarmi { get; set; }
            public string attilktagname { get; set; }
            [System.ComponentModel.DefaultValue(false)]
            public XmlParametreTipi parametretip { get; set; }
            public string propname { get; set; }
            public string xmltagname { get; set; }
        }

        /// <summary>
        /// Each list element becomes an Item child of a Context root, with one child per public
        /// property named after it; for example, Id = 5 gives Context/Item/Id with text 5, and a
        /// null value gives an empty element.
        /// </summary>
        public static XElement ToXml<T>(this List<T> Items)
        {
            XElement xml = new XElement("Context");
            foreach (T item in Items)
            {
                Type tip = item.GetType();
                XElement alt = new XElement("Item");
                xml.Add(alt);
                foreach (PropertyInfo prp in tip.GetProperties())
                {
                    XElement element = new XElement(prp.Name, prp.GetValue(item, null));
                    alt.Add(element);
                }
            }
            return xml;
        }

        /// <summary>
        /// In attribute mode, a start tag must still be open on the writer with no content written
        /// after it.
        /// </summary>
        public static void BavelxmlElemanYaz(XmlWriter writer, string tagname, string deger, bool attvarmi)
        {
            if (attvarmi)
            {
                writer.WriteAttributeString(tagname, deger != null ? deger.ToString() : null);
            }
            else
            {
                writer.WriteElementString(tagname, deger != null ? deger.ToString() : null);
            }
        }
        /// <summary>
        /// Returns true for an empty list without creating a file, and false without a file if the
        /// first item does not implement IXmlGonderilebilir; otherwise it returns true after
        /// writing.
        /// </summary>
        public static bool XmlOlustur<T>(this IList<T> gelen_liste, string baslangictagname)
        where T : class
        {
            if (gelen_liste.Count == 0) { return true; }
            IXmlGonderilebilir xmlGonderilebilir = gelen_liste[0] as IXmlGonderilebilir;
            if (xmlGonderilebilir == null) { return false; }
            XmlWriterSettings xmlWriterSettings = new XmlWriterSettings();
            XmlWriter writer = XmlDosyaAyar(xmlWriterSettings);
            XmlWriteStartElement(writer, baslangictagname);
            // The mapping and the property list come from the first item only and are reused for
            // every item.
            List<XmlParametreler> XmlParametreler_Tum = xmlGonderilebilir.xmlParametreler();
            PropertyInfo[] tumProptyInfos = xmlGonderilebilir.GetType().GetProperties();
            foreach (T item in gelen_liste)
            {
                IXmlGonderilebilir xr = item as IXmlGonderilebilir;
                int acikEleman = 0;
                foreach (PropertyInfo prop in tumProptyInfos)
                {
                    // Properties with no mapping entry whose propname matches are skipped.
                    XmlParametreler propXmlParam = XmlParametreler_Tum.FirstOrDefault(s => s.propname == prop.Name);
                    if (propXmlParam != null)
                    {
                        object deger = prop.GetValue(item);
                        if (propXmlParam.attibvarmi)
                        {
                            // An attribute can only follow an open start tag. This element is
                            // opened here and closed once the item's properties are written.
                            if (propXmlParam.attilktagname != null)
                            {
                                XmlWriteStartElement(writer, propXmlParam.attilktagname);
                                acikEleman++;
                            }
                            xmlElemanYazAtt(writer, propXmlParam, deger);
                        }
                        else
                        {
                            xmlElemanYaz(writer, propXmlParam, deger);
                        }
                    }
                }
                // Closes, innermost first, each element this item opened for attributes, so the
                // next item starts again at the root level.
                for (; acikEleman > 0; acikEleman--)
                {
                    XmlWriteEndElement(writer);
                }
            }
            XmlBitir(writer);
            return true;
        }
        /// <summary>
        /// Closes the root element opened in XmlOlustur, then flushes and closes the file.
        /// </summary>
        public static void XmlBitir(XmlWriter writer)
        {
            XmlWriteEndElement(writer);
            writer.WriteEndDocument();
            writer.Flush();
            writer.Close();
        }
        public static void XmlWriteEndElement(XmlWriter writer)
        {
            writer.WriteEndElement();
        }
        public static void XmlWriteStartElement(XmlWriter writer, string baslangictagname)
        {
            writer.WriteStartElement(baslangictagname);
        }
        public static XmlWriter XmlDosyaAyar(XmlWriterSettings xmlWriterSettings)
        {
            // UTF8Encoding(false) writes no byte order mark.
            xmlWriterSettings.Encoding = new System.Text.UTF8Encoding(false);
            xmlWriterSettings.ConformanceLevel = System.Xml.ConformanceLevel.Auto;
            xmlWriterSettings.Indent = true;
            xmlWriterSettings.CheckCharacters = true;
            // A new GUID in the name gives each call its own file, created relative to the working
            // directory.
            XmlWriter writer = XmlTextWriter.Create("bavx_" + Guid.NewGuid().ToString() + ".xml", xmlWriterSettings);
            // The true argument writes standalone="yes" in the XML declaration.
            writer.WriteStartDocument(true);
            return writer;
        }
        public static void xmlElemanYazAtt(XmlWriter writer, XmlParametreler xmlParametreler, object deger)
        {
            // A null value is passed on as null, which writes an empty attribute.
            writer.WriteAttributeString(xmlParametreler.xmltagname, deger != null ? deger.ToString() : null);
        }

        public static void xmlElemanYaz(XmlWriter writer, XmlParametreler xmlParametreler, object deger)
        {
            writer.WriteElementString(xmlParametreler.xmltagname, deger != null ? deger.ToString() : null);
        }
        #endregion
    }
}
