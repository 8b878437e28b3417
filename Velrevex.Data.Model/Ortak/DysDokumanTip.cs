/*
 * Defines a document type as a definition row read from in-memory data, since GetRamde returns
 * true. The editor list holds a single name, the same one DefEditor returns.
 */
using Velrevex.Interface;
using System.Collections.Generic;

namespace Velrevex.Data.Model.Ortak
{
    public class DysDokumanTip : BaseModelTanim, IslemYetkiKontrol
    {
        public override bool GetRamde()
        {
            return true;
        }

        public override List<string> IEditGetSecenekler()
        {
            List<string> SecilecekSecenekler = new List<string>();
            SecilecekSecenekler.Add("FrmDysDokumanTipTanim");
            return SecilecekSecenekler;
        }

        public override string DefEditor()
        {
            return "FrmDysDokumanTipTanim";
        }
    }
}
