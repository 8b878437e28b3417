/*
 * Seven kinds, 1 to 7. Six pair an Alis and a Satis member for Faturasi, Irsaliyesi and Proforma,
 * each with Description text.
 */
using System.ComponentModel;

namespace Velrevex.Interface
{
    public enum FaturaTip
    {
        [Description("AlisFaturasi")]
        AlisFaturasi = 1,
        [Description("SatisFaturasi")]
        SatisFaturasi = 2,
        [Description("AlisIrsaliyesi")]
        AlisIrsaliyesi=3,
        [Description("SatisIrsaliyesi")]
        SatisIrsaliyesi=4,
        [Description("AlisProforma")]
        AlisProforma=5,
        [Description("SatisProforma")]
        SatisProforma=6,
        /// <summary>
        /// Only this member lacks a Description attribute.
        /// </summary>
        OdaServis = 7,
    }
}
