/*
 * Defines a CrmSemptom record with three text action columns for the UI table and a collection of
 * its CrmSaglikSemptom links. A new instance starts with an empty link list and the company id
 * from OnburoParams.Sid. Its overrides tie it to the FrmCrmSemptomTanim editor form, add that form
 * to the base editor choices, allow editing in every case and name its list CrmSemptom.
 */
using Velrevex.Interface;
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.Core.Objects;

namespace Velrevex.Data.Model.Crm
{
    [Serializable]
    public class CrmSemptom : BaseModelTanim, IEkle, IBaseModel, IViewModel, IKaydet, IYetkiliIslem, IFormIslem, IRenvivelIslem, IHataAlici, IKapat, ILogGor, IIslemLog, IEdit, IListeIslem, ICokluSecenek, IslemYetkiKontrol
    {
        public CrmSemptom()
        {
            // Because the list starts empty here, code can add links to a new record without a
            // null check.
            CrmSaglikSemptomlar = new List<CrmSaglikSemptom>();
            SirketId = OnburoParams.Sid;
        }

        #region UI Tablosu Kolonları
        
        /// <summary>
        /// Aksiyon1 to Aksiyon3 share one pattern: the setter compares by string value and calls
        /// OnPropertyChanged only on a change, so assigning the same text, or null over null,
        /// raises nothing.
        /// </summary>
        public string Aksiyon1
        {
            get { return _Aksiyon1; }
            set
            {
                if (_Aksiyon1 != value)
                {
                    _Aksiyon1 = value;
                    OnPropertyChanged("Aksiyon1");
                }
            }
        }
        
        public string Aksiyon2
        {
            get { return _Aksiyon2; }
            set
            {
                if (_Aksiyon2 != value)
                {
                    _Aksiyon2 = value;
                    OnPropertyChanged("Aksiyon2");
                }
            }
        }
        
        public string Aksiyon3
        {
            get { return _Aksiyon3; }
            set
            {
                if (_Aksiyon3 != value)
                {
                    _Aksiyon3 = value;
                    OnPropertyChanged("Aksiyon3");
                }
            }
        }

        #endregion UI Tablosu Kolonları
        #region Model İlişkileri
        public virtual ICollection<CrmSaglikSemptom> CrmSaglikSemptomlar { get; set; }
        #endregion Model İlişkileri
        private string _Aksiyon1;
        private string _Aksiyon2;
        private string _Aksiyon3;
        #region Ambar Model Metodları
        public override string DefEditor()
        {
            return "FrmCrmSemptomTanim";
        }
        /// <summary>
        /// Takes the base list and appends FrmCrmSemptomTanim after the base choices, with no
        /// duplicate check.
        /// </summary>
        public override List<string> IEditGetSecenekler()
        {
            List<string> kullanicilar = base.IEditGetSecenekler();
            kullanicilar.Add("FrmCrmSemptomTanim");
            return kullanicilar;
        }
        #endregion
        public override bool GetRamde()
        {
            return true;
        }
        #region IEdit Interface Metodları
        /// <summary>
        /// Returns true for every editor name and never reads or changes parametreler.
        /// </summary>
        public override bool IEditRunable(ref IRenvivelParam parametreler, string Editor)
        {
            return true;
        }
        #endregion IEdit Interface Metodları
        #region Listeleme Metodları
        public override string modellisteadi()
        {
            return "CrmSemptom";
        }
        #endregion
    }
}
