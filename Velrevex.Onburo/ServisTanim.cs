/*
 * Runs the edit form for one Servisler record. The entity constructor builds the model, points
 * ViewModel at it, and binds the designer's binding source and lookups to it. On Load it sets up
 * the connection grid's columns and shows four Hotspot-only fields only when the service type is
 * Hotspot. Later changes to the service type toggle those fields through the EditValueChanged
 * handler.
 */
using Velrevex.Data.Model;
using Velrevex.Data.Model.Ortak;
using Velrevex.Interface;
using DevExpress.XtraEditors;
using System;
using System.Linq;
using System.Windows.Forms;
using Velrevex.Base;
using Velrevex.Base.Forms;
using Velrevex.Base.Components.UserContol;
using DevExpress.XtraGrid.Views.Grid;

namespace Velrevex.Onburo
{
    public partial class ServisTanim : Velrevex.Base.Forms.BaseTanimFormOzel, IEditForm
    {
        /// <summary>
        /// Only builds the designer controls; no model, ViewModel or lookup data is set up.
        /// </summary>
        public ServisTanim()
        {
            InitializeComponent();
        }

        public ServisTanim(LinkIViewModel entity)
        {
            // The order matters: BasedenView must run before DataSourceAt, because DataSourceAt
            // binds servislerBindingSource to the ViewModel that BasedenView sets from AnaModel.
            baseentity = (Servisler) GenelStaticler.RenvivelData.CreateModel(entity.ViewType, entity);
            AnaModel = baseentity;
            InitializeComponent();
            BasedenView();
            DataSourceAt();
            this.Load += ServisTanim_Load;
        }

        private void ServisTanim_Load(object sender, EventArgs e)
        {            
            // Runs on Load, after binding, so the grid looks up its columns by name; every column
            // named here must exist in the bound connection rows.
            this.ServislerBaglantilarVelrevexEditableGridviewInheritance.GetView().OptionsMenu.EnableGroupPanelMenu = false;
            this.ServislerBaglantilarVelrevexEditableGridviewInheritance.GetView().Columns["ServislerId"].Visible = false;
            this.ServislerBaglantilarVelrevexEditableGridviewInheritance.GetView().Columns["Silinmis"].Visible = true;
            this.ServislerBaglantilarVelrevexEditableGridviewInheritance.GetView().Columns["Adi"].Caption = "Makine Adi";
            this.ServislerBaglantilarVelrevexEditableGridviewInheritance.GetView().Columns["Adres"].Caption = "Hedef Dosya Adres";

            this.ServislerBaglantilarVelrevexEditableGridviewInheritance.GetView().Columns["Kodu"].VisibleIndex = 0;
            this.ServislerBaglantilarVelrevexEditableGridviewInheritance.GetView().Columns["Adi"].VisibleIndex = 1;
            this.ServislerBaglantilarVelrevexEditableGridviewInheritance.GetView().Columns["Adres"].VisibleIndex = 2;

            // Expects servistip to already hold a value; its string form, the enum name, is
            // compared to Hotspot. The four items are visible by default, so only the hiding case
            // is needed here.
            if (servistip.EditValue.ToString() != "Hotspot")
            {
                ItemForDosyaAyrac.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                ItemForDosyaTuru.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                ItemForKategori.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                ItemForServislerBaglantilar.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
            // Subscribed after the initial check, so only later user changes reach the handler.
            this.servistip.EditValueChanged += Servistip_EditValueChanged;
        }

        private void Servistip_EditValueChanged(object sender, EventArgs e)
        {
            // The direct cast holds because the lookup's items come from Enum.GetValues of
            // ServisTipi.
            Velrevex.Interface.ServisTipi servis_tipi = (Velrevex.Interface.ServisTipi)servistip.EditValue;
            if (servis_tipi != Velrevex.Interface.ServisTipi.Hotspot)
            {
                ItemForDosyaAyrac.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                ItemForDosyaTuru.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                ItemForKategori.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                ItemForServislerBaglantilar.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
            else
            {
                ItemForDosyaAyrac.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                ItemForDosyaTuru.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                ItemForKategori.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                ItemForServislerBaglantilar.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;

            }
        }

        public override void baseentityoku(LinkIViewModel entity)
        {
            // Hands reading of the linked entity to the base class, typed as Servisler.
            base.baseentityoku2<Servisler>(entity);
        }

        public override void DataSourceAt()
        {
            // Lists only Rapor rows whose Silinmis is false, showing Adi and writing Id into
            // RaporId; "Seçiniz" replaces the designer's empty NullText.
            repositoryItemLookUpEditRenvivel1.DataSource = Velrevex.Interface.Data
             .ReadSrv<Velrevex.Data.Model.Ortak.Rapor>(s=>s.Silinmis== false)
             .Select(s => new { s.Kodu, s.Adi, s.Id });

            repositoryItemLookUpEditRenvivel1.DisplayMember = "Adi";
            repositoryItemLookUpEditRenvivel1.ValueMember = "Id";
            repositoryItemLookUpEditRenvivel1.NullText = "Seçiniz";

            this.servislerBindingSource.DataSource = ViewModel;

            servistip.Properties.DataSource = Enum.GetValues(typeof(ServisTipi));


        }

        public override void BasedenView()
        {
            // ViewModel is the same object as AnaModel, only viewed as IViewModel.
            ViewModel = (IViewModel) AnaModel;
        }
    }
}
