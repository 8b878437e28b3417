/*
 * Email entity for the "Email" table, holding the address text, a password limited to 20
 * characters, an optional mail server link and two collections of related records. ToString
 * returns the address text.
 */
using Velrevex.Data.Model;

using System;
using Velrevex.Interface;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Velrevex.Data.Model.Ortak
{
    [Serializable]
    [VelrevexTablo(TabloAdi = "Email", Ramde = false)]
    public class Email : BaseModel
    {
        private string _EmailText;

        public Email()
        {
            // Both collections start empty, so callers can add related records without a null
            // check.
            MailIslemler = new List<MailIslem>();
            MusteriEmailler = new List<MusteriEmail>();

        }

        public override string ToString()
        {
            // Returns null while EmailText has not been set.
            return EmailText;
        }

        public string EmailText
        {
            get
            {
                return _EmailText;
            }

            set
            {
                // Assigning an equal value does nothing and raises no change notification.
                if (_EmailText != value)
                {
                    _EmailText = value;
                    OnPropertyChanged("EmailText");
                }
            }
        }
        
        [MaxLength(20)]
        public string Sifre { get; set; }
        
        [VelrevexAttribute(LongName = "MusteriEmailler", ColumnOrder = 202, IsVisibleAtGrid = false, DataModel = "MusteriEmail", FieldType = FieldType.ManyOne)]
        public virtual ICollection<MusteriEmail> MusteriEmailler { get; set; }

        public virtual ICollection<MailIslem> MailIslemler { get; set; }
        
        public int? MailSunucuId { get; set; }

        public virtual MailSunucu MailSunucu { get; set; }

        /// <summary>
        /// Returns false, matching Ramde = false on the table attribute.
        /// </summary>
        public override bool GetRamde()
        {
            return false;
        }
    }
}
