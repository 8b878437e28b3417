/*
 * Builds predicate objects that bundle a CRM record with the records it points to, each looked up
 * by id through the Data read helpers. Reclamations are read as a query over the server set joined
 * to users, while a work order is passed in and wrapped directly. Both results also carry an R
 * value, taken from an OnbReferansId found by walking from the record's room or place.
 */
using System.Linq;
using Velrevex.Data.Model.Ortak;
using Velrevex.Interface;

namespace Velrevex.Data
{
    public static partial class RenvivelSqller
    {
        /// <summary>
        /// Wraps a reclamation with its Oda, Musteri, Sikayet, Rez, Talep, Doviz and user records.
        /// The result is the first row the query yields, or null if the reclamation set is empty.
        /// </summary>
        public static ReklamasyonPredicate __SQL_ReadReklamasyon(this Velrevex.Interface.IControlRenvivel cont)
        {
            // The group join plus DefaultIfEmpty makes a left join: a reclamation whose
            // KaydedenKullaniciId matches no user still yields a row, with Kullanici left null.
            var listeview =
                from p in cont.ReadSrv<Velrevex.Data.Model.Crm.Reklamasyon>()
                join model in cont.ReadSrv<Velrevex.Data.Model.Ortak.Kullanici>()
                on p.KaydedenKullaniciId equals model.Id into kullanici
                from klnc in kullanici.DefaultIfEmpty()
                select new ReklamasyonPredicate(cont)
                {
                    // Most links are read with ReadRam by id, but Musteri is searched with ReadSrv
                    // and FirstOrDefault, so no match gives null. R depends on
                    // Kullanici.RefNereden: Onb takes the OnbReferansId of the Oda's OdaKonum, and
                    // any other value takes the Oda's own OnbReferansId.
                    Reklamasyon = p,
                    Oda = Velrevex.Interface.Data.ReadRam<Velrevex.Data.Model.Onburo.Oda>(p.OdaId),
                    Musteri = Velrevex.Interface.Data.ReadSrv<Velrevex.Data.Model.Ortak.Musteri>(x => x.Id == p.MusteriId).FirstOrDefault(),
                    Sikayet = Velrevex.Interface.Data.ReadRam<Velrevex.Data.Model.Crm.Sikayet>(p.SikayetId),
                    Rez = Velrevex.Interface.Data.ReadRam<Velrevex.Data.Model.Onburo.Rez>(p.RezId),
                    Talep = Velrevex.Interface.Data.ReadRam<Velrevex.Data.Model.Crm.Talep>(p.TalepId),
                    Doviz = Velrevex.Interface.Data.ReadRam<Velrevex.Data.Model.Ortak.Doviz>(p.DovizId),
                    Kullanici = klnc,
                    WebdeKayitEden = Velrevex.Interface.Data.ReadRam<Velrevex.Data.Model.Ortak.Musteri>(p.WebdeKaydedenId),
                  
                    R = (Kullanici.RefNereden == ReferansNereden.Ortak ? 
                        Velrevex.Interface.Data.ReadRam<Velrevex.Data.Model.Onburo.Oda>(p.OdaId)?.OnbReferansId : 
                        (Kullanici.RefNereden == ReferansNereden.Onb ? 
                            Velrevex.Interface.Data.ReadRam<Velrevex.Data.Model.Onburo.OdaKonum>(Velrevex.Interface.Data.ReadRam<Velrevex.Data.Model.Onburo.Oda>(p.OdaId)?.OdaKonumId)?.OnbReferansId 
                        : 
                        Velrevex.Interface.Data.ReadRam<Velrevex.Data.Model.Onburo.Oda>(p.OdaId)?.OnbReferansId
                        )
                        )
                };

            // FirstOrDefault runs the query and stops at the first row; an empty source gives
            // null, which is returned as is.
            var dt = listeview.FirstOrDefault();
            return dt;
        }

        /// <summary>
        /// R walks the BolumYer tree: a null BolumYerId gives null, a Boot place uses its own
        /// OnbReferansId, a Genel place uses its parent's (UstBolumYerId), and any other kind uses
        /// its grandparent's. For example, a Genel place whose UstBolumYerId points to place 7 gets
        /// place 7's OnbReferansId.
        /// </summary>
        public static OperasyonPredicate __SQL_ReadOperasyon(this Velrevex.Interface.IControlRenvivel cont, Velrevex.Data.Model.Crm.Operasyon op)
        {
            // Departman reads the OperasyonEk2 with a null-conditional access. A work order with
            // no OperasyonEk2 therefore gets no Departman.
            OperasyonPredicate query = new OperasyonPredicate(cont)
            {
                BolumYer = Velrevex.Interface.Data.ReadRam<Velrevex.Data.Model.Crm.BolumYer>(op.BolumYerId),
                Operasyon = op,
                IstipiTum = Velrevex.Interface.Data.ReadRam<Velrevex.Data.Model.Crm.IstipiTum>(op.IstipiTumId),
                OperasyonEk = Velrevex.Interface.Data.ReadRam<Velrevex.Data.Model.Crm.OperasyonEk>(op.Id),
                OperasyonEk2 = Velrevex.Interface.Data.ReadRam<Velrevex.Data.Model.Crm.OperasyonEk2>(op.Id),
                OperasyonTarih = Velrevex.Interface.Data.ReadRam<Velrevex.Data.Model.Crm.OperasyonTarih>(op.Id),
                Departman = Velrevex.Interface.Data.ReadRam<Velrevex.Data.Model.Ortak.Departman>(Velrevex.Interface.Data.ReadRam<Velrevex.Data.Model.Crm.OperasyonEk2>(op.Id)?.DepartmanId),
                R =
                     (op.BolumYerId != null ?
                     (Velrevex.Interface.Data.ReadRam<Velrevex.Data.Model.Crm.BolumYer>(op.BolumYerId).BolumYerOda == BolumYerOda.Boot ?
                     Velrevex.Interface.Data.ReadRam<Velrevex.Data.Model.Crm.BolumYer>(op.BolumYerId).OnbReferansId :
                     (Velrevex.Interface.Data.ReadRam<Velrevex.Data.Model.Crm.BolumYer>(op.BolumYerId).BolumYerOda == BolumYerOda.Genel ?
                     Velrevex.Interface.Data.ReadRam<Velrevex.Data.Model.Crm.BolumYer>(Velrevex.Interface.Data.ReadRam<Velrevex.Data.Model.Crm.BolumYer>(op.BolumYerId)?.UstBolumYerId)?.OnbReferansId :
                     Velrevex.Interface.Data.ReadRam<Velrevex.Data.Model.Crm.BolumYer>(Velrevex.Interface.Data.ReadRam<Velrevex.Data.Model.Crm.BolumYer>(Velrevex.Interface.Data.ReadRam<Velrevex.Data.Model.Crm.BolumYer>(op.BolumYerId).UstBolumYerId)?.UstBolumYerId)?.OnbReferansId
                     )
                     ) : null
                )
            };
            // The predicate is handed back without further checks, so callers must handle members
            // whose lookups found nothing.
            return query;
        }
    }
}
