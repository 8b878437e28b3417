/*
 * Gives the group record the same editor hooks as Pcihaz, with no fields of its own. It reports
 * RAM residency and uses FrmCihazGrupTanim as its only and default editor. IEditRun stores
 * formac's result under "Form".
 */
using System.Collections.Generic;

namespace Velrevex.Data.Model.Personel
{
    public class PcihazGrup : BaseModelTanim
    {
        public PcihazGrup() { }
        public override bool GetRamde()
        {
            return true;
        }
        public override List<string> IEditGetSecenekler()
        {
            List<string> sonuc = new List<string>();
            sonuc.Add("FrmCihazGrupTanim");
            return sonuc;
        }
        public override bool IEditRun(ref Velrevex.Interface.IRenvivelParam parametreler, string Editor)
        {
            parametreler.PutParam("Form", formac(Editor, ref parametreler, false));
            return true;
        }
        public override string DefEditor() { return "FrmCihazGrupTanim"; }
        /// <summary>
        /// Ignores both arguments and always reports the editor as runnable.
        /// </summary>
        public override bool IEditRunable(ref Velrevex.Interface.IRenvivelParam parametreler, string Editor) { return true; }
        public override string modellisteadi()
        {
            return "PcihazGrup";
        }
    
    }
}
