/*
 * Defines the reasons that can be given for a room change, held in memory and edited through the
 * "OdaDegisiklikTanim" form.
 */
using Velrevex.Interface;
using System.Collections.Generic;

namespace Velrevex.Data.Model.Onburo
{
    public class OdaDegisiklikNedenleri : BaseModelTanim, IslemYetkiKontrol, IEkle
    {
        public OdaDegisiklikNedenleri()
        {
        }

        public override bool GetRamde()
        {
            return true;
        }

        public override List<string> IEditGetSecenekler()
        {
            List<string> liste = new List<string>();
            liste.Add("OdaDegisiklikTanim");
            return liste;
        }

        public override bool IEditRun(ref IRenvivelParam parametreler, string Editor)
        {
            // The form that formac builds goes back under the "Form" key, and the call always
            // reports success.
            parametreler.PutParam("Form", formac(Editor, ref parametreler, false));
            return true;
        }

        public override string DefEditor()
        {
            return "OdaDegisiklikTanim";
        }

        public override bool IEditRunable(ref IRenvivelParam parametreler, string Editor)
        {
            // Editing is never refused for this type.
            return true;
        }

        public override string modellisteadi()
        {
            // The list name, "OdaDegisiklikNeden", differs from the editor name, so code that
            // looks up by list name must use this string.
            return "OdaDegisiklikNeden";
        }
    }
}
