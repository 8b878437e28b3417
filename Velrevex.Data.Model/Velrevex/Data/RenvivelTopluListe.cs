using System;
using System.Data;
using Velrevex.Data.Model.Onburo;
using Velrevex.Interface;

namespace Velrevex.Data
{
    /// <summary>
    /// A bulk list for one rate board, allotment or group reservation (hamliste) over a date range:
    /// the rows of the subclass's SQL, read once on first use of TopluListe.
    /// </summary>
    public class RenvivelTopluListe
    {
        public enum toplulistetipi { Bilbord, Kontenjan, Grup }

        public toplulistetipi listetipi;
        public ITumBilbordlu hamliste;
        public DateTime ilktar;
        public DateTime sontar;
        DataTable _TopluListe;

        public RenvivelTopluListe()
        { }

        public RenvivelTopluListe(ITumBilbordlu hamliste, DateTime ilktar, DateTime sontar)
        {
            this.hamliste = hamliste;
            this.ilktar = ilktar;
            this.sontar = sontar;
        }

        protected virtual string sqlstring()
        {
            return null;
        }

        public DataTable TopluListe
        {
            get
            {
                if (_TopluListe == null)
                {
                    var sql = sqlstring();
                    _TopluListe = sql == null ? new DataTable() : datastatic.staticbag.DataSetAl(sql).Tables[0];
                }
                return _TopluListe;
            }
        }
    }
}
