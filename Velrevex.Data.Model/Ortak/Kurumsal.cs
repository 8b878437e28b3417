/*
 * Represents a corporate party with its title, tax number, tax number type, tax office and
 * address, plus linked customer and account collections. Serilize appends one record as text,
 * separating fields with char 1 and closing the record with char 2. Desirilize reads one such
 * record back by field position, so both methods must keep the same field order. GetRamde returns
 * true, and FrmKurumsal is both the default editor and an added edit option.
 */
using Velrevex.Interface;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using System.Globalization;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text;
using System.Xml.Serialization;

namespace Velrevex.Data.Model.Ortak
{
    [Serializable]
    public class Kurumsal : BaseModel, IEkle, IYetkiliIslem, IListeIslem, IRenvivelIslem, IEdit, ICokluSecenek, ISil, IFormIslem, ITopluIslem, ICachelenecek<Kurumsal>, IslemYetkiKontrol
    {
        public void Serilize(ref StringBuilder sb)
        {
            CultureInfo ci = CultureInfo.InvariantCulture;

            string deliminator = new string(proprdelimiter);
            string recdelim = new string(recdeliminator);

            // Null strings and a null enum become empty fields. The date keeps whole seconds only,
            // in the invariant dd-MM-yyyy HH:mm:ss form, and the enum is written by name. Text
            // values must not contain char 1 or char 2, or the split in Desirilize shifts the
            // fields.
            sb.Append(
                 Id.ToString() + deliminator +//1
                 (Unvan == null ? "" : Unvan.ToString()) + deliminator +
                 (TcknVkn == null ? "" : TcknVkn.ToString()) + deliminator +
                 GuncellemeTarihi.ToString("dd-MM-yyyy HH:mm:ss", ci) + deliminator +
                 Silinmis.ToString() + deliminator +
                 AdresId.ToString() + deliminator +
                 (VergiDaire == null ? "" : VergiDaire.ToString()) + deliminator +
                 (VergiNoTipi == null ? "" : VergiNoTipi.ToString()) + recdelim
            );
        }

        public Kurumsal Desirilize(string s)
        {
            CultureInfo ci = CultureInfo.InvariantCulture;

            // An empty string yields null. Otherwise s must be one record without its char 2
            // terminator, which would stay attached to the last field, and it must split into at
            // least eight fields.
            if (s == "")
                return null;
            var r = new Kurumsal();
            string[] sss = s.Split(proprdelimiter);
            r.Id = Convert.ToInt32(sss[0]);
            // An empty field leaves the property at its default, so null values come back as null.
            if (sss[1].Length > 0)
                r.Unvan = Convert.ToString(sss[1]);
            if (sss[2].Length > 0)
                r.TcknVkn = Convert.ToString(sss[2]);
            if (sss[3].Length > 0)
                r.GuncellemeTarihi = DateTime.ParseExact(sss[3], "dd-MM-yyyy HH:mm:ss", ci);
            // Silinmis is read back from the True or False text that bool.ToString wrote.
            if (sss[4].Length > 0)
                r.Silinmis = Convert.ToBoolean(sss[4]);
            if (sss[5].Length > 0)
                r.AdresId = Convert.ToInt32(sss[5]);
            if (sss[6].Length > 0)
                r.VergiDaire = Convert.ToString(sss[6]);
            if (sss[7].Length > 0)
                r.VergiNoTipi = (VergiNoTipi)Enum.Parse(typeof(VergiNoTipi), sss[7]);
            return r;
        }

        /// <summary>
        /// These are single-character arrays built from control characters 1 and 2. Serilize turns
        /// them into strings, and Desirilize splits on the first.
        /// </summary>
        private char[] proprdelimiter = ((char)1).ToString().ToCharArray();
        private char[] recdeliminator = ((char)2).ToString().ToCharArray();


        public Kurumsal()
        {
            // Both collections start empty, so a newly constructed instance does not have them
            // null.
            MusteriKurumsallar = new BindingList<MusteriKurumsal>();
            KurumsalHesaplar = new BindingList<KurumsalHesap>();
        }
        string _Unvan;
        [Velrevex(LongName = "Unvan", IsVisibleAtGrid = true,FieldType =FieldType.Numeric, DataModel = "")]
        [Index("Unvan", 1, IsUnique = false)]
        public string Unvan
        {
            get { return _Unvan; }
            set
            {
                if (_Unvan != value)
                {
                    _Unvan = value;
                    OnPropertyChanged("Unvan");
                }
            }
        }

        private VergiNoTipi? _VergiNoTipi;

        /// <summary>
        /// VergiNoTipi is the second column of the non-unique TcknVkn index, which TcknVkn starts.
        /// </summary>
        [Index("TcknVkn", 2, IsUnique = false)]
        public VergiNoTipi? VergiNoTipi
        {
            get { return _VergiNoTipi; }
            set
            {
                // Unlike the other setters here, this one raises no change notification.
                if (_VergiNoTipi != value)
                {
                    _VergiNoTipi = value;
                }
            }
        }

        string _TcknVkn;
        [Velrevex(LongName = "TcknVkn", IsVisibleAtGrid = true, FieldType = FieldType.Numeric, DataModel = "")]
        [Index("TcknVkn", 1, IsUnique = false)]
        public string TcknVkn
        {
            get { return _TcknVkn; }
            set
            {
                if (_TcknVkn != value)
                {
                    _TcknVkn = value;
                    OnPropertyChanged("TcknVkn");
                }
            }
        }

        string _VergiDaire;
        public string VergiDaire
        {
            get { return _VergiDaire; }
            set
            {
                if (_VergiDaire != value)
                {
                    _VergiDaire = value;
                    OnPropertyChanged("VergiDaire");
                }
            }
        }
        [Velrevex(LongName = "MusteriKurumsallar", IsVisibleAtGrid = false, FieldType = FieldType.ManyOne, DataModel = "MusteriKurumsal", ColumnOrder = 202)]
        public virtual ICollection<MusteriKurumsal> MusteriKurumsallar { get; set; }

        public virtual BindingList<KurumsalHesap> KurumsalHesaplar { get; set; }

        public int? AdresId { get; set; }
        public virtual Adres Adres { get; set; }

        public override bool GetRamde()
        {
            return true;
        }

        public override string DefEditor()
        {
            return "FrmKurumsal";
        }

        public override List<string> IEditGetSecenekler()
        {
            List<string> sec = base.IEditGetSecenekler();
            sec.Add("FrmKurumsal");
            return sec;
        }
    }
}
