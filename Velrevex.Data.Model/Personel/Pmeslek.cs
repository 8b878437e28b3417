/*
 * Occupation definition type for the editor hooks. It offers FrmPersonelMeslekTanim as its only
 * choice and as its default, opens that form through formac and stores the form under "Form". It
 * reports itself runnable for any editor and held in RAM, and names its model list "Pmeslek".
 */
using Velrevex.Interface;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Velrevex.Data.Model.Personel
{
    /// <summary>
    /// Meslek tanımları tablosu.
    /// </summary>
    public class Pmeslek : BaseModelTanim, IBaseModel
    {
        /// <summary>
        /// Pmeslek.cs nesnesinin çalışma noktası.
        /// </summary>
        public Pmeslek()
        {

        }
        public override bool GetRamde()
        {
            return true;
        }

        public override List<string> IEditGetSecenekler()
        {
            // Built from an empty list rather than the base list, so no base choices are included.
            List<string> editler = new List<string>();
            editler.Add("FrmPersonelMeslekTanim");
            return editler;
        }
        public override bool IEditRun(ref IRenvivelParam parametreler, string Editor)
        {
            parametreler.PutParam("Form", formac(Editor, ref parametreler, false));
            return true;
        }
        public override string DefEditor()
        {
            return "FrmPersonelMeslekTanim";
        }

        public override bool IEditRunable(ref IRenvivelParam parametreler, string Editor)
        {
            return true;
        }

        public override string modellisteadi()
        {
            return "Pmeslek";
        }
    }
}
