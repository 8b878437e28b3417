/*
 * Definition record marked as held in memory both by its table attribute and by GetRamde. It
 * carries an optional Oran and a FaturaTakibiYapilsin flag, and it owns Depkod and Hrk
 * collections. All of its editor hooks name the KdvTanim form.
 */
namespace Velrevex.Data.Model.Ortak
{
    using Velrevex.Data.Model.Onburo;
    using Velrevex.Interface;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable]
    [VelrevexTablo(TabloAdi = "Kdv", Ramde = true, Editvalue = "Id", Displayvalue = "Id")]
    public class Kdv : BaseModelTanim, IslemYetkiKontrol, IEkle
    {
        private bool _FaturaTakibiYapilsin;

        [VelrevexAttribute(LongName = "Fatura Takibi Yapılsın", IsVisibleAtGrid = true, FieldType = FieldType.Combobox, DataModel = "")]
        public bool FaturaTakibiYapilsin { get => _FaturaTakibiYapilsin; set { if (_FaturaTakibiYapilsin != value) { _FaturaTakibiYapilsin = value; OnPropertyChanged(nameof(FaturaTakibiYapilsin)); } } }
        
        public override bool GetRamde()
        {
            return true;
        }
        
        /// <summary>
        /// Auto-property without change notification, so bound views are not told when Oran
        /// changes; null means no value is set.
        /// </summary>
        public int? Oran
        {
            get;
            set;
        }


        public Kdv()
        {
            // The collections start empty rather than null, so callers can add to them or
            // enumerate them without a null check.
            this.Depkodlar = new List<Depkod>();
            Hrklar = new List<Hrk>();
        }

        public virtual ICollection<Depkod> Depkodlar { get; set; }

        public virtual ICollection<Hrk> Hrklar { get; set; }

        public static List<Kdv> GetKdvList()
        {
            // Reads through the shared ReadWrite helper, keeps only rows whose Silinmis is not
            // true and returns their DataList.
            return Velrevex.Interface.Data.ReadWrite<Kdv>(x => x.Silinmis != true).DataList;
        }

        public override List<string> IEditGetSecenekler()
        {
            List<string> secenek = new List<string>();
            secenek.Add("KdvTanim");
            return secenek;
        }

        /// <summary>
        /// Puts formac's result under the Form key of the caller's parameter bag and always returns
        /// true.
        /// </summary>
        public override bool IEditRun(ref IRenvivelParam parametreler, string Editor = "")
        {
            parametreler.PutParam("Form", formac(Editor, ref parametreler, false));
            return true;
        }
        public override string DefEditor()
        {
            return "KdvTanim";
        }

        public override bool IEditRunable(ref IRenvivelParam parametreler, string Editor = "")
        {
            return true;
        }

        public override string modellisteadi()
        {
            return "Kdv";
        }
    }
}
