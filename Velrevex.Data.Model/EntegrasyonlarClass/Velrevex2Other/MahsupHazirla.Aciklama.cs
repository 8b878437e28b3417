/*
 * Builds description text for offsetting entries and adjusts account codes for them. The guest
 * name is found by chaining reservation, then night record, then night-guest link, then customer
 * through shared in-memory collections. MahsupAciklamaVer combines that name with agency name,
 * amount and stay dates according to the description type. Ref600Ayarla rewrites part of a 600
 * account code using settings read from a reference record, through ReplaceAt.
 */
using Velrevex.Data.Model.Onburo;
using Velrevex.Data.Model.Ortak;
using Velrevex.Interface;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Velrevex.Data.Model.EntegrasyonlarClass.Velrevex2Other
{
    public static partial class MahsupHazirla
    {
        /// <summary>
        /// Takes the reservation's first night record and that night's first guest; any missing
        /// link or any exception yields an empty string.
        /// </summary>
        public static string getRezIsim(Rez getRez)
        {
            try
            {
                var gece = gecelerim.Where(s => s.RezId == getRez.Id).FirstOrDefault();
                if (gece == null)
                    return "";

                var gecemus = gecemuslerim.Where(s => s.GecelemeId == gece.Id).FirstOrDefault();
                if (gecemus == null)
                    return "";

                var cr = muslerim.Where(s => s.Id == gecemus.MusteriId).FirstOrDefault();
                if (cr == null)
                    return "";

                return cr.Adsoyad;
            }
            catch { }
            return "";
        }
        public static string MahsupAciklamaVer(MahsupAciklamaTip tip, string geregi, BorcAlacak BorcAlacak, Acenta acen, double doviztutar, string dovizcins, Rez rez, EnumFaturaOnburoTipi? fattip)
        {
            string mahsupaciklama = "";

            // Dates are read before the switch, so rez must not be null even for types that ignore
            // them.
            DateTime girisTarihi = rez.CinTarih;
            DateTime cikisTarihi = rez.CoutTarih;
            string musteriAdi = getRezIsim(rez);
            string cariAdi = acen?.Adi;
            // With no agency, cariAdi is null and adds nothing when concatenated, and onlinemi is
            // false.
            bool onlinemi = Convert.ToBoolean(acen?.OnlineAcenta);


            switch (tip)
            {
                case MahsupAciklamaTip.AcentaIleri:
                    // The amount is rounded, then made positive, e.g. -123.456 becomes 123.46.
                    mahsupaciklama = geregi + cariAdi + " " + Math.Abs(Math.Round(doviztutar, 2)).ToString() + " " + dovizcins;
                    break;
                case MahsupAciklamaTip.BizeGelen:
                    if (BorcAlacak == BorcAlacak.Alacak)
                    {
                        mahsupaciklama = " " + cariAdi;
                    }
                    else
                    {
                        mahsupaciklama = " " + Math.Abs(Math.Round(doviztutar, 2)).ToString() + " " + dovizcins;
                    }
                    break;
                case MahsupAciklamaTip.AcentaGonder:
                    // The stay is written as day-month of check-in and check-out, e.g. 5 March to
                    // 12 March gives 05-03/12-03.
                    mahsupaciklama = geregi + girisTarihi.Date.Day.ToString().PadLeft(2, '0') + "-" + girisTarihi.Date.Month.ToString().PadLeft(2, '0')
                        + "/" + cikisTarihi.Date.Day.ToString().PadLeft(2, '0') + "-" + cikisTarihi.Date.Month.ToString().PadLeft(2, '0') + " " + cariAdi;
                    break;
                case MahsupAciklamaTip.AcentadanAl:
                    // Only online invoices for non-online agencies use the stay dates; every other
                    // case names the guest.
                    if (fattip == EnumFaturaOnburoTipi.Online && !onlinemi) //pension basiya tahakkuk
                        mahsupaciklama = geregi + girisTarihi.Date.Day.ToString().PadLeft(2, '0') + "-" + girisTarihi.Date.Month.ToString().PadLeft(2, '0')
                            + "/" + cikisTarihi.Date.Day.ToString().PadLeft(2, '0') + "-" + cikisTarihi.Date.Month.ToString().PadLeft(2, '0') + " " + cariAdi;
                    else
                        mahsupaciklama = geregi + musteriAdi;
                    break;
            }
            // Tip values without a case return an empty string.
            return mahsupaciklama;
        }
        public static string Ref600Ayarla(string Hesap, MahsupParam MahParam)
        {
            if (Hesap == null) return Hesap;
            if (!MahParam.refVar) return Hesap; //ref numarası yoksa, belegin geregine göre hesap tespiti var demektir.
            if (Hesap.Length < 3) return Hesap;
            // Only codes that start with 600 are changed, and only when a reference id is set.
            if (Hesap.Substring(0, 3) != "600") return Hesap;

            var RefRec = Interface.Data.ReadRam<OnbReferans>(MahParam.secRefId);

            if (RefRec.MahsupDegistir == false) return Hesap;

            var hesapLen = Hesap.Length;
            // If either bound is null, the sum is null and the comparison is false, so the code
            // comes back unchanged. Example: 600123456 with start 3, length 2 and value 99 becomes
            // 600993456.
            if ((hesapLen > (RefRec.MahsupBas + RefRec.MahsupBit)) && ((RefRec.MahsupBas + RefRec.MahsupBit) != null))
            {
                return Hesap.ReplaceAt(Convert.ToInt32(RefRec.MahsupBas), Convert.ToInt32(RefRec.MahsupBit), RefRec.MahsupDeger);
            }
            else
                return Hesap;
        }
        public static string ReplaceAt(this string str, int index, int length, string replace)
        {
            // The removed length is clamped to the end of the string, so an overlong length trims
            // the tail; index must not exceed the string length.
            return str.Remove(index, Math.Min(length, str.Length - index)).Insert(index, replace);
        }

    }
}
