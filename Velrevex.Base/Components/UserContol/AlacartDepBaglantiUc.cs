/*
 * Displays one AlacarteDepBaglanti record in a read-only DevExpress layout panel. Assigning
 * DataSource places the record in a BindingSource, which feeds the code, name and five amount
 * editors through data binding. The setter then fills the department and currency boxes with names
 * looked up by id through ReadSrv. It fills the restaurant box with a path that
 * RestoranBolumMasaTanimVer builds by walking parent rows through ReadRam. The hand-filled boxes
 * change only when a non-null DataSource is assigned.
 */
using Velrevex.Interface;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors;
using System.Reflection.Emit;
using Velrevex.Extensions;
using Velrevex.Data.Model.Onburo;
using Velrevex.Data.Model.Crm;
using Velrevex.Data.Model;
using Velrevex.Data.Model.Ortak;
using System.Security.Cryptography.X509Certificates;
using DevExpress.XtraBars.ToolbarForm;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Filtering;
using System.Data.Entity;
using DevExpress.XtraGrid.Views.Grid;

namespace Velrevex.Base.Components.UserContol
{
    public class AlacartDepBaglantiUc : UserControl
    {

        
        public AlacartDepBaglantiUc()
        {
            // InitializeComponent creates the editors, so it has to run before the ReadOnly lines
            // below; otherwise those fields are still null.
            InitializeComponent();

            // Every editor, bound or not, is read-only, so the panel only displays the record.
            KoduTextEdit.ReadOnly = true;
            AdiTextEdit.ReadOnly = true;
            txtRstMasa.ReadOnly = true;
            txtDep.ReadOnly = true;
            txtFolyoTip.ReadOnly = true;
            txtDvz.ReadOnly = true;
            RestaurantTutarTextEdit.ReadOnly = true;
            PaxTutarTextEdit.ReadOnly = true;
            ChiTutarTextEdit.ReadOnly = true;
            FreTutarTextEdit.ReadOnly = true;
            BebTutarTextEdit.ReadOnly = true;
        }
        /// <summary>
        /// Backing field for DataSource. The getter returns the last assigned value, including
        /// null, even though the boxes keep showing the previous record.
        /// </summary>
        private object _DataSource;
        public object DataSource
        {
            get { return _DataSource; }
            set
            {
                _DataSource = value;
                // On null, the binding source and the four hand-filled boxes keep their previous
                // values.
                if (DataSource != null)
                {
                    // This replaces the design-time type with the record itself. It must come
                    // first, because the lines below read the record back from here.
                    alacarteDepBaglantiBindingSource.DataSource =
                          DataSource;

                    // These four boxes have no data binding and are filled by hand. Any DataSource
                    // that is not an AlacarteDepBaglanti throws on the cast.
                    txtDep.EditValue = Velrevex.Interface.Data.ReadSrv<Depkod>(x => x.Id == ((AlacarteDepBaglanti)alacarteDepBaglantiBindingSource.DataSource).DepkodId).FirstOrDefault().Adi;
                    // The setter expects a Doviz row with this id. If none matches, FirstOrDefault
                    // yields null, reading Adi throws, and the folio type and restaurant boxes are
                    // left unfilled because they are set afterwards.
                    txtDvz.EditValue = Velrevex.Interface.Data.ReadSrv<Doviz>(x => x.Id == ((AlacarteDepBaglanti)alacarteDepBaglantiBindingSource.DataSource).DovizId).FirstOrDefault().Adi;
                    // The folio type is shown as the raw property value, with no lookup.
                    txtFolyoTip.EditValue = ((AlacarteDepBaglanti)alacarteDepBaglantiBindingSource.DataSource).CrmAlRezFolyoUcretTipi;
                    // The path text comes from a separate walk over RestoranBolumMasaTanim rows,
                    // starting at the record's table id.
                    txtRstMasa.EditValue = RestoranBolumMasaTanimVer(((AlacarteDepBaglanti)alacarteDepBaglantiBindingSource.DataSource).RestoranBolumMasaTanimId);
                }
            }
        }
        /// <summary>
        /// Builds the path shown as "Restaurant / Masa" by walking up the parent chain
        /// (UstKirilimId) from GelenId. Names are collected by level: 1, 2 and 3. For example, a
        /// level-3 table "M5" under level-2 section "Teras" under level-1 restaurant "Balik" gives
        /// "Balik-&gt;Teras-&gt;M5".
        /// </summary>
        public string RestoranBolumMasaTanimVer(int GelenId)
        {
            // Keys are levels 1 to 3, so the result holds at most three names, one per level.
            IDictionary<int, string> dic = new Dictionary<int, string>();
            // Only a level-1 row sets this flag. Chains without one end through the null-entity
            // break instead.
            bool duraksa = false;
            // Declared int? because it takes UstKirilimId on each pass, which can be null at the
            // top of a chain.
            int? tutrestblmmsId = GelenId;
            // The walk stops at a level-1 row, or when no undeleted row matches an id, which
            // returns the path collected so far.
            do
            {
                var entity = Velrevex.Interface.Data.ReadRam<RestoranBolumMasaTanim>(x => x.Silinmis == false && x.Id == tutrestblmmsId).FirstOrDefault();
                if (entity == null)
                    break;
                // The parent id is read before the switch so that the next pass loads the parent
                // row.
                tutrestblmmsId = entity.UstKirilimId;
                // Casting to int? lets a null level fall through to default rather than fail.
                switch ((int?)entity.RestoranBolumMasa)
                {
                    case 1:
                        // Dictionary.Add throws if two rows in the chain have the same level.
                        dic.Add(1, entity.Adi);
                        duraksa = true;
                        break;
                    case 2:
                        dic.Add(2, entity.Adi);
                        break;
                    case 3:
                        dic.Add(3, entity.Adi);
                        break;
                    // Rows of any other level are skipped, and the walk goes on.
                    default:
                        break;
                }
            } while (duraksa == false);

            
            // Gets its value only from the Join below.
            var RestoranBolumMasaGrp = "";
            ArrayList restBlmMsArry = new ArrayList();
            // Rows are collected child first. Ordering by level turns the path top-down,
            // restaurant first.
            foreach (var item in dic.OrderBy(x => x.Key).ToList())
            {                
                restBlmMsArry.Add(item.Value);
            }
            // Missing levels leave no gap. With only levels 1 and 3 found, the result is
            // "Balik->M5". With no rows found, it is an empty string.
            RestoranBolumMasaGrp = string.Join("->", restBlmMsArry.ToArray());
            return RestoranBolumMasaGrp;
        }


        #region Component Designer generated code 

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The binding source was created with this components container, so disposing the
            // container also releases it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.velrevexDataLayoutControl1 = new VelrevexDataLayoutControl();
            this.AcentalarPopupContainerEditRenvivel = new PopupContainerEditRenvivel();
            this.ItemForAcentalar = new DevExpress.XtraLayout.LayoutControlItem();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.alacarteDepBaglantiBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.KoduTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.ItemForKodu = new DevExpress.XtraLayout.LayoutControlItem();
            this.AdiTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.ItemForAdi = new DevExpress.XtraLayout.LayoutControlItem();
            this.RestaurantTutarTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.ItemForRestaurantTutar = new DevExpress.XtraLayout.LayoutControlItem();
            this.PaxTutarTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.ItemForPaxTutar = new DevExpress.XtraLayout.LayoutControlItem();
            this.ChiTutarTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.ItemForChiTutar = new DevExpress.XtraLayout.LayoutControlItem();
            this.FreTutarTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.ItemForFreTutar = new DevExpress.XtraLayout.LayoutControlItem();
            this.BebTutarTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.ItemForBebTutar = new DevExpress.XtraLayout.LayoutControlItem();
            this.txtRstMasa = new Velrevex.Base.Components.TextEditRenvivel();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.txtDep = new Velrevex.Base.Components.TextEditRenvivel();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.txtFolyoTip = new Velrevex.Base.Components.TextEditRenvivel();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.txtDvz = new Velrevex.Base.Components.TextEditRenvivel();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.velrevexDataLayoutControl1)).BeginInit();
            this.velrevexDataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AcentalarPopupContainerEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForAcentalar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alacarteDepBaglantiBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.KoduTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForKodu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AdiTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForAdi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RestaurantTutarTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForRestaurantTutar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PaxTutarTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPaxTutar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChiTutarTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForChiTutar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FreTutarTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForFreTutar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BebTutarTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForBebTutar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRstMasa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDep.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFolyoTip.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDvz.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            this.SuspendLayout();
            // 
            // velrevexDataLayoutControl1
            // 
            this.velrevexDataLayoutControl1.AllowGeneratingCollectionProperties = DevExpress.Utils.DefaultBoolean.True;
            this.velrevexDataLayoutControl1.AllowGeneratingNestedGroups = DevExpress.Utils.DefaultBoolean.True;
            this.velrevexDataLayoutControl1.Controls.Add(this.txtDvz);
            this.velrevexDataLayoutControl1.Controls.Add(this.txtFolyoTip);
            this.velrevexDataLayoutControl1.Controls.Add(this.txtDep);
            this.velrevexDataLayoutControl1.Controls.Add(this.txtRstMasa);
            this.velrevexDataLayoutControl1.Controls.Add(this.AcentalarPopupContainerEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.KoduTextEdit);
            this.velrevexDataLayoutControl1.Controls.Add(this.AdiTextEdit);
            this.velrevexDataLayoutControl1.Controls.Add(this.RestaurantTutarTextEdit);
            this.velrevexDataLayoutControl1.Controls.Add(this.PaxTutarTextEdit);
            this.velrevexDataLayoutControl1.Controls.Add(this.ChiTutarTextEdit);
            this.velrevexDataLayoutControl1.Controls.Add(this.FreTutarTextEdit);
            this.velrevexDataLayoutControl1.Controls.Add(this.BebTutarTextEdit);
            this.velrevexDataLayoutControl1.DataMember = null;
            this.velrevexDataLayoutControl1.DataSource = this.alacarteDepBaglantiBindingSource;
            this.velrevexDataLayoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.velrevexDataLayoutControl1.HiddenItems.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForAcentalar});
            this.velrevexDataLayoutControl1.Location = new System.Drawing.Point(0, 0);
            this.velrevexDataLayoutControl1.Name = "velrevexDataLayoutControl1";
            this.velrevexDataLayoutControl1.Root = this.Root;
            this.velrevexDataLayoutControl1.Size = new System.Drawing.Size(327, 298);
            this.velrevexDataLayoutControl1.TabIndex = 0;
            this.velrevexDataLayoutControl1.Text = "velrevexDataLayoutControl1";
            // 
            // AcentalarPopupContainerEditRenvivel
            // 
            this.AcentalarPopupContainerEditRenvivel.DataSource = null;
            this.AcentalarPopupContainerEditRenvivel.Location = new System.Drawing.Point(77, 108);
            this.AcentalarPopupContainerEditRenvivel.Name = "AcentalarPopupContainerEditRenvivel";
            this.AcentalarPopupContainerEditRenvivel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.AcentalarPopupContainerEditRenvivel.Properties.ShowPopupCloseButton = false;
            this.AcentalarPopupContainerEditRenvivel.Size = new System.Drawing.Size(195, 20);
            this.AcentalarPopupContainerEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.AcentalarPopupContainerEditRenvivel.TabIndex = 8;
            // 
            // ItemForAcentalar
            // 
            this.ItemForAcentalar.Control = this.AcentalarPopupContainerEditRenvivel;
            this.ItemForAcentalar.Location = new System.Drawing.Point(0, 96);
            this.ItemForAcentalar.Name = "ItemForAcentalar";
            this.ItemForAcentalar.Size = new System.Drawing.Size(264, 24);
            this.ItemForAcentalar.Text = "Acenta";
            this.ItemForAcentalar.TextSize = new System.Drawing.Size(62, 13);
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup1});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(327, 298);
            this.Root.TextVisible = false;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.AllowDrawBackground = false;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForKodu,
            this.ItemForAdi,
            this.ItemForRestaurantTutar,
            this.ItemForPaxTutar,
            this.ItemForChiTutar,
            this.ItemForFreTutar,
            this.ItemForBebTutar,
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.layoutControlItem4});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "autoGeneratedGroup0";
            this.layoutControlGroup1.Size = new System.Drawing.Size(307, 278);
            // 
            // alacarteDepBaglantiBindingSource
            // 
            this.alacarteDepBaglantiBindingSource.DataSource = typeof(Velrevex.Data.Model.Crm.AlacarteDepBaglanti);
            // 
            // KoduTextEdit
            // 
            this.KoduTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.alacarteDepBaglantiBindingSource, "Kodu", true));
            this.KoduTextEdit.Location = new System.Drawing.Point(144, 12);
            this.KoduTextEdit.Name = "KoduTextEdit";
            this.KoduTextEdit.Size = new System.Drawing.Size(171, 20);
            this.KoduTextEdit.StyleController = this.velrevexDataLayoutControl1;
            this.KoduTextEdit.TabIndex = 9;
            // 
            // ItemForKodu
            // 
            this.ItemForKodu.Control = this.KoduTextEdit;
            this.ItemForKodu.Location = new System.Drawing.Point(0, 0);
            this.ItemForKodu.Name = "ItemForKodu";
            this.ItemForKodu.Size = new System.Drawing.Size(307, 24);
            this.ItemForKodu.Text = "Kodu";
            this.ItemForKodu.TextSize = new System.Drawing.Size(129, 13);
            // 
            // AdiTextEdit
            // 
            this.AdiTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.alacarteDepBaglantiBindingSource, "Adi", true));
            this.AdiTextEdit.Location = new System.Drawing.Point(144, 36);
            this.AdiTextEdit.Name = "AdiTextEdit";
            this.AdiTextEdit.Size = new System.Drawing.Size(171, 20);
            this.AdiTextEdit.StyleController = this.velrevexDataLayoutControl1;
            this.AdiTextEdit.TabIndex = 10;
            // 
            // ItemForAdi
            // 
            this.ItemForAdi.Control = this.AdiTextEdit;
            this.ItemForAdi.Location = new System.Drawing.Point(0, 24);
            this.ItemForAdi.Name = "ItemForAdi";
            this.ItemForAdi.Size = new System.Drawing.Size(307, 24);
            this.ItemForAdi.Text = "Adi";
            this.ItemForAdi.TextSize = new System.Drawing.Size(129, 13);
            // 
            // RestaurantTutarTextEdit
            // 
            this.RestaurantTutarTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.alacarteDepBaglantiBindingSource, "RestaurantTutar", true));
            this.RestaurantTutarTextEdit.Location = new System.Drawing.Point(144, 156);
            this.RestaurantTutarTextEdit.Name = "RestaurantTutarTextEdit";
            this.RestaurantTutarTextEdit.Size = new System.Drawing.Size(171, 20);
            this.RestaurantTutarTextEdit.StyleController = this.velrevexDataLayoutControl1;
            this.RestaurantTutarTextEdit.TabIndex = 11;
            // 
            // ItemForRestaurantTutar
            // 
            this.ItemForRestaurantTutar.Control = this.RestaurantTutarTextEdit;
            this.ItemForRestaurantTutar.Location = new System.Drawing.Point(0, 144);
            this.ItemForRestaurantTutar.Name = "ItemForRestaurantTutar";
            this.ItemForRestaurantTutar.Size = new System.Drawing.Size(307, 24);
            this.ItemForRestaurantTutar.Text = "Restaurant Tutar";
            this.ItemForRestaurantTutar.TextSize = new System.Drawing.Size(129, 13);
            // 
            // PaxTutarTextEdit
            // 
            this.PaxTutarTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.alacarteDepBaglantiBindingSource, "PaxTutar", true));
            this.PaxTutarTextEdit.Location = new System.Drawing.Point(144, 180);
            this.PaxTutarTextEdit.Name = "PaxTutarTextEdit";
            this.PaxTutarTextEdit.Size = new System.Drawing.Size(171, 20);
            this.PaxTutarTextEdit.StyleController = this.velrevexDataLayoutControl1;
            this.PaxTutarTextEdit.TabIndex = 12;
            // 
            // ItemForPaxTutar
            // 
            this.ItemForPaxTutar.Control = this.PaxTutarTextEdit;
            this.ItemForPaxTutar.Location = new System.Drawing.Point(0, 168);
            this.ItemForPaxTutar.Name = "ItemForPaxTutar";
            this.ItemForPaxTutar.Size = new System.Drawing.Size(307, 24);
            this.ItemForPaxTutar.Text = "Pax Tutar";
            this.ItemForPaxTutar.TextSize = new System.Drawing.Size(129, 13);
            // 
            // ChiTutarTextEdit
            // 
            this.ChiTutarTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.alacarteDepBaglantiBindingSource, "ChiTutar", true));
            this.ChiTutarTextEdit.Location = new System.Drawing.Point(144, 204);
            this.ChiTutarTextEdit.Name = "ChiTutarTextEdit";
            this.ChiTutarTextEdit.Size = new System.Drawing.Size(171, 20);
            this.ChiTutarTextEdit.StyleController = this.velrevexDataLayoutControl1;
            this.ChiTutarTextEdit.TabIndex = 13;
            // 
            // ItemForChiTutar
            // 
            this.ItemForChiTutar.Control = this.ChiTutarTextEdit;
            this.ItemForChiTutar.Location = new System.Drawing.Point(0, 192);
            this.ItemForChiTutar.Name = "ItemForChiTutar";
            this.ItemForChiTutar.Size = new System.Drawing.Size(307, 24);
            this.ItemForChiTutar.Text = "Chi Tutar";
            this.ItemForChiTutar.TextSize = new System.Drawing.Size(129, 13);
            // 
            // FreTutarTextEdit
            // 
            this.FreTutarTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.alacarteDepBaglantiBindingSource, "FreTutar", true));
            this.FreTutarTextEdit.Location = new System.Drawing.Point(144, 228);
            this.FreTutarTextEdit.Name = "FreTutarTextEdit";
            this.FreTutarTextEdit.Size = new System.Drawing.Size(171, 20);
            this.FreTutarTextEdit.StyleController = this.velrevexDataLayoutControl1;
            this.FreTutarTextEdit.TabIndex = 14;
            // 
            // ItemForFreTutar
            // 
            this.ItemForFreTutar.Control = this.FreTutarTextEdit;
            this.ItemForFreTutar.Location = new System.Drawing.Point(0, 216);
            this.ItemForFreTutar.Name = "ItemForFreTutar";
            this.ItemForFreTutar.Size = new System.Drawing.Size(307, 24);
            this.ItemForFreTutar.Text = "Fre Tutar";
            this.ItemForFreTutar.TextSize = new System.Drawing.Size(129, 13);
            // 
            // BebTutarTextEdit
            // 
            this.BebTutarTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.alacarteDepBaglantiBindingSource, "BebTutar", true));
            this.BebTutarTextEdit.Location = new System.Drawing.Point(144, 252);
            this.BebTutarTextEdit.Name = "BebTutarTextEdit";
            this.BebTutarTextEdit.Size = new System.Drawing.Size(171, 20);
            this.BebTutarTextEdit.StyleController = this.velrevexDataLayoutControl1;
            this.BebTutarTextEdit.TabIndex = 15;
            // 
            // ItemForBebTutar
            // 
            this.ItemForBebTutar.Control = this.BebTutarTextEdit;
            this.ItemForBebTutar.Location = new System.Drawing.Point(0, 240);
            this.ItemForBebTutar.Name = "ItemForBebTutar";
            this.ItemForBebTutar.Size = new System.Drawing.Size(307, 38);
            this.ItemForBebTutar.Text = "Beb Tutar";
            this.ItemForBebTutar.TextSize = new System.Drawing.Size(129, 13);
            // 
            // txtRstMasa
            // 
            this.txtRstMasa.Location = new System.Drawing.Point(144, 60);
            this.txtRstMasa.Name = "txtRstMasa";
            this.txtRstMasa.Size = new System.Drawing.Size(171, 20);
            this.txtRstMasa.StyleController = this.velrevexDataLayoutControl1;
            this.txtRstMasa.TabIndex = 16;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.txtRstMasa;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(307, 24);
            this.layoutControlItem1.Text = "Restaurant / Masa";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(129, 13);
            // 
            // txtDep
            // 
            this.txtDep.Location = new System.Drawing.Point(144, 84);
            this.txtDep.Name = "txtDep";
            this.txtDep.Size = new System.Drawing.Size(171, 20);
            this.txtDep.StyleController = this.velrevexDataLayoutControl1;
            this.txtDep.TabIndex = 17;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.txtDep;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(307, 24);
            this.layoutControlItem2.Text = "Önbüro Departman";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(129, 13);
            // 
            // txtFolyoTip
            // 
            this.txtFolyoTip.Location = new System.Drawing.Point(144, 108);
            this.txtFolyoTip.Name = "txtFolyoTip";
            this.txtFolyoTip.Size = new System.Drawing.Size(171, 20);
            this.txtFolyoTip.StyleController = this.velrevexDataLayoutControl1;
            this.txtFolyoTip.TabIndex = 18;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.txtFolyoTip;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 96);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(307, 24);
            this.layoutControlItem3.Text = "Crm Al Rez Folyo Ucret Tipi";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(129, 13);
            // 
            // txtDvz
            // 
            this.txtDvz.Location = new System.Drawing.Point(144, 132);
            this.txtDvz.Name = "txtDvz";
            this.txtDvz.Size = new System.Drawing.Size(171, 20);
            this.txtDvz.StyleController = this.velrevexDataLayoutControl1;
            this.txtDvz.TabIndex = 19;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.txtDvz;
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 120);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(307, 24);
            this.layoutControlItem4.Text = "Döviz";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(129, 13);
            // 
            // AlacartDepBaglantiUc
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.velrevexDataLayoutControl1);
            this.Name = "AlacartDepBaglantiUc";
            this.Size = new System.Drawing.Size(327, 298);
            ((System.ComponentModel.ISupportInitialize)(this.velrevexDataLayoutControl1)).EndInit();
            this.velrevexDataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.AcentalarPopupContainerEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForAcentalar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alacarteDepBaglantiBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.KoduTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForKodu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AdiTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForAdi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RestaurantTutarTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForRestaurantTutar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PaxTutarTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPaxTutar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChiTutarTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForChiTutar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FreTutarTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForFreTutar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BebTutarTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForBebTutar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRstMasa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDep.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFolyoTip.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDvz.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            this.ResumeLayout(false);

        }


        #endregion

        private VelrevexDataLayoutControl velrevexDataLayoutControl1;
        private PopupContainerEditRenvivel AcentalarPopupContainerEditRenvivel;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem ItemForAcentalar;
        /// <summary>
        /// Shared by the layout control and the bound editors. The DataSource setter swaps its
        /// design-time type for the live record.
        /// </summary>
        private BindingSource alacarteDepBaglantiBindingSource;
        private DevExpress.XtraEditors.TextEdit KoduTextEdit;
        private DevExpress.XtraEditors.TextEdit AdiTextEdit;
        private DevExpress.XtraLayout.LayoutControlItem ItemForKodu;
        private DevExpress.XtraLayout.LayoutControlItem ItemForAdi;
        private DevExpress.XtraEditors.TextEdit RestaurantTutarTextEdit;
        private DevExpress.XtraEditors.TextEdit PaxTutarTextEdit;
        private DevExpress.XtraEditors.TextEdit ChiTutarTextEdit;
        private DevExpress.XtraEditors.TextEdit FreTutarTextEdit;
        private DevExpress.XtraEditors.TextEdit BebTutarTextEdit;
        private DevExpress.XtraLayout.LayoutControlItem ItemForRestaurantTutar;
        private DevExpress.XtraLayout.LayoutControlItem ItemForPaxTutar;
        private DevExpress.XtraLayout.LayoutControlItem ItemForChiTutar;
        private DevExpress.XtraLayout.LayoutControlItem ItemForFreTutar;
        private DevExpress.XtraLayout.LayoutControlItem ItemForBebTutar;
        /// <summary>
        /// This box, txtDvz, txtFolyoTip and txtDep have no data bindings and get their text only
        /// from the DataSource setter.
        /// </summary>
        private TextEditRenvivel txtRstMasa;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private TextEditRenvivel txtDvz;
        private TextEditRenvivel txtFolyoTip;
        private TextEditRenvivel txtDep;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
    }
}
