/*
 * Hesap is a definition record that can also turn itself into a delimited string and back for the
 * ICachelenecek<Hesap> cache. Serilize appends one record of seven fields separated by character 1
 * and ended by character 2. Desirilize takes a single record, splits it on character 1 and builds
 * a new Hesap from it. A multi-record string therefore has to be split on character 2 before each
 * piece is passed in. Dates go through one fixed invariant pattern, so writing and reading agree
 * whatever the current culture is.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;
using System.Text;

namespace Velrevex.Data.Model.Ortak
{
    using Velrevex.Interface;
    [Serializable]
    public class Hesap : BaseModelTanim, ICachelenecek<Hesap>, IslemYetkiKontrol
    {
        #region Ctor
        public Hesap()
            : base()
        {
            // The KurumsalHesaplar collection starts empty, so a new Hesap can be bound or added
            // to at once.
            KurumsalHesaplar = new BindingList<KurumsalHesap>();
        }
        #endregion Ctor

        #region Properties
        [VelrevexAttribute(
            LongName = "KurumsalHesap",
            IsVisibleAtGrid = false,
            FieldType = FieldType.ManyOne,
            DataModel = "KurumsalHesap")]
        public virtual BindingList<KurumsalHesap> KurumsalHesaplar { get; set; }
        #endregion Properties

        #region Cache
        /// <summary>
        /// Characters 1 and 2 serve as the field and record separators. A Kodu or Adi containing
        /// either one would shift the fields when the record is read back.
        /// </summary>
        private char[] proprdelimiter = Char.ConvertFromUtf32(1).ToCharArray();
        private char[] recdeliminator = Char.ConvertFromUtf32(2).ToCharArray();

        public void Serilize(ref StringBuilder sb)
        {
            System.Globalization.CultureInfo ci = System.Globalization.CultureInfo.InvariantCulture;
            String prd = new String(proprdelimiter);
            String rcd = new String(recdeliminator);

            // A null Adi is written as an empty field, but Kodu.ToString() is called without a
            // null check. For example, Id 5 with Kodu "A1" and no Adi gives the fields 5, A1,
            // empty, followed by Pasif, SirketId, the date and Silinmis.
            sb.Append(Id.ToString() + prd
                + Kodu.ToString() + prd
                + (Adi == null ? "" : Adi.ToString()) + prd
                + Pasif.ToString() + prd
                + SirketId.ToString() + prd
                + GuncellemeTarihi.ToString("dd-MM-yyyy HH:mm:ss", ci) + prd
                + Silinmis.ToString() + rcd
                );
        }
        public Hesap Desirilize(string s)
        {
            System.Globalization.CultureInfo ci = System.Globalization.CultureInfo.InvariantCulture;
            // Only an exactly empty string yields null. A null argument reaches Split and throws.
            if (s == "")
                return null;
            Hesap sb = new Hesap();
            // Split keeps empty entries, so a blank field keeps its position and its Length check
            // leaves that property at its constructor value. Fewer than seven fields throws an
            // index exception.
            String[] rcdat = s.Split(proprdelimiter);

            sb.Id = Convert.ToInt32(rcdat[0]);
            if (rcdat[1].Length > 0) sb.Kodu = Convert.ToString(rcdat[1]);
            if (rcdat[2].Length > 0) sb.Adi = Convert.ToString(rcdat[2]);
            if (rcdat[3].Length > 0) sb.Pasif = Convert.ToBoolean(rcdat[3]);
            if (rcdat[4].Length > 0) sb.SirketId = Convert.ToInt32(rcdat[4]);
            // Uses the same pattern and invariant culture as Serilize. Any other layout throws
            // FormatException.
            if (rcdat[5].Length > 0) sb.GuncellemeTarihi = DateTime.ParseExact(rcdat[5], "dd-MM-yyyy HH:mm:ss", ci);
            if (rcdat[6].Length > 0) sb.Silinmis = Convert.ToBoolean(rcdat[6]);
            return sb;
        }
        #endregion Cache
        private string _DetayAd;

        #region Overrides
        public override bool GetRamde()
        {
            return true;
        }

        public override List<string> IEditGetSecenekler()
        {
            List<string> parametreler = new List<string>();
            parametreler.Add("FrmHesapTanim");
            return parametreler;
        }

        public override string DefEditor()
        {
            return "FrmHesapTanim";
        }
        /// <summary>
        /// The getter ignores _DetayAd and always rebuilds the text from Adi and Kodu; for example,
        /// Adi "Kasa" with Kodu "100" gives "Kasa - (100)". The setter only stores the value and
        /// notifies. NotMapped keeps the property out of the database.
        /// </summary>
        [NotMapped]
        public string DetayAd
        {
            get { return this.Adi + " - (" + this.Kodu.ToString() + ")"; }
            set
            {
                if (this._DetayAd != value)
                {
                    this._DetayAd = value;
                    this.OnPropertyChanged("DetayAd");
                }
            }
        }
        #endregion Overrides
    }
}
