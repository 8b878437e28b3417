/*
 * Describes an unqualified belgenolistesi XML root with text fields and one date, kept as a plain
 * value holder for XmlSerializer.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using Microsoft.AspNetCore.Mvc;

namespace Velrevex.WebApis.Controllers.Ortak
{
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
    public class belgenolistesi
    {

        /// <summary>
        /// Backs belgenolar. belgenoField below is a separate field behind belgeno, so the two
        /// properties hold independent values and are written as two elements.
        /// </summary>
        private string belgeNoField;

        private System.DateTime belgetarihField;

        private string belgepathField;

        private string belgenoField;

        public string belgenolar
        {
            get
            {
                return this.belgeNoField;
            }
            set
            {
                this.belgeNoField = value;
            }
        }

        /// <summary>
        /// A non-nullable DateTime is always written, and when the element is absent on reading it
        /// keeps DateTime.MinValue.
        /// </summary>
        public System.DateTime belgetarih
        {
            get
            {
                return this.belgetarihField;
            }
            set
            {
                this.belgetarihField = value;
            }
        }

        public string belgepath
        {
            get
            {
                return this.belgepathField;
            }
            set
            {
                this.belgepathField = value;
            }
        }

        public string belgeno
        {
            get
            {
                return this.belgenoField;
            }
            set
            {
                this.belgenoField = value;
            }
        }
    }

}
