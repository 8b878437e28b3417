/*
 * Defines package codes, held in memory and edited through the "PaketKoduTanim" form. Unlike the
 * other definition types here, it does not implement IEkle.
 */
using Velrevex.Interface;
using System.Collections.Generic;

namespace Velrevex.Data.Model.Onburo
{
    public class PaketKodu : BaseModelTanim, IslemYetkiKontrol
    {
        public PaketKodu()
        {
        }

        public override bool GetRamde()
        {
            return true;
        }

        public override List<string> IEditGetSecenekler()
        {
            List<string> liste = new List<string>();
            liste.Add("PaketKoduTanim");
            return liste;
        }

        public override bool IEditRun(ref IRenvivelParam parametreler, string Editor)
        {
            // The opened form goes back under the "Form" key, and the call always returns true.
            parametreler.PutParam("Form", formac(Editor, ref parametreler, false));
            return true;
        }

        public override string DefEditor()
        {
            return "PaketKoduTanim";
        }

        public override bool IEditRunable(ref IRenvivelParam parametreler, string Editor)
        {
            // Editing is always allowed, whatever the parameters.
            return true;
        }

        public override string modellisteadi()
        {
            // Here the list name is the same string as the editor name, "PaketKoduTanim".
            return "PaketKoduTanim";
        }
    }
}
