/*
 * Declares stock enums, each numbered by hand from 1, so members keep their numbers if reordered
 * and 0 matches none.
 */
using System.ComponentModel.DataAnnotations.Schema;
using Velrevex.Data.Model.Ortak;
using Velrevex.Data.Model.Services.StokServices;
using Velrevex.Extensions;

// ReSharper disable once CheckNamespace
namespace Velrevex.Data.Model.Stok
{
    public enum RecipeCostPreviewType
    {
        POS = 1,
        COST = 2
    }

    public enum BaglantiTipi
    {
        /// <summary>
        /// BaglantiTipi and TransferMahsubu both have a DepartmanCikis member, but with different
        /// numbers: 1 here, 2 there.
        /// </summary>
        DepartmanCikis = 1,
        IrsaliyeFatura = 2,
        IptaFatura = 3,
        Fatura = 4,
        Sayim = 5,
        Devir = 6,
        Tuketim = 7,
        IadeFaturasi = 8
    }

    public enum BirimCevrimSecenegi
    {
        MiktardanBirimTuruMiktara = 1,
        BirimTuruMiktardanMiktara = 2,
        MiktariBirimTuruMiktaraEsitle = 3
    }

    public enum BirimSecenegi
    {
        Miktar = 1,
        BirimTuruMiktar = 2
    }

    public enum EnumerationType
    {
        TumStokKodlari = 1,
        HareketGorenStokKodlari = 2
    }

    public enum FaturaMahsupTipi
    {
        Fatura = 1,
        Iade = 2
    }

    /// <summary>
    /// Same names and numbers as StokCostOperant, so a cast between the two keeps Plus, Minus and
    /// NaN aligned.
    /// </summary>
    public enum Operant
    {
        Plus = 1,
        Minus = 2,
        NaN = 3
    }

    /// <summary>
    /// Has one member, so any value but 1 is unnamed.
    /// </summary>
    public enum SipHrkAnaBaglantiTipi
    {
        FisBirlestirme = 1
    }

    /// <summary>
    /// Kept in memory only: SipHrkDetayBaglanti's property is NotMapped.
    /// </summary>
    public enum SipHrkDetayBaglantiTipi
    {
        UrunGrubunaGoreBirlestirme = 1,
        FisIcerigiBirlestirme = 2
    }

    public enum TransferMahsubu
    {
        AmbardanAmbara = 1,
        DepartmanCikis = 2,
        DepartmanIade = 3,
        DepartmanlarArasi = 4
    }

    public enum ValidationVerenAlan
    {
        Veren = 1,
        Alan = 2
    }
}
