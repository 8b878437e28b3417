using System;
using System.Collections.Generic;
using System.Linq;
using Velrevex.Data.Model.VelrevexJandarmaWebService;
using Velrevex.Data.Model.EntegrasyonlarClass.PolisKbs;
using Velrevex.Data.Model.Ortak;
using Velrevex.Interface;
#if NETFRAMEWORK
using System.Windows.Forms;
#endif
using Velrevex.Data.Model.EntegrasyonlarClass.JandarmaKbs.VelrevexAbstract;

namespace Velrevex.Data.Model.EntegrasyonlarClass.JandarmaKbs.Inhouse
{
    /// <summary>
    /// Builds one combined in-house list from the gendarmerie service: foreign guests first, then
    /// citizens.
    /// </summary>
    public class InhouseList
    {
        /// <summary>
        /// Any failure, including a malformed user name or facility code that long.Parse rejects,
        /// is shown to the user, and the method returns an empty list.
        /// </summary>
        public List<MusteriView> GetList(int referenceId)
        {
            try
            {
                List<MusteriView> mcitizens = new List<MusteriView>();
                var citizens = new MusteriYabanciListe();
                var tr = new MusteriKimlikNoListe();
                var client = new SrvShsYtkTmlClient();
                // When the group-account parameter is true, the user name is resolved per
                // reference; otherwise, or when no parameter row exists, the shared user name is
                // used.
                var satir = Interface.Data.ReadRam<OnbParam>(x => !x.Silinmis && x.Parametre == OnbParamTip.GrupHesapJandarmaKbsKimlikleri).FirstOrDefault();
                if (satir != null)
                {
                    // Convert.ToBoolean throws on a value other than "True" or "False", which the
                    // catch below reports.
                    if (Convert.ToBoolean(satir.Deger))
                    {
                        citizens = client.MusteriYabanciListele(long.Parse(VelrevexDeepBase.GetUserNameRef(referenceId).Trim()),
                                                                     long.Parse(VelrevexDeepBase.GetFacilityCode(referenceId).Trim()), VelrevexDeepBase.GetPassword().Trim());

                        tr = client.MusteriKimlikNoListele(long.Parse(VelrevexDeepBase.GetUserNameRef(referenceId).Trim()),
                                                   long.Parse(VelrevexDeepBase.GetFacilityCode(referenceId).Trim()), VelrevexDeepBase.GetPassword().Trim());
                    }
                    else
                    {
                        citizens = client.MusteriYabanciListele(long.Parse(VelrevexDeepBase.GetUserName().Trim()),
                                                                 long.Parse(VelrevexDeepBase.GetFacilityCode(referenceId).Trim()), VelrevexDeepBase.GetPassword().Trim());

                        tr = client.MusteriKimlikNoListele(long.Parse(VelrevexDeepBase.GetUserName().Trim()),
                                              long.Parse(VelrevexDeepBase.GetFacilityCode(referenceId).Trim()), VelrevexDeepBase.GetPassword().Trim());
                    }
                }
                else
                {
                    citizens = client.MusteriYabanciListele(long.Parse(VelrevexDeepBase.GetUserName().Trim()),
                                                                 long.Parse(VelrevexDeepBase.GetFacilityCode(referenceId).Trim()), VelrevexDeepBase.GetPassword().Trim());
                    tr = client.MusteriKimlikNoListele(long.Parse(VelrevexDeepBase.GetUserName().Trim()),
                                              long.Parse(VelrevexDeepBase.GetFacilityCode(referenceId).Trim()), VelrevexDeepBase.GetPassword().Trim());
                }
                // Despite its name, this collection holds the foreign-guest result, so these rows
                // carry a passport number.
                foreach (var gelen in citizens.mItems)
                {
                    MusteriView mc = new MusteriView();
                    mc.MusteriAd = gelen.ADI;
                    mc.MusteriSoyadi = gelen.SOYADI;
                    mc.PassportNumber = gelen.BELGENO;
                    // The country code is mapped through the enum; an unknown code leaves the
                    // nationality name null.
                    mc.UyrukAdi = Enum.GetName(typeof(snfEnumUlkeler), gelen.ULKKOD);
                    mc.RezCintarih = gelen.GRSTRH;
                    mc.DogumTarihi = gelen.DOGUMTARIHI.ToString();
                    mc.OdaAdi = gelen.ODANO;
                    mcitizens.Add(mc);
                }
                // Citizen rows carry an identity number and no birth date.
                foreach (var item in tr.mItems)
                {
                    MusteriView mw = new MusteriView();
                    mw.MusteriAd = item.ADI;
                    mw.MusteriSoyadi = item.SOYADI;
                    mw.KimlikNumber = item.KIMLIKNO.ToString();
                    mw.UyrukAdi = Enum.GetName(typeof(snfEnumUlkeler), item.ULKKOD);
                    mw.RezCintarih = item.GRSTRH;
                    mw.OdaAdi = item.ODANO;
                    mcitizens.Add(mw);
                }
                return mcitizens;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
                return new List<MusteriView>();
            }

        }

    }
}
