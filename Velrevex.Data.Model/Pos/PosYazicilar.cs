/*
 * Defines a printer using only the base definition fields. It is edited in FrmPosYaziciTanim, and
 * GetRamde returns true.
 */
using Newtonsoft.Json;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Pos
{
    public class PosYazicilar : BaseModelTanim, IEkle, IYetkiliIslem, IListeIslem, IRenvivelIslem, IEdit, ICokluSecenek, ISil, IFormIslem, ITopluIslem, IslemYetkiKontrol
    {
        public override string DefEditor() { return "FrmPosYaziciTanim"; }
        /// <summary>
        /// Base editor choices plus the printer form.
        /// </summary>
        public override System.Collections.Generic.List<string> IEditGetSecenekler()
        {
            var list = base.IEditGetSecenekler();
            list.Add("FrmPosYaziciTanim");
            return list;
        }
        public override bool GetRamde()
        {
            return true;
        }
    }
}
