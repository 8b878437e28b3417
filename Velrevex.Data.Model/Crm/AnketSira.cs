/*
 * Models one row that links an Anket to an AnketSoru, with an optional CevapIcerik, and converts
 * that row to and from a delimited text record. Serilize appends the seven stored fields to a
 * caller's StringBuilder, and Desirilize reads one record back in the same field order. The mapped
 * setters raise OnPropertyChanged only when the value actually changes. The NotMapped properties
 * carry ordering and display data that is neither persisted nor written to the text record.
 */
using Velrevex.Interface;
using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.Globalization;
using System.Text;

namespace Velrevex.Data.Model.Crm
{
    [Serializable]
    public class AnketSira : BaseModelData, ICachelenecek<AnketSira>
    {
        /// <summary>
        /// Field positions here must match the indexes Desirilize reads. A null CevapIcerikId
        /// prints as an empty field. The date is written with the invariant culture so it parses
        /// back identically on any machine.
        /// </summary>
        public void Serilize(ref StringBuilder sb)
        {
            var cl = CultureInfo.InvariantCulture;
            string s = new string(proprdelimiter);
            string sr = new string(recdeliminator);
            sb.Append(Id.ToString()
                + s + AnketId.ToString()
                + s + AnketSoruId.ToString()
                + s + CevapIcerikId.ToString()
                + s + SirketId.ToString()
                + s + GuncellemeTarihi.ToString("dd-MM-yyyy HH:mm:ss", cl)
                + s + Silinmis.ToString()
                + sr);
        }

        /// <summary>
        /// Expects one record whose fields are separated by U+0001. It returns null for an empty
        /// string. Every field after Id is parsed only when it is non-empty, so an empty
        /// CevapIcerikId field stays null. Id has no such check, so an empty first field makes
        /// Convert.ToInt32 throw.
        /// </summary>
        public AnketSira Desirilize(string s)
        {
            var cl = CultureInfo.InvariantCulture;
            if (s == "")
                return null;
            AnketSira model = new AnketSira();
            var rs = s.Split(proprdelimiter);
            model.Id = Convert.ToInt32(rs[0]);
            if (rs[1].Length > 0) model.AnketId = Convert.ToInt32(rs[1]);
            if (rs[2].Length > 0) model.AnketSoruId = Convert.ToInt32(rs[2]);
            if (rs[3].Length > 0) model.CevapIcerikId = Convert.ToInt32(rs[3]);
            if (rs[4].Length > 0) model.SirketId = Convert.ToInt32(rs[4]);
            if (rs[5].Length > 0) model.GuncellemeTarihi = DateTime.ParseExact(rs[5], "dd-MM-yyyy HH:mm:ss", cl);
            if (rs[6].Length > 0) model.Silinmis = Convert.ToBoolean(rs[6]);
            return model;
        }

        /// <summary>
        /// Serilize and Desirilize share these separators: U+0001 goes between fields and U+0002
        /// after each record.
        /// </summary>
        private char[] proprdelimiter = ((char)1).ToString().ToCharArray();
        private char[] recdeliminator = ((char)2).ToString().ToCharArray();

        public AnketSira()
        {
            // New instances take their SirketId from OnburoParams.Sid, not from the caller.
            SirketId = OnburoParams.Sid;
            SetHataAlici(Anket, null);
        }

        private int _AnketId;
        /// <summary>
        /// AnketId and AnketSoruId sit at positions 2 and 3 of the unique composite index
        /// SirketKod, so together they must be unique within that index key.
        /// </summary>
        [Index("SirketKod", IsUnique = true, Order = 2)]
        public int AnketId { get { return _AnketId; } set { if (_AnketId != value) { _AnketId = value; OnPropertyChanged("AnketId"); } } }
        public virtual Anket Anket { get; set; }

        private int _AnketSoruId;
        [Index("SirketKod", IsUnique = true, Order = 3)]
        public int AnketSoruId { get { return _AnketSoruId; } set { if (_AnketSoruId != value) { _AnketSoruId = value; OnPropertyChanged("AnketSoruId"); } } }
        public virtual AnketSoru AnketSoru { get; set; }

        private int? _CevapIcerikId;
        public int? CevapIcerikId { get { return _CevapIcerikId; } set { if (_CevapIcerikId != value) { _CevapIcerikId = value; OnPropertyChanged("CevapIcerikId"); } } }

        public virtual CevapIcerik CevapIcerik { get; set; }

        private string _DepartmanAdi;
        /// <summary>
        /// The NotMapped properties are not persisted, and Serilize leaves them out, so they are
        /// lost on a round trip through the text record.
        /// </summary>
        [NotMapped]
        public string DepartmanAdi { get { return _DepartmanAdi; } set { if (_DepartmanAdi != value) { _DepartmanAdi = value; OnPropertyChanged("DepartmanAdi"); } } }

        private int? _SoruSira;
        [NotMapped]
        public int? SoruSira { get { return _SoruSira; } set { if (_SoruSira != value) { _SoruSira = value; OnPropertyChanged("SoruSira"); } } }

        private int? _DepartmanSira;
        [NotMapped]
        public int? DepartmanSira { get { return _DepartmanSira; } set { if (_DepartmanSira != value) { _DepartmanSira = value; OnPropertyChanged("DepartmanSira"); } } }

        [NotMapped]
        public int AnketGrupSirasi { get; set; }

        /// <summary>
        /// Unlike the other setters, this one does not raise OnPropertyChanged.
        /// </summary>
        private int? _AnketHizliCevap;
        [NotMapped]
        public int? AnketHizliCevap { get { return _AnketHizliCevap; } set { if (_AnketHizliCevap != value) { _AnketHizliCevap = value; } } }
        
        /// <summary>
        /// Returns false, while the definition types next to it return true.
        /// </summary>
        public override bool GetRamde()
        {
            return false;
        }
    }
}
