/*
 * Shows the report records held in the in-memory store as a grid and reacts to store changes by
 * rebinding it. OrtakInit binds non-deleted Rapor rows ordered by Kodu and builds the visible
 * columns. It also registers the form with VelrevexDbManager for Rapor and four related report
 * types, after which RamTopluUpdateEt refreshes the grid on the UI thread. Clicks on the four link
 * columns update a report from the server, edit it, run it or soft-delete it. The two top buttons
 * hand the checked rows to FrmRaporGuncelle.
 */
using Velrevex.Base;
using Velrevex.Base.Forms;
using Velrevex.Data;
using Velrevex.Data.Context;
using Velrevex.Data.Model;
using Velrevex.Data.Model.Ortak;
using Velrevex.Interface;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Velrevex.Report
{
	public partial class Raporlar : BaseForm , IDataUpdateAlici
    {
        /// <summary>
        /// Holds only the most recently created link editor; gridView1_CustomRowCellEdit replaces
        /// it on every call, so no other code should keep a reference to it.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit repBtn;
        private Panel panel2;
        private Button raporekle;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private Button secRapGuncelle;
        private Button rapGonder;

        /// <summary>
        /// InitializeComponent must run first, because OrtakInit and UpdateInit configure
        /// gridControl1 and gridView1, which it creates.
        /// </summary>
        public Raporlar ()
          {
            InitializeComponent();
            OrtakInit();
            UpdateInit();
            // With editing off, cells never enter edit mode, yet RowCellClick still fires, and the
            // action columns rely on that click.
            gridView1.OptionsBehavior.Editable = false;
            gridView1.DoubleClick += new EventHandler(this.GridView1_DoubleClick);
            gridView1.RowCellClick += new RowCellClickEventHandler(this.GridView1_RowCellClick);
            gridView1.OptionsBehavior.EditorShowMode = EditorShowMode.MouseUp;
            raporekle.Image = Velrevex.Base.Properties.Resources.AddHeader_16x16;
            raporekle.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Load += Raporlar_Load;
            secRapGuncelle.Click += SecRapGuncelle_Click;
            rapGonder.Click += RapGonder_Click;
        }

        /// <summary>
        /// Wraps each selected row's Rapor in a list and opens FrmRaporGuncelle without waiting for
        /// it to close. The form is built with its parameterless constructor.
        /// </summary>
        private void RapGonder_Click(object sender, EventArgs e)
        {
            // Row handles come back in selection order, so checked handles 0 and 3 give a two-item
            // list holding those two reports in that order.
            int[] guncellenecekRaporlar = gridView1.GetSelectedRows();
            if (guncellenecekRaporlar.Count() >0)
            {
                FrmRaporGuncelle guncellemeF = new FrmRaporGuncelle();
                List<Velrevex.Data.Model.Ortak.Rapor> guncellenecek = new List<Velrevex.Data.Model.Ortak.Rapor>();
                foreach (var item in guncellenecekRaporlar)
                {
                    guncellenecek.Add((Velrevex.Data.Model.Ortak.Rapor)gridView1.GetRow(item));
                }
                guncellemeF.gelenRapor = guncellenecek;
                guncellemeF.Show();

            }
            else
            {
                GenelStaticler.UserMessages.MesajVer("Lütfen Gönderilecek Raporları Seçiniz");
            }
        }

        /// <summary>
        /// Does the same collection as RapGonder_Click. The only difference is that it passes true
        /// to the FrmRaporGuncelle constructor.
        /// </summary>
        private void SecRapGuncelle_Click(object sender, EventArgs e)
        {

            int[] guncellenecekRaporlar =  gridView1.GetSelectedRows();
            if (guncellenecekRaporlar.Count() > 0)
            {
                bool gonder = true;
                FrmRaporGuncelle guncellemeF = new FrmRaporGuncelle(gonder);
                List<Velrevex.Data.Model.Ortak.Rapor> guncellenecek = new List<Velrevex.Data.Model.Ortak.Rapor>();
                foreach (var item in guncellenecekRaporlar)
                {
                    guncellenecek.Add((Velrevex.Data.Model.Ortak.Rapor)gridView1.GetRow(item));
                }
                guncellemeF.gelenRapor = guncellenecek;
                guncellemeF.Show();

            }
            else
            {
                GenelStaticler.UserMessages.MesajVer("Lütfen Gönderilecek Raporları Seçiniz");
            }
        }

        /// <summary>
        /// Checkbox row selection is what makes GetSelectedRows return the rows ticked by the user
        /// in the two button handlers.
        /// </summary>
        private void Raporlar_Load(object sender, EventArgs e)
        {
            gridView1.OptionsSelection.MultiSelect = true;
            gridView1.OptionsSelection.MultiSelectMode = GridMultiSelectMode.CheckBoxRowSelect;
        }

        /// <summary>
        /// The four checks are independent, and each matches one action column by its Name. Clicks
        /// on any other column do nothing.
        /// </summary>
        private void GridView1_RowCellClick(object sender, RowCellClickEventArgs e)
        {
            if (e.Column.Name == "colGüncelle")
            {
                Velrevex.Data.Model.Ortak.Rapor guncellenecek = (Velrevex.Data.Model.Ortak.Rapor)gridView1.GetRow(gridView1.FocusedRowHandle);
                // The prompt joins code and name with a dash, so Kodu R01 and Adi Stok read
                // "R01-Stok" at the start of the question.
                var result = GenelStaticler.UserMessages.MesajVer(guncellenecek.Kodu+ "-"+guncellenecek.Adi+ " Rapor RenvivelBase Sunucusundan Güncellenecektir. Devam Etmek İstiyormusunuz?", RenvivelMessageBoxButtons.YesNo, RenvivelMessageBoxIcon.Question);
                if (result == DialogResultRenvivel.Evet)
                {
                    // RaporCek receives only the report code, and its bool result picks the
                    // success or error message.
                    if (BaseRapor.RaporCek(guncellenecek.Kodu))
                    {
                        GenelStaticler.UserMessages.MesajVer("Rapor Güncellendi");

                    }
                    else
                    {
                        GenelStaticler.UserMessages.MesajVer("Hata Oluştu! Lütfen Kontrol Ediniz", RenvivelMessageBoxButtons.OK, RenvivelMessageBoxIcon.Error);

                    }
                }

                
            }
            if (e.Column.Name == "colDüzenle")
            {
                // The editor is opened by the report's Id, not the row object, and runs modally
                // without a taskbar entry.
                Velrevex.Data.Model.Ortak.Rapor DüzenlenecekRapor = (Velrevex.Data.Model.Ortak.Rapor)gridView1.GetRow(gridView1.FocusedRowHandle);
                RaporEdit form = new RaporEdit(DüzenlenecekRapor.Id);
                form.ShowInTaskbar = false;
                form.ShowDialog();
            }
            if (e.Column.Name == "colÇalıştır")
            {
                Velrevex.Data.Model.Ortak.Rapor CalistırılacakRapor = (Velrevex.Data.Model.Ortak.Rapor)gridView1.GetRow(gridView1.FocusedRowHandle);
                RaporIlk form = new RaporIlk(CalistırılacakRapor);
                form.ShowDialog();
            }
            if (e.Column.Name == "colRaporuSil")
            {
                // Any answer other than OK, including closing the box, returns before anything is
                // changed.
                DialogResult dr = MessageBox.Show("Seçmiş Olduğunuz Rapor Silinecektir! \r\nDevam Etmek İstiyor musunuz?", "Rapor Editörü", MessageBoxButtons.OKCancel);
                if (dr != DialogResult.OK) return;
                // The Id cell is unboxed straight to int, so the focused row must have an integer
                // Id.
                int id = (int)gridView1.GetFocusedRowCellValue("Id");
                var rw = Velrevex.Interface.Data.ReadWrite<Velrevex.Data.Model.Ortak.Rapor>(id, "Raporfiltreler");
                // Deletion is soft: the record is flagged Silinmis and saved, and the grid's
                // Silinmis == false filter then hides it.
                rw.Data.Silinmis = true;
                rw.Repository.Save();
                // Re-running OrtakInit rebinds the grid from the store, so the flagged report
                // drops out of the list.
                OrtakInit();

            }
        }

        private void GridView1_DoubleClick(object sender, EventArgs e)
        {
           
        }

        /// <summary>
        /// Binds the data, subscribes UpdateBagla and UpdateCikar to the base form's add and remove
        /// events, registers for store updates, and then rebuilds the columns.
        /// </summary>
        public void OrtakInit()
        {

            UpdateBagla();
            UpdateEklemeler += UpdateBagla;
            UpdateCıkarmalar += UpdateCikar;
            // Only records not marked Silinmis are shown, sorted by Kodu. updatele uses the same
            // query.
            gridControl1.DataSource = Velrevex.Interface.Data.ReadRam<Rapor>(s => s.Silinmis == false).OrderBy(s=>s.Kodu);
            VelrevexDbManager.Instance.SetAction<Rapor>(this);
            VelrevexDbManager.Instance.SetAction<Rapor>(this);
            VelrevexDbManager.Instance.SetAction<RaporSqlDizayn>(this);
            VelrevexDbManager.Instance.SetAction<RaporSql>(this);
            VelrevexDbManager.Instance.SetAction<RaporSqlDizaynKolon>(this);
            VelrevexDbManager.Instance.SetAction<RaporSqlDizaynRenk>(this);
            // PopulateColumns creates a column per Rapor property, and the four action columns are
            // added after it as extra columns.
            gridView1.PopulateColumns();
            gridView1.Columns.AddVisible("Güncelle");
            gridView1.Columns.AddVisible("Düzenle");
            gridView1.Columns.AddVisible("Çalıştır");
            gridView1.Columns.AddVisible("Raporu Sil");
            gridView1.Columns["Güncelle"].VisibleIndex = 0;
       
            // Every column is hidden first, so only the whitelisted fields stay visible whatever
            // properties Rapor has.
            foreach (GridColumn item in gridView1.Columns)
            {
                item.Visible = false;
                if (item.FieldName == "RaporAdi" | item.FieldName == "Düzenle" | item.FieldName == "Çalıştır" | item.FieldName == "Güncelle" |item.FieldName=="Raporu Sil" | item.FieldName == "MenuModul") item.Visible = true;
                // MenuModul and Güncelle get a narrow 20-pixel width.
                if (item.FieldName == "MenuModul" || item.FieldName=="Güncelle") item.Width = 20;

            }
        }

        /// <summary>
        /// Shows the find panel and puts a new-item row captioned "RaporEkle" at the top of the
        /// grid.
        /// </summary>
        public void UpdateInit()
        {
            gridView1.ShowFindPanel();
            gridView1.OptionsBehavior.AllowAddRows = DefaultBoolean.True;
            gridView1.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Top;
            gridView1.NewItemRowText = "RaporEkle";
        }

        private void raporekle_Click(object sender, EventArgs e)
        {
            RaporEdit form = new RaporEdit();
            form.ShowDialog();
        }

        /// <summary>
        /// The action columns get a hyperlink editor whose NullText is the action name, so a cell
        /// with a null value reads as a clickable link.
        /// </summary>
        private void gridView1_CustomRowCellEdit(object sender, CustomRowCellEditEventArgs e)
        {
            if (e.Column.Name == "colGüncelle")
            {
                this.repBtn = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();

                this.repBtn.NullText = "Güncelle";

                e.RepositoryItem = this.repBtn;
            }
            if (e.Column.Name == "colDüzenle")
            {
                this.repBtn = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();

                this.repBtn.NullText = "Düzenle";

                e.RepositoryItem = this.repBtn;
            }
            if (e.Column.Name == "colÇalıştır")
            {
                this.repBtn = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();

                this.repBtn.NullText = "Çalıştır";

                e.RepositoryItem = this.repBtn;
            }
            if (e.Column.Name == "colRaporuSil")
            {
                this.repBtn = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();

                this.repBtn.NullText = "Raporu Sil";

                e.RepositoryItem = this.repBtn;
            }
        }

        #region OrtakInit

        #region RamUpdateEt

        /// <summary>
        /// Single-record notifications are ignored. The grid is only refreshed through
        /// RamTopluUpdateEt.
        /// </summary>
        public void RamUpdateEt<T>(RamTekUpdate<T> Tek) where T : EnBaseModel
        {
        }

        /// <summary>
        /// Store notifications may arrive on another thread, so the rebind is marshalled through
        /// Invoke whenever the grid requires it.
        /// </summary>
        public void RamTopluUpdateEt()
        {
            if (gridControl1.InvokeRequired) gridControl1.Invoke(new Action(updatele));
            else updatele();
        }

        public void updatele()
        {
            // Reassigning DataSource replaces the whole list, so the displayed rows always reflect
            // the current store contents.
            gridControl1.DataSource = Velrevex.Interface.Data.ReadRam<Rapor>(s => s.Silinmis == false).OrderBy(s => s.Kodu);
        }

        /// <summary>
        /// On closing, only the Rapor registration is removed from the manager.
        /// </summary>
        private void Raporlar_FormClosing(object sender, FormClosingEventArgs e)
        {
            VelrevexDbManager.Instance.UnSetAction<Rapor>(this);
        }
        /// <summary>
        /// Registers this form as the receiver of store changes for Rapor and its four SQL, design,
        /// column and colour types.
        /// </summary>
        public void UpdateBagla()
        {
            VelrevexDbManager.Instance.SetAction<Rapor>(this);
            VelrevexDbManager.Instance.SetAction<RaporSql>(this);
            VelrevexDbManager.Instance.SetAction<RaporSqlDizayn>(this);
            VelrevexDbManager.Instance.SetAction<RaporSqlDizaynKolon>(this);
            VelrevexDbManager.Instance.SetAction<RaporSqlDizaynRenk>(this);
            
        }

        /// <summary>
        /// Undoes UpdateBagla for the same five types, so the form stops receiving their store
        /// changes.
        /// </summary>
        public void UpdateCikar()
        {
            VelrevexDbManager.Instance.UnSetAction<Rapor>(this);
            VelrevexDbManager.Instance.UnSetAction<RaporSql>(this);
            VelrevexDbManager.Instance.UnSetAction<RaporSqlDizayn>(this);
            VelrevexDbManager.Instance.UnSetAction<RaporSqlDizaynKolon>(this);
            VelrevexDbManager.Instance.UnSetAction<RaporSqlDizaynRenk>(this);
            
        }
        #endregion
        #endregion

    }
}
