/*
 * Table entity that links to Ulke, GecelemeDetayEk and StopSalePazar collections, and optionally
 * to a Rate and a MerkezPazar. Each optional link is a pair of a navigation property and a
 * nullable id. The edit hooks route editing to the "PazarTanim" editor: IEditRun has formac build
 * that form into the parameters under "Form", and IEditRunable permits it unconditionally.
 * ToString shows the Adi name, and validation is left to the base class.
 */
using System;
using System.Collections.Generic;
using Velrevex.Interface;
namespace Velrevex.Data.Model.Onburo
{
    /// <summary>
    /// Pazar
    /// </summary>
    [Serializable]
    [VelrevexTablo(TabloAdi = "Pazar", Ramde = true)]
    public class Pazar : BaseModelTanim, IEdit, IYetkiliIslem, IListeIslem, IRenvivelIslem, ICokluSecenek, IslemYetkiKontrol, IBaseModel, IViewModel, IKaydet, IFormIslem, IHataAlici, IKapat, ILogGor, IIslemLog, IEkle
    {
        /// <summary>
        /// All three collections start empty, so new records can be filled without null checks.
        /// </summary>
        public Pazar()
        {
            Ulkeler = new List<Ulke>();
            StopSalePazarlar = new List<StopSalePazar>();

            GecelemeDetayEkler = new List<GecelemeDetayEk>();
        }
        /// <summary>
        /// Hidden from grids and described as a ManyOne field over the Ulke model at column order
        /// 202.
        /// </summary>
        [VelrevexAttribute(LongName = "Ulkeler", IsVisibleAtGrid = false, FieldType = FieldType.ManyOne, DataModel = "Ulke", ColumnOrder = 202)]
        public virtual ICollection<Ulke> Ulkeler { get; set; }
        public virtual ICollection<GecelemeDetayEk> GecelemeDetayEkler { get; set; }
        public virtual Rate Rate { get; set; }
        /// <summary>
        /// Nullable, so a record may have no Rate at all.
        /// </summary>
        public int? RateId { get; set; }
        public virtual MerkezPazar MerkezPazar { get; set; }
        /// <summary>
        /// Nullable, so a record need not belong to any MerkezPazar.
        /// </summary>
        public int? MerkezPazarId { get; set; }
        public virtual ICollection<StopSalePazar> StopSalePazarlar { get; set; }

        public override string ToString()
        {
            return Adi;
        }

        public override List<string> IEditGetSecenekler()
        {
            var list = new List<string>();
            list.Add("PazarTanim");
            return list;
        }

        public override bool IEditRun(ref IRenvivelParam parametreler, string Editor)
        {
            // The form built for Editor is returned through the ref parameters, and true always
            // signals success.
            parametreler.PutParam("Form", formac(Editor, ref parametreler, false));
            return true;
        }
        public override bool IEditRunable(ref IRenvivelParam parametreler, string Editor)
        {
            return true;
        }

        public override string modellisteadi()
        {
            return "Pazar";
        }
        public override string DefEditor()
        {
            return "PazarTanim";
        }
        /// <summary>
        /// Passes s straight to the base validation and returns its result unchanged.
        /// </summary>
        public override IModelResultList ModelValidate(string s)
        {
            return base.ModelValidate(s);
        }

    }
}
