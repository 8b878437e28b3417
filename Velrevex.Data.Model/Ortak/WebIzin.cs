/*
 * Describes one web permission entry: the controller and action it covers, its description, icon,
 * display name and section. It also holds an order value and an optional parent id, and is kept in
 * the memory cache.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Ortak
{
    public class WebIzin : BaseModelData
    {
        public string Controller { get; set; }
        public string Action { get; set; }
        public string Aciklama { get; set; }
        public string UniqueId { get; set; }
        public string Ikon { get; set; }
        public int Sira { get; set; }
        /// <summary>
        /// Nullable, so an entry may have no parent.
        /// </summary>
        public int? UstId { get; set; }
        public bool Guncelleyen { get; set; }
        /// <summary>
        /// The type is free text, not an enum, so any string is accepted.
        /// </summary>
        public string WebIzinTipi { get; set; }
        public string Bolum { get; set; }
        public string GuzelAd { get; set; }

        /// <summary>Held in the memory cache: the user's web permissions (Kullanici.WebIzinListesi) are read with ReadRam.</summary>
        public override bool GetRamde()
        {
            return true;
        }
    }
}
