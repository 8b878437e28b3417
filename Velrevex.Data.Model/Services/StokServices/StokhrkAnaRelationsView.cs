/*
 * Describes one related voucher for display: the StokhrkAna or ReceteHrkAna reference, its
 * BaglantiTipi and RelationName, and flattened text and date columns. EvrakTarih is nullable, but
 * FisTarih always holds a value, DateTime.MinValue if it is never set.
 */
using System;
using System.Collections.Generic;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Services.StokServices
{
    public class StokhrkAnaRelationsView
    {
        public Velrevex.Data.Model.Stok.StokhrkAna StokhrkAna { get; set; }
        public string FisNo { get; set; }
        public string BelgeTipi { get; set; }
        public string EvrakNo { get; set; }
        public DateTime? EvrakTarih { get; set; }
        public DateTime FisTarih { get; set; }
        public string Hesap { get; set; }
        public string RelationName { get; set; }
        public Velrevex.Data.Model.Stok.BaglantiTipi BaglantiTipi { get; set; }
        public Velrevex.Data.Model.Stok.ReceteHrkAna ReceteHrkAna { get; set; }
    }
}
