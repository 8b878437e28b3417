using System.Linq;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Crm
{
    public class CrmYorumAna : BaseModelData
    {
        /// <summary>Held in the memory cache: the code reads it with ReadRam.</summary>
        public override bool GetRamde()
        {
            return true;
        }
        public int? OdaId { get; set; }
        public virtual Velrevex.Data.Model.Onburo.Oda Oda { get; set; }
        public int? CrmOdaId { get; set; }
        public virtual CrmOda CrmOda { get; set; }
        public int? KullaniciId { get; set; }
        public virtual Velrevex.Data.Model.Ortak.Kullanici Kullanici { get; set; }
        public int? MusteriId { get; set; }
        public virtual Velrevex.Data.Model.Ortak.Musteri Musteri { get; set; }
        public int CrmPersonelId { get; set; }
        public virtual CrmPersonel CrmPersonel { get; set; }
        public int RezId { get; set; }
        public virtual Velrevex.Data.Model.Onburo.Rez Rez { get; set; }
        public KayitTipi? KayitTipi { get; set; }
        public int? WebdeKaydedenId { get; set; }
        public int? Gecelememusteriid { get; set; }
        public virtual Velrevex.Data.Model.Onburo.GecelemeMusteri Gecelememusteri { get; set; }
        public virtual ICollection<CrmYorumSira> CrmYorumSiralar { get; set; } = new List<CrmYorumSira>();
        public DateTime KayitTarih { get; set; }
        /// <summary>Number of comment rows, filled by the web API before it sends the comment.</summary>
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public int CrmYorumSiraCount { get; set; }

        /// <summary>Counts the live comment rows again and tells the bound controls.</summary>
        public void RefreshCount()
        {
            CrmYorumSiraCount = CrmYorumSiralar.Count(x => !x.Silinmis);
            OnPropertyChanged(nameof(CrmYorumSiraCount));
        }

        /// <summary>Opens the guest-comment (MGB) form on the saved comment id.</summary>
        public static void FrmHrkFormAc(int id)
        {
            IRenvivelParam parametre = new BasitParams();
            EnBaseModel.formacstatic("FrmCrmYorumAna", ref parametre, id, typeof(CrmYorumAna), false);
        }

        /// <summary>Opens the print screen of the comment rows whose ids (Idler) and dates the caller put in parametre.</summary>
        public void ShowFilterScreen(ref IRenvivelParam parametre)
        {
            EnBaseModel.IcFormAc("FrmMgbYazdir", parametre, ref parametre);
        }
    }
}
