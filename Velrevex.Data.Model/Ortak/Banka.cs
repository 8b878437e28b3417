/*
 * Banka is a table-mapped definition record that holds a nullable Oran, a nullable OnlineKur flag
 * and the Doviz records linked to it. Its editor overrides supply a single editor name,
 * "BankaTanim", and report every edit as runnable. The scalar setters raise OnPropertyChanged only
 * when the value really changes, so bound views get no redundant events.
 */
using Velrevex.Data.Model.Onburo;
using Velrevex.Interface;

using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
namespace Velrevex.Data.Model.Ortak
{
    #region General
    [Serializable]
    [VelrevexTablo(TabloAdi = "Banka", Ramde = true, Editvalue = "Id", Displayvalue = "Id")]
    public class Banka : BaseModelTanim, IBaseModel, IViewModel, IKaydet, IYetkiliIslem, IFormIslem, IRenvivelIslem, IHataAlici, IKapat, ILogGor, IIslemLog, IEdit, IListeIslem, ICokluSecenek, IslemYetkiKontrol, IEkle
    {
        #region Overrides

        /// <summary>
        /// Builds a new one-item list on each call, so a caller that adds to the result does not
        /// change what later calls return.
        /// </summary>
        public override List<string> IEditGetSecenekler()
        {
            List<string> parametreler = new List<string>();
            parametreler.Add("BankaTanim");
            return parametreler;
        }

        /// <summary>
        /// Passes the editor name to formac and stores its result in the parameter bag under the
        /// key "Form", then returns true whatever formac produced.
        /// </summary>
        public override bool IEditRun(ref IRenvivelParam parametreler, string Editor)
        {
            parametreler.PutParam("Form", formac(Editor, ref parametreler, false));
            return true;
        }
        public override string DefEditor()
        {
            return "BankaTanim";
        }


        /// <summary>
        /// Checks nothing, so every editor name, including the empty default, is reported as
        /// runnable.
        /// </summary>
        public override bool IEditRunable(ref IRenvivelParam parametreler, string Editor = "")
        {
            return true;
        }

        public override string modellisteadi()
        {
            return "Banka";
        }
        #endregion Overrides

        #region Ctor
        /// <summary>
        /// Dovizler starts as an empty list, so a freshly built Banka can be enumerated or added to
        /// without a null check.
        /// </summary>
        public Banka()
            : base()
        {
            Dovizler = new List<Doviz>();
        }
        #endregion Ctor
        private Double? _Oran;
        private Boolean? _OnlineKur;
        #region Properties
        public Double? Oran
        {
            get { return _Oran; }
            set
            {
                Double? oldValue = _Oran;
                Double? newValue = value;
                // Nullable comparison treats null and null as equal and null against a value as
                // different, so assigning the same value again, null included, raises no
                // notification.
                if (oldValue != newValue)
                {
                    _Oran = value;
                    OnPropertyChanged("Oran");
                }
            }
        }

        public Boolean? OnlineKur
        {
            get { return _OnlineKur; }
            set 
            {
                Boolean? oldValue = _OnlineKur;
                Boolean? newValue = value;
                if (oldValue != newValue)
                {
                    _OnlineKur = value;
                    OnPropertyChanged("OnlineKur");
                }
            }
        }

        /// <summary>
        /// This is the reverse side of Doviz.Banka and Doviz.BankaId. It is virtual so a
        /// lazy-loading proxy can override it.
        /// </summary>
        public virtual ICollection<Doviz> Dovizler { get; set; }
        #endregion Properties

        #region Overrides
        /// <summary>
        /// Returns true unconditionally, matching Ramde = true on the class attribute.
        /// </summary>
        public override bool GetRamde()
        {
            return true;
        }
        #endregion Overrides


    }
    #endregion General
}
