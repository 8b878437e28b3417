using System.Linq;
#if NETFRAMEWORK
using System.Windows.Forms;
#endif
using Velrevex.Data.Model.Ortak;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Crm
{
    public class Anket : BaseModelData, IEdit, IEkle
    {
        /// <summary>The survey's editor, opened by FrmHrkFormAc and BosFormAc.</summary>
        public override List<string> IEditGetSecenekler() { return new List<string> { "FrmAnket" }; }
        public int? CrmOdaId { get; set; }
        public virtual CrmOda CrmOda { get; set; }
        public int? KullaniciId { get; set; }
        public virtual Velrevex.Data.Model.Ortak.Kullanici Kullanici { get; set; }
        public int? AnketTemaId { get; set; }
        public virtual AnketTema AnketTema { get; set; }
        public DateTime GirisTarihi { get; set; }
        public TimeSpan GirisZaman { get; set; }
        public string Dilkodu { get; set; }
        public int MusteriId { get; set; }
        public virtual Velrevex.Data.Model.Ortak.Musteri Musteri { get; set; }
        public int RezId { get; set; }
        public virtual Velrevex.Data.Model.Onburo.Rez Rez { get; set; }
        public KayitTipi? KayitTipi { get; set; }
        public int? WebdeKaydedenId { get; set; }
        public int? Gecelememusteriid { get; set; }
        public virtual Velrevex.Data.Model.Onburo.GecelemeMusteri Gecelememusteri { get; set; }
        public int? OdaId { get; set; }
        public virtual Velrevex.Data.Model.Onburo.Oda Oda { get; set; }
        public virtual ICollection<AnketSira> AnketSiralar { get; set; } = new List<AnketSira>();
        public int? No { get; set; }
        public string FormNo { get; set; }

        /// <summary>
        /// Fills the survey's rows from its theme (or the default survey theme when none is set):
        /// one row per active question of the theme, in the theme's order.
        /// </summary>
        public void AnketHazirla(string dilId = null)
        {
            if (AnketTemaId == null && int.TryParse(CrmParam.GetParam(CrmParamTip.AnketAlerjenTemaIdParams), out int varsayilan)) AnketTemaId = varsayilan;
            int? tema = AnketTemaId;
            AnketSiralar.Clear();
            foreach (var s in Velrevex.Interface.Data.ReadSrv<AnketTemaDepartmanlar>(x => !x.Silinmis && x.IsActive && x.AnketTemaId == tema).OrderBy(x => x.SiraNo))
                AnketSiralar.Add(new AnketSira { Anket = this, AnketSoruId = s.AnketSoruId, SoruSira = s.SiraNo });
        }

        /// <summary>Opens the survey form on the saved survey id.</summary>
        public static void FrmHrkFormAc(int id)
        {
            IRenvivelParam parametre = new BasitParams();
            EnBaseModel.formacstatic("FrmAnket", ref parametre, id, typeof(Anket), false);
        }

        public void DetayFormAc(int id)
        {
            FrmHrkFormAc(id);
        }

        /// <summary>Opens the print screen of the surveys whose ids (Idler) and dates the caller put in parametre.</summary>
        public static void ShowFilterScreen(ref IRenvivelParam parametre)
        {
            EnBaseModel.IcFormAc("FrmAnketYazdir", parametre, ref parametre);
        }

#if NETFRAMEWORK
        /// <summary>
        /// Opens the survey form (modal) for a guest of a stay, inside the guest form's context;
        /// anket null means a new survey.
        /// </summary>
        public static DialogResult BosFormAc(int musid, int rezid, int odaid, IRenvivelDBContext renvivelDBContext,
                        Musteri musteri, Anket anket = null)
        {
            IRenvivelParam parametre = new BasitParams();
            parametre.PutParamOverWrite("Musid", musid);
            parametre.PutParamOverWrite("Rezid", rezid);
            parametre.PutParamOverWrite("Odaid", odaid);
            parametre.PutParamOverWrite("Mus", musteri);
            parametre.PutParamOverWrite("Mod", anket);
            parametre.PutParamOverWrite("Context", renvivelDBContext);
            IEditForm frm = EnBaseModel.formacstatic("FrmAnket", ref parametre, 0, typeof(Anket), true);
            return (frm as Form).DialogResult;
        }
#endif

        /// <summary>The next survey number: one above the highest in use.</summary>
        public int fisnoal()
        {
            return (Velrevex.Interface.Data.ReadSrv<Anket>(x => x.No != null).Select(x => x.No).Max() ?? 0) + 1;
        }
    }
}
