/*
 * MenuYemek is a BaseModelTanim record that owns two collections: its MenuYemekRecete rows and its
 * CrmMenuTanimMenuYemek links. Its editor names are fixed to "FrmMenuYemek", and its list name is
 * "MenuYemek".
 */
using Velrevex.Interface;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrevex.Data.Model.Crm
{
    public class MenuYemek : BaseModelTanim, IEkle, IYetkiliIslem, IListeIslem, IRenvivelIslem, IEdit, ICokluSecenek, ISil, IFormIslem, ITopluIslem, IslemYetkiKontrol
    {
        public MenuYemek()
        {
            // Both collections start as empty lists, so a new dish can take children at once.
            MenuYemekReceteler = new List<MenuYemekRecete>();
            CrmMenuTanimMenuYemekler = new List<CrmMenuTanimMenuYemek>();
            SirketId = OnburoParams.Sid;
        }

        public virtual ICollection<MenuYemekRecete> MenuYemekReceteler { get; set; }
        public virtual ICollection<CrmMenuTanimMenuYemek> CrmMenuTanimMenuYemekler { get; set; }

        public override bool GetRamde()
        {
            return true;
        }
        /// <summary>
        /// Ignores the base list, so "FrmMenuYemek" is the only option.
        /// </summary>
        public override List<String> IEditGetSecenekler()
        {
            List<string> secenekler = new List<string>();
            secenekler.Add("FrmMenuYemek");
            return secenekler;
        }

        public override string DefEditor()
        {
            return "FrmMenuYemek";
        }

        public override string modellisteadi()
        {
            return "MenuYemek";
        }
    }
}
