/*
 * Entity for a named permission group. It collects its users and its report, menu, operation and
 * field permission links in five join collections, each started as an empty list. MenuYeki and
 * IslemYetki search these links to return the group's matching permission as IYetki. Its default
 * editor is FrmYetkiGrupTanim.
 */
using Velrevex.Interface;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;

namespace Velrevex.Data.Model.Ortak
{
    [Serializable]
    public class YetkiGrup : BaseModel, IEkle, IYetkiliIslem, IListeIslem, IRenvivelIslem, IEdit, ICokluSecenek, IProgSifre, IslemYetkiKontrol
    {
        [VelrevexAttribute(LongName = "Adı", IsVisibleAtGrid = true)]
        public string Adi { get; set; }
        public virtual ICollection<YetkiGrupKullanici> YetkiGrupKullanicilar { get; set; }
        public virtual ICollection<RaporYetkiYetkiGrup> RaporYetkiYetkiGruplar { get; set; }
        public virtual ICollection<MenuYetkiYetkiGrup> MenuYetkiYetkiGruplar { get; set; }
        public virtual ICollection<IslemYetkiYetkiGrup> IslemYetkiYetkiGruplar { get; set; }
        public virtual ICollection<AlanYetkiYetkiGrup> AlanYetkiYetkiGruplar { get; set; }

        public YetkiGrup()
        {
            YetkiGrupKullanicilar = new List<YetkiGrupKullanici>();
            RaporYetkiYetkiGruplar = new List<RaporYetkiYetkiGrup>();
            MenuYetkiYetkiGruplar = new List<MenuYetkiYetkiGrup>();
            IslemYetkiYetkiGruplar = new List<IslemYetkiYetkiGrup>();
            AlanYetkiYetkiGruplar = new List<AlanYetkiYetkiGrup>();
        }

        public override bool GetRamde()
        {
            return true;
        }
        public override bool GetSadeceNotify()
        {
            return false;
        }
        public override string DefEditor()
        {
            return "FrmYetkiGrupTanim";
        }

        /// <summary>
        /// Adds FrmYetkiGrupTanim to the editor names returned by the base class, matching
        /// DefEditor.
        /// </summary>
        public override List<string> IEditGetSecenekler()
        {
            var x = base.IEditGetSecenekler();
            x.Add("FrmYetkiGrupTanim");
            return x;
        }

        /// <summary>
        /// Returns the MenuYetki of the first link whose MenuId matches, or null when none matches.
        /// Each link's MenuYetki must be present, because a null navigation throws inside the
        /// lambda.
        /// </summary>
        public IYetki MenuYeki(int Menuid)
        {
            return MenuYetkiYetkiGruplar.FirstOrDefault(m => m.MenuYetki.MenuId == Menuid)?.MenuYetki;
        }

        /// <summary>
        /// Returns the IslemYetki of the first link that matches both IslemId and TabloId, or null.
        /// A link with a null IslemId never matches, and each link's IslemYetki must be present.
        /// </summary>
        public IYetki IslemYetki(int Islemid, int Tabloid)
        {
            return IslemYetkiYetkiGruplar.FirstOrDefault(m => m.IslemYetki.IslemId == Islemid && m.IslemYetki.TabloId == Tabloid)?.IslemYetki;
        }
    }
}
