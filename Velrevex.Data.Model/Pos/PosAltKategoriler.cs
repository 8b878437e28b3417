/*
 * Defines a subcategory tagged with a PosKategoriTip that holds a collection of PosSatKod items.
 * It is listed as "Alt Kategori", edited in FrmPosAltKategoriler, and GetRamde returns true.
 */
using Velrevex.Interface;
using System.Collections.Generic;

namespace Velrevex.Data.Model.Pos
{
    public class PosAltKategoriler : BaseModelTanim, IslemYetkiKontrol, IEkle
    {
        public PosKategoriTip PosKategoriTip { get; set; }

        /// <summary>
        /// Being virtual, this collection lets EF lazy-load the related PosSatKod rows on first
        /// access.
        /// </summary>
        public virtual ICollection<PosSatKod> PosSatKodlar { get; set; }

        public override string modellisteadi()
        {
            return "Alt Kategori";
        }

        public override string DefEditor()
        { return "FrmPosAltKategoriler"; }

        public override List<string> IEditGetSecenekler()
        {
            List<string> s = base.IEditGetSecenekler();
            s.Add("FrmPosAltKategoriler");
            return s;
        }

        public override bool GetRamde()
        {
            return true;
        }

    }
}
