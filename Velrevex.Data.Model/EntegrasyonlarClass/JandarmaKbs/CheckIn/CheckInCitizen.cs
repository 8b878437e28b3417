/*
 * Sends a citizen check-in request to the identity-reporting web service and returns the service's
 * result record. It first reads the in-memory front-office parameter whose Parametre is 123,
 * skipping deleted rows. When that parameter exists and its value converts to true, the numeric
 * user name comes from the reference record for ReferenceId; otherwise it comes from the shared
 * system parameter. The facility code and password come from the static base-class helpers, and
 * the call goes through the shared static client. Any exception becomes a result with the unknown
 * error code instead of propagating.
 */
using System;
using System.Linq;
using Velrevex.Data.Model.VelrevexJandarmaWebService;
using Velrevex.Data.Model.EntegrasyonlarClass.JandarmaKbs.VelrevexAbstract;
using Velrevex.Data.Model.EntegrasyonlarClass.JandarmaKbs.Enums;
using Velrevex.Data.Model.EntegrasyonlarClass.JandarmaKbs.Interfaces;
using Velrevex.Data.Model.Ortak;
using Velrevex.Interface;

namespace Velrevex.Data.Model.EntegrasyonlarClass.JandarmaKbs.CheckIn
{
    /// <summary>
    /// ReferenceId picks the reference record for the user name and facility code; its default of 0
    /// makes GetFacilityCode use the TESIS_KODU parameter.
    /// </summary>
    public class CheckInCitizen : VelrevexBaseObject, ICitizenCheckIn
    {
        /// <summary>
        /// The reference id that is used to send checkin information
        /// </summary>
        public Int32 ReferenceId { get; set; } = 0;


        /// <summary>
        /// Constructor to create check in citizen process instance
        /// </summary>
        public CheckInCitizen() { }

        /// <summary>
        /// Check in citizen operartor
        /// </summary>
        /// <param name="guest">Checkid guest</param>
        /// <returns>Checkin result information</returns>
        public Sonuc CheckIn(MusteriKimlikNoGirisTalep guest)
        {
            try
            {
                OnbParam SeperateApprovalParameter
                    = Velrevex.Interface.Data.ReadRam<OnbParam>(x => !x.Silinmis && (int)x.Parametre == 123).FirstOrDefault();

                MusteriKimlikNoGirisSonuc res = new MusteriKimlikNoGirisSonuc();

                if (SeperateApprovalParameter != null)
                {
                    // Convert.ToBoolean accepts "True" or "false" in any case, and a null value
                    // gives false; text such as "1" throws FormatException, which the catch below
                    // turns into an error result.
                    if (Convert.ToBoolean(SeperateApprovalParameter.Deger))
                    {
                        // long.Parse throws when the stored user name or facility code is not
                        // numeric, so bad configuration ends in the catch block.
                        res = VelrevexJandarmaClient.MusteriKimlikNoGiris(
                            long.Parse(GetUserNameRef(ReferenceId)),
                            long.Parse(GetFacilityCode(ReferenceId)),
                            GetPassword(),
                            guest);
                    }
                    else
                    {
                        res = VelrevexJandarmaClient.MusteriKimlikNoGiris(
                        long.Parse(GetUserName()),
                        long.Parse(GetFacilityCode(ReferenceId)),
                        GetPassword(),
                        guest);
                    }
                }
                else
                {
                    res = VelrevexJandarmaClient.MusteriKimlikNoGiris(
                    long.Parse(GetUserName()),
                    long.Parse(GetFacilityCode(ReferenceId)),
                    GetPassword(),
                    guest);
                }

                // Only the nested result part of the service response is passed back to the
                // caller.
                return res.sonuc;
            }
            catch (Exception err)
            {
                Sonuc sonuc = new Sonuc();
                sonuc.HataKodu = SrvShsYtkTmlKodlar.BILINMEYEN;
                // The exception text, failing method name and declaring type are appended to the
                // fixed prefix with no separators.
                sonuc.Mesaj = "Isleyis Hatasi. Program tarafindan donduruldu." + err.Message + err.TargetSite.Name + err.TargetSite.DeclaringType?.ToString();
                return sonuc;
            }
        }

    }
}
