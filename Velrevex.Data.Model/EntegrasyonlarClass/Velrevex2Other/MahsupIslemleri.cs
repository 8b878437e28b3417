/*
 * Builds the Mahsup list for a date by dispatching on a type string to one of the MahsupHazirla
 * builders. Before dispatching, it turns an optional reference code and period string into a
 * MahsupParam.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Velrevex.Data.Model.Onburo;
using Velrevex.Data.Model.Ortak;
using Velrevex.Interface;

namespace Velrevex.Data.Model.EntegrasyonlarClass.Velrevex2Other
{
    public static class MahsupIslemleri
    {
        /// <summary>
        /// Returns null for an unknown tipi or when anything throws, for example a null tipi or a
        /// periyot that is not an integer. The exception text is only written to the console.
        /// </summary>
        public static List<Mahsup> MahsupList(DateTime date, string tipi, string referans, string periyot)
        {
            try
            {
                List<Mahsup> MahsupList = new List<Mahsup>();

                // The reference is matched by OnbReferans.Kodu in the in-memory data. When none
                // matches, the default MahsupParam is used, with refVar left at its default.
                OnbReferans getFiyRefModel =
                    Interface.Data.ReadRam<OnbReferans>(x => x.Kodu == referans).FirstOrDefault();
                var mahsupParam = new MahsupHazirla.MahsupParam();
                if (getFiyRefModel != null)
                {
                    // This replaces the whole parameter object, so periyot must be applied after
                    // this block or its value would be lost.
                    mahsupParam = new MahsupHazirla.MahsupParam()
                    {
                        refVar = true,
                        secRefId = getFiyRefModel.Id
                    };
                }
                if (periyot != null)
                {
                    mahsupParam.fatPeriyot = Convert.ToInt32(periyot);
                }

                // tipi is compared in lower case, so "Balans", "BALANS" and "balans" all reach
                // BalansHazirla.
                switch (tipi.ToLower())
                {
                    case "balans":
                        MahsupList = MahsupHazirla.BalansHazirla( date, mahsupParam);
                        break;
                    case "kasa":
                        MahsupList = MahsupHazirla.KasaHazirla(date, mahsupParam);
                        break;
                    case "fatura":
                        MahsupList = MahsupHazirla.FaturaHazirla( date, mahsupParam);
                        break;
                    default: return null;
                }
                return MahsupList;
            }
            catch (Exception Ex)
            {
                Console.WriteLine("GETMAHSUPLIST HATA....->" + Ex.Message + Ex.InnerException?.Message);
                return null;
            }
        }
    }
}
