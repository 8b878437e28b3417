/*
 * Stores e-invoice settings tied to one corporate account through KurumsalHesapId: the XML
 * document type, two matching flags, and the fields used for stock-accounting matching and for
 * invoice line descriptions.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Muhasebe
{
    public class EFaturaHesapKurumsal : BaseModelData
    {
        public int KurumsalHesapId { get; set; }
        public virtual Velrevex.Data.Model.Ortak.KurumsalHesap KurumsalHesap { get; set; }
        public EFaturaXMLBelgeTipi EFaturaXMLBelgeTipi { get; set; }
        public bool EslesmeUrunBazinda { get; set; }
        public bool DirektEslesir { get; set; }
        /// <summary>
        /// Both field choices use the EslestirmeAlani type.
        /// </summary>
        public EslestirmeAlani StokMuhasebeEslesmeAlani { get; set; }
        public EslestirmeAlani FaturaSatirAciklamaAlani { get; set; }
    }
}
