/*
 * Sends a foreign-guest check-out request to the identity-reporting web service and returns the
 * service's result directly. It checks the in-memory front-office parameter whose Parametre is 123
 * and skips deleted rows. When that value converts to true, the numeric user name is read from the
 * reference record for ReferenceId. When the value is false, or the parameter is missing, the user
 * name is read from the global parameter. Exceptions from lookups, parsing or the service call
 * come back as a result with the unknown error code.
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
    public class CheckOutForeign : VelrevexBaseObject, IForeignCheckOut
    {
        /// <summary>
        /// The reference id that is used to send checkout information
        /// </summary>
        public Int32 ReferenceId { get; set; } = 0;

        /// <summary>
        /// Default constructor for checkout foreigner process
        /// </summary>
        public CheckOutForeign() { }

        /// <summary>
        /// Checkout foreigner checkout operator.
        /// </summary>
        /// <param name="guest">Checkout guest</param>
        /// <returns>Checkout result information</returns>
        public Sonuc CheckOut(MusteriYabanciCikisTalep guest)
        {
            try
            {
                OnbParam SeperateApprovalParameter
                    = Velrevex.Interface.Data.ReadRam<OnbParam>(x => !x.Silinmis && (int)x.Parametre == 123).FirstOrDefault();

                Sonuc res = new Sonuc();

                if (SeperateApprovalParameter != null)
                {
                    // For example, a stored value of "True" uses the reference's KbsDeger, and
                    // "False" falls through to the global user name.
                    if (Convert.ToBoolean(SeperateApprovalParameter.Deger))
                    {
                        res = VelrevexJandarmaClient.MusteriYabanciCikis(
                                long.Parse(GetUserNameRef(ReferenceId)),
                                long.Parse(GetFacilityCode(ReferenceId)),
                                GetPassword(),
                                guest);
                    }
                    else
                    {
                        res = VelrevexJandarmaClient.MusteriYabanciCikis(
                            long.Parse(GetUserName()),
                            long.Parse(GetFacilityCode(ReferenceId)),
                            GetPassword(),
                            guest);
                    }
                }
                else
                {
                    // This call uses the same arguments as the false branch above, so a missing
                    // parameter behaves like a false one.
                    res = VelrevexJandarmaClient.MusteriYabanciCikis(
                                long.Parse(GetUserName()),
                                long.Parse(GetFacilityCode(ReferenceId)),
                                GetPassword(),
                                guest);
                }

                return res;
            }
            catch (Exception err)
            {
                Sonuc sonuc = new Sonuc();
                sonuc.HataKodu = SrvShsYtkTmlKodlar.BILINMEYEN;
                // The message is assembled from a fixed prefix, the exception message, the method
                // name and the declaring type.
                sonuc.Mesaj = "Isleyis Hatasi. Program tarafindan donduruldu." + err.Message + err.TargetSite.Name + err.TargetSite.DeclaringType?.ToString();
                return sonuc;
            }
        }
    }
}
