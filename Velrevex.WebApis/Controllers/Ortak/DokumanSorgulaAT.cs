/*
 * Describes an XML document for XmlSerializer: a dokumanlistesi root carries a count, a repeated
 * dokumanlar element per belgeno, and an optional respfault. Each dokumanlar holds its own count
 * and a wrapped list of dokumandetay entries, and each entry has text fields, a flag and its own
 * respfault. The classes only hold values, and nothing here checks that the counts match the list
 * lengths.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;
using Microsoft.AspNetCore.Mvc;

namespace Velrevex.WebApis.Controllers.Ortak
{
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
    public class dokumanlistesi
    {
        private int belgesayisiField;

        private List<dokumanlar> _dokumanlar;

        /// <summary>
        /// Because this is a public field of a class type, XmlSerializer writes it as a child
        /// element when it is set and leaves it out when it is null.
        /// </summary>
        public respfault respfault;

        public int belgesayisi
        {
            get
            {
                return this.belgesayisiField;
            }
            set
            {
                this.belgesayisiField = value;
            }
        }

        /// <summary>
        /// XmlElement flattens the list: each item becomes a sibling dokumanlar element directly
        /// under the root, with no wrapping element, and a null list writes nothing.
        /// </summary>
        [XmlElement("dokumanlar")]
        public List<dokumanlar> dokumanlar
        {
            get
            {
                return this._dokumanlar;
            }
            set
            {
                this._dokumanlar = value;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class dokumanlar
    {
        private string belgenoField;

        private int dokumansayisiField;

        private List<dokumandetay> dokumandetayField;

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

        public int dokumansayisi
        {
            get
            {
                return this.dokumansayisiField;
            }
            set
            {
                this.dokumansayisiField = value;
            }
        }

        /// <summary>
        /// Without XmlElement, the list is written inside one dokumandetaylar wrapper element, and
        /// its children are named dokumandetay after the item type.
        /// </summary>
        public List<dokumandetay> dokumandetaylar
        {
            get
            {
                return this.dokumandetayField;
            }
            set
            {
                this.dokumandetayField = value;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class dokumandetay
    {
        private string dokumanindexField;
        private string dokumantipiField;
        private string dokumanuzantiField;
        private string dokumanbase64Field;
        /// <summary>
        /// A bool is always written, and when the element is absent on reading the value stays
        /// false.
        /// </summary>
        private bool dokumandurumField;

        public string dokumanindex
        {
            get
            {
                return this.dokumanindexField;
            }
            set
            {
                this.dokumanindexField = value;
            }
        }

        public string dokumantipi
        {
            get
            {
                return this.dokumantipiField;
            }
            set
            {
                this.dokumantipiField = value;
            }
        }

        public string dokumanuzanti
        {
            get
            {
                return this.dokumanuzantiField;
            }
            set
            {
                this.dokumanuzantiField = value;
            }
        }

        public string dokumanbase64
        {
            get
            {
                return this.dokumanbase64Field;
            }
            set
            {
                this.dokumanbase64Field = value;
            }
        }

        public bool dokumandurum
        {
            get
            {
                return this.dokumandurumField;
            }
            set
            {
                this.dokumandurumField = value;
            }
        }

        public respfault respfault { get; set; }
    }

    /// <summary>
    /// Carries a code and a text. Both dokumanlistesi and each dokumandetay hold one, so a fault
    /// can be reported for the whole list or for a single entry.
    /// </summary>
    public class respfault
    {
        public string respfaultcode { get; set; }
        public string respfaultstring { get; set; }
    }
}
