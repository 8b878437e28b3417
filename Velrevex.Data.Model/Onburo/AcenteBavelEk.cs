/*
 * Holds one record of client and address details plus three boolean flags, linked to an Acenta.
 * Each property is tagged with VelrevexAttribute metadata that gives its display name, whether it
 * shows in a grid and its field type. Every setter except Acenta's stores the value and then calls
 * the inherited OnPropertyChanged with the property's name, but only when the new value differs
 * from the stored one. The class is marked Serializable and derives from BaseModel.
 */
using System;
using Velrevex.Interface;
using System.Security.Claims;

#pragma warning disable 1591

namespace Velrevex.Data.Model.Onburo
{
    [Serializable]
    public class AcenteBavelEk : BaseModel
    {


        public AcenteBavelEk()
        {
        }

        /// <summary>
        /// Overrides the base member so that it returns true for every instance, whatever the
        /// property values are.
        /// </summary>
        public override bool GetRamde()
        {
            return true;
        }
        /// <summary>
        /// This is an auto-property with no backing field and no change notification, so assigning
        /// it never raises OnPropertyChanged. Its metadata hides it from the grid, and DataModel
        /// names the related model rather than being empty like on the other fields.
        /// </summary>
        [VelrevexAttribute(LongName = "Acenta", IsVisibleAtGrid = false, FieldType = FieldType.None, DataModel = "Acenta")]
        public virtual Acenta Acenta { get; set; }

        /// <summary>
        /// Backing field for ClientNo. The string fields that follow use the same pattern: the
        /// field stays null until it is first set.
        /// </summary>
        private string _ClientNo;
        [VelrevexAttribute(LongName = "ClientNo", IsVisibleAtGrid = true, FieldType = FieldType.Text, DataModel = "")]
        public string ClientNo
        {
            get { return _ClientNo; }
            set
            {
                // String != compares content ordinally, so assigning equal text raises nothing.
                // Null and "" are different values, so changing one to the other does raise a
                // notification.
                if (_ClientNo != value)
                {
                    // The field is written before the event fires, so handlers reading ClientNo
                    // see the new value.
                    _ClientNo = value; OnPropertyChanged("ClientNo");
                }
            }
        }
        private string _Company;
        [VelrevexAttribute(LongName = "Company", IsVisibleAtGrid = true, FieldType = FieldType.Text, DataModel = "")]
        public string Company
        {
            get { return _Company; }
            set
            {
                if (_Company != value)
                {
                    _Company = value; OnPropertyChanged("Company");
                }
            }
        }
        private string _TaxNo;
        [VelrevexAttribute(LongName = "TaxNo", IsVisibleAtGrid = true, FieldType = FieldType.Text, DataModel = "")]
        public string TaxNo
        {
            get { return _TaxNo; }
            set
            {
                if (_TaxNo != value)
                {
                    _TaxNo = value; OnPropertyChanged("TaxNo");
                }
            }
        }
        private string _Adress;
        [VelrevexAttribute(LongName = "Adress", IsVisibleAtGrid = true, FieldType = FieldType.Text, DataModel = "")]
        public string Adress
        {
            get { return _Adress; }
            set
            {
                if (_Adress != value)
                {
                    _Adress = value; OnPropertyChanged("Adress");
                }
            }
        }
        private string _City;
        [VelrevexAttribute(LongName = "City", IsVisibleAtGrid = true, FieldType = FieldType.Text, DataModel = "")]
        public string City
        {
            get { return _City; }
            set
            {
                if (_City!=value)
                {
                    _City = value; OnPropertyChanged("City");
                }
            }
        }
        private string _Zip;
        [VelrevexAttribute(LongName = "Zip", IsVisibleAtGrid = true, FieldType = FieldType.Text, DataModel = "")]
        public string Zip
        {
            get { return _Zip; }
            set
            {
                if (_Zip!=value)
                {
                    _Zip = value; OnPropertyChanged("Zip");
                }
            }
        }
        private string _Province;
        /// <summary>
        /// The LongName here is lowercase "province", but the notification below passes "Province".
        /// Listeners must match on the property name, not on the LongName.
        /// </summary>
        [VelrevexAttribute(LongName = "province", IsVisibleAtGrid = true, FieldType = FieldType.Text, DataModel = "")]
        public string Province
        {
            get { return _Province; }
            set
            {
                if (_Province!=value)
                {
                    _Province = value; OnPropertyChanged("Province");
                }
            }
        }
        private string _Country;
        [VelrevexAttribute(LongName = "Country", IsVisibleAtGrid = true, FieldType = FieldType.Text, DataModel = "")]
        public string Country
        {
            get { return _Country; }
            set
            {
                if (_Country!=value)
                {
                    _Country = value; OnPropertyChanged("Country");
                }
            }
        }
        private string _Email;
        /// <summary>
        /// As with Province, the LongName "email" differs in case from the "Email" name used in the
        /// notification.
        /// </summary>
        [VelrevexAttribute(LongName = "email", IsVisibleAtGrid = true, FieldType = FieldType.Text, DataModel = "")]
        public string Email
        {
            get { return _Email; }
            set
            {
                if (_Email != value)
                {
                    _Email = value; OnPropertyChanged("Email");
                }
            }
        }

        /// <summary>
        /// Bool fields start as false, so assigning false to a new instance raises no notification.
        /// </summary>
        private bool _Kbekle;
        /// <summary>
        /// This flag is typed as bool but its metadata asks for a Combobox field. The grid shows it
        /// under the LongName "Kb_Ekle", which differs from the property name "Kbekle".
        /// </summary>
        [VelrevexAttribute(LongName = "Kb_Ekle", IsVisibleAtGrid = true, FieldType = FieldType.Combobox, DataModel = "")]
        public bool Kbekle
        {
            get { return _Kbekle; }
            set
            {
                if (_Kbekle != value)
                {
                    _Kbekle = value; OnPropertyChanged("Kbekle");
                }
            }
        }

        private bool _Kppekle;
        [VelrevexAttribute(LongName = "Kpp_Ekle", IsVisibleAtGrid = true, FieldType = FieldType.Combobox, DataModel = "")]
        public bool Kppekle
        {
            get { return _Kppekle; }
            set
            {
                if (_Kppekle != value)
                {
                    _Kppekle = value; OnPropertyChanged("Kppekle");
                }
            }
        }
        /// <summary>
        /// Last of the three flags. It follows the same pattern as Kbekle and Kppekle: it notifies
        /// only when the value flips between true and false.
        /// </summary>
        private bool _Pp3ekle;
        [VelrevexAttribute(LongName = "Pp3_Ekle", IsVisibleAtGrid = true, FieldType = FieldType.Combobox, DataModel = "")]
        public bool Pp3ekle
        {
            get { return _Pp3ekle; }
            set
            {
                if (_Pp3ekle != value)
                {
                    _Pp3ekle = value; OnPropertyChanged("Pp3ekle");
                }
            }
        }

    }

}
