/*
 * Esya adds no fields beyond its BaseModelTanim base. Its constructor copies OnburoParams.Sid into
 * SirketId, and its overrides tie it to the "FrmEsya" editor, while modellisteadi returns "Esya".
 */
using Velrevex.Interface;
using System;
using System.Collections.Generic;

namespace Velrevex.Data.Model.Crm
{
    [Serializable]
    public class Esya : BaseModelTanim, IBaseModel, IViewModel, IKaydet, IYetkiliIslem, IFormIslem, IRenvivelIslem, IHataAlici, IKapat, ILogGor, IIslemLog, ISil, IListeIslem, ITopluIslem, IEdit, ICokluSecenek, IEkle, IslemYetkiKontrol
    {
        public Esya()
        {
            SirketId = OnburoParams.Sid;
        }
        public override bool GetRamde()
        {
            return true;
        }
        /// <summary>
        /// Builds a new list instead of extending the base one, so "FrmEsya" is the only editor
        /// offered.
        /// </summary>
        public override List<string> IEditGetSecenekler()
        {
            List<string> secenekler = new List<string>();
            secenekler.Add("FrmEsya");
            return secenekler;
        }
        /// <summary>
        /// Opens the named editor through formac, with false as the last argument, and stores the
        /// result under "Form" in the caller's parameters; it returns true whatever formac gives
        /// back.
        /// </summary>
        public override bool IEditRun(ref IRenvivelParam parametreler, string Editor)
        {
            parametreler.PutParam("Form", formac(Editor, ref parametreler, false));
            return true;
        }

        public override string DefEditor()
        {
            return "FrmEsya";
        }

        /// <summary>
        /// Always true, whatever the parameters and editor name.
        /// </summary>
        public override bool IEditRunable(ref IRenvivelParam parametreler, string Editor)
        {
            return true;
        }
        public override string modellisteadi()
        {
            return "Esya";
        }
    }
}
