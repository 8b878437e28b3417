/*
 * Static helpers that read the reporting password, user name and facility code from in-memory
 * parameter and reference records, plus a shared static guest list.
 */
using Velrevex.Data.Model.Onburo;
using Velrevex.Data.Model.Ortak;
using Velrevex.Interface;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Velrevex.Data.Model.EntegrasyonlarClass.JandarmaKbs.VelrevexAbstract
{
    public class VelrevexDeepBase
    {
        public static string GetPassword()
        {
            // If no parameter has this code, FirstOrDefault returns null and reading Deger throws
            // NullReferenceException.
            return Velrevex.Interface.Data.ReadRam<OnbParam>(x => x.Kodu == "KIMLIK_BILDIRIM_SISTEMI_SIFRESI")
                .FirstOrDefault().Deger;
        }
        public static string GetUserName()
        {
            return Velrevex.Interface.Data.ReadRam<OnbParam>(x => x.Kodu == "KIMLIK_BILDIRIM_SISTEMI_KODU")
                .FirstOrDefault().Deger;
        }
        public static string GetUserNameRef(int refid)

        {
            // Returns KbsDeger of the reference whose Id matches, and throws when no reference has
            // that Id.
            return Velrevex.Interface.Data.ReadRam<OnbReferans>(x => x.Id == refid).FirstOrDefault().KbsDeger;
        }
        public static string GetFacilityCode(Int32 referenceId = 0)
        {
            // A positive id with an existing reference uses that reference's TesisKodu. For
            // example, id 5 with no record, or id 0, falls back to the TESIS_KODU parameter.
            if (referenceId > 0)
            {
                OnbReferans cref = Velrevex.Interface.Data.ReadRam<OnbReferans>(referenceId);
                if (cref != null)
                {
                    return cref.TesisKodu;
                }
                else
                {
                    return Velrevex.Interface.Data.ReadRam<OnbParam>(x => x.Kodu == "TESIS_KODU")
                    .FirstOrDefault().Deger;
                }
            }
            else
            {
                return Velrevex.Interface.Data.ReadRam<OnbParam>(x => x.Kodu == "TESIS_KODU")
                .FirstOrDefault().Deger;
            }
        }

        /// <summary>
        /// The list is static, so every caller shares it; GetProcessType reads its first entry, and
        /// First throws InvalidOperationException on an empty list.
        /// </summary>
        public static List<Guest> baseGuestList = new List<Guest>();

        public static string GetProcessType()
        {
            return baseGuestList.First().pMainType;
        }
    }
}
