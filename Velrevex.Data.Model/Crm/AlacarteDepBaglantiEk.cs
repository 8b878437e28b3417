/*
 * Maps an entity to crm.alacartedepbaglantiek that holds per-Vip amounts against one
 * AlacarteDepBaglanti, stamped with a record date and the user who created it. The constructor
 * fills the company, today's date and the current user from the static OnburoParams.
 * AlacarteDepBaglantiId and VipId take positions 2 and 3 in the unique index SirketKod.
 * ModelValidate runs the base checks and then IcValidate, which adds or removes a form error
 * depending on whether a link has been chosen.
 */
using Velrevex.Data.Model.Ortak;
using Velrevex.Interface;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrevex.Data.Model.Crm
{
    [Table("alacartedepbaglantiek", Schema = "crm")]
    public class AlacarteDepBaglantiEk : BaseModelData
    {
        public AlacarteDepBaglantiEk()
        {
           
            SirketId = OnburoParams.Sid;
            // DateTime.Now.Date keeps only the local calendar day with the time set to 00:00. This
            // matches the date-typed column on KayitTarih.
            KayitTarih = DateTime.Now.Date;
            // A null or unset user id in OnburoParams is copied as is; nothing here checks it.
            KullaniciId = OnburoParams.KullaniciId;
        }

        #region Properties

        int _AlacarteDepBaglantiId;
        /// <summary>
        /// Together with VipId at order 3, this makes the pair of link and Vip unique within the
        /// SirketKod index, so a second row for the same pair would be rejected by the database.
        /// </summary>
        [Index("SirketKod", IsUnique = true, Order = 2)]
        public int AlacarteDepBaglantiId { get { return _AlacarteDepBaglantiId; }
            set
            {
                if (_AlacarteDepBaglantiId != value)
                {
                    _AlacarteDepBaglantiId = value;
                    OnPropertyChanged("AlacarteDepBaglantiId");
                }
            } 
        }
        public virtual AlacarteDepBaglanti AlacarteDepBaglanti { get; set; }

        int _VipId;
        [Index("SirketKod", IsUnique = true, Order = 3)]
        public int VipId { get { return _VipId; }
            set
            {
                if (_VipId != value)
                {
                    _VipId = value;
                    OnPropertyChanged("VipId");
                }
            }
        }
        public virtual Onburo.Vip Vip { get; set; }

         DateTime _KayitTarih;
        /// <summary>
        /// The column stores only the date part, so any time of day assigned here is not kept in
        /// the database.
        /// </summary>
        [Column(TypeName = "date"), DataType(DataType.Date)]
        public DateTime KayitTarih
        {
            get { return _KayitTarih; }
            set
            {
                if (_KayitTarih != value)
                {
                    _KayitTarih = value;
                    OnPropertyChanged("KayitTarih");
                }
            }
        }

        double _RestaurantTutar;
        public double RestaurantTutar { get { return _RestaurantTutar; }
            set
            {
                if (_RestaurantTutar != value)
                {
                    _RestaurantTutar = value;
                    OnPropertyChanged("RestaurantTutar");
                }
            } 
        }

        double _PaxTutar;
        public double PaxTutar { get { return _PaxTutar; }
            set
            {
                if (_PaxTutar != value)
                {
                    _PaxTutar = value;
                    OnPropertyChanged("PaxTutar");
                }
            } 
        }

        double _ChildTutar;
        public double ChildTutar { get { return _ChildTutar; }
            set
            {
                if (_ChildTutar != value)
                {
                    _ChildTutar = value;
                    OnPropertyChanged("ChildTutar");
                }
            } 
        }

        double _FreeTutar;
        public double FreeTutar { get { return _FreeTutar; }
            set
            {
                if (_FreeTutar != value)
                {
                    _FreeTutar = value;
                    OnPropertyChanged("FreeTutar");
                }
            } 
        }

        double _BebekTutar;
        public double BebekTutar { get { return _BebekTutar; }
            set
            {
                if (_BebekTutar != value)
                {
                    _BebekTutar = value;
                    OnPropertyChanged("BebekTutar");
                }
            } 
        }

        /// <summary>
        /// The setter raises the notification under the name "Kullanici", not "KullaniciId", so a
        /// listener filtering by name has to watch "Kullanici".
        /// </summary>
        int? _KullaniciId;
        public int? KullaniciId { get { return _KullaniciId; }
            set
            {
                if (_KullaniciId != value)
                {
                    _KullaniciId = value;
                    OnPropertyChanged("Kullanici");
                }
            } 
        }
        public virtual Kullanici Kullanici { get; set; }
        #endregion

        #region AbstOverride

        public override string modellisteadi()
        {
            return "Alacarte Departman Bağlantı Ek";
        }
        public override string DefEditor()
        {
            return "FrmAlacarteDepBaglantiEk";
        }
        public override List<string> IEditGetSecenekler()
        {
            var liste = base.IEditGetSecenekler();
            liste.Add("FrmAlacarteDepBaglantiEk");
            return liste;
        }

        public override Boolean GetRamde()
        {
            return true;
        }

        /// <summary>
        /// The base result r is returned unchanged. IcValidate reports through HataEkle and
        /// HataCıkar instead of a return value, and it runs after the base checks.
        /// </summary>
        public override IModelResultList ModelValidate(string s)
        {
            IModelResultList r = base.ModelValidate(s);
            IcValidate(s);
            return r;
        }

        /// <summary>
        /// The check runs only when s is "Adi" or empty; any other property name skips it. For
        /// example, with s = "Adi" and AlacarteDepBaglantiId = 0 an error is added. With a non-zero
        /// id the same call removes it, so a corrected value clears an earlier error.
        /// </summary>
        public void IcValidate(string s)
        {
            if(s=="Adi" || s == "")
            {
                if(AlacarteDepBaglantiId==0)
                {
                    HataEkle("Form", "AlacarteDepBaglantiId", "AlacarteDepBaglantiId", false, "Alacart Departman Baglantısı Seçiniz.", "  * Lütfen Alacart Departman Baglantı bilgisi giriniz.", null, null);
                }
                else
                {
                    HataCıkar("AlacarteDepBaglantiId", "Form");
                }

            }
        }
        #endregion AbstOverride
    }

   
}
