using Velrevex.Interface;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;
#if NETFRAMEWORK
using System.Windows.Forms;
#endif


namespace Velrevex.Data.Model.Ortak
{
    [Serializable]
    [VelrevexTablo(TabloAdi = "Kur", Ramde = true, Editvalue = "Id", Displayvalue = "Id")]
    public class Kur : BaseModelData, IHataAlici, IBaseModel, IViewModel, IIslemLog, IKaydet, IYetkiliIslem, IRenvivelIslem, IFormIslem, IslemYetkiKontrol, IKapat, IEkle, ILogGor, IListeIslem, ICokluSecenek, IEdit
    {
        private DateTime _Tarih;

        [IndexAttribute("IndexSadeceTarih")]
        [IndexAttribute("SirketKod", IsUnique = true, Order = 2)]
        public DateTime Tarih
        {
            get { return _Tarih; }
            set
            {
                if (_Tarih != value)
                {
                    _Tarih = value;
                    OnPropertyChanged("Tarih");
                }
            }
        }

        private int? _DovizId;

        [VelrevexAttribute(LongName = "DovizId", IsVisibleAtGrid = true, DataModel = "Doviz", FieldType = FieldType.Lookup)]
        [IndexAttribute("IndexSadeceDovizId")]
        [IndexAttribute("SirketKod", IsUnique = true, Order = 3)]
        public int? DovizId
        {
            get { return _DovizId; }
            set
            {
                if (_DovizId != value)
                {
                    _DovizId = value;
                    OnPropertyChanged("DovizId");
                }
            }
        }


        public virtual Doviz Doviz { get; set; }

        private double _KurTutar;
        [VelrevexAttribute(LongName = "Kur Tutar", IsVisibleAtGrid = true, FieldType = FieldType.Currency, DataModel = "")]
        public double KurTutar
        {
            get
            {
                return _KurTutar;
            }

            set
            {
                // The incoming value is rounded to six decimals before comparing. For example,
                // setting 1.2345674 when 1.234567 is stored changes nothing and raises no change
                // notification.
                if (_KurTutar != Math.Round(value, 6))
                {
                    _KurTutar = Math.Round(value, 6);
                    OnPropertyChanged("KurTutar");
                }
            }
        }

        public Kur()
        {

        }

        /// <summary>
        /// Lists the single editor this model offers. It should agree with DefEditor.
        /// </summary>
        public override List<string> IEditGetSecenekler()
        {
            List<string> Sec = new List<string>();
            Sec.Add("FrmKurGirisi");
            return Sec;
        }

        public override bool IEditRun(ref IRenvivelParam parametreler, string Editor)
        {
            // The opened form is handed back to the caller through the "Form" parameter.
            parametreler.PutParam("Form", formac(Editor, ref parametreler, false));
            return true;
        }

        public override bool IEditRunable(ref IRenvivelParam parametreler, string Editor)
        {
            return true;
        }

        public override string DefEditor()
        {
            return "FrmKurGirisi";
        }

        public override string modellisteadi()
        {
            return "Kur";
        }

        /// <summary>
        /// Matches Ramde = true on the table attribute. Keep the two in step.
        /// </summary>
        public override bool GetRamde()
        {
            return true;
        }

        /// <summary>
        /// Returns the rate stored for the given currency on exactly that calendar day, using only
        /// the date part of Tarih. When no undeleted row matches, it returns 1, so callers
        /// multiplying by the result leave the amount unchanged.
        /// </summary>
        public static double getKurGetir(DateTime Tarih, int DovizId)
        {
            Kur kur = SQL2Model.readQueryToModel<Kur>($"select * from kur where tarih = '{Tarih.ToString("yyyy-MM-dd")}' and silinmis = false and dovizid = {DovizId.ToString()} limit 1").ToList().FirstOrDefault();
            if (kur != null)
                return kur.KurTutar;
            else
                return 1;
        }
    }
}
