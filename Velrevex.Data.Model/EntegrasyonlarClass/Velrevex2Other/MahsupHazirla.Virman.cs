/*
 * Collects the postings filed under one parent posting, looks up each one's ledger accounts in the
 * HesKod mapping table, and returns per-group amount totals for building a voucher. The posting
 * query is pulled into memory first, and the remaining joins, the grouping and the tuple mapping
 * all run over it as LINQ to Objects. The whole result is materialised before the database context
 * is disposed.
 */
using System;
using System.Linq;
using System.Data.Entity;
using System.ComponentModel.DataAnnotations.Schema;
using Velrevex.Data;
using Velrevex.Data.Model.Muhasebe;
using Velrevex.Data.Model.Onburo;
using Velrevex.Interface;
using System.IO.Ports;
using System.Net.Mail;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using Velrevex.Data.Model.Stok;
using System.Xml.Serialization;
using System.Data;
using System.Net.Mime;
using System.Linq.Expressions;
using System.Data.SqlClient;
using Microsoft.SqlServer.Server;
using ExpressMapper.Extensions;
using Npgsql;
using static System.Net.Mime.MediaTypeNames;
using System.Data.Entity.Core;

namespace Velrevex.Data.Model.EntegrasyonlarClass.Velrevex2Other
{
    public static partial class MahsupHazirla
    {
        /// <summary>
        /// Returns one tuple per group of postings. Each tuple carries the department, the accounts
        /// resolved for it, a flag saying whether the group is tied to a single reservation, and
        /// the summed Tutar and TutarDv of that group. An unmatched parent id gives an empty array.
        /// </summary>
        public static (int Depkod, int MatrahHesap, bool MnMult, int? rezId, IslemTipi islemtipi, int? hrkdovizid, int? hrkdovizHesap, int? muhKasa, int? muhMatrah, int? acentaOdemeTakipHesapId, int? depkodOdemeTakipHesapId, double hrkTutar, double TutarDv)[] MahsupHazirla_Virman(long hrkParentId)
        {
            // The context lives only for this call. The ToArray at the end must run inside this
            // block, because the deferred queries below read from it.
            using (var Dal = new MyContext(MyContext.ConnectionString))
            {
                // AsEnumerable switches the remaining query to in-memory LINQ. The join keys and
                // the where clause use the ?. operator, which C# does not allow in an expression
                // tree, so the query below only compiles against IEnumerable.
                var linuqHrk = Dal.Hrk.Where(x => x.ParentHrkId == hrkParentId && x.ParentTableName == "Depkod" && x.UserDefined == null && x.TableName == "Folio").AsEnumerable();

                // Each mapping set is a deferred query and is read in full when the join below
                // enumerates it. If two HesKod rows map the same parent, a posting joins to both,
                // so its amount enters the sums twice.
                var dovizKontlar = Dal.HesKod.Where(y => y.ParentTableName == "Doviz").Select(y => new { DovizId = y.ParentId, y.ToplamHesapId });
                var kasaKontlar = Dal.HesKod.Where(y => y.ParentTableName == "Kasa").Select(y => new { DepkodId = y.ParentId, y.MatrahHesapId });
                var fatKontlar = Dal.HesKod.Where(y => y.ParentTableName == "Fatura").Select(y => new { DepkodId = y.ParentId, y.MatrahHesapId });
                var kasaOdemeTakipKontlar = Dal.HesKod.Where(y => y.ParentTableName == "KasaOdemeTakip").Select(y => new { DepkodId = y.ParentId, y.MatrahHesapId });
                var acentaOdemeTakipKontlar = Dal.HesKod.Where(y => y.ParentTableName == "AcentaOdemeTakip").Select(y => new { AcentaId = y.ParentId, y.ToplamHesapId });

                // Only the department join is inner, so a posting with no matching Depkod row is
                // dropped. The rest are left joins. Only the first Hesgece row of a reservation is
                // used, so the amounts are not repeated once per night.
                var results = from hrk in linuqHrk
                              join depkod in Dal.Depkod on hrk.DepkodId equals (int?)depkod.Id
                              join heskodovizkont in dovizKontlar on hrk.DovizId equals (int?)heskodovizkont.DovizId into heskodovizkonttek
                              from heskodovizkont in heskodovizkonttek.DefaultIfEmpty()
                              join heskodkasakont in kasaKontlar on hrk.DepkodId equals (int?)heskodkasakont.DepkodId into heskodkasakonttek
                              from heskodkasakont in heskodkasakonttek.DefaultIfEmpty()
                              join heskodfatkont in fatKontlar on hrk.DepkodId equals (int?)heskodfatkont.DepkodId into heskodfatkonttek
                              from heskodfatkont in heskodfatkonttek.DefaultIfEmpty()
                              join heskodkasaodemetakipkont in kasaOdemeTakipKontlar on hrk.DepkodId equals (int?)heskodkasaodemetakipkont.DepkodId into heskodkasaodemetakipkonttek
                              from heskodkasaodemetakipkont in heskodkasaodemetakipkonttek.DefaultIfEmpty()
                              join folio in Dal.Folio on hrk.KartId equals (int?)folio.Id into foliotek
                              from folio in foliotek.DefaultIfEmpty()
                              join hesrez in Dal.Rez on hrk.RezId equals (int?)hesrez.Id into hesreztek
                              from hesrez in hesreztek.DefaultIfEmpty()
                              join hesgece in Dal.Hesgece on hesrez?.Id equals (int?)hesgece.RezId into hesgecetek
                              from hesgece in hesgecetek.Take(1).DefaultIfEmpty()
                              join heskodacentaodemetakipkont in acentaOdemeTakipKontlar on hesgece?.AcentaId equals (int?)heskodacentaodemetakipkont.AcentaId into heskodacentaodemetakipkonttek
                              from heskodacentaodemetakipkont in heskodacentaodemetakipkonttek.DefaultIfEmpty()
                              where !(hrk.TutarDv == 0) && heskodfatkont?.MatrahHesapId != null && heskodkasakont?.MatrahHesapId != null && heskodovizkont?.ToplamHesapId != null
                              select new
                              {
                                  // This is the posting's own nullable department id, not
                                  // depkod.Id. The return step turns null into 0.
                                  DepkodId = hrk.DepkodId,
                                  DepartmanTipi = depkod.DepartmanTipi,
                                  MahsuptaDetay = depkod.MahsuptaDetay,
                                  rezId = hesrez?.Id,
                                  IslemTipi = hrk.IslemTipi,
                                  DovizId = hrk.DovizId,
                                  dovizHesapId = heskodovizkont?.ToplamHesapId,
                                  kasaHesapId = heskodkasakont?.MatrahHesapId,
                                  matrahHesapId = heskodfatkont?.MatrahHesapId,
                                  AcentaOdemeTakipId = heskodacentaodemetakipkont?.ToplamHesapId,
                                  DepkodOdemeTakipId = heskodkasaodemetakipkont?.MatrahHesapId,
                                  hrkTutar = hrk.Tutar,
                                  hrkTutardv = hrk.TutarDv,
                              };

                // A reservation is only part of the key when the department has MahsuptaDetay set.
                // Otherwise rezId is forced to 0, so all reservations of that department and
                // account set collapse into one sum. For example, two postings of 100 and 50 on
                // reservations 7 and 9 give one group of 150 without the detail flag. With the
                // flag they give two groups.
                var gruplar = results.GroupBy(x => new { x.DepkodId, x.DepartmanTipi, rezId = x.MahsuptaDetay == true ? x.rezId : 0, x.IslemTipi, x.DovizId, x.dovizHesapId, x.kasaHesapId, x.matrahHesapId, x.AcentaOdemeTakipId, x.DepkodOdemeTakipId })
                    .Select(x => new { Depkod = x.Key.DepkodId, x.Key.DepartmanTipi, x.Key.rezId, x.Key.IslemTipi, x.Key.DovizId, x.Key.dovizHesapId, x.Key.kasaHesapId, x.Key.matrahHesapId, x.Key.AcentaOdemeTakipId, x.Key.DepkodOdemeTakipId, total = x.Sum(y => y.hrkTutar), totaldv = x.Sum(y => y.hrkTutardv) })
                    .OrderBy(x => x.Depkod).ThenBy(x => x.rezId).ThenBy(x => x.AcentaOdemeTakipId).ThenBy(x => x.DepkodOdemeTakipId);

                // The Value call relies on the where clause having excluded rows without a Fatura
                // account. A key of 0 becomes a null rezId with the flag set to false. A key of 7
                // keeps rezId 7 with the flag set to true. A flagged department whose posting had
                // no reservation also gives null and false.
                return gruplar.Select(x => (x.Depkod ?? 0, x.matrahHesapId.Value, x.rezId != null && x.rezId != 0, x.rezId == 0 ? null : x.rezId, x.IslemTipi, x.DovizId, x.dovizHesapId, x.kasaHesapId, x.matrahHesapId, x.AcentaOdemeTakipId, x.DepkodOdemeTakipId, x.total, x.totaldv)).ToArray();
            }
        }
    }
}
