/*
 * Splits hrk.TutarDv into BreakdownDagilim rows, one per breakdown material, for one Geceleme.
 * BreakDownHesapla is the public entry: it requires a currency and an enabled
 * Breakdown_Utilizationu parameter, marks the existing rows deleted, then tries the
 * BreakDownAcenta entry for the night's AcentaId and PansiyonId and falls back to the BreakdownId
 * on the Pansiyon record. Both routes end in BreakdownKoduOku, which computes each material's
 * amount and puts the remainder on the Tolerans material so the rows add up to TutarDv.
 */
using Velrevex.Data.Model.Onburo;
using Velrevex.Data.Model.Ortak;
using Velrevex.Interface;
using System;
using System.Linq;

namespace Velrevex.Data.Model.EntegrasyonlarClass.Velrevex2Other
{
    using Parametre = Velrevex.Interface.OnbParamTip;
  public static  class BreakDownMethod
    {
        public static bool BreakDownHesapla(Hrk hrk, Geceleme gece, int? dovizid)
        {
            if (!dovizid.HasValue)
                return false;
            else
            {
                // A missing parameter yields null through ?., and Convert.ToBoolean turns that
                // into false, so breakdown stays off.
                bool calisirmi = Convert.ToBoolean(Interface.Data.ReadRam<OnbParam>(o =>
                    o.Parametre == Parametre.Breakdown_Utilizationu).FirstOrDefault()?.Deger);
                if (calisirmi)
                {
                    if (hrk != null)
                    {
                        // Every old row is marked deleted first; rows recomputed below are
                        // undeleted, and the rest stay deleted, even when neither route applies.
                        foreach (BreakdownDagilim item in hrk.BreakdownDagilimlar)
                        {
                            item.Silinmis = true;
                        }
                    }
                    bool sonuc = false;
                    if (hrk != null)
                    {
                        // The acenta-specific breakdown takes priority; the pansiyon breakdown is
                        // tried only when no acenta entry exists or its Breakdown record is
                        // missing.
                        sonuc = AcentaBreakDownHesapla(gece, dovizid.Value, hrk);
                        if (!sonuc)
                        {
                            sonuc = PansiyonBreakDownHesapla(gece, dovizid.Value, hrk);
                        }
                        return sonuc;
                    }
                }
                return false;
            }
        }

        private static bool PansiyonBreakDownHesapla(Geceleme gece, int dovizid, Hrk hrk)
        {
            var pansiyonBilgi = Interface.Data.ReadRam<Pansiyon>(gece.PansiyonId);
            if (pansiyonBilgi != null)
            {
                if (!pansiyonBilgi.BreakdownId.HasValue)
                {
                    return false;
                }
                else
                    return BreakdownKoduOku(pansiyonBilgi.BreakdownId, dovizid, hrk, gece);
            }
            else
                return false;
        }

        private static bool AcentaBreakDownHesapla(Geceleme gece, int dovizid, Hrk hrk)
        {
            // Only the first non-deleted match is used when several exist.
            var BreakdownAcenta = Interface.Data.ReadRam<BreakDownAcenta>(x => !x.Silinmis && x.AcentaId == gece.AcentaId
                && x.PansiyonId == gece.PansiyonId).FirstOrDefault();

            if (BreakdownAcenta != null)
            {
                return BreakdownKoduOku(BreakdownAcenta.BreakdownId, dovizid, hrk, gece);
                }
            return false;
        }

        private static bool BreakdownKoduOku(int? breakid, int dovizid, Hrk hrk, Geceleme gece)
        {
            // Only the existence of the Breakdown record is checked; the rates below come from
            // every non-deleted BreakdownHrk for the currency.
            var breakdown = Interface.Data.ReadRam<Breakdown>(breakid);

            if (breakdown != null)
            {
                var breakdownHrk = Interface.Data.ReadRam<BreakdownHrk>(x => !x.Silinmis && x.DovizId == dovizid);
                double toplamTutar = 0;
                // Taken before the loop: if hrk already had rows, even deleted ones, matching rows
                // are updated in place; otherwise new rows are appended.
                bool mevcutKayit = hrk.BreakdownDagilimlar.Count > 0;
                foreach (BreakdownHrk item in breakdownHrk)
                {
                    BreakMalzeme malzeme = Interface.Data.ReadRam<BreakMalzeme>(item.BreakMalzemeId);
                    // Tolerans materials are skipped here and given the remainder after the loop.
                    if (malzeme.GrupTipi != GrupTipi.Tolerans)
                    {
                        BreakdownDagilim breakDagilim = new BreakdownDagilim();
                        breakDagilim.BreakMalzemeId = item.BreakMalzemeId;
                        breakDagilim.SirketId = OnburoParams.Sid;
                        breakDagilim.Silinmis = false;
                        double tutar = 0;

                        switch (malzeme.HesTipi)
                        {
                            case HesTipi.Seviye:
                                // Per-person rate: 12.5 with Pax 2 and Chi 1 gives 37.5.
                                tutar = Math.Round(item.Tutar * (gece.Pax + gece.Chi), 2, MidpointRounding.AwayFromZero);
                                break;
                            case HesTipi.Yuzde:
                                // Percentage of TutarDv: a rate of 10 on a TutarDv of 300 gives
                                // 30.
                                tutar = Math.Round(item.Tutar * (hrk.TutarDv / 100), 2,
                                    MidpointRounding.AwayFromZero);
                                break;
                            case HesTipi.Isimli:
                                tutar = 0;
                                break;
                            case HesTipi.Sabit:
                                tutar = Math.Round(item.Tutar, 2, MidpointRounding.AwayFromZero);
                                break;
                        }

                        breakDagilim.Tutar = tutar;
                        toplamTutar += tutar;
                        
                        if (mevcutKayit)
                        {
                            foreach (BreakdownDagilim item2 in hrk.BreakdownDagilimlar)
                            {
                                // Matches on the material Id, so each existing row for this
                                // material gets the new amount and is undeleted.
                                if (item2.BreakMalzemeId == malzeme.Id)
                                {
                                    item2.BreakMalzemeId = item.BreakMalzemeId;
                                    item2.Tutar = tutar;
                                    item2.Silinmis = false;
                                }
                            }
                        }
                        else
                        {
                            hrk.BreakdownDagilimlar.Add(breakDagilim);
                        }
                    }
                }

                // The first non-deleted Tolerans material absorbs the difference between TutarDv
                // and the summed amounts, including rounding leftovers.
                var res = Interface.Data.ReadRam<BreakMalzeme>(x => !x.Silinmis && x.GrupTipi == GrupTipi.Tolerans)
                    .FirstOrDefault();
                if (res != null)
                {
                    // With TutarDv 300 and rows of 37.5 and 30, this is 232.5; it goes negative
                    // when the rows exceed TutarDv.
                    var tutar = Math.Round(hrk.TutarDv - toplamTutar, 2, MidpointRounding.AwayFromZero);
                    if (mevcutKayit)
                    {
                        foreach (BreakdownDagilim item2 in hrk.BreakdownDagilimlar)
                        {
                            if (item2.BreakMalzemeId == res.Id)
                            {
                                item2.BreakMalzemeId = res.Id;
                                item2.Tutar = tutar;
                                item2.Silinmis = false;
                            }
                        }
                    }
                    else
                    {
                        hrk.BreakdownDagilimlar.Add(new BreakdownDagilim()
                        {
                            Tutar = tutar,
                            BreakMalzemeId = res.Id,
                            SirketId = OnburoParams.Sid,
                            Silinmis = false
                        });
                    }
                }
                // True once a Breakdown record is found, even if no rows were produced.
                return true;
            }
            return false;
        }
    }
}
