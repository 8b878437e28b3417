/*
 * Static lookups for date-based parameters. The posting department comes from the posting period
 * that covers a date, or else from the POSTING_DEP_ID parameter. Separate checks report whether a
 * date is exactly a posting period boundary or a lodging tax boundary. The lodging tax rate comes
 * from the period covering a date. Posting periods and the fallback parameter are cached in static
 * fields after the first read, while lodging tax periods are read again on every call.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using Velrevex.Interface;
using System.Linq.Expressions;
using Velrevex.Data.Model.Ortak;
using Velrevex.Data.Model.Onburo;

namespace Velrevex.Data.Model
{
    public class GetParam
    {
        /// <summary>
        /// Loaded on first use and kept for the life of the process, so periods added to the store
        /// afterwards are not seen here.
        /// </summary>
        static List<PostingTarih> getPostingTarih;
        static List<KonaklamaVergisi> getKonaklamaVergisi;
        static OnbParam getParamPosting;
        public static int GetPostingDep(DateTime Tarih)
        {
            if (getPostingTarih == null)
                getPostingTarih = Interface.Data.ReadRam<PostingTarih>(s => s.Silinmis == false);
            // Period bounds are inclusive. For a period running from the 1st to the 31st, both the
            // 1st and the 31st match.
            var gpt = getPostingTarih.Where(s => s.IlkTarih <= Tarih && s.SonTarih >= Tarih).FirstOrDefault();
            if (gpt != null)
                return gpt.DepkodId;
            else
            {
                // Used only when no period covers the date. The parameter row is cached the first
                // time, and its Deger is converted to int.
                if (getParamPosting == null)
                    getParamPosting = Interface.Data.ReadRam<OnbParam>(s => s.Parametre == OnbParamTip.POSTING_DEP_ID).FirstOrDefault();
                return Convert.ToInt32(getParamPosting.Deger);
            }
        }

        public static bool GetKdvGecisKontrol(DateTime Tarih)
        {
            if (getPostingTarih == null)
                getPostingTarih = Interface.Data.ReadRam<PostingTarih>(s => s.Silinmis == false);
            // True only when the date equals a period's start or end exactly, time component
            // included, not when it merely falls inside a period.
            return getPostingTarih.Where(s => s.IlkTarih == Tarih || s.SonTarih == Tarih).FirstOrDefault() != null;
        }

        public static bool GetKvGecisKontrol(DateTime Tarih)
        {
            // Unlike the posting cache, this list is replaced on every call.
            getKonaklamaVergisi = Interface.Data.ReadRam<KonaklamaVergisi>(s => s.Silinmis == false);
            return getKonaklamaVergisi.Where(s => s.IlkTarih == Tarih || s.SonTarih == Tarih).FirstOrDefault() != null;
        }

        public static decimal? GetKvGecisOranVer(DateTime Tarih)
        {
            decimal? rt = null;
            getKonaklamaVergisi = Interface.Data.ReadRam<KonaklamaVergisi>(s => s.Silinmis == false);
            // The first period whose inclusive range contains the date supplies the rate. A
            // missing period, or a rate of zero or less, leaves the result null.
            var x = getKonaklamaVergisi.Where(s => Tarih >= s.IlkTarih && Tarih <= s.SonTarih).FirstOrDefault();
            if (x != null && x.Oran > 0)
                rt =  x.Oran;
            return rt;
        }
    }
}
