/*
 * Defines the Ulke entity, linked to a Pazar, an Acenta, its Uyruk list and RezDetayEk rows, and
 * connects it to the IEdit flow, where every editing path uses the single "UlkeTanim" editor.
 */
using Velrevex.Data.Model.Ortak;
using Velrevex.Interface;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrevex.Data.Model.Onburo
{
    [VelrevexTablo(TabloAdi = "Ulke", Ramde = true)]
    [Serializable]
    public class Ulke : BaseModelTanim, IEdit, IEkle
    {
        /// <summary>
        /// Both collections start empty, so a new instance can be added to without null checks.
        /// </summary>
        public Ulke()
        {
            Uyruklar = new List<Uyruk>();
            RezDetayEkler = new List<RezDetayEk>();
        }

        private int? _PazarId;

        [VelrevexAttribute(LongName = "Pazar", FieldType = FieldType.Lookup, DataModel = "Pazar", ColumnOrder = 200, IsVisibleAtGrid = false)]
        public int? PazarId
        {
            get { return _PazarId; }
            set { if (_PazarId != value) { _PazarId = value; OnPropertyChanged("PazarId"); } }
        }

        [VelrevexAttribute(LongName = "PazarAdi", IsVisibleAtGrid = true)]
        public virtual Pazar Pazar { get; set; }

        private int? _AcentaId;

        public int? AcentaId
        {
            get { return _AcentaId; }
            set { if (_AcentaId != value) { _AcentaId = value; OnPropertyChanged("AcentaId"); } }
        }

        public virtual Acenta Acenta { get; set; }

        /// <summary>
        /// Plain auto-property with no OnPropertyChanged, unlike PazarId and AcentaId.
        /// </summary>
        public string IsoKodu { get; set; }

        [VelrevexAttribute(LongName = "Uyruklar", FieldType = FieldType.ManyOne, DataModel = "Uyruk", ColumnOrder = 202,IsVisibleAtGrid = false)]
        public virtual ICollection<Uyruk> Uyruklar { get; set; }

        public virtual ICollection<RezDetayEk> RezDetayEkler { get; set; }

        public override List<string> IEditGetSecenekler()
        {
            var secenekler = new List<string>();
            secenekler.Add("UlkeTanim");

            return secenekler;
        }

        /// <summary>
        /// Stores the result of formac under the "Form" key in parametreler and always reports
        /// success.
        /// </summary>
        public override bool IEditRun(ref IRenvivelParam parametreler, string Editor)
        {
            parametreler.PutParam("Form", formac(Editor, ref parametreler, false));

            return true;
        }

        public override bool IEditRunable(ref IRenvivelParam parametreler, string Editor)
        {
            return true;
        }

        public override string DefEditor()
        {
            return "UlkeTanim";
        }

        /// <summary>
        /// Appends " adli" to Adi; a null Adi gives just " adli".
        /// </summary>
        public override string kayitlisteadi()
        {
            return this.Adi + " adli";
        }

        public override string modellisteadi()
        {
            // Returns fixed text with surrounding spaces; the interpolated string has no
            // placeholders.
            return $" Ulke'yi ";
        }
    }
}
