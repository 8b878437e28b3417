/*
 * KayipBulunduYer is a BaseModelTanim record with one OdaMi flag, which raises a notification only
 * when it changes, and its constructor copies OnburoParams.Sid into SirketId. Its editor handling
 * matches Esya's: a one-item option list, IEditRun opening the form through formac and storing it
 * under "Form", and IEditRunable always returning true. Every editor and list name it uses is
 * "FrmEsyaBulunduguYer".
 */
using Velrevex.Interface;
using System;
using System.Collections.Generic;

namespace Velrevex.Data.Model.Crm
{
    [Serializable]
    public class KayipBulunduYer : BaseModelTanim, IBaseModel, IViewModel, IKaydet, IYetkiliIslem, IFormIslem, IRenvivelIslem, IHataAlici, IKapat, ILogGor, IIslemLog, ISil, IListeIslem, ITopluIslem, IEdit, ICokluSecenek, IEkle, IslemYetkiKontrol
    {
        public KayipBulunduYer()
        {
            SirketId = OnburoParams.Sid;
        }
        bool _OdaMi;
        public bool OdaMi
        {
            get { return _OdaMi; }
            set
            {
                if (_OdaMi != value)
                {
                    _OdaMi = value;
                    OnPropertyChanged("OdaMi");
                }
            }

        }

        public override bool GetRamde()
        {
            return true;
        }
        /// <summary>
        /// A new list rather than the base list, so this editor is the only option.
        /// </summary>
        public override List<string> IEditGetSecenekler()
        {
            List<string> secenekler = new List<string>();
            secenekler.Add("FrmEsyaBulunduguYer");
            return secenekler;
        }
        /// <summary>
        /// Stores formac's result under "Form" in the caller's parameters and returns true whatever
        /// that result is.
        /// </summary>
        public override bool IEditRun(ref IRenvivelParam parametreler, string Editor)
        {
            parametreler.PutParam("Form", formac(Editor, ref parametreler, false));
            return true;
        }

        public override string DefEditor()
        {
            return "FrmEsyaBulunduguYer";
        }

        public override bool IEditRunable(ref IRenvivelParam parametreler, string Editor)
        {
            return true;
        }
        public override string modellisteadi()
        {
            return "FrmEsyaBulunduguYer";
        }
    }
}
