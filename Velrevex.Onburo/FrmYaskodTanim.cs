/*
 * Edits a YasKod record (code, name, price location) through yasKodBindingSource, with its
 * YasKodSiralar and YasKodSiraIstisnalar collections, named by GetIncler, bound to two user
 * controls. The entity constructor stores the entity, takes an optional "Rez" parameter and calls
 * AsenkronOku before Init builds the controls. On Load, a side grid is filled with fifteen
 * editable DogumDeneme rows whose Yas is derived from the session date.
 */
using Velrevex.Base.Components;
using Velrevex.Base.Forms;
using Velrevex.Data.Model;
using Velrevex.Data.Model.Onburo;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout;
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;


namespace Velrevex.Onburo
{
    public partial class FrmYaskodTanim : BaseTanimFormOzel
    {
        private Rez _Rez;
        private DataTable dt;
        private DataRow dr;

        public FrmYaskodTanim() { Init(); }
        protected override string[] GetIncler()
        {
            return new string[] { "YasKodSiralar", "YasKodSiraIstisnalar"};
        }
        public FrmYaskodTanim(Velrevex.Interface.LinkIViewModel entity)
        {
            if (!DesignMode)
            {
                this.entity = entity;
                if ((entity.parametreler as Interface.BasitParams).CheckParamsIfExist("Rez"))
                {
                    _Rez = entity.parametreler.GetParam("Rez") as Rez;
                }
                AsenkronOku();
            }
            // Init runs after _Rez is read, so the grid colouring in Init only happens on this
            // constructor path.
            Init();
        }
         protected override Type GetEntityType()
        {
            return typeof(YasKod);
        }
        private void Init()
        {
            InitializeComponent();

            Load += FrmYaskodTanim_Load;
            if (_Rez != null)
            {
                YaskodlarYasKodTanim.ColorizeGridControl(_Rez);
            }
        }

        #region BaseForm Overrides
        public override void DataSourceAt()
        {
            // The designer bindings for Kodu, Adi, FiyatKonumId and both collections resolve
            // against whatever ViewModel holds at this point.
            yasKodBindingSource.DataSource = ViewModel;
        }
        public override void BasedenView()
        {
            YasKod sadakatlir = (YasKod)baseentity;
            ViewModel = (YasKod)AnaModel;
        }
        #endregion
        public class DogumDeneme
        {
            public int Sira { get; set; }
            /// <summary>
            /// Read once, when each row object is created.
            /// </summary>
            DateTime onbtarih= Velrevex.Base.DevTools.EnumValues.GetParam<DateTime>(Interface.OnbParamTip.OTURUMTARIHI);
            public Nullable<DateTime> DogumTarihi { get; set; }
            public Nullable<double> Yas { get
            {
                    // Elapsed days divided by 365: a birth date 730 days before the session date
                    // gives 2.0; a null birth date gives null.
                    return DogumTarihi == null ? null : (double?)((Convert.ToDouble(( onbtarih - Convert.ToDateTime(DogumTarihi)).TotalDays))/365);
                }
            }


        }
        private void FrmYaskodTanim_Load(object sender, EventArgs e)
        {
            BindingList<DogumDeneme> bindingList = new BindingList<DogumDeneme>();

            // Rows are numbered 1 to 15 and start with null birth dates, so every Yas starts out
            // null.
            for (int i = 0; i < 15; i++)
            {
                DogumDeneme dogumDeneme = new DogumDeneme();
                dogumDeneme.Sira = i+1;
                dogumDeneme.DogumTarihi = null;
                bindingList.Add(dogumDeneme);
            }
            velrevexGridControl1.DataSource = bindingList;
            // Columns come from the public properties Sira, DogumTarihi and Yas.
            velrevexGridControl1.gvListe.PopulateColumns();
            velrevexGridControl1.gvListe.OptionsBehavior.Editable = true;


        }

        private void Edit_EditValueChanged(object sender, EventArgs e)
        {

        }

        public void GridAyar()
        {
            velrevexGridControl1.gvListe.PopulateColumns();
            velrevexGridControl1.gvListe.OptionsBehavior.Editable = true;
            // The "Sira" column exists only once PopulateColumns has run on a source that has a
            // Sira property.
            velrevexGridControl1.gvListe.Columns["Sira"].OptionsColumn.AllowFocus = false;
        }

        public void YasDegisim()
        {

        }
    }
}
