/*
 * Defines a list of blocked numbers that is held in memory and edited through one form,
 * "FrmEngellenenNumaralarTanim". The editor calls go through the base-class hooks.
 */
using Velrevex.Interface;
using System.Collections.Generic;

namespace Velrevex.Data.Model.Onburo
{
    public class EngellenenNumaralar : BaseModelTanim, IslemYetkiKontrol, IEkle
	{

		public EngellenenNumaralar()
		{
		}

        public override bool GetRamde()
        {
            return true;
        }

        public override List<string> IEditGetSecenekler()
        {
            // The list has exactly one entry, and it matches DefEditor.
            List<string> liste = new List<string>();
            liste.Add("FrmEngellenenNumaralarTanim");
            return liste;
        }

        public override bool IEditRun(ref IRenvivelParam parametreler, string Editor)
        {
            // The form that formac builds is handed back to the caller under the "Form" key. It is
            // always reported as a success, whatever editor name is passed.
            parametreler.PutParam("Form", formac(Editor, ref parametreler, false));
            return true;
        }

        public override string DefEditor()
        {
            return "FrmEngellenenNumaralarTanim";
        }

        public override bool IEditRunable(ref IRenvivelParam parametreler, string Editor)
        {
            // Editing is never refused here, whatever the parameters or editor.
            return true;
        }

        public override string modellisteadi()
        {
            return "EngellenenNumaralar";
        }
    }
}
