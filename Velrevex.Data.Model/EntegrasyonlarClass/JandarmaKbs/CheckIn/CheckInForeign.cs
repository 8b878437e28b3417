/*
 * Sends a foreign-guest check-in request to the identity-reporting web service and returns the
 * service's result record. It reads the in-memory front-office parameter whose Parametre is 123,
 * ignoring deleted rows. If that parameter is present and its value converts to true, the numeric
 * user name is taken from the reference record for ReferenceId; otherwise it is taken from the
 * shared system parameter. The facility code, password and static client come from the base
 * classes. An exception is caught and returned as a result with the unknown error code.
 */
using Velrevex.Data.Model.VelrevexJandarmaWebService;
using Velrevex.Data.Model.EntegrasyonlarClass.JandarmaKbs.VelrevexAbstract;
using Velrevex.Data.Model.EntegrasyonlarClass.JandarmaKbs.Interfaces;
using Velrevex.Data.Model.Onburo;
using Velrevex.Data.Model.Ortak;
using Velrevex.Interface;
using System;
using System.Linq;

namespace Velrevex.Data.Model.EntegrasyonlarClass.JandarmaKbs.CheckIn
{
    public class CheckInForeign : VelrevexBaseObject, IForeignCheckIn
    {
        /// <summary>
        /// The reference id that is used to send checkin information
        /// </summary>
        public Int32 ReferenceId { get; set; } = 0;

        /// <summary>
        /// Constructor to create check in foreign process instance
        /// </summary>
        public CheckInForeign() { }

        /// <summary>
        /// Check in foreigner operator
        /// </summary>
        /// <param name="guest">Guest to be checked in</param>
        /// <returns>Checkint result information</returns>
        public Sonuc CheckIn(MusteriYabanciGirisTalep guest)
        {
            try
            {
                OnbParam SeperateApprovalParameter
                    = Velrevex.Interface.Data.ReadRam<OnbParam>(x => !x.Silinmis && (int)x.Parametre == 123).FirstOrDefault();

                MusteriYabanciGirisSonuc res = new MusteriYabanciGirisSonuc();

                if (SeperateApprovalParameter != null)
                {
                    // A missing parameter and a false value both lead to the global user name; an
                    // unparsable value such as "yes" throws and ends in the catch block.
                    if (Convert.ToBoolean(SeperateApprovalParameter.Deger))
                    {
                        // GetUserNameRef reads the reference record whose Id equals ReferenceId,
                        // so ReferenceId must point at an existing record for this branch to
                        // succeed.
                        res = VelrevexJandarmaClient.MusteriYabanciGiris(
                            long.Parse(GetUserNameRef(ReferenceId)),
                            long.Parse(GetFacilityCode(ReferenceId)),
                            GetPassword(),
                            guest);
                    }
                    else
                    {
                        res = VelrevexJandarmaClient.MusteriYabanciGiris(
                        long.Parse(GetUserName()),
                        long.Parse(GetFacilityCode(ReferenceId)),
                        GetPassword(),
                        guest);
                    }

                }
                else
                {
                    res = VelrevexJandarmaClient.MusteriYabanciGiris(
                    long.Parse(GetUserName()),
                    long.Parse(GetFacilityCode(ReferenceId)),
                    GetPassword(),
                    guest);
                }

                // The caller receives only the nested result, not the full response object.
                return res.sonuc;
            }
            catch (Exception err)
            {
                Sonuc sonuc = new Sonuc();
                sonuc.HataKodu = SrvShsYtkTmlKodlar.BILINMEYEN;
                // The error message joins the exception message, method name and declaring type
                // without spaces.
                sonuc.Mesaj = "Isleyis Hatasi. Program tarafindan donduruldu." + err.Message + err.TargetSite.Name + err.TargetSite.DeclaringType?.ToString();
                return sonuc;
            }
        }
    }
}
