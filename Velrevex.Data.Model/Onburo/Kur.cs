/*
 * Exchange-rate records, each holding a date, a nullable currency link and a rate amount. Tarih
 * and DovizId are parts 2 and 3 of a unique index named SirketKod. The editor hooks offer the
 * single form FrmKurGirisi and place the opened form in the parameters under "Form". GetRamde
 * returns true, and the static lookup reads these records from RAM.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Onburo
{
    /// <summary>
    /// Tarihe ve dövize göre kur kayıtları.
    /// </summary>
    [Serializable]
    [VelrevexTablo(TabloAdi = "Kur", Ramde = true, Editvalue = "Id", Displayvalue = "Id")]
    public class Kur : BaseModelData
    {
        /// <summary>
        /// Kur Sınıfının metodu.
        /// </summary>
        public Kur()
        {

        }


        #region /* Secenekler */
        public override List<string> IEditGetSecenekler()
        {
            // Starts from an empty list, not the base list, so only this form is offered.
            List<string> editler = new List<string>();
            editler.Add("FrmKurGirisi");
            return editler;
        }
        public override bool IEditRun(ref IRenvivelParam parametreler, string Editor)
        {
            // The result of formac is stored under "Form" for the caller to pick up, and the
            // method then reports success unconditionally.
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
        #endregion
        #region /* Özellikler */
        private DateTime _Tarih;
        /// <summary>
        /// Part 2 of the unique SirketKod index, so two records cannot share the same values across
        /// every column of that index.
        /// </summary>
        [Index("SirketKod", IsUnique = true, Order = 2)]
        public DateTime Tarih
        {
            get { return _Tarih; }
            set
            {
                // Skips the assignment and the change notification when the same value is set
                // again.
                if (_Tarih != value)
                {
                    _Tarih = value;
                    OnPropertyChanged("Tarih");
                }
            }
        }
        private int? _DovizId;
        /// <summary>
        /// Part 3 of the same unique index; it is nullable, so a record may have no currency.
        /// </summary>
        [Index("SirketKod", IsUnique = true, Order = 3)]
        [Velrevex(LongName = "DovizId", IsVisibleAtGrid = true, FieldType = FieldType.Lookup, DataModel = "Doviz")]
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
        /// <summary>
        /// Doviz nesnesine referans alır.
        /// </summary>
        public virtual Data.Model.Ortak.Doviz Doviz { get; set; }
        private double _KurTutar;
        /// <summary>
        /// Seçilen döviz için kur tutarı.
        /// </summary>
        [Velrevex(LongName = "Kur Tutar", IsVisibleAtGrid = true, FieldType = FieldType.Currency, DataModel = "")]
        public double KurTutar
        {
            get { return _KurTutar; }
            set
            {
                if (_KurTutar != value)
                {
                    _KurTutar = value;
                    OnPropertyChanged("KurTutar");
                }
            }
        }
        #endregion
        public override bool GetRamde()
        {
            return true;
        }
        /// <summary>
        /// Matches by exact DateTime equality, so a stored time of day other than the argument's
        /// misses. Because the fallback is 1, multiplying an amount by the result leaves it
        /// unchanged when no rate is found.
        /// </summary>
        public static double getKurGetir(DateTime Tarih, int DovizId)
        {
            // A record whose DovizId is null never equals the int argument. If several records
            // match, the first one read is used.
            var kayit = Interface.Data.ReadRam<Kur>(s => s.Tarih == Tarih && s.DovizId == DovizId).FirstOrDefault();
            if (kayit != null)
                return kayit.KurTutar;
            else
                return 1;
        }
    }
}
