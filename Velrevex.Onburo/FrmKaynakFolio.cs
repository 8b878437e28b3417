/*
 * Lists, for one reservation, the other reservations whose folios received transactions that came
 * from this reservation's folios, with each one's debit, credit and balance totals. Every
 * constructor calls Init to build the designer controls and hide the function buttons. The two
 * reservation constructors then call EkranYukle, which runs one SQL query keyed on the
 * reservation's Id and binds the resulting table to the grid. The grid holds a reference back to
 * the form through IRenvivelListForm.
 */
using Velrevex.Base.Forms;

using Velrevex.Data.Context;
using Velrevex.Data.Model;
using Velrevex.Data.Model.Onburo;
using Velrevex.Interface;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Velrevex.Onburo
{
    public class FrmKaynakFolio : BaseTanimFormOzel, IRenvivelListForm
    {
        /// <summary>
        /// Only the LinkIViewModel constructor sets this field; the other constructors leave it
        /// null.
        /// </summary>
        Rez rezim;
        private Velrevex.Base.Components.VelrevexGridControl velrevexGridControl1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private System.ComponentModel.IContainer components = null;

        public FrmKaynakFolio()
        {
            // No reservation is loaded here, so the grid stays empty.
            Init(); 
        }

        public string Gelentip { get; set; }
        public string Gelenparam { get;  set; }

        public FrmKaynakFolio(LinkIViewModel entity)
        {
            Init();
            this.entity = entity;
            // The "rezim" parameter must hold a Rez; a null value fails at rez.Id in EkranYukle.
            rezim = (Rez)entity.parametreler.GetParam("rezim");
            EkranYukle(rezim);
        }
        public FrmKaynakFolio(Rez rez)
        {
            // Init must run first because it creates the grid that EkranYukle fills.
            Init();
            EkranYukle(rez);
        }

        public void Init()
        {
            InitializeComponent();

            // The dock panel holding the function buttons is hidden, and so is the button control
            // itself, because this screen offers no actions.
            dockbtn.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
            funcButon1.Visible = false;
        }
        /// <summary>
        /// Each call queries the database and replaces the grid's Glink, so calling it again
        /// rebinds the grid to fresh totals.
        /// </summary>
        private void EkranYukle( Rez rez)
        {
            // Transactions whose source folio belongs to this reservation point to folios of other
            // reservations; those are listed. The inner grouping reduces rows to one per
            // reservation before viewfoliolist is joined, so debit, credit and balance are summed
            // once per folio row and not repeated for each guest row. Only reservations with a
            // geceleme row dated '1900-01-01' qualify. An empty result leaves the grid with no
            // rows.
            DataTable dt = baglanti.staticbag.DataSetAlExternalConnect(@"select rap2.RezId,Max(rap2.misafiradi) as MisafirAdi,Max(rap2.CinTarih) as CinTarih , Max(rap2.CoutTarih) as CoutTarih ,Max(rap2.Voucher) as Voucher ,sum(fl.borc) as Borc ,sum(fl.alacak) as Alacak , sum(fl.bakiye) as Bakiye
                                                            from (select RezId,Max(misafiradi) as misafiradi,Max(rez_cintarih) as CinTarih , Max(rez_couttarih) as CoutTarih ,Max(rez_voucher) as Voucher 
                                                            from
                                                            (select kr.id as RezId, vt.musteri_ad as misafiradi,vt.rez_cintarih ,vt.rez_couttarih,vt.rez_voucher
                                                            from rez r
                                                            inner join folio f on f.rezid = r.id and f.silinmis = false 
                                                            inner join hrk h on h.kaynakfolioid = f.id and h.silinmis = false
                                                            inner join folio kf on kf.id = h.folioid  and kf.silinmis = false 
                                                            inner join rez kr on kr.id = kf.rezid and kr.silinmis = false 
                                                            inner join geceleme g on g.rezid = kr.id and g.gun = '1900-01-01' and g.silinmis = false
                                                            inner join viewtumrezlist vt on vt.rez_id = kr.id and vt.gecelememusteri_columnorder  < 2
                                                            where r.id =" + rez.Id.ToString() + @" and r.silinmis = false and r.status !=9) as rap group by rap.RezId) rap2 inner join viewfoliolist fl on fl.rez_id = rap2.RezId group by rap2.RezId").Tables[0];

            // The query table is bound directly as the data source, with IEdit as the default
            // operation type and no merge field set.
            velrevexGridControl1.Glink = new LinkIlist() { DataSource = dt, defaultislem = new DIsl(typeof(IEdit)), mergefield = null };
            // The screen only lists totals, so cells cannot be edited.
            velrevexGridControl1.gvListe.OptionsBehavior.Editable=false; 
        }

        /// <summary>
        /// Frees the designer's component container, if one was created, before the base form
        /// releases its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout updates on the inherited controls are suspended, the grid is placed in a single
        /// layout item that fills the area, and the navigator's editing buttons are hidden. Layout
        /// then resumes in matching order. RenvivelListForm is set to this form, which is how the
        /// grid reaches it.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmKaynakFolio));
            this.velrevexGridControl1 = new Velrevex.Base.Components.VelrevexGridControl();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.velrevexDataLayoutControl1)).BeginInit();
            this.velrevexDataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcNavigation)).BeginInit();
            this.pcNavigation.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl1)).BeginInit();
            this.dockbtn.SuspendLayout();
            this.dockbtn_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.velrevexGridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // velrevexDataLayoutControl1
            // 
            this.velrevexDataLayoutControl1.Controls.Add(this.velrevexGridControl1);
            this.velrevexDataLayoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.velrevexDataLayoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1120, 126, 650, 400);
            this.velrevexDataLayoutControl1.Size = new System.Drawing.Size(668, 330);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1});
            this.layoutControlGroup1.Size = new System.Drawing.Size(668, 330);
            // 
            // pcNavigation
            // 
            this.pcNavigation.Location = new System.Drawing.Point(0, 330);
            this.pcNavigation.Size = new System.Drawing.Size(668, 31);
            // 
            // ListeNavigator
            // 
            this.ListeNavigator.Buttons.Append.Visible = false;
            this.ListeNavigator.Buttons.CancelEdit.Visible = false;
            this.ListeNavigator.Buttons.EndEdit.Visible = false;
            this.ListeNavigator.Buttons.NextPage.Visible = false;
            this.ListeNavigator.Buttons.PrevPage.Visible = false;
            this.ListeNavigator.Buttons.Remove.Visible = false;
            this.ListeNavigator.Size = new System.Drawing.Size(664, 27);
            // 
            // panel1
            // 
            this.panel1.Controls.SetChildIndex(this.listBoxControl1, 0);
            // 
            // dockbtn
            // 
            this.dockbtn.Location = new System.Drawing.Point(0, 361);
            this.dockbtn.Options.AllowFloating = false;
            this.dockbtn.Options.ShowAutoHideButton = false;
            this.dockbtn.Options.ShowCloseButton = false;
            this.dockbtn.Size = new System.Drawing.Size(668, 89);
            // 
            // dockbtn_Container
            // 
            this.dockbtn_Container.Size = new System.Drawing.Size(662, 59);
            // 
            // funcButon1
            // 
            this.funcButon1.Size = new System.Drawing.Size(662, 59);
            // 
            // velrevexGridControl1
            // 
            this.velrevexGridControl1.AnaGridLayoutControl = null;
            this.velrevexGridControl1.RenvivelListForm = this;
            this.velrevexGridControl1.DblClickAction = null;
            this.velrevexGridControl1.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.velrevexGridControl1.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.velrevexGridControl1.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.velrevexGridControl1.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.velrevexGridControl1.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.velrevexGridControl1.Glink = null;
            this.velrevexGridControl1.GridTopluData = null;
            this.velrevexGridControl1.LinkIGraph = null;
            this.velrevexGridControl1.Location = new System.Drawing.Point(2, 2);
            this.velrevexGridControl1.Name = "velrevexGridControl1";
            this.velrevexGridControl1.Ozet = null;
            this.velrevexGridControl1.RSource = null;
            this.velrevexGridControl1.Size = new System.Drawing.Size(664, 326);
            this.velrevexGridControl1.splitterItem1 = null;
            this.velrevexGridControl1.TabIndex = 1;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.velrevexGridControl1;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(668, 330);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // FrmKaynakFolio
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(668, 450);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("FrmKaynakFolio.IconOptions.Icon")));
            this.Name = "FrmKaynakFolio";
            this.Text = "Kaynak Folio Listesi";
            ((System.ComponentModel.ISupportInitialize)(this.velrevexDataLayoutControl1)).EndInit();
            this.velrevexDataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcNavigation)).EndInit();
            this.pcNavigation.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl1)).EndInit();
            this.dockbtn.ResumeLayout(false);
            this.dockbtn_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.velrevexGridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// The interface member forwards to the inherited Show, so callers holding only
        /// IRenvivelListForm can open the form.
        /// </summary>
        void IRenvivelListForm.Show()
        {
            base.Show();
        }
    }
}
