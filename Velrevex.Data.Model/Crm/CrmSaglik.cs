using System.Linq;
using Velrevex.Data.Model.Ortak;
using Velrevex.Data.Model.Onburo;
using Velrevex.Data.Model.Crm.Views;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Crm
{
    public class CrmSaglik : BaseModelData, IEdit, IEkle
    {
        public override List<string> IEditGetSecenekler() { return new List<string> { "FrmCrmSaglik" }; }
        /// <summary>A new row belongs to the current company (OnburoParams.Sid), as the other company records do, and is dated today, as the other CRM records (AlacarteDepBaglantiEk, VipSetup).</summary>
        public CrmSaglik() { SirketId = OnburoParams.Sid; KayitTarih = DateTime.Now.Date; }
        public int? CrmKurumId { get; set; }
        public virtual CrmKurum CrmKurum { get; set; }
        public int? MusteriId { get; set; }
        public virtual Velrevex.Data.Model.Ortak.Musteri Musteri { get; set; }
        [Column(TypeName = "date")]
        public DateTime KayitTarih { get; set; }
        public int? OdaId { get; set; }
        public virtual Velrevex.Data.Model.Onburo.Oda Oda { get; set; }
        public string Aciklama { get; set; }
        public int? Kayituserid { get; set; }
        public bool Aktif { get; set; }
        public int? No { get; set; }
        public int? KullaniciId { get; set; }
        public virtual Velrevex.Data.Model.Ortak.Kullanici Kullanici { get; set; }
        public DateTime? Sonuctarih { get; set; }
        public string SonucAciklama { get; set; }
        public DateTime? Aksiyontarih { get; set; }
        public string Aksiyonaciklama { get; set; }
        public int? RezId { get; set; }
        public virtual Velrevex.Data.Model.Onburo.Rez Rez { get; set; }
        public KayitTipi? KayitTipi { get; set; }
        public int? WebdeKaydedenId { get; set; }
        public bool? Karantina { get; set; }
        public virtual ICollection<CrmSaglikSemptom> CrmSaglikSemptomlar { get; set; } = new List<CrmSaglikSemptom>();
        public virtual ICollection<CrmSaglikTeshis> CrmSaglikTeshisler { get; set; } = new List<CrmSaglikTeshis>();

        /// <summary>How many diagnoses / symptoms the form has ticked.</summary>
        [NotMapped]
        public int secilenTeshisSayisi { get; set; }
        [NotMapped]
        public int secilenSemptomSayisi { get; set; }

        /// <summary>The guest with the stays (nights and reservations) the guest panel shows.</summary>
        public Musteri MusteriDetaylari(int musteriId)
        {
            return Velrevex.Interface.Data.ReadSrv<Musteri>(x => x.Id == musteriId, new string[] { "GecelemeMusteriler.Geceleme.Rez" }).FirstOrDefault();
        }

        /// <summary>The guest's other health records, newest first.</summary>
        public List<CrmSaglik> GecmisBilgileri(int musteriId)
        {
            int id = Id;
            return Velrevex.Interface.Data.ReadSrv<CrmSaglik>(x => x.Silinmis == false && x.MusteriId == musteriId && x.Id != id).OrderByDescending(x => x.KayitTarih).ToList();
        }

        /// <summary>The guests who stayed in the room, one row per guest and reservation, latest stay first.</summary>
        public List<HistoryMusteriView> HistoryMusteriler(int odaId)
        {
            var gm = Velrevex.Interface.Data.ReadSrv<GecelemeMusteri>(x => x.Silinmis == false && x.Geceleme.OdaId == odaId && x.Geceleme.Rez.Silinmis == false,
                new string[] { "Geceleme.Rez", "Musteri" });
            return gm.GroupBy(x => new { x.MusteriId, x.Geceleme.RezId })
                .Select(g => g.First())
                .Select(x => new HistoryMusteriView { Adsoyad = x.Musteri?.Adsoyad, RezId = x.Geceleme.RezId, MusteriId = x.MusteriId, CinTarih = x.Geceleme.Rez.CinTarih, CoutTarih = x.Geceleme.Rez.CoutTarih })
                .OrderByDescending(x => x.CinTarih).ToList();
        }

        public override IModelResultList ModelValidate(string s = "")
        {
            var sonuc = base.ModelValidate(s);
            IcValidate(s);
            return sonuc;
        }

        /// <summary>A health record needs a room.</summary>
        public void IcValidate(string s)
        {
            if (s == "OdaId" || s == "")
            {
                if (OdaId == null || OdaId == 0)
                    HataEkle("Form", "OdaId", "Oda", false, "Oda Seçiniz...", "OdaId");
                else
                    HataCıkar("OdaId", "Form");
            }
        }

        /// <summary>Opens a new health record form.</summary>
        public static void YeniFormAc()
        {
            IRenvivelParam parametre = new BasitParams();
            EnBaseModel.formacstatic("FrmCrmSaglik", ref parametre, 0, typeof(CrmSaglik), false);
        }

        public static void BosFormAc()
        {
            YeniFormAc();
        }

        /// <summary>Opens the health record form on the saved record id.</summary>
        public static void FrmHrkFormAc(int id)
        {
            IRenvivelParam parametre = new BasitParams();
            EnBaseModel.formacstatic("FrmCrmSaglik", ref parametre, id, typeof(CrmSaglik), false);
        }

        /// <summary>Opens the print screen of the records whose ids (modeller) and dates the caller put in parametre.</summary>
        public static void ShowFilterScreen(ref IRenvivelParam parametre)
        {
            EnBaseModel.IcFormAc("FrmCrmSaglikYazdir", parametre, ref parametre);
        }

#if NETFRAMEWORK
        /// <summary>
        /// Opens the health record form (modal) for a guest of a stay inside the guest form's
        /// context; on save the form adds the record to the guest's MusteriSagliklar.
        /// </summary>
        public static System.Windows.Forms.DialogResult BosFormAc(int musid, int rezid, int odaid, IRenvivelDBContext renvivelDBContext,
                        Musteri musteri, CrmSaglik crmSaglik = null)
        {
            IRenvivelParam parametre = new BasitParams();
            parametre.PutParamOverWrite("Musid", musid);
            parametre.PutParamOverWrite("Rezid", rezid);
            parametre.PutParamOverWrite("Odaid", odaid);
            parametre.PutParamOverWrite("Mus", musteri);
            parametre.PutParamOverWrite("Mod", crmSaglik);
            parametre.PutParamOverWrite("Context", renvivelDBContext);
            IEditForm frm = EnBaseModel.formacstatic("FrmCrmSaglik", ref parametre, 0, typeof(CrmSaglik), true);
            return (frm as System.Windows.Forms.Form).DialogResult;
        }
#endif
    }
}
