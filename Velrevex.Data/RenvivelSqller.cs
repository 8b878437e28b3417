/*
 * Combines Data.ReadRam snapshots of Rez, Folio, Geceleme and TumBilbord records into a
 * room-sorted list of non-closed folios, and separately returns non-deleted Sirket records.
 * getGrupFolioList first joins and filters the in-memory records. It then applies the caller's
 * optional id lists, looks up each room code and sorts by it.
 */
namespace Velrevex.Data
{
    using System; using System.Collections.Generic; using System.Linq;
    using Onburo = Velrevex.Data.Model.Onburo; using Velrevex.Data.Model; using Velrevex.Data.Model.Ortak; using Velrevex.Interface;

    public static partial class RenvivelSqller
    {
        #region SP
        public static object getGrupFolioList(int[] CikmayacakFolioId, int[] SadeceRezlerId)
        {
            var _rezler = Data.ReadRam<Onburo.Rez>(s => s.Silinmis == false);
            var _foliolar = Data.ReadRam<Onburo.Folio>(s => s.Silinmis == false);
            var _geceleme = Data.ReadRam<Onburo.Geceleme>(s => s.Silinmis == false);
            var _tumbilbordlar = Data.ReadRam<Onburo.TumBilbord>(s => s.Silinmis == false);
            // Joining Geceleme gives one row per folio per matching night record. A Rez with two
            // folios therefore yields two rows, and Rez and Folio are paired on RezId.
            var QueryableSql = from j1 in _rezler
                               join j2 in _foliolar on j1.Id equals j2.RezId
                               join geclist in _geceleme on j1.Id equals geclist.RezId
                               join tumbil in _tumbilbordlar on j1.TumBilbordId equals tumbil.Id
                               where j1.Tipi      ==   TipRezTipi.I                                      //  Onburo tip folioyu alyoruz
                               && (j1.CinTarih   <=    OnburoParams.OnburoTarihi)                        //  giris tarihi onburo tarihinden sonra olmayacak
                               && (!j1.Silinmis)                                                          //  rezervasyon Iptal edilmis olmayacak
                               && geclist.OdaId.HasValue                                                  //  odanin bi id`si olması gerek
                               && (j2.Durumu != FolioDurumu.C)                                            //  Kapanmis foliolar almiyoruz.
                               && (geclist != null)                                                       //  gecelikler null olmayacak 
                               && (geclist.Gun == GenelStaticler.NullDay)                                 //  folio gu gece olarak ayarliyoruz
                               select new { folioID = j2.Id, folioTipi = j2.Tipi, tumbil.Adi, j1.CinTarih, j1.CoutTarih, j1.Id, odaID = geclist.OdaId };

            // A null array disables its filter. For example, CikmayacakFolioId = [5] with
            // SadeceRezlerId null drops folio 5 and keeps every Rez. OdaId is non-null here
            // because of the earlier HasValue check, and the room is read twice per row.
            var qFromQueryableSql = from q in QueryableSql                       
                              where (CikmayacakFolioId != null ? !CikmayacakFolioId.Contains(q.folioID) : true)
                              && (SadeceRezlerId != null ? SadeceRezlerId.Contains(q.Id) : true)
                                                                                                              
                              select new { FolioNumer = Data.ReadRam<Onburo.Oda>(Convert.ToInt32($"{q.odaID}"))?.Kodu, q.folioTipi, q.Adi, CinTarih= q.CinTarih, CoutTarih=q.CoutTarih, folioID = q.folioID, q.Id, Oda = Data.ReadRam<Onburo.Oda>(Convert.ToInt32($"{q.odaID}"))?.Kodu + "-" + q.Adi };

            // The sort is on the "Kodu-Adi" string; if no Oda is found, the key becomes "-" plus
            // Adi.
            var resultSql = qFromQueryableSql.OrderBy(s => s.Oda);

            // Callers get a sequence of anonymous-type rows typed as object, so they can reach the
            // fields only through dynamic or reflection.
            return resultSql;
        }

        public static List<Sirket> getPerSirket()
        {
            // Only rows with Silinmis false are kept; deleted Sirket records are excluded.
            var dsirket = Data.ReadRam<Sirket>(s => s.Silinmis == false);

            return dsirket;
        }
        #endregion
    }
}
