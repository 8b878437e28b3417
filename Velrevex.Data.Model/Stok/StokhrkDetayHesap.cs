using System;
using System.Collections.Generic;
using System.Linq;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Stok
{
    /// <summary>
    /// The arithmetic of a stock line, as fluent steps: quantity in the chosen unit and in the
    /// base unit, the price set from the unit price, the base (Matrah), the discounted base or
    /// the VAT-included amount, and the amounts derived from them (discounts, VAT, totals).
    /// </summary>
    public static class StokhrkDetayHesap
    {
        static decimal Yuvarla(decimal d) => Math.Round(d, 4, MidpointRounding.AwayFromZero);

        public static decimal RenvivelRoundAmount(this decimal tutar)
        {
            return Math.Round(tutar, 2, MidpointRounding.AwayFromZero);
        }

        /// <summary>A new line starts with no quantity, price or discount, for the current company.</summary>
        public static StokhrkDetay RenvivelSetDefaultProperties(this StokhrkDetay d)
        {
            d.Miktar = 0; d.BirimTuruMiktar = 0; d.BirimFiyat = 0; d.Matrah = 0;
            d.Isk1 = 0; d.Isk2 = 0; d.Isk3 = 0; d.Isk1Tutar = null; d.Isk2Tutar = null; d.Isk3Tutar = null;
            d.Pasif = false;
            d.SirketId = OnburoParams.Sid;
            return d;
        }

        /// <summary>Takes the product's unit of the given kind (its smallest unit, its base unit...).</summary>
        public static StokhrkDetay RenvivelSetUnitType(this StokhrkDetay d, BirimTuru tur)
        {
            int urunId = d.UrunId;
            var birim = Interface.Data.ReadRam<UrunBirim>(x => !x.Silinmis && x.UrunId == urunId && x.UrunDetayBirimTuru == tur).OrderBy(x => x.Sira).FirstOrDefault();
            if (birim != null)
            {
                d.UrunBirimId = birim.Id;
                d.UrunBirim = birim;
            }
            return d;
        }

        /// <summary>Sets the quantity in the base unit and in the line's own unit.</summary>
        /// <summary>Sets the quantities; a value not given stays as the line holds it.</summary>
        public static StokhrkDetay RenvivelSetQuantity(this StokhrkDetay d, decimal? miktar = null, decimal? birimTuruMiktar = null)
        {
            d.Miktar = miktar ?? d.Miktar;
            d.BirimTuruMiktar = birimTuruMiktar ?? d.BirimTuruMiktar;
            return d;
        }

        /// <summary>
        /// Converts the quantity given in the line's unit (BirimTuruMiktar) into the base unit
        /// (Miktar) with the unit's multiplier; yeniUrunBirimId, when given, becomes the line's unit.
        /// </summary>
        public static StokhrkDetay RenvivelQuantityTransform(this StokhrkDetay d, int? eskiUrunBirimId = null, int? yeniUrunBirimId = null)
        {
            if (yeniUrunBirimId != null) d.UrunBirimId = yeniUrunBirimId.Value;
            var birim = d.UrunBirim?.Id == d.UrunBirimId ? d.UrunBirim : Interface.Data.ReadRam<UrunBirim>(d.UrunBirimId);
            decimal carpan = birim == null || birim.Carpan == 0 ? 1 : birim.Carpan;
            d.Miktar = Yuvarla(d.BirimTuruMiktar * carpan);
            return d;
        }

        /// <summary>Copies the quantities, unit, price, VAT and discounts of another line.</summary>
        public static StokhrkDetay RenvivelMap(this StokhrkDetay d, StokhrkDetay kaynak)
        {
            d.Miktar = kaynak.Miktar; d.BirimTuruMiktar = kaynak.BirimTuruMiktar; d.UrunBirimId = kaynak.UrunBirimId;
            d.BirimFiyat = kaynak.BirimFiyat; d.Matrah = kaynak.Matrah; d.KdvId = kaynak.KdvId;
            d.Isk1 = kaynak.Isk1; d.Isk2 = kaynak.Isk2; d.Isk3 = kaynak.Isk3;
            d.Isk1Tutar = kaynak.Isk1Tutar; d.Isk2Tutar = kaynak.Isk2Tutar; d.Isk3Tutar = kaynak.Isk3Tutar;
            d.Aciklama = kaynak.Aciklama;
            return d.RenvivelSetCalculatedProperties();
        }

        /// <summary>Sets the base (the line's own when none is given) and the unit price from it.</summary>
        public static StokhrkDetay RenvivelSetBasePrice(this StokhrkDetay d, decimal? matrah = null)
        {
            d.Matrah = matrah ?? d.Matrah;
            d.BirimFiyat = Yuvarla(d.Matrah.RenvivelDivide(d.Miktar));
            return d.RenvivelSetCalculatedProperties();
        }

        public static StokhrkDetay RenvivelSetBasePriceFromUnitPrice(this StokhrkDetay d, decimal birimFiyat)
        {
            d.BirimFiyat = birimFiyat;
            d.Matrah = Yuvarla(birimFiyat * d.Miktar);
            return d.RenvivelSetCalculatedProperties();
        }

        /// <summary>The base that, after the line's discounts, gives the discounted amount.</summary>
        public static StokhrkDetay RenvivelSetBasePriceFromDiscountedPrice(this StokhrkDetay d, decimal iskontoluMatrah)
        {
            decimal oran = (1 - d.Isk1 / 100) * (1 - d.Isk2 / 100) * (1 - d.Isk3 / 100);
            decimal sabit = (d.Isk1 == 0 ? d.Isk1Tutar ?? 0 : 0) + (d.Isk2 == 0 ? d.Isk2Tutar ?? 0 : 0) + (d.Isk3 == 0 ? d.Isk3Tutar ?? 0 : 0);
            return d.RenvivelSetBasePrice(Yuvarla((iskontoluMatrah + sabit).RenvivelDivide(oran == 0 ? 1 : oran)));
        }

        /// <summary>The base that, after discounts and VAT, gives the VAT-included amount.</summary>
        public static StokhrkDetay RenvivelSetBasePriceFromIncludedPrice(this StokhrkDetay d, decimal kdvDahilTutar)
        {
            return d.RenvivelSetBasePriceFromDiscountedPrice(Yuvarla(kdvDahilTutar.RenvivelDivide(1 + KdvOrani(d) / 100)));
        }

        static decimal KdvOrani(StokhrkDetay d)
        {
            var kdv = d.Kdv?.Id == d.KdvId ? d.Kdv : Interface.Data.ReadRam<Velrevex.Data.Model.Ortak.Kdv>(d.KdvId);
            return kdv?.Oran ?? 0;
        }

        /// <summary>
        /// Discounts one after another (a rate on what is left, or a fixed amount when the rate is
        /// 0), then the discounted base, the VAT on it and the VAT-included total.
        /// </summary>
        public static StokhrkDetay RenvivelSetCalculatedProperties(this StokhrkDetay d)
        {
            decimal kalan = d.Matrah;
            decimal Indir(decimal oran, decimal? tutar, out decimal? yeniTutar)
            {
                decimal t = oran != 0 ? Yuvarla(kalan * oran / 100) : tutar ?? 0;
                yeniTutar = oran != 0 ? t : tutar;
                kalan -= t;
                return t;
            }
            decimal toplam = Indir(d.Isk1, d.Isk1Tutar, out var t1) + Indir(d.Isk2, d.Isk2Tutar, out var t2) + Indir(d.Isk3, d.Isk3Tutar, out var t3);
            d.Isk1Tutar = t1; d.Isk2Tutar = t2; d.Isk3Tutar = t3;
            d.ToplamIskontoTutari = toplam;
            d.IskontoluMatrah = kalan + d.MatrahYuvarlama;
            d.KdvTutarHam = Yuvarla(d.IskontoluMatrah * KdvOrani(d) / 100);
            d.KdvTutar = d.KdvTutarHam + d.KDVYuvarlama;
            d.KdvDahilTutarHam = d.IskontoluMatrah + d.KdvTutarHam;
            d.KdvDahilTutar = d.IskontoluMatrah + d.KdvTutar;
            return d;
        }

        /// <summary>Gives each line the key its validation results are matched by (product and departments).</summary>
        public static List<StokhrkDetay> RenvivelCreateValidationKey(this List<StokhrkDetay> satirlar)
        {
            foreach (var d in satirlar) d.ValidationKey = d.UrunId + "-" + d.VerenDepartmanId + "-" + d.AlanDepartmanId;
            return satirlar;
        }

        /// <summary>Cost rows in the order they are costed: by date, then scheme order, then line.</summary>
        public static List<CostQueryResultSql> OrderRenvivel(this List<CostQueryResultSql> satirlar)
        {
            return satirlar.OrderBy(x => x.stokhrkana_fistarih).ThenBy(x => x.stokmaliyetsema_ordernumber).ThenBy(x => x.stokhrkdetay_id).ToList();
        }
    }
}
