/*
 * Declares shared enums: document and query-source kinds, filter sources, operators and kinds,
 * report design, column, layout and preview kinds, calculated-field data types, footer aggregates,
 * CerCopGorev and SMS integration kinds. Most carry explicit numbers; TipFiltreOperator and
 * TipFiltreTip follow declaration order.
 */
using Microsoft.CSharp.RuntimeBinder;
using Newtonsoft.Json;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Velrevex.Data.Model.Pos;

namespace Velrevex.Data.Model.Ortak
{
    public enum DokumanTipi
    {
        /// <summary>
        /// Fatura Belge Tipini Belirtir
        /// </summary>
        Fatura = 1,

        /// <summary>
        /// Vaoucher Belge Tipini Belirtir
        /// </summary>
        Voucher = 2
    }

    public enum SqlApi
    {
        /// <summary>
        /// ApiSorgusu, as 0, is what an unset SqlApi value holds.
        /// </summary>
        ApiSorgusu = 0,
        SQL = 1,
        /// <summary>A call to this product's own web API.</summary>
        Velrevex = 2
    }

    public enum TipFiltreKaynak
    {
        Tablo = 0,
        Enum = 1,
        Manual = 2
    }

    public enum RenvivelKontrol
    {
        LookupEditRenvivel = 0,

        TextboxRenvivel = 1,
        Falan = 2
    }


    public enum TipFiltreOperator
    {
        /// <summary>
        /// Unnumbered: Buyuktur is 0 and Esittir 6, so inserting a member renumbers every later
        /// one.
        /// </summary>
        Buyuktur,
        Kucuktur,
        BuyukDegil,
        KucukDegil,
        Icerir,
        Farklidir,
        Esittir
    }
    public enum TipFiltreTip
    {
        /// <summary>
        /// Degisken is 0, the default; Sabit is 1.
        /// </summary>
        Degisken,
        Sabit,
    }

    public enum TipRaporSqlDesignType
    {
        Dinamik = 0,
        Static = 1,
        Ozel = 2
    }

    [VelrevexTablo(TabloAdi = "asyareportcolumn", Ramde = true)]
    public enum TipRenvivelReportColumn
    {
        Table = 0,
        Custom = 1,
        CalculatedField = 2

    }

    public enum TipRenvivelReportPreviewDesignType
    {
        Dynamic = 0,
        Static = 1
    }


    [VelrevexTablo(TabloAdi = "RaporLayout", Ramde = true)]
    public enum TipRaporLayout
    {
        Taslak = 0,
        Standart = 1,
        Other = 2

    }

    public enum TipCalculatedField
    {
        /// <summary>
        /// None = 0 makes the default value mean no type; the rest run 1 to 11 without gaps.
        /// </summary>
        None = 0,
        String = 1,
        DateTime = 2,
        TimeSpan = 3,
        Byte = 4,
        Int16 = 5,
        Int32 = 6,
        Float = 7,
        Double = 8,
        Decimal = 9,
        Boolean = 10,
        Guid = 11
    }

    [VelrevexTablo(TabloAdi = "asyareportpreviewdetailrow", Ramde = true)]
    public enum TipFooterExpressionType
    {
        /// <summary>
        /// Custom is 0 and the default; the aggregates Avg through Min take 1 to 5.
        /// </summary>
        Custom = 0,
        Avg = 1,
        Sum = 2,
        Count = 3,
        Max = 4,
        Min = 5

    }

    public enum CerCopGorev
    {
        Bilgi = 0,
        /// <summary>
        /// Only two members, 0 and 999999; any other number is unnamed.
        /// </summary>
        Tanimsiz = 999999
    }

    public enum SmsEntegrasyonType
    {
        /// <summary>
        /// Numbered from 1, so 0 matches no integration kind.
        /// </summary>
        MobildevIYS = 1,
        MobildevOzel = 2,
        MySoft = 3,
        MySoftEMail = 4,
        MySoftDurumKontrol = 5
    }
}
