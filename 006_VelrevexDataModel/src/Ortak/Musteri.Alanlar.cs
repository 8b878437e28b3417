using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Ortak
{
    public partial class Musteri
    {
        /// <summary>Total stays and the police (KBS) line of the guest, filled by the lists that show them.</summary>
        [NotMapped] public int? TopKalis { get; set; }
        [NotMapped] public string AKBSstring { get; set; }
        /// <summary>File paths of the scanned front and back of the identity document.</summary>
        public string BelgeOnYuz { get; set; }
        public string BelgeArkaYuz { get; set; }

        public virtual List<MusteriAdres> MusteriAdres { get; set; } = new List<MusteriAdres>();
        public virtual List<MusteriPlaka> MusteriPlaka { get; set; } = new List<MusteriPlaka>();
        public virtual List<MusteriOzellik> MusteriOzellik { get; set; } = new List<MusteriOzellik>();
        public virtual List<MusteriKurumsal> MusteriKurumsallar { get; set; } = new List<MusteriKurumsal>();
        public virtual List<Velrevex.Data.Model.Onburo.GecelemeMusteri> GecelemeMusteriler { get; set; } = new List<Velrevex.Data.Model.Onburo.GecelemeMusteri>();
        public virtual List<Velrevex.Data.Model.Crm.CrmSaglik> MusteriSagliklar { get; set; } = new List<Velrevex.Data.Model.Crm.CrmSaglik>();
        public virtual List<Velrevex.Data.Model.Crm.Reklamasyon> MusteriReklamasyonlar { get; set; } = new List<Velrevex.Data.Model.Crm.Reklamasyon>();
        public virtual List<Velrevex.Data.Model.Crm.CrmYorumAna> MusteriCrmYorumAnalar { get; set; } = new List<Velrevex.Data.Model.Crm.CrmYorumAna>();
    }

    /// <summary>A feature (Ozellik) recorded for a guest.</summary>
    public class MusteriOzellik : BaseModel
    {
        public int? SirketId { get; set; }
        public int? MusteriId { get; set; }
        public virtual Musteri Musteri { get; set; }
        public int? OzellikId { get; set; }
        public virtual Ozellik Ozellik { get; set; }
    }

    /// <summary>A vehicle plate; guests are linked to it through MusteriPlaka.</summary>
    public class Plaka : BaseModel
    {
        public string Plakano { get; set; }
    }
}
