/*
 * Describes the XML shape for a "sales" root element: start and end dates and a list of sold
 * items, each with date, dealer, id, desc, quantity and amount. Every value stays a string, so
 * converting numbers and dates is left to whoever reads the object.
 */
using System.Xml.Serialization;

namespace Velrevex.Data.Model.Stok
{

    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "", ElementName = "sales",
        IsNullable = false)]
    public class SuperPOSView
    {
        private string startdateField;
        private string enddateField;
        private salesSolditems[] solditemsField;

        public string startdate
        {
            get { return this.startdateField; }
            set { this.startdateField = value; }
        }

        public string enddate
        {
            get { return this.enddateField; }
            set { this.enddateField = value; }
        }

        /// <summary>
        /// With XmlElement on an array, each "solditems" element sits directly under the root and
        /// no wrapper element is expected.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("solditems")]

        public salesSolditems[] solditems
        {
            get { return this.solditemsField; }
            set { this.solditemsField = value; }
        }
    }

    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class salesSolditems
    {

        private string dateField;

        private string dealerField;

        private string idField;

        private string descField;

        private string quantityField;

        private string amountField;

        public string date
        {
            get { return this.dateField; }
            set { this.dateField = value; }
        }

        public string dealer
        {
            get { return this.dealerField; }
            set { this.dealerField = value; }
        }

        public string id
        {
            get { return this.idField; }
            set { this.idField = value; }
        }

        public string desc
        {
            get { return this.descField; }
            set { this.descField = value; }
        }

        public string quantity
        {
            get { return this.quantityField; }
            set { this.quantityField = value; }
        }

        public string amount
        {
            get { return this.amountField; }
            set { this.amountField = value; }
        }
    }
}
