using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Velrevex.Base.Components;
using Velrevex.Base.Forms;
using Velrevex.Data.Model.Pos;
using Velrevex.Interface;

namespace Velrevex.Pos.Tanimlamalar
{
    /// <summary>
    /// A POS definition editor the models name (DefEditor) and no folder holds: the record's
    /// fields (Alanlar) one under the other, each in the editor its type takes (a text, an enum's
    /// choices, a lookup of the model an "...Id" names, a check box), bound to the record, which
    /// is read as the other definition forms read theirs (AsenkronOku) and saved by the form's
    /// save.
    /// </summary>
    public abstract class PosTanimForm : BaseTanimFormOzel, IEditForm
    {
        private readonly BindingSource kaynak = new BindingSource();
        private readonly List<Control> editorler = new List<Control>();

        protected PosTanimForm(LinkIViewModel entity, Type modelTipi, params string[] alanlar)
        {
            this.entity = entity;
            AsenkronOku();
            kaynak.DataSource = modelTipi;
            Text = (Activator.CreateInstance(modelTipi) as EnBaseModel)?.modellisteadi() ?? modelTipi.Name;
            foreach (var alan in new[] { "Kodu", "Adi" }.Concat(alanlar))
            {
                var tip = modelTipi.GetProperty(alan).PropertyType;
                var duz = Nullable.GetUnderlyingType(tip) ?? tip;
                Control editor = duz == typeof(bool) ? new CheckEditRenvivel()
                    : duz.IsEnum ? new ComboBoxEditRenvivel()
                    : alan.EndsWith("Id") ? new LookUpEditRenvivel()
                    : (Control)new TextEditRenvivel();
                editor.Name = alan + "Edit";
                editor.DataBindings.Add(new Binding(duz == typeof(bool) ? "Checked" : "EditValue", kaynak, alan, true));
                editorler.Add(editor);
                velrevexDataLayoutControl1.Controls.Add(editor);
                layoutControlGroup1.AddItem(alan.EndsWith("Id") ? alan.Substring(0, alan.Length - 2) : alan, editor);
            }
        }

        public override void DataSourceAt()
        {
            // Each editor binds in the form's context: all but the first had none when the record came (under the
            // layout stand-in), and Mono bound them to nothing, so they showed and saved nothing.
            foreach (var editor in editorler) editor.BindingContext = BindingContext;
            kaynak.DataSource = ViewModel;
        }

        /// <summary>The lookup of a field (an "...Id").</summary>
        protected LookUpEditRenvivel Lookup(string alan)
        {
            return (LookUpEditRenvivel)editorler.First(x => x.Name == alan + "Edit");
        }
    }

    /// <summary>An outlet (POS department).</summary>
    public class FrmPosDep : PosTanimForm
    {
        public FrmPosDep(LinkIViewModel entity) : base(entity, typeof(PosDep), "Durum", "DovizId", "Pasif") { }
    }

    /// <summary>A table and the outlet it stands in.</summary>
    public class FrmPosMasa : PosTanimForm
    {
        public FrmPosMasa(LinkIViewModel entity) : base(entity, typeof(PosMasa), "PosDepId", "Pasif") { }
    }

    /// <summary>A product group and whether it is food, drink or other.</summary>
    public class FrmPosAltKategoriler : PosTanimForm
    {
        public FrmPosAltKategoriler(LinkIViewModel entity) : base(entity, typeof(PosAltKategoriler), "PosKategoriTip", "Pasif") { }
    }

    /// <summary>A waiter and the user who logs in as them.</summary>
    public class FrmPosGarson : PosTanimForm
    {
        public FrmPosGarson(LinkIViewModel entity) : base(entity, typeof(PosGarson), "KullaniciId", "Pasif") { }

        public override void DataSourceAt()
        {
            base.DataSourceAt();
            // A user has no name (Adi) but the code he logs in with.
            Lookup("KullaniciId").Properties.DisplayMember = "Kodu";
        }
    }

    /// <summary>A payment type, its kind and the front-office department its payments go to.</summary>
    public class FrmPosOdemeTipi : PosTanimForm
    {
        public FrmPosOdemeTipi(LinkIViewModel entity) : base(entity, typeof(PosOdemeTipi), "PosOdemeTipiEnum", "DepkodId", "Pasif") { }

        public override void DataSourceAt()
        {
            base.DataSourceAt();
            // Depkod is no POS model, so its lookup does not fill itself (as in FrmPosDepBaglanti).
            var depkod = Lookup("DepkodId").Properties;
            depkod.DataSource = Interface.Data.ReadRam<Data.Model.Onburo.Depkod>(x => x.Silinmis == false && x.Pasif == false);
            depkod.DisplayMember = "Adi";
            depkod.ValueMember = "Id";
        }
    }

    /// <summary>A printer, which the printer links send to.</summary>
    public class FrmPosYaziciTanim : PosTanimForm
    {
        public FrmPosYaziciTanim(LinkIViewModel entity) : base(entity, typeof(PosYazicilar), "Pasif") { }
    }
}
