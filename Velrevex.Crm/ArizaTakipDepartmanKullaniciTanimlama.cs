/*
 * Manages which users belong to a permission group by creating, soft-deleting and reactivating
 * ATkpDepKlnc link rows that pair a user with an ATkpGrupIzin group. The constructor builds the
 * controls, then Init fills the left grid with all active users, fills the group lookup, creates
 * the repository and wires the events. Choosing a group sets _grupId and loads that group's
 * members into the right grid. Double-clicking a user on the left adds a link, and pressing Delete
 * on the right marks a link Silinmis. After each change only the member grid is reloaded from the
 * data layer; the all-users grid is left as it is.
 */
using Velrevex.Base.Forms;
using Velrevex.Data.Model;
using Velrevex.Data.Model.Crm;
using Velrevex.Data.Model.Ortak;
using Velrevex.Interface;
using static Velrevex.Interface.GenelStaticler;
using DevExpress.XtraGrid.Columns;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace Velrevex.Crm
{
    /// <summary>
    /// A form that edits the membership of one group at a time. _grupId holds the group being
    /// edited, and repository holds the link rows that are changed.
    /// </summary>
    public class ArizaTakipDepartmanKullaniciTanimlama : BaseForm
    {
        /// <summary>
        /// The link-row repository shared by the add path, the remove path and GetContext. It stays
        /// null until Init assigns it, so GetContext must not be read before Init has run.
        /// </summary>
        Velrevex.Interface.IRepository<ATkpDepKlnc> repository;

        public ArizaTakipDepartmanKullaniciTanimlama()
        {
            InitializeComponent();
            // InitializeComponent must run first, because Init sets properties and attaches
            // handlers on the grids, the lookup and the buttons that InitializeComponent creates.
            Init();
        }

        /// <summary>
        /// This is null if the repository's context is not a VelrevexContext.
        /// </summary>
        public Data.Context.VelrevexContext GetContext => repository._dbContext as Data.Context.VelrevexContext;
        /// <summary>
        /// 0 means no group is selected; the add and member-list paths refuse to act while it stays
        /// 0.
        /// </summary>
        int _grupId = 0;

        /// <summary>
        /// Loads the data and attaches the handlers. It is meant to run once per form, because each
        /// call adds every event handler again and a second call would make each action run twice.
        /// </summary>
        private void Init()
        {
            // Fills the all-users grid with no filter. No group is selected yet, so the member
            // grid stays empty.
            TumKullaniciDoldur();

            //grup lookupı dolduruldu
            var odenecekDropDownsource = new List<ATkpGrupIzin>();
            // Id 0 is a placeholder entry so the lookup can show a prompt; it is never a real
            // group, and both the selection handler and the list loaders treat 0 as "no group
            // chosen".
            odenecekDropDownsource.Add(new ATkpGrupIzin { Adi = "İzin Verilecek Grubu Seçin", Id = 0 });
            // Only groups not flagged Silinmis are offered. They are appended after the
            // placeholder, so the placeholder is always the first entry.
            var dropDownsource = Interface.Data.ReadWrite<ATkpGrupIzin>(x => x.Silinmis == false).DataList.ToList();
            odenecekDropDownsource.AddRange(dropDownsource);
            // The lookup shows Adi and returns the chosen group's Id as EditValue, which
            // LkpGrup_EditValueChanged casts to int.
            lkpGrup.Properties.DataSource = odenecekDropDownsource;
            lkpGrup.Properties.DisplayMember = "Adi";
            lkpGrup.Properties.ValueMember = "Id";

            // The repository is created here, after the first user list load but before any event
            // is wired, so the handlers and GetContext never see it unset. GetContext reads this
            // repository's context, so edits made through it are persisted by repository.Save.
            repository = new Interface.Repository<ATkpDepKlnc>(datastatic._dbContextyeni);


            //grid ayarları yapıldı
            gridView11.OptionsBehavior.Editable = false;
            gridView2.OptionsBehavior.Editable = false;

            //eventlar set edildi

            gridView11.DoubleClick += GrdTumIzinler_DoubleClick;
            // Delete on the member grid removes the focused user. A double-click on the all-users
            // grid adds the focused user.
            gridView2.KeyDown += GridView2_KeyDown;

            // A group change updates _grupId and drives the reload of the member grid.
            lkpGrup.EditValueChanged += LkpGrup_EditValueChanged;

            GridResetle();
            // Lookup column setup is delegated to CrmFormMethotlari, which is given the Kodu and
            // Adi field names.
            CrmFormMethotlari.LookUpKolonGizle(lkpGrup, "Kodu", "Adi");

            btnSeciliKullanicilarAra.Click += BtnSeciliKullanicilarAra_Click;
            btnSecilikullanicilarIptal.Click += BtnSecilikullanicilarIptal_Click;
            btnTumKullanicilarAra.Click += BtnTumKullanicilarAra_Click;
            btnTumKullanicilarIptal.Click += BtnTumKullanicilarIptal_Click;
        }

        //tüm kullanıcılar tablosunu doldur
        private void TumKullaniciDoldur(string arananAd = null)
        {
            var kullaniciListesi = new List<Kullanici>();
            // Reads every user not flagged Silinmis, with the Musteri navigation included. The
            // optional name filter runs afterwards, in memory.
            var kullaniciListesiDb = Interface.Data.ReadSrv<Kullanici>(x => x.Silinmis == false, new string[] { "Musteri" }, null).ToList();
            if (arananAd != null)
            {
                // This is a case-insensitive substring match: "ali" matches "Ali Veli". An empty
                // search text gives IndexOf 0, so every user matches.
                kullaniciListesiDb = kullaniciListesiDb.Where(x => x.AdSoyad.ToUpper().IndexOf(arananAd.ToUpper()) != -1).ToList();
            }
            kullaniciListesi.AddRange(kullaniciListesiDb);
            grdKullanicilar.DataSource = kullaniciListesiDb;
        }

        //İptal ve arama buttonlarının event methotları
        private void BtnTumKullanicilarIptal_Click(object sender, EventArgs e)
        {
            // The search box is cleared before reloading, so the list comes back unfiltered.
            textEditRenvivel1.EditValue = null;
            TumKullaniciDoldur();
        }
        /// <summary>
        /// Pressing search with the box left null reloads the full list. Any text, including an
        /// empty string, goes through the name filter.
        /// </summary>
        private void BtnTumKullanicilarAra_Click(object sender, EventArgs e)
        {
            // A null EditValue means no filter is applied.
            if (textEditRenvivel1.EditValue != null)
                TumKullaniciDoldur(textEditRenvivel1.EditValue.ToString());
            else TumKullaniciDoldur();
        }
        private void BtnSecilikullanicilarIptal_Click(object sender, EventArgs e)
        {
            // Cancelling the member search reloads every member of the current group.
            textEditRenvivel2.EditValue = null;
            KayitliKullanicilariDoldur();
        }
        /// <summary>
        /// Both member-search buttons go through KayitliKullanicilariDoldur. That method shows a
        /// prompt instead of loading when no group is chosen.
        /// </summary>
        private void BtnSeciliKullanicilarAra_Click(object sender, EventArgs e)
        {
            if (textEditRenvivel2.EditValue != null)
                KayitliKullanicilariDoldur(textEditRenvivel2.EditValue.ToString());
            else KayitliKullanicilariDoldur();
        }




        /// <summary>
        /// Runs on every lookup change. A null value, which the lookup allows, leaves the member
        /// grid and _grupId unchanged.
        /// </summary>
        private void LkpGrup_EditValueChanged(object sender, EventArgs e)
        {
            if (lkpGrup.EditValue != null)
            {
                // The member grid and its search box are cleared before the checks below. If the
                // placeholder (Id 0) is picked, the grid stays empty and _grupId is reset to
                // 0.
                ResetGrid();
                textEditRenvivel2.EditValue = null;
                if (lkpGrup.EditValue == null)
                {
                    UserMessages.MesajVer("Veri Kaynağı Bulunamadı");
                    return;
                }
                var gruId = (int)lkpGrup.EditValue;
                if (gruId == 0)
                {
                    _grupId = 0;
                    UserMessages.MesajVer("Veri Kaynağı Bulunamadı");
                    return;
                }
                // _grupId must be set before the reload, because KayitliKullanicilariDoldur reads
                // it to build its query.
                _grupId = gruId;
                KayitliKullanicilariDoldur();
            }

        }


        //Kayıtlı Kullanıcıların Tablosunu dolduruyor/
        private void KayitliKullanicilariDoldur(string arananAd = null)
        {

            // Runs two queries: the active link rows of _grupId give a set of user ids, then the
            // active users with those ids are read. For example, links for users 4 and 7 plus one
            // with a null id give the ids [4, 7]; if user 7 is Silinmis, only user 4 is shown.
            if (_grupId != 0)
            {
                var kullaniciListesiDb = Interface.Data.ReadWrite<ATkpDepKlnc>(x => x.Silinmis == false && x.ATkpGrupIzinId == _grupId).DataList.ToList();
                // Link rows with no KullaniciId are dropped. Users flagged Silinmis are excluded
                // by the next query even when their link row is active.
                var kullaniciIdleri = kullaniciListesiDb.Where(x => x.KullaniciId != null).Select(x => x.KullaniciId).ToArray();
                var kullaniciList = Interface.Data.ReadWrite<Kullanici>(x => x.Silinmis == false && kullaniciIdleri.Contains(x.Id)).DataList.ToList();
                if (arananAd != null)
                {
                    // The name filter runs in memory after the group query, using the same
                    // matching rule as the all-users list.
                    kullaniciList = kullaniciList.Where(x => x.AdSoyad.ToUpper().IndexOf(arananAd.ToUpper()) != -1).ToList();
                }
                grdGruptakiKullanicilar.DataSource = kullaniciList;
                // Column setup is reapplied after each data source change on the member grid.
                GridResetle();
            }
            else
            {
                // This prompt also appears when a member search or cancel button is pressed before
                // any group is chosen.
                UserMessages.MesajVer("Lütfen Önce Grup Seçin");
            }


        }
        /// <summary>
        /// Calls CrmFormMethotlari.GridKolonGizle with the AdSoyad field for both grid views. It is
        /// called from Init and again after each member reload.
        /// </summary>
        private void GridResetle()
        {
            CrmFormMethotlari.GridKolonGizle(gridView11, "AdSoyad");
            CrmFormMethotlari.GridKolonGizle(gridView2, "AdSoyad");
        }



        //gruptan izni sil Delete Tuşuna Basınca
        private void GridView2_KeyDown(object sender, KeyEventArgs e)
        {
            // Only the Delete key triggers removal. Other keys are left to the grid.
            if (e.KeyCode == Keys.Delete)
            {
                IzinSil();
                // The list is reloaded whether the user confirmed or cancelled, so the grid always
                // reflects the saved state.
                KayitliKullanicilariDoldur();

            }
        }


        //Gruba izin kullanıcı ekle double click olduğunda
        private void GrdTumIzinler_DoubleClick(object sender, EventArgs e)
        {

            // A user cannot be added until a real group has been chosen in the lookup.
            if (_grupId == 0)
            {
                UserMessages.MesajVer("Lütfen Önce Grup Seçin");
                return;
            }
            // IzinEkle uses the row focused in the all-users grid, not the row under the mouse
            // pointer.
            IzinEkle();


        }

        /// <summary>
        /// Removes the focused member from _grupId, but only after the user answers Yes. The link
        /// row is matched by user id and group id, and FirstOrDefault takes the first match.
        /// </summary>
        private void IzinSil()
        {
            // The row is a Kullanici because KayitliKullanicilariDoldur binds the member grid to a
            // list of users.
            var selectedRow = gridView2.GetRow(gridView2.FocusedRowHandle) as Kullanici;
            if (selectedRow == null)
            {
                UserMessages.MesajVer("Veri Kaynağı Bulunamadı");
                return;
            }
            var result = UserMessages.MesajVer("Kişiyi Gruptan Çıkartmak İstediğinize Emin Misiniz ?", RenvivelMessageBoxButtons.YesNo, RenvivelMessageBoxIcon.Question);
            if (result == DialogResultRenvivel.Yes)
            {

                // The link row is loaded through the shared context so that setting Silinmis is
                // tracked and written by repository.Save. The row is soft-deleted, not removed, so
                // re-adding can restore it.
                var dt = GetContext.Set<ATkpDepKlnc>().Where(x => x.KullaniciId == selectedRow.Id && x.ATkpGrupIzinId == _grupId).FirstOrDefault();
                dt.Silinmis = true;
                var sonuc = repository.Save();

            }
        }

        /// <summary>
        /// Adds the user focused in the all-users grid to _grupId and handles three cases: an
        /// active link exists, so nothing is done; a deleted link exists, so it is reactivated; no
        /// link exists, so a new one is inserted. For example, user 5 who was removed from group 3
        /// earlier still has a row with Silinmis true, so a double-click sets that row back to
        /// false.
        /// </summary>
        private void IzinEkle()
        {
            var selectedRow = gridView11.GetRow(gridView11.FocusedRowHandle) as Kullanici;
            if (selectedRow == null)
            {
                // With no focused row, for example when the grid is empty, nothing happens and no
                // message is shown.
                return;
            }

            // An active membership already exists, so nothing is added. This keeps at most one
            // active row per user and group.
            if (repository.GetAll(x => x.KullaniciId == selectedRow.Id && x.ATkpGrupIzinId == _grupId && x.Silinmis == false).Count() != 0)
            {
                // The user is already a member, so the method returns without a message or a
                // reload.
                return;
            }

            // A soft-deleted row for this pair is reactivated instead of inserting a second one,
            // so each user and group pair keeps a single row.
            if (repository.GetAll(x => x.KullaniciId == selectedRow.Id && x.ATkpGrupIzinId == _grupId && x.Silinmis == true).Count() != 0)
            {
                // The row is loaded through the context so that the change is tracked. The filter
                // has no Silinmis condition, but the first check found no active row, so any row
                // matched here is a deleted one.
                var dt = GetContext.Set<ATkpDepKlnc>().Where(x => x.KullaniciId == selectedRow.Id && x.ATkpGrupIzinId == _grupId).FirstOrDefault();
                dt.Silinmis = false;
                var sonuc = repository.Save();
                KayitliKullanicilariDoldur();
            }
            else
            {
                // This list is local and is not saved; only repository.Add below queues the
                // insert.
                var grup = repository.GetAllAttachli(x => x.KullaniciId == selectedRow.Id && x.ATkpGrupIzinId == _grupId).ToList();
                if (selectedRow != null)
                {
                    // A new row takes the company id from OnburoParams.Sid and starts active.
                    var dt = new ATkpDepKlnc()
                    {
                        Silinmis = false,
                        SirketId = OnburoParams.Sid,
                        KullaniciId = selectedRow.Id,
                        ATkpGrupIzinId = _grupId
                    };
                    grup.Add(dt);
                    repository.Add(dt);

                }
                // Save runs once after the insert, and then the member list is reloaded with no
                // name filter.
                repository.Save();
                KayitliKullanicilariDoldur();
            }

        }

        private void ResetGrid()
        {
            // Only the member grid is cleared; the all-users grid keeps its current contents and
            // filter.
            grdGruptakiKullanicilar.DataSource = null;
        }

        /// <summary>
        /// Designer-created controls. grdKullanicilar with gridView11 lists all users, and
        /// grdGruptakiKullanicilar with gridView2 lists the group's members. textEditRenvivel1 and
        /// textEditRenvivel2 are their search boxes, and lkpGrup picks the group.
        /// </summary>
        private Velrevex.Base.Components.VelrevexDataLayoutControl velrevexDataLayoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private System.Windows.Forms.Panel panel2;
        private Velrevex.Base.Components.LookUpEditRenvivel lkpGrup;
        private System.Windows.Forms.Label label2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraGrid.GridControl grdKullanicilar;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraGrid.GridControl grdGruptakiKullanicilar;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private System.Windows.Forms.BindingSource kullaniciBindingSource1;
        private DevExpress.XtraGrid.Columns.GridColumn colKodu1;
        private DevExpress.XtraGrid.Columns.GridColumn colAdSoyad1;
        private System.Windows.Forms.BindingSource kullaniciBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colKodu;
        private DevExpress.XtraGrid.Columns.GridColumn colAdSoyad;
        private Velrevex.Base.Components.VelrevexSimpleButton btnSecilikullanicilarIptal;
        private Velrevex.Base.Components.VelrevexSimpleButton btnSeciliKullanicilarAra;
        private Velrevex.Base.Components.VelrevexSimpleButton btnTumKullanicilarIptal;
        private Velrevex.Base.Components.VelrevexSimpleButton btnTumKullanicilarAra;
        private Velrevex.Base.Components.TextEditRenvivel textEditRenvivel2;
        private Velrevex.Base.Components.TextEditRenvivel textEditRenvivel1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the components container, which owns the two binding sources, and then lets
        /// BaseForm dispose the rest of the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and lays out the controls: the group picker on top, all users in the left group
        /// and the chosen group's members in the right group. It also adjusts panel1,
        /// listBoxControl1, dockbtn and funcButon1, which are inherited from BaseForm, and hides
        /// the dock panel.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ArizaTakipDepartmanKullaniciTanimlama));
            velrevexDataLayoutControl1 = new Velrevex.Base.Components.VelrevexDataLayoutControl();
            btnSecilikullanicilarIptal = new Velrevex.Base.Components.VelrevexSimpleButton();
            btnSeciliKullanicilarAra = new Velrevex.Base.Components.VelrevexSimpleButton();
            btnTumKullanicilarIptal = new Velrevex.Base.Components.VelrevexSimpleButton();
            btnTumKullanicilarAra = new Velrevex.Base.Components.VelrevexSimpleButton();
            textEditRenvivel2 = new Velrevex.Base.Components.TextEditRenvivel();
            textEditRenvivel1 = new Velrevex.Base.Components.TextEditRenvivel();
            grdGruptakiKullanicilar = new DevExpress.XtraGrid.GridControl();
            gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            colKodu1 = new DevExpress.XtraGrid.Columns.GridColumn();
            colAdSoyad1 = new DevExpress.XtraGrid.Columns.GridColumn();
            panel2 = new System.Windows.Forms.Panel();
            lkpGrup = new Velrevex.Base.Components.LookUpEditRenvivel();
            label2 = new System.Windows.Forms.Label();
            grdKullanicilar = new DevExpress.XtraGrid.GridControl();
            gridView11 = new DevExpress.XtraGrid.Views.Grid.GridView();
            colKodu = new DevExpress.XtraGrid.Columns.GridColumn();
            colAdSoyad = new DevExpress.XtraGrid.Columns.GridColumn();
            Root = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            kullaniciBindingSource1 = new System.Windows.Forms.BindingSource(components);
            kullaniciBindingSource = new System.Windows.Forms.BindingSource(components);
            panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)listBoxControl1).BeginInit();
            dockbtn.SuspendLayout();
            dockbtn_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)velrevexDataLayoutControl1).BeginInit();
            velrevexDataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)textEditRenvivel2.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)textEditRenvivel1.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)grdGruptakiKullanicilar).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView2).BeginInit();
            panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)lkpGrup.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)grdKullanicilar).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView11).BeginInit();
            ((System.ComponentModel.ISupportInitialize)Root).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem6).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem7).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem5).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem8).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem9).BeginInit();
            ((System.ComponentModel.ISupportInitialize)kullaniciBindingSource1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)kullaniciBindingSource).BeginInit();
            SuspendLayout();
            // 
            // panel1
            // 
            panel1.Controls.SetChildIndex(listBoxControl1, 0);
            // 
            // listBoxControl1
            // 
            listBoxControl1.Size = new System.Drawing.Size(3, 0);
            // 
            // dockbtn
            // 
            dockbtn.Options.AllowFloating = false;
            dockbtn.Options.ShowAutoHideButton = false;
            dockbtn.Options.ShowCloseButton = false;
            dockbtn.SavedDock = DevExpress.XtraBars.Docking.DockingStyle.Bottom;
            dockbtn.SavedIndex = 0;
            dockbtn.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
            // 
            // dockbtn_Container
            // 
            dockbtn_Container.Location = new System.Drawing.Point(3, 27);
            dockbtn_Container.Size = new System.Drawing.Size(651, 53);
            // 
            // funcButon1
            // 
            funcButon1.Size = new System.Drawing.Size(651, 53);
            // 
            // velrevexDataLayoutControl1
            // 
            velrevexDataLayoutControl1.Controls.Add(btnSecilikullanicilarIptal);
            velrevexDataLayoutControl1.Controls.Add(btnSeciliKullanicilarAra);
            velrevexDataLayoutControl1.Controls.Add(btnTumKullanicilarIptal);
            velrevexDataLayoutControl1.Controls.Add(btnTumKullanicilarAra);
            velrevexDataLayoutControl1.Controls.Add(textEditRenvivel2);
            velrevexDataLayoutControl1.Controls.Add(textEditRenvivel1);
            velrevexDataLayoutControl1.Controls.Add(grdGruptakiKullanicilar);
            velrevexDataLayoutControl1.Controls.Add(panel2);
            velrevexDataLayoutControl1.Controls.Add(grdKullanicilar);
            velrevexDataLayoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            velrevexDataLayoutControl1.Location = new System.Drawing.Point(0, 0);
            velrevexDataLayoutControl1.Name = "velrevexDataLayoutControl1";
            velrevexDataLayoutControl1.Root = Root;
            velrevexDataLayoutControl1.Size = new System.Drawing.Size(942, 450);
            velrevexDataLayoutControl1.TabIndex = 1;
            velrevexDataLayoutControl1.Text = "velrevexDataLayoutControl1";
            // 
            // btnSecilikullanicilarIptal
            // 
            btnSecilikullanicilarIptal.AlternateIslem = false;
            btnSecilikullanicilarIptal.ButonActionIzin = null;
            btnSecilikullanicilarIptal.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("btnSecilikullanicilarIptal.ImageOptions.Image");
            btnSecilikullanicilarIptal.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            btnSecilikullanicilarIptal.InterfaceId = 0;
            btnSecilikullanicilarIptal.layoutitem = null;
            btnSecilikullanicilarIptal.Location = new System.Drawing.Point(891, 78);
            btnSecilikullanicilarIptal.Name = "btnSecilikullanicilarIptal";
            btnSecilikullanicilarIptal.Size = new System.Drawing.Size(27, 22);
            btnSecilikullanicilarIptal.StyleController = velrevexDataLayoutControl1;
            btnSecilikullanicilarIptal.TabIndex = 12;
            btnSecilikullanicilarIptal.TabloId = 0;
            // 
            // btnSeciliKullanicilarAra
            // 
            btnSeciliKullanicilarAra.AlternateIslem = false;
            btnSeciliKullanicilarAra.ButonActionIzin = null;
            btnSeciliKullanicilarAra.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("btnSeciliKullanicilarAra.ImageOptions.Image");
            btnSeciliKullanicilarAra.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            btnSeciliKullanicilarAra.InterfaceId = 0;
            btnSeciliKullanicilarAra.layoutitem = null;
            btnSeciliKullanicilarAra.Location = new System.Drawing.Point(865, 78);
            btnSeciliKullanicilarAra.Name = "btnSeciliKullanicilarAra";
            btnSeciliKullanicilarAra.Size = new System.Drawing.Size(22, 22);
            btnSeciliKullanicilarAra.StyleController = velrevexDataLayoutControl1;
            btnSeciliKullanicilarAra.TabIndex = 11;
            btnSeciliKullanicilarAra.TabloId = 0;
            // 
            // btnTumKullanicilarIptal
            // 
            btnTumKullanicilarIptal.AlternateIslem = false;
            btnTumKullanicilarIptal.ButonActionIzin = null;
            btnTumKullanicilarIptal.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("btnTumKullanicilarIptal.ImageOptions.Image");
            btnTumKullanicilarIptal.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            btnTumKullanicilarIptal.InterfaceId = 0;
            btnTumKullanicilarIptal.layoutitem = null;
            btnTumKullanicilarIptal.Location = new System.Drawing.Point(427, 78);
            btnTumKullanicilarIptal.Name = "btnTumKullanicilarIptal";
            btnTumKullanicilarIptal.Size = new System.Drawing.Size(27, 22);
            btnTumKullanicilarIptal.StyleController = velrevexDataLayoutControl1;
            btnTumKullanicilarIptal.TabIndex = 10;
            btnTumKullanicilarIptal.TabloId = 0;
            // 
            // btnTumKullanicilarAra
            // 
            btnTumKullanicilarAra.AlternateIslem = false;
            btnTumKullanicilarAra.ButonActionIzin = null;
            btnTumKullanicilarAra.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("btnTumKullanicilarAra.ImageOptions.Image");
            btnTumKullanicilarAra.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            btnTumKullanicilarAra.InterfaceId = 0;
            btnTumKullanicilarAra.layoutitem = null;
            btnTumKullanicilarAra.Location = new System.Drawing.Point(401, 78);
            btnTumKullanicilarAra.Name = "btnTumKullanicilarAra";
            btnTumKullanicilarAra.Size = new System.Drawing.Size(22, 22);
            btnTumKullanicilarAra.StyleController = velrevexDataLayoutControl1;
            btnTumKullanicilarAra.TabIndex = 9;
            btnTumKullanicilarAra.TabloId = 0;
            // 
            // textEditRenvivel2
            // 
            textEditRenvivel2.Location = new System.Drawing.Point(607, 78);
            textEditRenvivel2.Name = "textEditRenvivel2";
            textEditRenvivel2.Size = new System.Drawing.Size(254, 20);
            textEditRenvivel2.StyleController = velrevexDataLayoutControl1;
            textEditRenvivel2.TabIndex = 8;
            // 
            // textEditRenvivel1
            // 
            textEditRenvivel1.Location = new System.Drawing.Point(149, 78);
            textEditRenvivel1.Name = "textEditRenvivel1";
            textEditRenvivel1.Size = new System.Drawing.Size(248, 20);
            textEditRenvivel1.StyleController = velrevexDataLayoutControl1;
            textEditRenvivel1.TabIndex = 7;
            // 
            // grdGruptakiKullanicilar
            // 
            grdGruptakiKullanicilar.Location = new System.Drawing.Point(482, 104);
            grdGruptakiKullanicilar.MainView = gridView2;
            grdGruptakiKullanicilar.Name = "grdGruptakiKullanicilar";
            grdGruptakiKullanicilar.Size = new System.Drawing.Size(436, 322);
            grdGruptakiKullanicilar.TabIndex = 6;
            grdGruptakiKullanicilar.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            gridView2});
            // 
            // gridView2
            // 
            gridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            colKodu1,
            colAdSoyad1});
            gridView2.GridControl = grdGruptakiKullanicilar;
            gridView2.Name = "gridView2";
            gridView2.OptionsBehavior.Editable = false;
            gridView2.OptionsBehavior.ReadOnly = true;
            gridView2.OptionsDetail.EnableMasterViewMode = false;
            // 
            // colKodu1
            // 
            colKodu1.FieldName = "Kodu";
            colKodu1.Name = "colKodu1";
            colKodu1.Visible = true;
            colKodu1.VisibleIndex = 1;
            // 
            // colAdSoyad1
            // 
            colAdSoyad1.FieldName = "AdSoyad";
            colAdSoyad1.Name = "colAdSoyad1";
            colAdSoyad1.Visible = true;
            colAdSoyad1.VisibleIndex = 0;
            // 
            // panel2
            // 
            panel2.Controls.Add(lkpGrup);
            panel2.Controls.Add(label2);
            panel2.Location = new System.Drawing.Point(12, 12);
            panel2.Name = "panel2";
            panel2.Size = new System.Drawing.Size(918, 29);
            panel2.TabIndex = 4;
            // 
            // lkpGrup
            // 
            lkpGrup.EnterMoveNextControl = true;
            lkpGrup.Location = new System.Drawing.Point(52, 6);
            lkpGrup.Name = "lkpGrup";
            lkpGrup.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            lkpGrup.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            lkpGrup.Properties.NullText = "[Seçiniz...]";
            lkpGrup.Size = new System.Drawing.Size(327, 20);
            lkpGrup.TabIndex = 6;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(3, 9);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(37, 13);
            label2.TabIndex = 0;
            label2.Text = "Grup :";
            // 
            // grdKullanicilar
            // 
            grdKullanicilar.Location = new System.Drawing.Point(24, 104);
            grdKullanicilar.MainView = gridView11;
            grdKullanicilar.Name = "grdKullanicilar";
            grdKullanicilar.Size = new System.Drawing.Size(430, 322);
            grdKullanicilar.TabIndex = 4;
            grdKullanicilar.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            gridView11});
            // 
            // gridView11
            // 
            gridView11.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            colKodu,
            colAdSoyad});
            gridView11.GridControl = grdKullanicilar;
            gridView11.Name = "gridView11";
            gridView11.OptionsBehavior.AllowPartialGroups = DevExpress.Utils.DefaultBoolean.False;
            gridView11.OptionsBehavior.Editable = false;
            gridView11.OptionsBehavior.ReadOnly = true;
            gridView11.OptionsCustomization.AllowGroup = false;
            gridView11.OptionsDetail.EnableMasterViewMode = false;
            gridView11.OptionsMenu.EnableGroupPanelMenu = false;
            // 
            // colKodu
            // 
            colKodu.FieldName = "Kodu";
            colKodu.Name = "colKodu";
            colKodu.Visible = true;
            colKodu.VisibleIndex = 1;
            // 
            // colAdSoyad
            // 
            colAdSoyad.FieldName = "AdSoyad";
            colAdSoyad.Name = "colAdSoyad";
            colAdSoyad.Visible = true;
            colAdSoyad.VisibleIndex = 0;
            // 
            // Root
            // 
            Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            Root.GroupBordersVisible = false;
            Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            layoutControlItem1,
            layoutControlGroup1,
            layoutControlGroup2});
            Root.Name = "Root";
            Root.Size = new System.Drawing.Size(942, 450);
            Root.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.Control = panel2;
            layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new System.Drawing.Size(922, 33);
            layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem1.TextVisible = false;
            // 
            // layoutControlGroup1
            // 
            layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            layoutControlItem4,
            layoutControlItem6,
            layoutControlItem7,
            layoutControlItem2});
            layoutControlGroup1.Location = new System.Drawing.Point(0, 33);
            layoutControlGroup1.Name = "layoutControlGroup1";
            layoutControlGroup1.Size = new System.Drawing.Size(458, 397);
            layoutControlGroup1.Text = "Tüm Kullanıcılar";
            // 
            // layoutControlItem4
            // 
            layoutControlItem4.Control = textEditRenvivel1;
            layoutControlItem4.Location = new System.Drawing.Point(0, 0);
            layoutControlItem4.Name = "layoutControlItem4";
            layoutControlItem4.Size = new System.Drawing.Size(377, 26);
            layoutControlItem4.Text = "Kullanıcılarda Ara :";
            layoutControlItem4.TextSize = new System.Drawing.Size(122, 13);
            // 
            // layoutControlItem6
            // 
            layoutControlItem6.Control = btnTumKullanicilarAra;
            layoutControlItem6.Location = new System.Drawing.Point(377, 0);
            layoutControlItem6.Name = "layoutControlItem6";
            layoutControlItem6.Size = new System.Drawing.Size(26, 26);
            layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem6.TextVisible = false;
            // 
            // layoutControlItem7
            // 
            layoutControlItem7.Control = btnTumKullanicilarIptal;
            layoutControlItem7.Location = new System.Drawing.Point(403, 0);
            layoutControlItem7.Name = "layoutControlItem7";
            layoutControlItem7.Size = new System.Drawing.Size(31, 26);
            layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem7.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            layoutControlItem2.Control = grdKullanicilar;
            layoutControlItem2.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            layoutControlItem2.CustomizationFormText = "Tüm İzinler";
            layoutControlItem2.Location = new System.Drawing.Point(0, 26);
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.Size = new System.Drawing.Size(434, 326);
            layoutControlItem2.Text = "Kullanıcılar";
            layoutControlItem2.TextLocation = DevExpress.Utils.Locations.Top;
            layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem2.TextVisible = false;
            // 
            // layoutControlGroup2
            // 
            layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            layoutControlItem3,
            layoutControlItem5,
            layoutControlItem8,
            layoutControlItem9});
            layoutControlGroup2.Location = new System.Drawing.Point(458, 33);
            layoutControlGroup2.Name = "layoutControlGroup2";
            layoutControlGroup2.Size = new System.Drawing.Size(464, 397);
            layoutControlGroup2.Text = "Gruptaki Kullanıcılar";
            // 
            // layoutControlItem3
            // 
            layoutControlItem3.Control = grdGruptakiKullanicilar;
            layoutControlItem3.Location = new System.Drawing.Point(0, 26);
            layoutControlItem3.Name = "layoutControlItem3";
            layoutControlItem3.Size = new System.Drawing.Size(440, 326);
            layoutControlItem3.Text = "Gruptaki Kullanıcılar";
            layoutControlItem3.TextLocation = DevExpress.Utils.Locations.Top;
            layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            layoutControlItem5.Control = textEditRenvivel2;
            layoutControlItem5.Location = new System.Drawing.Point(0, 0);
            layoutControlItem5.Name = "layoutControlItem5";
            layoutControlItem5.Size = new System.Drawing.Size(383, 26);
            layoutControlItem5.Text = "Grup Kullanıcılarında Ara :";
            layoutControlItem5.TextSize = new System.Drawing.Size(122, 13);
            // 
            // layoutControlItem8
            // 
            layoutControlItem8.Control = btnSeciliKullanicilarAra;
            layoutControlItem8.Location = new System.Drawing.Point(383, 0);
            layoutControlItem8.Name = "layoutControlItem8";
            layoutControlItem8.Size = new System.Drawing.Size(26, 26);
            layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem8.TextVisible = false;
            // 
            // layoutControlItem9
            // 
            layoutControlItem9.Control = btnSecilikullanicilarIptal;
            layoutControlItem9.Location = new System.Drawing.Point(409, 0);
            layoutControlItem9.Name = "layoutControlItem9";
            layoutControlItem9.Size = new System.Drawing.Size(31, 26);
            layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem9.TextVisible = false;
            // 
            // kullaniciBindingSource1
            // 
            kullaniciBindingSource1.DataSource = typeof(Velrevex.Data.Model.Ortak.Kullanici);
            // 
            // kullaniciBindingSource
            // 
            kullaniciBindingSource.DataSource = typeof(Velrevex.Data.Model.Ortak.Kullanici);
            // 
            // ArizaTakipDepartmanKullaniciTanimlama
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(942, 450);
            Controls.Add(velrevexDataLayoutControl1);
            IconOptions.Icon = (System.Drawing.Icon)resources.GetObject("ArizaTakipDepartmanKullaniciTanimlama.IconOptions.Icon");
            Name = "ArizaTakipDepartmanKullaniciTanimlama";
            Text = "ArizaTakipDepartmanKullaniciTanimlama";
            Controls.SetChildIndex(panel1, 0);
            Controls.SetChildIndex(velrevexDataLayoutControl1, 0);
            panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)listBoxControl1).EndInit();
            dockbtn.ResumeLayout(false);
            dockbtn_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)velrevexDataLayoutControl1).EndInit();
            velrevexDataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)textEditRenvivel2.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)textEditRenvivel1.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)grdGruptakiKullanicilar).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView2).EndInit();
            panel2.ResumeLayout(false);
            panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)lkpGrup.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)grdKullanicilar).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView11).EndInit();
            ((System.ComponentModel.ISupportInitialize)Root).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem4).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem6).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem7).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem2).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup2).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem3).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem5).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem8).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem9).EndInit();
            ((System.ComponentModel.ISupportInitialize)kullaniciBindingSource1).EndInit();
            ((System.ComponentModel.ISupportInitialize)kullaniciBindingSource).EndInit();
            ResumeLayout(false);
        }
    }
}
