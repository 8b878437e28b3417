/*
 * Merges the given channel and room models into the channel-agency records stored under one
 * KanalGiris, then saves that record once and returns the result. For each channel, a non-deleted
 * KanalAcente with the same code gets any missing room codes appended as OdaTipi equalization
 * rows. A channel with no match gets a new KanalAcente with one row per room, but only if at least
 * one room lists that channel's code. Nothing is removed or renamed.
 */
using System.Collections.Generic;
using System.Linq;
using Velrevex.Data.Model.EntegrasyonlarClass.HotelRunner.Models;
using Velrevex.Data.Model.Onburo;
using Z.EntityFramework.Plus;

namespace Velrevex.Data.Model.EntegrasyonlarClass.HotelRunner
{
    public class HotelRunner2Renvivel
    {
        public HotelRunner2Renvivel()
        {
            
        }



        public bool ChannelEqualization(HotelRunnersRoomsModel hotelRunnersRoomsModel, HotelRunnerChannelsModels hotelRunnerChannelsModels, int kanalGirisId)
        {
           



            // Loads the KanalGiris with its agencies and their equalization rows included, because
            // both collections are searched and appended to below.
            var dmKanalGiris = Interface.Data.ReadWrite<KanalGiris>(kanalGirisId,new string[] { "KanalAcente", "KanalAcente.KanalEsitlemeler" }).Data;



            var _kanalAcenteler = new List<KanalAcente>();


            foreach (var channel in hotelRunnerChannelsModels.channels)
            {
                // Deleted agencies are ignored, so a channel whose only match is deleted is
                // treated as new.
                var dmKanal = dmKanalGiris.KanalAcente.Where(x => !x.Silinmis && x.Kodu == channel.code).FirstOrDefault();
                var hotelRooms = hotelRunnersRoomsModel.rooms.Where(x => x.channel_codes.Contains(channel.code));

               
                if (dmKanal==null)
                {
                    // A new channel that no room lists is skipped, so no empty agency is created.
                    if (hotelRooms.Count() > 0)
                    {
                        var dm = new KanalAcente();
                        var dmKanalEsitlemeler = new List<KanalEsitleme>();
                        dm.SirketId = Interface.OnburoParams.Sid;
                        dm.Kodu = channel.code;
                        dm.Adi = channel.name;
                        dm.KanalGirisId = kanalGirisId;


                        foreach (var hr in hotelRooms)
                        {
                            dmKanalEsitlemeler.Add(new KanalEsitleme()
                            {
                                Adi = hr.name,
                                Kodu = hr.code,
                                KanalEsitlemeTipi = Interface.KanalEsitlemeTipi.OdaTipi,
                                SirketId= Interface.OnburoParams.Sid
                            });
                        }

                        dm.KanalEsitlemeler = dmKanalEsitlemeler;

                        dmKanalGiris.KanalAcente.Add(dm);
                    }
                }
                else
                {
                    foreach (var item in hotelRooms)
                    {
                        // Matching is by Kodu only: if the stored agency has room A and the
                        // channel lists A and B, only B is added.
                        if (!dmKanal.KanalEsitlemeler.Any(x => x.Kodu == item.code))
                        {
                            dmKanal.KanalEsitlemeler.Add(new KanalEsitleme()
                            {
                                Adi = item.name,
                                Kodu = item.code,
                                KanalEsitlemeTipi = Interface.KanalEsitlemeTipi.OdaTipi,
                                SirketId = Interface.OnburoParams.Sid
                            });
                        }
                    }
                }

               

                
            }
            Interface.IRenvivelParam param = new Interface.BasitParams();

            // One save after the loop covers every new agency and every appended row.
            var saveResult = dmKanalGiris.IKaydetRun(ref param);

            return saveResult;
        }

    }
}
