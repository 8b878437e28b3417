/*
 * Enum of unit kinds with no explicit values, so members number from 0 in order: AnaBirim is 0 and
 * KOLİ is 11.
 */
using System;
using System.Collections.Generic;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Stok
{
    public enum BirimTuru
    {
        AnaBirim,
        TemelBirim,
        EnKucukBirim,
        Ana,
        Asil,
        Stok,
        KOL,
        BaseUnit,
        DefaultUnit,
        PieceUnit,
        ÜRÜN,
        KOLİ,
    }
}
