/*
 * Model row that ties one Musteri to one Geceleme under a company, with a ColumnOrder position,
 * and these columns share the unique SirketKod index. Each setter stores a new value and raises
 * OnPropertyChanged only when it differs from the old one. Serilize writes one row as delimited
 * text and Desirilize reads one back. GetAltModel, PutAltModel and InitNew expose or replace the
 * attached Musteri.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.Globalization;
using System.Linq;
using System.Text;
using Velrevex.Data.Model.Ortak;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Onburo
{
	 [Serializable]

    public class GecelemeMusteri : BaseModelData, IRenvivelMap, ICachelenecek<GecelemeMusteri>
	{
		/// <summary>
		/// Every new instance, including those built by Desirilize, starts with SirketId taken from
		/// OnburoParams.Sid.
		/// </summary>
		public GecelemeMusteri()
		{
			SirketId = Velrevex.Interface.OnburoParams.Sid;
		}

		char[] proprdelimiter = "\u0001".ToCharArray();
		char[] recdeliminator = "\u0002".ToCharArray();

        int _ColumnOrder;

        [Index("SirketKod", IsUnique = true, Order = 2)]
        public int  ColumnOrder
        {
            get { return _ColumnOrder; }
            set
            {
                if (_ColumnOrder != value)
                {
                    _ColumnOrder = value;
                    OnPropertyChanged("ColumnOrder");
                }
            }
        }

        int _GecelemeId;

        [Index("SirketKod", IsUnique = true, Order = 3)]
        [Index("SadeceGecelemeIndex")]
        public int  GecelemeId
        {
            get { return _GecelemeId; }
            set
            {
                if (_GecelemeId != value)
                {
                    _GecelemeId = value;
                    OnPropertyChanged("GecelemeId");
                }
            }
        }
        public virtual Geceleme Geceleme { get; set; }

        int _MusteriId;

        [Index("SirketKod", IsUnique = true, Order = 4)]
        [Index("SadeceMusteriIdIndex")]
        public int  MusteriId
        {
            get { return _MusteriId; }
            set
            {
                if (_MusteriId != value)
                {
                    _MusteriId = value;
                    OnPropertyChanged("MusteriId");
                }
            }
        }
        public virtual Musteri Musteri { get; set; }

        public bool bosmu()
        {
            // True only when Musteri's Ad and Soyadi are both non-null and contain only spaces,
            // since a null name makes its comparison false. Musteri must be set.
            return Musteri.Ad?.Trim(' ').Length == 0 & Musteri.Soyadi?.Trim(' ').Length == 0;
        }

		[NotMapped]
		public bool silkont = false;
        public void Serilize(ref StringBuilder sb)
        {
            CultureInfo MyCultureDateTime = CultureInfo.InvariantCulture;
            string propdel = new string(this.proprdelimiter);
            string recdel = new string(this.recdeliminator);
            sb.Append(
                Id.ToString() + propdel +
                this.ColumnOrder.ToString() + propdel +
                this.GecelemeId.ToString() + propdel +
                this.MusteriId.ToString() + propdel +
                this.SirketId.ToString() + propdel +
                GuncellemeTarihi.ToString("dd-MM-yyyy HH:mm:ss", MyCultureDateTime) + propdel +
                this.Silinmis.ToString() + recdel);
        }

        public GecelemeMusteri Desirilize(string s)
        {
            CultureInfo MyCultureDateTime = CultureInfo.InvariantCulture;
            if (s == "")
                return null;

            GecelemeMusteri K = new GecelemeMusteri();
            string[] each = s.Split(proprdelimiter);

            K.Id = Convert.ToInt32(each[0]);
            // If fields 1 to 5 are empty, their values stay at the defaults, so an empty SirketId
            // keeps the constructor's value. Id and Silinmis are always parsed.
            if (each[1].Length > 0)
                K.ColumnOrder = Convert.ToInt32(each[1]);
            if (each[2].Length > 0)
                K.GecelemeId = Convert.ToInt32(each[2]);
            if (each[3].Length > 0)
                K.MusteriId = Convert.ToInt32(each[3]);
            if (each[4].Length > 0)
                K.SirketId = Convert.ToInt32(each[4]);

            if (each[5].Length > 0)
                K.GuncellemeTarihi = DateTime.ParseExact(each[5], "dd-MM-yyyy HH:mm:ss", MyCultureDateTime);
            K.Silinmis = Convert.ToBoolean(each[6]);
            return K;
        }

        public IBaseModel GetAltModel()
        {
            return Musteri;
        }

        public void PutAltModel(IBaseModel AltModel)
        {
            // The cast throws InvalidCastException if AltModel is not a Musteri.
            Musteri = (Musteri)AltModel;
        }

        public void InitNew()
        {
            Musteri = new Musteri();
        }

        public override bool GetRamde()
        {
            return true;
        }
        [NotMapped]
        public bool ChangeEventDisable { get; set; }
    }
}
