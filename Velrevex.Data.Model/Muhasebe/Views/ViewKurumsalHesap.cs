/*
 * A plain data row with no base class and no change notification, so edits to any field, Secili
 * included, are not reported to bound views. The non-nullable EFatGirTar reads DateTime.MinValue
 * when it is never set.
 */
using Velrevex.Interface;
using System;

namespace Velrevex.Data.Model.Muhasebe.Views
{
    public class ViewKurumsalHesap
    {
        public ViewKurumsalHesap()
        {
        }
        public int Id { get; set; }
        public int KurumsalId { get; set; }
        public string KurumsalAdi { get; set; }
        public int HesapId { get; set; }
        public string HesapKodu { get; set; }
        public string TCVKN { get; set; }
        public string EFatDurum { get; set; }
        public DateTime EFatGirTar { get; set; }
        public string CariEtiket { get; set; }
        public string GonderilenZarfEtiket { get; set; }

        public bool Secili { get; set; }
    }
}
