/*
 * Entity for one permission on a single field: it holds a field name (Alan) on a Tablo, with
 * Gorur, Degistirir and Anonymous flags and an optional SirketId. It links to users and groups
 * through two join collections.
 */
namespace Velrevex.Data.Model.Ortak
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;

    [Serializable]
    public class AlanYetki : BaseModel
    {
        public int ModelId { get; set; }
        public virtual Tablo Tablo { get; set; }
        public string Alan { get; set; }
        public bool Gorur { get; set; }
        public bool Degistirir { get; set; }
        public bool Anonymous { get; set; }
        public int? SirketId { get; set; }
        public virtual Sirket Sirket { get; set; }
        public virtual ICollection<AlanYetkiKullanici> AlanYetkiKullanicilar { get; set; }
        public virtual ICollection<AlanYetkiYetkiGrup> AlanYetkiYetkiGruplar { get; set; }
        /// <summary>
        /// Both join collections start as empty lists, so links can be added to a new instance
        /// without a null check.
        /// </summary>
        public AlanYetki()
        {
            AlanYetkiKullanicilar = new List<AlanYetkiKullanici>();
            AlanYetkiYetkiGruplar = new List<AlanYetkiYetkiGrup>();
        }

        /// <summary>
        /// Returns false. Its join types AlanYetkiKullanici and AlanYetkiYetkiGrup return true.
        /// </summary>
        public override bool GetRamde()
        {
            return false;
        }
    }
}
