/*
 * Declares five selection values with explicit numbers from 1 to 5.
 */
namespace Velrevex.Onburo { using System;
    
    
    public enum StopSaleListFormSelectionEnum
    {
        /// <summary>
        /// Numbering starts at 1, so a default value of 0 matches no member.
        /// </summary>
        SatisBaslangic = 1,
        SatisBitis = 2,
        KonaklamaBaslangic = 3,
        KonaklamaBitis = 4,
        Anlasma = 5,
    }
}
