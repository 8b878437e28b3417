/*
 * Sends a citizen check-out request to the identity-reporting web service and returns its result
 * directly. The check-out call already returns the result type, so no unwrapping is needed. The
 * user name source depends on the in-memory parameter whose Parametre is 123, with deleted rows
 * skipped. If that parameter converts to true, the name comes from the reference record for
 * ReferenceId; otherwise it comes from the global system parameter. A parse failure, missing
 * record or service error is caught and reported with the unknown error code.
 */
using System;
using System.Linq;
using Velrevex.Data.Model.VelrevexJandarmaWebService;
using Velrevex.Data.Model.EntegrasyonlarClass.JandarmaKbs.VelrevexAbstract;
using Velrevex.Data.Model.EntegrasyonlarClass.JandarmaKbs.Interfaces;
using Velrevex.Data.Model.Ortak;
using Velrevex.Interface;

namespace Velrevex.Data.Model.EntegrasyonlarClass.JandarmaKbs.CheckOut
{
    public class CheckOutCitizen : VelrevexBaseObject, ICitizenCheckOut
    {
        /// <summary>
        /// The reference id that is used to send checkout information
        /// </summary>
        public Int32 ReferenceId { get; set; } = 0;

        /// <summary>
        /// Default constructor for checkout citizen process
        /// </summary>
        public CheckOutCitizen() { }

        /// <summary>
        /// Checkout citizien checkout operator
        /// </summary>
        /// <param name="guest">Checkout Guest</param>
        /// <returns>Checkout result information</returns>
        public Sonuc CheckOut(MusteriKimlikNoCikisTalep guest)
        {
            try
            {
                OnbParam SeperateApprovalParameter
                    = Velrevex.Interface.Data.ReadRam<OnbParam>(x => !x.Silinmis && (int)x.Parametre == 123).FirstOrDefault();

                Sonuc res = new Sonuc();

                if (SeperateApprovalParameter != null)
                {
                    // Convert.ToBoolean on the stored text: "true" selects the per-reference user
                    // name, and "false" or null selects the global one.
                    if (Convert.ToBoolean(SeperateApprovalParameter.Deger))
                    {
                        // Both user name and facility code must be numeric strings, since
                        // long.Parse throws otherwise and control passes to the catch block.
                        res = VelrevexJandarmaClient.MusteriKimlikNoCikis(
                            long.Parse(GetUserNameRef(ReferenceId)),
                            long.Parse(GetFacilityCode(ReferenceId)),
                            GetPassword(),
                            guest);
                    }
                    else
                    {
                        res = VelrevexJandarmaClient.MusteriKimlikNoCikis(
                            long.Parse(GetUserName()),
                            long.Parse(GetFacilityCode(ReferenceId)),
                            GetPassword(),
                            guest);
                    }
                }
                else
                {
                    res = VelrevexJandarmaClient.MusteriKimlikNoCikis(
                            long.Parse(GetUserName()),
                            long.Parse(GetFacilityCode(ReferenceId)),
                            GetPassword(),
                            guest);
                }

                // The service's result is returned unchanged, so its error code and message reach
                // the caller as-is.
                return res;
            }
            catch (Exception err)
            {
                Sonuc sonuc = new Sonuc();
                sonuc.HataKodu = SrvShsYtkTmlKodlar.BILINMEYEN;
                // The error text is built by concatenating the exception message, method name and
                // declaring type.
                sonuc.Mesaj = "Isleyis Hatasi. Program tarafindan donduruldu." + err.Message + err.TargetSite.Name + err.TargetSite.DeclaringType?.ToString();
                return sonuc;
            }
        }
    }
}
