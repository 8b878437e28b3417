/*
 * Compares, room by room, what reception holds with what housekeeping reports. Reception data are
 * the pax, child, free and baby counts and the cleaning status, kept in the O fields.
 * Housekeeping's entries are kept in the H fields, and the comparison is stored as dated and timed
 * snapshots of HkKontrol records. Btnliste_Click fills the shared hkUyusmazliks list through
 * gridicyukle, either from the live room query in Yeni mode or from a saved snapshot in Geçmiş
 * mode. The snapshot is the one picked in the lookups that tarihlookup_yukle, zamanyukle and
 * lesaatyeni_EditValueChanged fill, and those set the tarih and zaman fields. Btnkaydet_Click runs
 * KaydetIslem, which writes the rows as a new snapshot or over the selected one, while
 * Btntumuydur_Click and Btnyazdir_Click work on the same list. Listing has to come first, because
 * saving, copying and printing all stop or warn while hkUyusmazliks is still null.
 */
namespace Velrevex.Onburo
{
    using Velrevex.Base;
    using Velrevex.Base.Components;
    using Velrevex.Base.Forms;
    using Velrevex.Data;
    using Velrevex.Data.Model.Ortak;
    using Velrevex.Interface;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using System.Linq.Expressions;
    using System.Windows.Forms;
    using Velrevex.Data.Model.Onburo;

    /// <summary>
    /// Fields such as panel1, listBoxControl1, dockbtn, funcButon1 and RenvivelGridExportService
    /// are used here but not declared in this class, so they come from BaseForm. The
    /// IRenvivelListForm members are implemented explicitly near the end of the class.
    /// </summary>
    public class FrmHkKontrol : Velrevex.Base.Forms.BaseForm, IRenvivelListForm
    {
        /// <summary>
        /// Holds the record for the current row inside the KaydetIslem loop. Because it is a field,
        /// it still refers to the last processed record after a save.
        /// </summary>
        private HkKontrol hkKontrol;
        private BackgroundWorker bw = new BackgroundWorker();

        /// <summary>
        /// InitializeComponent must run first, because the handlers below are attached to controls
        /// it creates. The date and time lookup handlers are attached later, in tarihlookup_yukle
        /// and zamanyukle, not here.
        /// </summary>
        public FrmHkKontrol()
        {
            InitializeComponent();

            this.btnliste.Click += this.Btnliste_Click;
            this.btnyazdir.Click += this.Btnyazdir_Click;
            this.btnkaydet.Click += this.Btnkaydet_Click;
            this.btntumuydur.Click += Btntumuydur_Click;

            CheckForIllegalCrossThreadCalls = false;
            // InitializeComponent sets cblistetipi to "Yeni" before this handler is attached, so
            // the past-mode controls keep their initial layout until the user changes the list
            // type.
            this.cblistetipi.EditValueChanged += this.Cblistetipi_EditValueChanged;

            // The export service adds its list button control to the form. ListeButtonAc receives
            // the grid and a RapButon instance, and its result is added as a UserControl.
            RenvivelGridExportService = new Velrevex.DesktopUtil.RenvivelGridExportService(this);
            Controls.Add((UserControl)RenvivelGridExportService.ListeButtonAc(this.velrevexGridControl1, new Velrevex.Base.Components.UserContol.RapButon()));
            // The filter panel cannot be closed, and docking is cancelled in
            // DockManager1_StartDocking. The inherited dockbtn panel is hidden, so the form shows
            // only the filter panel and the grid group.
            this.dockPanel1.Options.ShowCloseButton = false;
            this.dockManager1.StartDocking += this.DockManager1_StartDocking;
            dockbtn.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
        }

        /// <summary>
        /// Copies every reception value and status into the housekeeping fields, which clears all
        /// red highlights. Nothing is saved until Kaydet is pressed.
        /// </summary>
        private void Btntumuydur_Click(object sender, EventArgs e)
        {
            // hkUyusmazliks stays null until Listele has run at least once.
            if (hkUyusmazliks == null)
            {
                return;
            }

            foreach (var tekbilgi in hkUyusmazliks)
            {
                // Reception counts are null for users with the reset right, so this copy can set
                // the housekeeping counts to null.
                tekbilgi.HOdatemizid = tekbilgi.Odatemizid;
                tekbilgi.Hpax = tekbilgi.Opax;
                tekbilgi.Hchild = tekbilgi.Ochild;
                tekbilgi.Hfree = tekbilgi.Ofree;
                tekbilgi.Hbebek = tekbilgi.Obebek;
            }

            // RefreshDataSource makes the grid read the row objects again, so the format rules
            // from gridduzenle are evaluated again on the copied values.
            velrevexGridControl1.RefreshDataSource();
        }

        /// <summary>
        /// Cancelling every docking attempt keeps the filter panel fixed on the left.
        /// </summary>
        private void DockManager1_StartDocking(object sender, DevExpress.XtraBars.Docking.DockPanelCancelEventArgs e)
        {
            e.Cancel = true;
        }

        /// <summary>
        /// Index 0 is "Geçmiş" (past), which shows the date and time lookups and hides the
        /// reference and imaginary-room filters. Any other index does the reverse.
        /// </summary>
        private void Cblistetipi_EditValueChanged(object sender, EventArgs e)
        {
            switch (cblistetipi.SelectedIndex)
            {
                case 0:
                    //burada geçmiş
                    layoutControlItem7.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    layoutControlItem8.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    popLayout.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    layoutControlItem9.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

                    tarihlookup_yukle();
                    break;
                default:
                    // gecmistar and gecmiszaman hold the ledittarih and lesaat editors. Case 0
                    // does not show them, so past snapshots are chosen only through ledittarihyeni
                    // and lesaatyeni.
                    gecmistar.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    layoutControlItem7.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    gecmiszaman.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    layoutControlItem8.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    // The reference filter is shown in Yeni mode. Its selection is applied in
                    // gridicyukle only when FrmHkKontrol_Load has set onbRefli.
                    popLayout.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    layoutControlItem9.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    break;
            }
        }

        /// <summary>
        /// Offers one entry per distinct snapshot date. The grouping key is the short date string,
        /// which serves as both value and display text and is converted back with
        /// Convert.ToDateTime in zamanyukle, so both steps depend on the same current culture.
        /// </summary>
        private void tarihlookup_yukle()
        {
            // Each group holds every record saved on one calendar day, across all times of that
            // day. The descending sort is applied before grouping so that the newest date can come
            // first.
            var donus = Data.ReadSrv<HkKontrol>(c => c.Silinmis == false)
                            .OrderByDescending(s => s.Tarih)
                            .GroupBy(c => c.Tarih.ToShortDateString())
                            .ToList();

            ledittarihyeni.Properties.DataSource = donus;
            ledittarihyeni.Properties.ValueMember = "Key";
            ledittarihyeni.Properties.DisplayMember = "Key";

            // PopulateColumns must run before the Columns collection is used, because Columns[0]
            // and the loop below depend on the columns it creates from the group type.
            ledittarihyeni.Properties.PopulateColumns();

            ledittarihyeni.Properties.Columns[0].FormatString = "";

            foreach (LookUpColumnInfo col in ledittarihyeni.Properties.Columns)
            {
                if (col.FieldName == "Key")
                {
                    col.Caption = "Tarih";
                }

                if (col.FieldName == "Adi" || col.FieldName == "Id" || col.FieldName == "Kodu")
                    col.Visible = false;
            }

            // After this attach, choosing a date runs zamanyukle, which reads tarih from the
            // chosen value and fills the time lookup. Until then the time lookup has no items.
            this.ledittarihyeni.EditValueChanged += this.ledittarihyeni_EditValueChanged;
        }

        /// <summary>
        /// Holds the running save task. It is set to null again when the task finishes or fails,
        /// and Btnkaydet_Click checks it to refuse a second save.
        /// </summary>
        private System.Threading.Tasks.Task BeklenenCogaltmalar = null;

        private System.Threading.CancellationTokenSource _cts;


        /// <summary>
        /// Assigning this property also sets btnkaydet.Enabled: null enables the button and any
        /// token source disables it. Each save assigns a new source, and only the failure path in
        /// Btnkaydet_Click sets it back to null.
        /// </summary>
        private System.Threading.CancellationTokenSource cts
        {
            get => _cts;
            set
            {
                _cts = value;
                if (_cts == null)
                {
                    this.btnkaydet.Enabled = true;
                }
                else
                {
                    this.btnkaydet.Enabled = false;
                }
            }
        }
        /// <summary>
        /// Buttons are disabled before the re-entry check, so a click that arrives while a save is
        /// pending still leaves them disabled until that save finishes. The cts setter below
        /// disables btnkaydet only while a token source is assigned.
        /// </summary>
        private async void Btnkaydet_Click(object sender, EventArgs e)
        {
            this.btnliste.Enabled = false;
            this.btnyazdir.Enabled = false;
            this.btnkaydet.Enabled = false;
            this.btntumuydur.Enabled = false;

            if (BeklenenCogaltmalar != null)
                return;

            // Assigning cts disables btnkaydet through the setter. Its token is later passed to
            // SaveAsync inside KaydetIslem.
            cts = new System.Threading.CancellationTokenSource();

            // The short delay yields once; the rest of this handler, including KaydetIslem, then
            // continues on the UI thread.
            await System.Threading.Tasks.Task.Delay(1);
            try
            {
                // The running task is kept in BeklenenCogaltmalar so that a second click returns
                // at the guard above instead of starting a parallel save.
                this.BeklenenCogaltmalar = KaydetIslem(cts.Token);
                // Awaiting the stored task lets an exception from KaydetIslem, including the one
                // it throws for an empty save, reach the catch below.
                await this.BeklenenCogaltmalar;
                this.BeklenenCogaltmalar = null;
                // The success message appears before the buttons are enabled again. The button
                // label, which KaydetIslem changed to a row count, is then reset to Kaydet.
                GenelStaticler.UserMessages.MesajVer("İşlem Tamamlandı");
                this.btnliste.Enabled = true;
                this.btnyazdir.Enabled = true;
                this.btnkaydet.Enabled = true;
                this.btntumuydur.Enabled = true;
                this.btnkaydet.Text = "Kaydet";
            }
            catch (Exception ex)
            {
                this.BeklenenCogaltmalar = null;
                // CloseForm(false) is used because KaydetIslem may already have closed the wait
                // form before it threw, as it does when SaveAsync returns less than 1.
                DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm(false);

                // The reset is queued on the UI thread. Setting cts to null re-enables btnkaydet
                // through the setter, and then the error text is shown, for example "Veri
                // Kaydedilemedi" when SaveAsync returned 0.
                this.BeginInvoke(new MethodInvoker(() =>
                {
                    cts = null;
                    this.btnliste.Enabled = true;
                    this.btnyazdir.Enabled = true;
                    this.btntumuydur.Enabled = true;
                    GenelStaticler.UserMessages.MesajVer(ex.Message);
                }));
            }
        }

        /// <summary>
        /// Date and time of a new snapshot. They are set once per save, so every record added in
        /// that save shares the same pair.
        /// </summary>
        private TimeSpan yenizaman;
        private DateTime yenitarih;
        /// <summary>
        /// Saves the grid rows as HkKontrol records. When cblistetipi is at index 1 ("Yeni"), every
        /// row becomes a new record, and all records share one Tarih (the front-office date) and
        /// one Zaman (the current wall-clock second). In every other mode, the rows of the snapshot
        /// chosen by tarih and zaman are updated in place, matched by OdaId. Rooms with no record
        /// in that snapshot are skipped. All changes go into one repository and are committed by a
        /// single SaveAsync.
        /// </summary>
        private async System.Threading.Tasks.Task KaydetIslem(System.Threading.CancellationToken ct)
        {
            // The wait form opens before the null check. Both branches reach the CloseForm at the
            // end unless an exception is thrown first.
            DevExpress.XtraSplashScreen.SplashScreenManager.ShowForm(this, typeof(WaitForm1), true, true, false, DevExpress.XtraSplashScreen.ParentFormState.Locked);

            if (hkUyusmazliks != null)
            {
                // The time is cut to whole seconds so that it matches the h:m:s values offered in
                // the time lookup. For example, 14:07:33.812 is stored as 14:07:33.
                yenizaman = new TimeSpan(DateTime.Now.Hour, DateTime.Now.Minute, DateTime.Now.Second);
                // The date comes from OnburoParams.OnburoTarihi and not from the clock, so the
                // snapshot date follows that setting while its time follows DateTime.Now.
                yenitarih = OnburoParams.OnburoTarihi;

                // This loads the previously selected snapshot. In "Yeni" mode it only supplies the
                // repository that the new records are added to.
                var readdonus = Data.ReadWrite<HkKontrol>(c => c.Silinmis == false && c.Tarih == tarih && c.Zaman == zaman);
                // tarih and zaman are whatever the past lookups last set. If no snapshot has been
                // chosen yet, they keep their default values and the read filters on those values.
                var eskiliste = readdonus.DataList;
                var genelrep = readdonus.Repository;

                // Counts only rows that were added or matched. Rows skipped by the null check
                // below are not counted.
                var counter = 0;

                // The processing order affects only the running count shown on the button, because
                // all changes are committed together by the single SaveAsync.
                foreach (var tekbilgi in hkUyusmazliks.OrderBy(c => c.Odano).ToList())
                {
                    // The mode is read from the combo box at save time, not at listing time. Rows
                    // listed from a past snapshot and saved while Yeni is selected are therefore
                    // written as a new snapshot.
                    if (cblistetipi.SelectedIndex == 1)
                    {
                        // A new record takes its reception counts and cleaning status from the O
                        // fields, plus the stay, room and reservation ids. For users with the
                        // reset right the O counts are null, so Pax, Chi, Fre and Beb are stored
                        // as null.
                        hkKontrol = new HkKontrol
                        {
                            Tarih = yenitarih,
                            Zaman = yenizaman,
                            GecelemeId = tekbilgi.Gecelemeid,
                            Beb = tekbilgi.Obebek,
                            Fre = tekbilgi.Ofree,
                            Chi = tekbilgi.Ochild,
                            Pax = tekbilgi.Opax,
                            OdaId = tekbilgi.OdaId,
                            RezId = tekbilgi.RezId,
                            OdaTemizId = tekbilgi.Odatemizid
                        };

                        // AddToRep registers the new entity with the shared repository, so the one
                        // SaveAsync call below inserts it together with the updates.
                        hkKontrol.AddToRep(genelrep);
                    }
                    else
                    {
                        // FirstOrDefault takes the first record if a room appears more than once
                        // in the snapshot, and gives null when the room has none; the null check
                        // below then skips the row.
                        hkKontrol = eskiliste.Where(c => c.OdaId == tekbilgi.OdaId).FirstOrDefault();
                    }

                    // Only the update branch can produce null here, when a room has no record in
                    // the selected snapshot.
                    if (hkKontrol == null)
                    {
                        continue;
                    }

                    // Only the housekeeping side (H fields and the note) is written on an update.
                    // Reception values stay as they were first saved.
                    hkKontrol.HBeb = tekbilgi.Hbebek;
                    hkKontrol.HFre = tekbilgi.Hfree;
                    hkKontrol.HChi = tekbilgi.Hchild;
                    hkKontrol.HPax = tekbilgi.Hpax;
                    hkKontrol.HOdaTemizId = tekbilgi.HOdatemizid;
                    hkKontrol.Aciklama = tekbilgi.HkAciklama;

                    // Falls back to the entity's own repository when the read returned none, so
                    // SaveAsync still has a target.
                    if (genelrep == null)
                    {
                        genelrep = (IRepository<HkKontrol>)hkKontrol.GetRep(false);
                    }
                    counter++;
                    // Every queued update reads the same captured counter when it runs, so the
                    // label shows the count reached by then, for example "40 adet kayıt" after 40
                    // rows.
                    this.BeginInvoke(new MethodInvoker(() =>
                    {
                        this.btnkaydet.Text = counter.ToString() + " adet kayıt";
                    })); 
                }

                // A result below 1 means no row was written. That is treated as a failure even
                // when the grid had rows to save.
                var donus = await genelrep.SaveAsync(ct);

                if (donus < 1)
                {
                    DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm();
                    // The exception is caught in Btnkaydet_Click, which shows its message and
                    // re-enables the buttons.
                    throw new System.OperationCanceledException("Veri Kaydedilemedi");
                }
            }
            else
            {
                // With no list loaded, nothing is written and no exception is thrown, so
                // Btnkaydet_Click still shows "İşlem Tamamlandı" after this message.
                GenelStaticler.UserMessages.MesajVer("Kaydedilecek Bilgi Bulunamadı....",
                    RenvivelMessageBoxButtons.OK,
                    RenvivelMessageBoxIcon.Asterisk);
            }

            // Reached after a successful save or after the empty-list message. The failure path
            // closes the wait form itself before throwing.
            DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm();
        }

        /// <summary>
        /// Builds the discrepancy report. checkbosoda keeps only rows that have a reservation and a
        /// non-zero Id; Id is set only on rows built from a saved snapshot. comboBoxEditRenvivel1 at
        /// index 1 ("Sadece Uyumsuz Odalar") keeps only rows where any H value differs from its
        /// reception counterpart.
        /// </summary>
        private void Btnyazdir_Click(object sender, EventArgs e)
        {
            // The report reads hkUyusmazliks, whose items are the same objects the grid edits, so
            // unsaved housekeeping entries are included in the printout.
            if (hkUyusmazliks != null)
            {
                // The chosen rows are passed under the key HkRapor, and each branch below puts
                // exactly one list there.
                IRenvivelParam pr = new BasitParams();

                if (checkbosoda.Checked)
                {
                    if (comboBoxEditRenvivel1.SelectedIndex == 0)
                    {
                        // With a grid listed in Yeni mode every row has Id 0, so this branch
                        // passes an empty list.
                        pr.PutParam("HkRapor", hkUyusmazliks.Where(x => x.RezId.HasValue && x.Id != 0).ToList());
                    }
                    else
                    {
                        var ha = hkUyusmazliks.Where(x => x.RezId.HasValue && x.Id != 0).ToList();
                        // The comparisons use nullable values. A null O count against an H count
                        // of 0 is a difference, so for users with the reset right an occupied row
                        // counts as mismatched unless its H counts are null too.
                        pr.PutParam("HkRapor", ha.Where(x => x.Hpax != x.Opax || x.Hchild != x.Ochild || x.Hfree != x.Ofree || x.Hbebek != x.Obebek || x.HOdatemizid != x.Odatemizid).ToList());
                    }
                }
                else
                {
                    if (comboBoxEditRenvivel1.SelectedIndex == 0)
                    {
                        // The full list is passed, including vacant rooms and rows that have not
                        // been saved yet.
                        pr.PutParam("HkRapor", hkUyusmazliks);
                    }
                    else
                    {
                        // Without checkbosoda, the mismatch-only report also excludes rows whose
                        // Id is 0.
                        pr.PutParam("HkRapor", hkUyusmazliks.Where(x => (x.Hpax != x.Opax || x.Hchild != x.Ochild || x.Hfree != x.Ofree || x.Hbebek != x.Obebek ||
                                                                        x.HOdatemizid != x.Odatemizid) && x.Id != 0).ToList());
                    }
                }

                // HkUyusmazlik also acts as the print document here, and IDokumanYazdirRun takes
                // the parameter object by reference.
                var dokCikti = new HkUyusmazlik();
                dokCikti.IDokumanYazdirRun(ref pr);
            }
            else
            {
                // This path uses a plain MessageBox, while the rest of the form reports through
                // GenelStaticler.UserMessages.
                MessageBox.Show("Listelenecek Bilgi Bulunamadı....", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// The status lookup is refilled before either list is built, because gridicyukle assigns
        /// repoodadurum to the HOdatemizid column as its last step.
        /// </summary>
        private void Btnliste_Click(object sender, EventArgs e)
        {
            repolookyukle();
            switch (cblistetipi.SelectedIndex)
            {
                // Index 0 is "Geçmiş" (past). It reads the snapshot chosen through the date and
                // time lookups, and eager-loads every navigation that gridicyukle dereferences.
                case 0:
                    //burada geçmiş
                    DevExpress.XtraSplashScreen.SplashScreenManager.ShowForm(this, typeof(WaitForm1), true, true, false, DevExpress.XtraSplashScreen.ParentFormState.Locked);

                    var gecmisliste = Data.ReadSrv<HkKontrol>(c => c.Silinmis == false && c.Tarih == tarih && c.Zaman == zaman,
                        new[] { "Rez", "Rez.RezDetayEk", "Geceleme", "Geceleme.Acenta",
                        "Geceleme.GecelemeDetayEk", "Geceleme.Pansiyon", "Geceleme.GecelemeMusteriler",
                        "Geceleme.GecelemeMusteriler.Musteri", "Oda", "Oda.Kat", "OdaTemiz",
                        "Oda.OdaKonum", "Oda.OdaKonum.OnbReferans" });

                    // Passing null as the first argument selects the snapshot branch of
                    // gridicyukle.
                    gridicyukle(null, gecmisliste);

                    DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm();
                    break;
                default:
                    DevExpress.XtraSplashScreen.SplashScreenManager.ShowForm(this, typeof(WaitForm1), true, true, false, DevExpress.XtraSplashScreen.ParentFormState.Locked);
                    // The new list is built from a stored query through listeyukle; no snapshot is
                    // involved.
                    listeyukle();
                    DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm();
                    break;
            }


        }

        private void Bw_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            this.btnliste.Enabled = true;
            this.btnyazdir.Enabled = true;
            this.btnkaydet.Enabled = true;
            this.bw.Dispose();
        }

        private void Bw_DoWork(object sender, DoWorkEventArgs e)
        {
        }

        /// <summary>
        /// The shared editor for the housekeeping status column. It is public, and every Listele
        /// reloads its data and columns.
        /// </summary>
        public DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repoodadurum = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();

        private void repolookyukle()
        {
            // The Id of each OdaTemiz is the value held in Odatemizid and HOdatemizid, and Adi is
            // the text the grid shows for it.
            var ddurum = Data.ReadRam<OdaTemiz>(c => c.Silinmis == false);

            repoodadurum.DataSource = ddurum;
            repoodadurum.PopulateColumns();

            foreach (DevExpress.XtraEditors.Controls.LookUpColumnInfo col in repoodadurum.Columns)
            {
                // All columns are hidden first and only Adi and Id are shown again, so the
                // dropdown lists those two whatever other properties OdaTemiz has.
                col.Visible = false;

                if (col.FieldName == "Adi" || col.FieldName == "Id")
                    col.Visible = true;
            }

            repoodadurum.DisplayMember = "Adi";
            repoodadurum.ValueMember = "Id";
            // In Yeni mode gridicyukle never sets HOdatemizid, so those rows show this text until
            // housekeeping picks a status.
            repoodadurum.NullText = "Seçim Yapınız";
        }

        /// <summary>
        /// Runs after PopulateColumns, so the set of columns depends on the HkUyusmazlik
        /// properties. Any column whose name contains "Id" or "id" is hidden, and colHOdatemizid is
        /// shown again at the end of the loop. Only the housekeeping fields and the note can be
        /// edited; each housekeeping field gets a red fill wherever it differs from the reception
        /// value.
        /// </summary>
        private void gridduzenle()
        {
            // Editing is switched on for the whole view and then limited column by column in the
            // loop below.
            this.velrevexGridControl1.gvListe.OptionsBehavior.Editable = true;

            foreach (GridColumn col in this.velrevexGridControl1.gvListe.Columns)
            {
                if (col.Name.Contains("Id") || col.Name.Contains("id") ||
                    col.Name == "col_secili" || col.Name == "colId" ||
                    col.Name == "colGuncellemeTarihi" || col.Name == "colSilinmis" ||
                    col.Name == "colTarih" || col.Name == "colZaman" ||
                    col.Name == "colxmin" || col.Name == "colorj_xmin" ||
                    col.Name == "colRezno" || col.Name == "colPansiyonadi")
                {
                    col.Visible = false;
                }

                // Every column is first made read-only, and the checks below then open only the
                // housekeeping columns and the note for editing.
                col.OptionsColumn.AllowEdit = false;

                if (col.Name == "colHkAciklama")
                {
                    col.OptionsColumn.AllowEdit = true;
                }

                if (col.Name == "colHpax" || col.Name == "colHchild" || col.Name == "colHfree" || col.Name == "colHbebek" || col.Name == "colHOdatemizid")
                {
                    col.OptionsColumn.AllowEdit = true;
                    string exp = null;
                    switch (col.Name)
                    {
                        case "colHpax":
                            exp = "Opax <> Hpax";
                            break;
                        case "colHchild":
                            exp = "Ochild <> Hchild";
                            break;
                        case "colHfree":
                            exp = "Ofree <> Hfree";
                            break;
                        case "colHbebek":
                            exp = "Obebek <> Hbebek";
                            break;
                        case "colHOdatemizid":
                            exp = "Odatemizid <> HOdatemizid";
                            break;
                    }

                    RuleSelect(col, exp);
                }

                // This must follow the hide test above, which also matches colHOdatemizid because
                // its name contains "id".
                if (col.Name == "colHOdatemizid")
                {
                    col.Visible = true;
                }
            }
        }

        /// <summary>
        /// Looks the column up by FieldName, so exp must name fields that exist on the bound rows.
        /// </summary>
        private void RuleSelect(GridColumn kolonadi, string exp)
        {
            GridFormatRule gridFormatRule = new GridFormatRule();
            gridFormatRule.Column = this.velrevexGridControl1.gvListe.Columns[kolonadi.FieldName];
            FormatConditionRuleExpression formatConditionRuleExpression = new FormatConditionRuleExpression();
            // "Red Fill" is one of the grid's predefined appearance names, applied to the cell
            // while the expression is true.
            formatConditionRuleExpression.PredefinedName = "Red Fill";
            formatConditionRuleExpression.Expression = exp;
            // The change of appearance is animated when an edit flips the result of the condition.
            formatConditionRuleExpression.AllowAnimation = DevExpress.Utils.DefaultBoolean.True;
            gridFormatRule.Rule = formatConditionRuleExpression;
            this.velrevexGridControl1.gvListe.FormatRules.Add(gridFormatRule);
        }

        private void listeyukle()
        {
            // hayalidahil only switches which stored query is run. Both queries are cast to
            // BindingList<OdaViewPredicate> below, so they must return that shape.
            string sqlname = "PreOdaHouseKeepingUyusmazlikYeni";

            if (hayalidahil.Checked)
            {
                sqlname = "PreOdaHouseKeepingUyusmazlikYeniHayaliDahil";
            }

            // GetRenvivelPre finds the stored query by its name, and GetList runs it for the grid
            // control. The cast below fails if the list has a different type.
            var ddd = RenvivelSqller.GetRenvivelPre(sqlname);
            var odavm = (BindingList<OdaViewPredicate>)ddd.GetList(this.velrevexGridControl1, true);

            gridicyukle(odavm, null);
        }

        /// <summary>
        /// The single working list shared by listing, copying, saving and printing. Each load
        /// replaces it with a new list.
        /// </summary>
        private List<HkUyusmazlik> hkUyusmazliks = null;
        /// <summary>
        /// Used for joining feature names, and reset to empty before each join in gridicyukle.
        /// </summary>
        private string teksatir = string.Empty;
        /// <summary>
        /// tarih is set by zamanyukle and zaman by lesaatyeni_EditValueChanged. Together they
        /// select the snapshot used for past listing and for saving in update mode.
        /// </summary>
        private DateTime tarih;
        private TimeSpan zaman;

        /// <summary>
        /// Builds hkUyusmazliks either from the live room query (gelen_gecmis_liste null) or from a
        /// saved snapshot. When the user has the KullaniciOnmuhasebeYazilamSifirlanabilir right,
        /// reception counts are left null in both paths.
        /// </summary>
        private void gridicyukle(BindingList<OdaViewPredicate> gelen_liste, List<HkKontrol> gelen_gecmis_liste)
        {
            // The right is checked once per load, so every row of that load treats the reception
            // counts the same way.
            var yetki = KullaniciOzelYetki.YetkiKontrolEt(OzelYetkiTipi.KullaniciOnmuhasebeYazilamSifirlanabilir);

            hkUyusmazliks = new List<HkUyusmazlik>();

             // All non-deleted room and reservation features are read once, with their Ozellik
             // navigation, and then filtered in memory for each row.
             var odaozellik = Velrevex.Interface.Data.ReadWrite<OdaOzellik>(c => c.Silinmis == false, "Ozellik").DataList;
             var rezozellik = Velrevex.Interface.Data.ReadWrite<RezOzellik>(c => c.Silinmis == false, "Ozellik").DataList;

            if (gelen_gecmis_liste == null)
            {
                foreach (var teklist in gelen_liste)
                {
                    // An empty reference selection means no filtering. Otherwise a room is kept
                    // only when its reference, taken from the room or from its location according
                    // to onbRefNereden, is in the selection.
                    if (onbRefli)
                    {
                        var secililiste = popRef.Properties.SeciliListeIdList();

                        if (secililiste.Count > 0)
                        {
                            if (onbRefNereden == ReferansNereden.Oda)
                            {
                                // Convert.ToInt32 turns a null reference id into 0, so a room
                                // without a reference is compared as id 0.
                                if (!secililiste.Contains(Convert.ToInt32(teklist.Oda.OnbReferansId)))
                                {
                                    continue;
                                }
                            }
                            else
                            {
                                if (!secililiste.Contains(Convert.ToInt32(teklist.OdaKonum.OnbReferansId)))
                                {
                                    continue;
                                }
                            }
                        }
                    }

                    // Every room that passes the filter gets a row. The fields set here come from
                    // the room, its floor and its current cleaning status.
                    var apt = new HkUyusmazlik
                    {
                        Odano = teklist.Oda.Kodu,
                        OdaId = teklist.Oda.Id,
                        Rezno = null,
                        Cintarih = null,
                        Couttarih = null,
                        katadi = teklist.Kat?.Adi,
                        Odatemizid = (teklist.OdaTemiz?.Id).Value,
                        odatemizadi = teklist.OdaTemiz?.Adi
                    };

                    // i and apt refer to the same object, so filling i fills the row that is added
                    // below.
                    HkUyusmazlik i = apt;

                    // Only checked-in reservations fill the guest, reception and feature fields.
                    // Other rooms keep null reservation data and null H counts.
                    if (teklist.Rez?.Status == TipRezStatus.CheckedIn)
                    {
                        i.Cintarih = teklist.Rez.CinTarih;
                        i.Couttarih = teklist.Rez.CoutTarih;
                        i.Gecelemeid = teklist.Geceleme.Id;
                        i.Misafiradi = teklist.Musteri?.Adsoyad;
                        i.RezId = teklist.Rez?.Id;
                        i.Rezno = teklist.Rez.No;

                        if (yetki==false)
                        {
                            i.Opax = teklist.Geceleme.Pax;
                            i.Ochild = teklist.Geceleme.Chi;
                            i.Ofree = teklist.Geceleme.Fre;
                            i.Obebek = teklist.Geceleme.Beb;
                        }
                        else
                        {
                            i.Opax = null;
                            i.Ochild = null;
                            i.Ofree = null;
                            i.Obebek = null;
                        }

                        // These fields use null-conditional access, so a missing detail, board or
                        // agency leaves the field null.
                        i.Rezaciklama = teklist.RezDetayEk?.Aciklama;
                        i.Pansiyonadi = teklist.Pansiyon?.Kodu;
                        i.Acentaadi = teklist.Acenta?.Adi;
                        var odaOzellikleri = odaozellik.Where(c => c.OdaId == teklist.Oda.Id);
                        teksatir = string.Empty;
                        // Feature names are joined with a trailing separator. For example,
                        // features "Balkon" and "Deniz" give "Balkon | Deniz | ", and no features
                        // give an empty string.
                        foreach (var item in odaOzellikleri)
                        {
                            teksatir = teksatir + item.Ozellik.Adi + " | ";
                        }

                        i.Odaozellik = teksatir;

                        var rezOzellikleri = rezozellik.Where(c => c.RezId == teklist.Rez.Id);
                        teksatir = string.Empty;
                        foreach (var item in rezOzellikleri)
                        {
                            teksatir = teksatir + item.Ozellik.Adi + " | ";
                        }

                        i.Rezozellik = teksatir;
                        // Housekeeping counts start at 0 for occupied rooms, so every occupied
                        // room shows as a mismatch until housekeeping enters its counts.
                        i.Hpax = 0;
                        i.Hchild = 0;
                        i.Hfree = 0;
                        i.Hbebek = 0;
                    }
                    hkUyusmazliks.Add(i);
                }
            }
            else
            {
                // The past view still runs the live room query, so rooms that were not in the
                // snapshot appear as well, with zero housekeeping counts.
                string sqlname = "PreOdaHouseKeepingUyusmazlikYeni";
                var ddd = RenvivelSqller.GetRenvivelPre(sqlname);
                // This branch ignores hayalidahil and the reference selection, so the past view is
                // built from the default room query alone.
                var odavm = (BindingList<OdaViewPredicate>)ddd.GetList(this.velrevexGridControl1, true);

                // All floors are read once to name the floors of rooms missing from the snapshot.
                // Snapshot rows take the floor name from the Oda.Kat navigation instead.
                var tumkat = Data.ReadSrv<Kat>(s => s.Silinmis == false).ToList();

                foreach (var item in odavm)
                {
                    // If a room has several records in the snapshot, only the first one becomes a
                    // row.
                    if (gelen_gecmis_liste.Where(s => s.OdaId == item.Oda.Id).Count() > 0)
                    {
                        var hu = gelen_gecmis_liste.Where(s => s.OdaId == item.Oda.Id).FirstOrDefault();
                        HkUyusmazlik donus = new HkUyusmazlik();
                        // The stored Id makes the row count as saved for the Id filters in
                        // Btnyazdir_Click.
                        donus.Id = hu.Id;
                        donus.Odano = hu.Oda.Kodu;
                        donus.OdaId = hu.Oda.Id;
                        donus.Rezno = null;
                        donus.Cintarih = null;
                        donus.Couttarih = null;
                        donus.katadi = hu.Oda.Kat?.Adi;
                        donus.Odatemizid = hu.OdaTemizId.Value;
                        donus.odatemizadi = hu.OdaTemiz?.Adi;
                        donus.Tarih = hu.Tarih;
                        donus.Zaman = hu.Zaman;
                        donus.HkAciklama = hu.Aciklama;

                        // Reservation data is filled whenever the stored record has a reservation.
                        // Unlike the live branch, the reservation's current status is not checked
                        // here.
                        if (hu.Rez != null)
                        {
                            donus.Cintarih = hu.Rez.CinTarih;
                            donus.Couttarih = hu.Rez.CoutTarih;
                            donus.Gecelemeid = hu.GecelemeId;
                            // Takes the guest with ColumnOrder 1 or 0. This throws if the stay has
                            // no such guest.
                            donus.Misafiradi = hu.Geceleme.GecelemeMusteriler.FirstOrDefault(c => c.ColumnOrder == 1 || c.ColumnOrder == 0).Musteri.Adsoyad;
                            donus.RezId = hu.RezId;
                            donus.Rezno = hu.Rez.No;
                            if (yetki==false)
                            {
                                donus.Opax = hu.Geceleme.Pax;
                                donus.Ochild = hu.Geceleme.Chi;
                                donus.Ofree = hu.Geceleme.Fre;
                                donus.Obebek = hu.Geceleme.Beb;
                            }
                            else
                            {
                                donus.Opax = null;
                                donus.Ochild = null;
                                donus.Ofree = null;
                                donus.Obebek = null;
                            }
                            donus.Rezaciklama = hu.Rez.RezDetayEk.Aciklama;
                            donus.Pansiyonadi = hu.Geceleme.Pansiyon.Kodu;
                            donus.Acentaadi = hu.Geceleme.Acenta.Adi;
                            var odaOzellikleri = odaozellik.Where(c => c.OdaId == hu.Oda.Id);
                            teksatir = string.Empty;
                            foreach (var temoz in odaOzellikleri)
                            {
                                teksatir = teksatir + temoz.Ozellik.Adi + " | ";
                            }

                            donus.Odaozellik = teksatir;

                            var rezOzellikleri = rezozellik.Where(c => c.RezId == hu.Rez.Id);
                            teksatir = string.Empty;
                            foreach (var temrez in rezOzellikleri)
                            {
                                teksatir = teksatir + temrez.Ozellik.Adi + " | ";
                            }

                            donus.Rezozellik = teksatir;
                        }

                        // The O counts above come from the stay as it is now, not from the Pax,
                        // Chi, Fre and Beb stored in the record, so a stay changed since the
                        // snapshot shows up as a difference against the restored H values.
                        donus.Hpax = hu.HPax;
                        donus.Hchild = hu.HChi;
                        donus.Hfree = hu.HFre;
                        donus.Hbebek = hu.HBeb;
                        donus.HOdatemizid = hu.HOdaTemizId;

                        hkUyusmazliks.Add(donus);
                    }
                    else
                    {
                        HkUyusmazlik donus = new HkUyusmazlik();
                        donus.Odano = item.Oda.Kodu;
                        donus.OdaId = item.Oda.Id;
                        donus.Rezno = null;
                        donus.Cintarih = null;
                        donus.Couttarih = null;
                        // The floor name is looked up by KatId in tumkat, and a room whose floor
                        // is not found gets a null name.
                        donus.katadi = tumkat.Where(s => s.Id == item.Oda.KatId).FirstOrDefault()?.Adi;
                        donus.Odatemizid = item.Oda.OdaTemizId.Value;
                        donus.odatemizadi = item.OdaTemiz?.Adi;
                        // Rooms missing from the snapshot take the selected Tarih and Zaman, which
                        // every record of the snapshot shares.
                        donus.Tarih = tarih;
                        donus.Zaman = zaman;
                        donus.HkAciklama = "";

                        // Rooms missing from the snapshot get only room features, and their
                        // reservation fields stay null.
                        var odaOzellikleri = odaozellik.Where(c => c.OdaId == item.Oda.Id);
                        teksatir = string.Empty;
                        foreach (var item3 in odaOzellikleri)
                        {
                            teksatir = teksatir + item3.Ozellik.Adi + " | ";
                        }

                        donus.Odaozellik = teksatir;

                        donus.Hpax = 0;
                        donus.Hchild = 0;
                        donus.Hfree = 0;
                        donus.Hbebek = 0;
                        // The room's current cleaning status is copied into the housekeeping
                        // status, so rooms missing from the snapshot are not highlighted as a
                        // status mismatch.
                        donus.HOdatemizid = item.Oda.OdaTemizId;

                        hkUyusmazliks.Add(donus);
                    }
                }
            }

            // The grid is bound to a copy of the list sorted by room number. The copy holds the
            // same row objects, so grid edits change the items in hkUyusmazliks.
            this.velrevexGridControl1.Glink = new LinkIlist
            {
                DataSource = hkUyusmazliks.OrderBy(c => c.Odano).ToList(),
                defaultislem = new DIsl(typeof(IEdit)),
                mergefield = null,
                CiktiTaslakKodu = "Hkkontrol",
                cikmayacakListe = new List<CikmayacakListe>
                {
                    new CikmayacakListe
                    {
                        CikmayacakModel = typeof(Oda),
                        CikmayacakInterface = typeof(ISil)
                    },
                    new CikmayacakListe
                    {
                        CikmayacakModel = typeof(Oda),
                        CikmayacakInterface = typeof(IEdit)
                    },new CikmayacakListe
                    {
                        CikmayacakModel = typeof(Maid),
                        CikmayacakInterface = typeof(ISil)
                    },
                    new CikmayacakListe
                    {
                        CikmayacakModel = typeof(Maid),
                        CikmayacakInterface = typeof(IEdit)
                    }
                }
            };

            // Columns are rebuilt for every load, then hidden and formatted, and only then is the
            // status lookup attached to HOdatemizid. The lookup is the one filled by repolookyukle
            // at the start of Btnliste_Click.
            this.velrevexGridControl1.gvListe.PopulateColumns();
            // ForceInitialize makes the grid build its columns now, so gridduzenle and the lookup
            // by "HOdatemizid" below find them. That lookup needs a property with that name on
            // HkUyusmazlik.
            this.velrevexGridControl1.ForceInitialize();
            gridduzenle();
            this.velrevexGridControl1.gvListe.Columns["HOdatemizid"].ColumnEdit = this.repoodadurum;
        }

        /// <summary>
        /// Public, and also called from FrmHkKontrol_Load. The right is read on every call, so
        /// calling the method again reapplies the visibility.
        /// </summary>
        public void YetkiKontrolEt()
        {

            // Users who hold this right have the "Tümünü Uydur" button hidden. Everyone else sees
            // it.
            if (KullaniciOzelYetki.YetkiKontrolEt(OzelYetkiTipi.KullaniciHouseKeepingSilebilir) == true)
            {
                this.layoutControlItem6.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
            else
            {
                this.layoutControlItem6.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }
        }

        /// <summary>
        /// Reads the reference settings once when the form loads. They decide whether and how
        /// gridicyukle filters rooms by reference.
        /// </summary>
        private void FrmHkKontrol_Load(object sender, EventArgs e)
        {

            var prp = Data.ReadRam<OnbParam>(s => s.Parametre == OnbParamTip.ReferansNereden).FirstOrDefault();

            if (prp != null)
            {
                // Values other than "Oda" and "Konum" leave onbRefNereden at its default.
                switch (prp.Deger)
                {
                    case "Oda":
                        onbRefNereden = ReferansNereden.Oda;
                        break;
                    case "Konum":
                        onbRefNereden = ReferansNereden.Konum;
                        break;
                }
            }

            YetkiKontrolEt();
            OnbParam referansParam = Data.ReadRam<OnbParam>(x => x.Silinmis == false && x.Parametre == OnbParamTip.Referans).FirstOrDefault();

            // The reference filter is shown and filled only when this parameter holds a value that
            // converts to true.
            if (referansParam != null && Convert.ToBoolean(referansParam.Deger))
            {
                onbRefli = true;
                popLayout.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                // Fills the popRef selection list with OnbReferans items. gridicyukle later reads
                // the chosen ids from it.
                this.popRef.Properties.dsyukle<Velrevex.Data.Model.Onburo.OnbReferans>();
            }
        }

        private void ledittarihyeni_EditValueChanged(object sender, EventArgs e)
        {
            // sender is ledittarihyeni, because this handler is attached only to that editor.
            LookUpEdit leasya = (LookUpEdit)sender;
            zamanyukle(leasya);
        }

        /// <summary>
        /// Sets tarih and builds one time entry per snapshot saved on that date. Each entry lists
        /// the reference names of the rooms in that snapshot.
        /// </summary>
        private void zamanyukle(LookUpEdit leasya)
        {
            // EditValue is the short date string from the group key, parsed back into a date at
            // midnight with the current culture. A null value gives DateTime.MinValue, and a
            // stored Tarih matches only if it has no time part.
            tarih = System.Convert.ToDateTime(leasya.EditValue);
            // Grouping by Zaman gives one entry for each save made on that date, since all records
            // of one save share the same time.
            var donus = Data.ReadSrv<HkKontrol>(c => c.Silinmis == false && c.Tarih == tarih)
                .GroupBy(c => c.Zaman).ToList();

            List<HkZamanList> zamanlar = new List<HkZamanList>();

            foreach (var item in donus)
            {
                string refler = "";


                // Grouping by reference name lists each name once per snapshot. For example, three
                // rooms under reference A and one under B give " A B".
                var tumrf = Data.ReadSrv<HkKontrol>(s => s.Tarih == tarih && s.Zaman == item.Key, new[] { "Oda", "Oda.OnbReferans" })
                    .GroupBy(s => s.Oda.OnbReferans?.Adi);

                foreach (var hu in tumrf)
                {
                    // Rooms without a reference yield a null key, which adds only a space.
                    refler = refler + " " + $"{hu.Key}";
                }

                zamanlar.Add(new HkZamanList
                {
                    zaman = item.Key,
                    refler = refler
                });
            }

            // The value of each entry is the TimeSpan, and the text shown for it is the computed
            // gosterilecek property.
            lesaatyeni.Properties.DataSource = zamanlar;
            lesaatyeni.Properties.ValueMember = "zaman";
            lesaatyeni.Properties.DisplayMember = "gosterilecek";

            lesaatyeni.Properties.PopulateColumns();

            // The guard avoids indexing an empty column set. The first populated column is sorted
            // in descending order.
            if (lesaatyeni.Properties.Columns.Count > 0)
            {
                lesaatyeni.Properties.Columns[0].SortOrder = DevExpress.Data.ColumnSortOrder.Descending;
            }

            foreach (LookUpColumnInfo col in lesaatyeni.Properties.Columns)
            {
                if (col.FieldName == "gosterilecek")
                {
                    col.Caption = "Zaman";
                }

                // zaman and refler are hidden because gosterilecek already shows both together.
                if (col.FieldName == "zaman" || col.FieldName == "refler" || col.FieldName == "Kodu")
                    col.Visible = false;
            }

            this.lesaatyeni.EditValueChanged += this.lesaatyeni_EditValueChanged;
        }

        /// <summary>
        /// Display row for the time lookup. For example, zaman 09:05:00 with refler " A B" displays
        /// as "09:05:00  A B", while the value stays the TimeSpan itself.
        /// </summary>
        private class HkZamanList
        {
            public TimeSpan zaman { get; set; }
            public string refler { get; set; }
            public string gosterilecek { get => this.zaman.ToString() + " " + refler; }
        }

        private void lesaatyeni_EditValueChanged(object sender, EventArgs e)
        {
            LookUpEdit leasya = (LookUpEdit)sender;
            // The lookup value is a TimeSpan, and its string form such as "09:05:00" is parsed
            // back with the h:m:s pattern. The m:s pattern accepts values without an hour part.
            var zmn = TimeSpan.ParseExact(leasya.EditValue.ToString(), new[] { @"h\:m\:s", @"m\:s" }, System.Globalization.CultureInfo.InvariantCulture);
            // Btnliste_Click and KaydetIslem read zaman, and this handler is the only place that
            // sets it.
            zaman = zmn;
        }

        /// <summary>
        /// Explicit interface members, reachable only through an IRenvivelListForm reference. Show
        /// forwards to the form's own Show.
        /// </summary>
        string IRenvivelListForm.Gelentip { get; set; }

        string IRenvivelListForm.Gelenparam { get; set; }

        void IRenvivelListForm.Show() => this.Show();
        /// <summary>
        /// Set in FrmHkKontrol_Load. onbRefli turns the reference filter on in gridicyukle, and
        /// onbRefNereden chooses whether the room's reference or its location's reference is
        /// compared. onbRefNereden keeps the enum default when the parameter is missing or has
        /// another value.
        /// </summary>
        private bool onbRefli = false;
        private ReferansNereden onbRefNereden = default(ReferansNereden);

        private void comboBoxEditRenvivel1_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Controls and layout items created in InitializeComponent. ledittarih and lesaat sit in
        /// the gecmistar and gecmiszaman items, which stay hidden.
        /// </summary>
        private DevExpress.XtraBars.Docking.DockManager dockManager1;
        private DevExpress.XtraBars.Docking.DockPanel dockPanel1;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
        private Velrevex.Base.Components.VelrevexDataLayoutControl velrevexDataLayoutControl1;
        private Velrevex.Base.Components.LookUpEditRenvivel lesaat;
        private Velrevex.Base.Components.LookUpEditRenvivel ledittarih;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        /// <summary>
        /// Its items are "Geçmiş" at index 0 and "Yeni" at index 1, which match the index checks in
        /// Cblistetipi_EditValueChanged, Btnliste_Click and KaydetIslem.
        /// </summary>
        private Velrevex.Base.Components.ComboBoxEditRenvivel cblistetipi;
        private DevExpress.XtraLayout.LayoutControlItem rptdurum;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraLayout.LayoutControlItem gecmistar;
        private DevExpress.XtraLayout.LayoutControlItem gecmiszaman;
        private Velrevex.Base.Components.VelrevexSimpleButton btnliste;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private Velrevex.Base.Components.VelrevexSimpleButton btnkaydet;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private Velrevex.Base.Components.VelrevexSimpleButton btntumuydur;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private Velrevex.Base.Components.VelrevexSimpleButton btnyazdir;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private System.Windows.Forms.Panel panel2;
        private Velrevex.Base.Components.VelrevexGridControl velrevexGridControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        /// <summary>
        /// When checked, Btnyazdir_Click keeps only rows with a reservation and a non-zero Id.
        /// </summary>
        private Velrevex.Base.Components.CheckEditRenvivel checkbosoda;
        /// <summary>
        /// Its items are "Hepsi" at index 0 and "Sadece Uyumsuz Odalar" at index 1. Index 1 limits
        /// the printout to mismatched rows.
        /// </summary>
        private Velrevex.Base.Components.ComboBoxEditRenvivel comboBoxEditRenvivel1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator1;
        private Velrevex.Base.Components.PopupContainerEditRenvivel popRef;
        private DevExpress.XtraLayout.LayoutControlItem popLayout;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraEditors.LookUpEdit ledittarihyeni;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraEditors.LookUpEdit lesaatyeni;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        /// <summary>
        /// Switches listeyukle to the stored query whose name ends in HayaliDahil. Its layout item
        /// follows the list-type visibility rules.
        /// </summary>
        private Velrevex.Base.Components.CheckEditRenvivel hayalidahil;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;

        /// <summary>
        /// Holds components such as dockManager1 so that Dispose can release them together.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Releases the component container only when disposing is true, then lets BaseForm release
        /// everything else.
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
        /// Builds the form: a left dock panel with the filter layout holds the list type, the date
        /// and time lookups, the reference filter, the buttons and the print options, and
        /// groupControl1 fills the rest with the grid. It also sizes the inherited panel1,
        /// listBoxControl1, dockbtn and funcButon1. The form opens with cblistetipi set to "Yeni"
        /// and the report type set to "Hepsi".
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmHkKontrol));
            this.velrevexDataLayoutControl1 = new Velrevex.Base.Components.VelrevexDataLayoutControl();
            this.lesaatyeni = new DevExpress.XtraEditors.LookUpEdit();
            this.ledittarihyeni = new DevExpress.XtraEditors.LookUpEdit();
            this.popRef = new Velrevex.Base.Components.PopupContainerEditRenvivel();
            this.checkbosoda = new Velrevex.Base.Components.CheckEditRenvivel();
            this.comboBoxEditRenvivel1 = new Velrevex.Base.Components.ComboBoxEditRenvivel();
            this.cblistetipi = new Velrevex.Base.Components.ComboBoxEditRenvivel();
            this.lesaat = new Velrevex.Base.Components.LookUpEditRenvivel();
            this.ledittarih = new Velrevex.Base.Components.LookUpEditRenvivel();
            this.btnliste = new Velrevex.Base.Components.VelrevexSimpleButton();
            this.btnkaydet = new Velrevex.Base.Components.VelrevexSimpleButton();
            this.btntumuydur = new Velrevex.Base.Components.VelrevexSimpleButton();
            this.btnyazdir = new Velrevex.Base.Components.VelrevexSimpleButton();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleSeparator1 = new DevExpress.XtraLayout.SimpleSeparator();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.rptdurum = new DevExpress.XtraLayout.LayoutControlItem();
            this.gecmistar = new DevExpress.XtraLayout.LayoutControlItem();
            this.gecmiszaman = new DevExpress.XtraLayout.LayoutControlItem();
            this.popLayout = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.dockManager1 = new DevExpress.XtraBars.Docking.DockManager(this.components);
            this.dockPanel1 = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.panel2 = new System.Windows.Forms.Panel();
            this.velrevexGridControl1 = new Velrevex.Base.Components.VelrevexGridControl();
            this.hayalidahil = new Velrevex.Base.Components.CheckEditRenvivel();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl1)).BeginInit();
            this.dockbtn.SuspendLayout();
            this.dockbtn_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.velrevexDataLayoutControl1)).BeginInit();
            this.velrevexDataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lesaatyeni.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ledittarihyeni.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popRef.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkbosoda.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditRenvivel1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cblistetipi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lesaat.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ledittarih.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rptdurum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gecmistar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gecmiszaman)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popLayout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).BeginInit();
            this.dockPanel1.SuspendLayout();
            this.dockPanel1_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.velrevexGridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hayalidahil.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(225, 0);
            this.panel1.Size = new System.Drawing.Size(790, 478);
            this.panel1.Controls.SetChildIndex(this.listBoxControl1, 0);
            // 
            // listBoxControl1
            // 
            this.listBoxControl1.Size = new System.Drawing.Size(788, 446);
            // 
            // dockbtn
            // 
            this.dockbtn.Location = new System.Drawing.Point(0, 478);
            this.dockbtn.Options.AllowFloating = false;
            this.dockbtn.Options.ShowAutoHideButton = false;
            this.dockbtn.Options.ShowCloseButton = false;
            this.dockbtn.Size = new System.Drawing.Size(1015, 83);
            // 
            // dockbtn_Container
            // 
            this.dockbtn_Container.Location = new System.Drawing.Point(3, 27);
            this.dockbtn_Container.Size = new System.Drawing.Size(1009, 53);
            // 
            // funcButon1
            // 
            this.funcButon1.Size = new System.Drawing.Size(1009, 53);
            // 
            // velrevexDataLayoutControl1
            // 
            this.velrevexDataLayoutControl1.Controls.Add(this.hayalidahil);
            this.velrevexDataLayoutControl1.Controls.Add(this.lesaatyeni);
            this.velrevexDataLayoutControl1.Controls.Add(this.ledittarihyeni);
            this.velrevexDataLayoutControl1.Controls.Add(this.popRef);
            this.velrevexDataLayoutControl1.Controls.Add(this.checkbosoda);
            this.velrevexDataLayoutControl1.Controls.Add(this.comboBoxEditRenvivel1);
            this.velrevexDataLayoutControl1.Controls.Add(this.cblistetipi);
            this.velrevexDataLayoutControl1.Controls.Add(this.lesaat);
            this.velrevexDataLayoutControl1.Controls.Add(this.ledittarih);
            this.velrevexDataLayoutControl1.Controls.Add(this.btnliste);
            this.velrevexDataLayoutControl1.Controls.Add(this.btnkaydet);
            this.velrevexDataLayoutControl1.Controls.Add(this.btntumuydur);
            this.velrevexDataLayoutControl1.Controls.Add(this.btnyazdir);
            this.velrevexDataLayoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.velrevexDataLayoutControl1.Location = new System.Drawing.Point(0, 0);
            this.velrevexDataLayoutControl1.Name = "velrevexDataLayoutControl1";
            this.velrevexDataLayoutControl1.Root = this.Root;
            this.velrevexDataLayoutControl1.Size = new System.Drawing.Size(218, 532);
            this.velrevexDataLayoutControl1.TabIndex = 0;
            this.velrevexDataLayoutControl1.Text = "velrevexDataLayoutControl1";
            // 
            // lesaatyeni
            // 
            this.lesaatyeni.Location = new System.Drawing.Point(71, 131);
            this.lesaatyeni.Name = "lesaatyeni";
            this.lesaatyeni.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lesaatyeni.Properties.NullText = "[Seçiniz...]";
            this.lesaatyeni.Size = new System.Drawing.Size(133, 20);
            this.lesaatyeni.StyleController = this.velrevexDataLayoutControl1;
            this.lesaatyeni.TabIndex = 14;
            // 
            // ledittarihyeni
            // 
            this.ledittarihyeni.Location = new System.Drawing.Point(71, 83);
            this.ledittarihyeni.Name = "ledittarihyeni";
            this.ledittarihyeni.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ledittarihyeni.Properties.NullText = "[Seçiniz...]";
            this.ledittarihyeni.Size = new System.Drawing.Size(133, 20);
            this.ledittarihyeni.StyleController = this.velrevexDataLayoutControl1;
            this.ledittarihyeni.TabIndex = 13;
            // 
            // popRef
            // 
            this.popRef.DataSource = null;
            this.popRef.Location = new System.Drawing.Point(71, 155);
            this.popRef.Name = "popRef";
            this.popRef.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.popRef.Properties.ShowPopupCloseButton = false;
            this.popRef.Size = new System.Drawing.Size(133, 20);
            this.popRef.StyleController = this.velrevexDataLayoutControl1;
            this.popRef.TabIndex = 12;
            // 
            // checkbosoda
            // 
            this.checkbosoda.Location = new System.Drawing.Point(14, 325);
            this.checkbosoda.Name = "checkbosoda";
            this.checkbosoda.Properties.Caption = "Boş Odalar Çıkmasın";
            this.checkbosoda.Size = new System.Drawing.Size(190, 20);
            this.checkbosoda.StyleController = this.velrevexDataLayoutControl1;
            this.checkbosoda.TabIndex = 11;
            // 
            // comboBoxEditRenvivel1
            // 
            this.comboBoxEditRenvivel1.EditValue = "Hepsi";
            this.comboBoxEditRenvivel1.Location = new System.Drawing.Point(71, 301);
            this.comboBoxEditRenvivel1.Name = "comboBoxEditRenvivel1";
            this.comboBoxEditRenvivel1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEditRenvivel1.Properties.Items.AddRange(new object[] {
            "Hepsi",
            "Sadece Uyumsuz Odalar"});
            this.comboBoxEditRenvivel1.Size = new System.Drawing.Size(133, 20);
            this.comboBoxEditRenvivel1.StyleController = this.velrevexDataLayoutControl1;
            this.comboBoxEditRenvivel1.TabIndex = 10;
            this.comboBoxEditRenvivel1.SelectedIndexChanged += new System.EventHandler(this.comboBoxEditRenvivel1_SelectedIndexChanged);
            // 
            // cblistetipi
            // 
            this.cblistetipi.EditValue = "Yeni";
            this.cblistetipi.Location = new System.Drawing.Point(71, 35);
            this.cblistetipi.Name = "cblistetipi";
            this.cblistetipi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cblistetipi.Properties.Items.AddRange(new object[] {
            "Geçmiş",
            "Yeni"});
            this.cblistetipi.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cblistetipi.Size = new System.Drawing.Size(133, 20);
            this.cblistetipi.StyleController = this.velrevexDataLayoutControl1;
            this.cblistetipi.TabIndex = 7;
            // 
            // lesaat
            // 
            this.lesaat.EnterMoveNextControl = true;
            this.lesaat.Location = new System.Drawing.Point(71, 107);
            this.lesaat.Name = "lesaat";
            this.lesaat.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.lesaat.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lesaat.Properties.NullText = "[Seçiniz...]";
            this.lesaat.Size = new System.Drawing.Size(133, 20);
            this.lesaat.StyleController = this.velrevexDataLayoutControl1;
            this.lesaat.TabIndex = 5;
            // 
            // ledittarih
            // 
            this.ledittarih.EnterMoveNextControl = true;
            this.ledittarih.Location = new System.Drawing.Point(71, 59);
            this.ledittarih.Name = "ledittarih";
            this.ledittarih.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.ledittarih.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ledittarih.Properties.NullText = "[Seçiniz...]";
            this.ledittarih.Size = new System.Drawing.Size(133, 20);
            this.ledittarih.StyleController = this.velrevexDataLayoutControl1;
            this.ledittarih.TabIndex = 4;
            // 
            // btnliste
            // 
            this.btnliste.AlternateIslem = false;
            this.btnliste.ButonActionIzin = null;
            this.btnliste.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnliste.ImageOptions.Image")));
            this.btnliste.InterfaceId = 0;
            this.btnliste.layoutitem = null;
            this.btnliste.Location = new System.Drawing.Point(2, 216);
            this.btnliste.Name = "btnliste";
            this.btnliste.Size = new System.Drawing.Size(106, 22);
            this.btnliste.StyleController = this.velrevexDataLayoutControl1;
            this.btnliste.TabIndex = 4;
            this.btnliste.TabloId = 0;
            this.btnliste.Text = "Listele";
            // 
            // btnkaydet
            // 
            this.btnkaydet.AlternateIslem = false;
            this.btnkaydet.ButonActionIzin = null;
            this.btnkaydet.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnkaydet.ImageOptions.Image")));
            this.btnkaydet.InterfaceId = 0;
            this.btnkaydet.layoutitem = null;
            this.btnkaydet.Location = new System.Drawing.Point(112, 216);
            this.btnkaydet.Name = "btnkaydet";
            this.btnkaydet.Size = new System.Drawing.Size(104, 22);
            this.btnkaydet.StyleController = this.velrevexDataLayoutControl1;
            this.btnkaydet.TabIndex = 5;
            this.btnkaydet.TabloId = 0;
            this.btnkaydet.Text = "Kaydet";
            // 
            // btntumuydur
            // 
            this.btntumuydur.AlternateIslem = false;
            this.btntumuydur.ButonActionIzin = null;
            this.btntumuydur.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btntumuydur.ImageOptions.Image")));
            this.btntumuydur.InterfaceId = 0;
            this.btntumuydur.layoutitem = null;
            this.btntumuydur.Location = new System.Drawing.Point(2, 242);
            this.btntumuydur.Name = "btntumuydur";
            this.btntumuydur.Size = new System.Drawing.Size(214, 22);
            this.btntumuydur.StyleController = this.velrevexDataLayoutControl1;
            this.btntumuydur.TabIndex = 9;
            this.btntumuydur.TabloId = 0;
            this.btntumuydur.Text = "Tümünü Uydur";
            // 
            // btnyazdir
            // 
            this.btnyazdir.AlternateIslem = false;
            this.btnyazdir.ButonActionIzin = null;
            this.btnyazdir.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnyazdir.ImageOptions.Image")));
            this.btnyazdir.InterfaceId = 0;
            this.btnyazdir.layoutitem = null;
            this.btnyazdir.Location = new System.Drawing.Point(14, 349);
            this.btnyazdir.Name = "btnyazdir";
            this.btnyazdir.Size = new System.Drawing.Size(190, 22);
            this.btnyazdir.StyleController = this.velrevexDataLayoutControl1;
            this.btnyazdir.TabIndex = 6;
            this.btnyazdir.TabloId = 0;
            this.btnyazdir.Text = "Yazdır";
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem3,
            this.layoutControlItem6,
            this.layoutControlItem5,
            this.layoutControlGroup1,
            this.simpleSeparator1,
            this.layoutControlGroup2});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(218, 532);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.btnliste;
            this.layoutControlItem3.CustomizationFormText = "layoutControlItem3";
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 214);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(110, 26);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.btntumuydur;
            this.layoutControlItem6.CustomizationFormText = "layoutControlItem6";
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 240);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(218, 26);
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.btnkaydet;
            this.layoutControlItem5.CustomizationFormText = "layoutControlItem5";
            this.layoutControlItem5.Location = new System.Drawing.Point(110, 214);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(108, 26);
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CaptionImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("layoutControlGroup1.CaptionImageOptions.Image")));
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem4,
            this.layoutControlItem1,
            this.layoutControlItem2});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 266);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(218, 266);
            this.layoutControlGroup1.Text = "Yazdırma İşlemi";
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.btnyazdir;
            this.layoutControlItem4.CustomizationFormText = "layoutControlItem4";
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(194, 173);
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.comboBoxEditRenvivel1;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(194, 24);
            this.layoutControlItem1.Text = "Rapor Türü";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(54, 13);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.checkbosoda;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(194, 24);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // simpleSeparator1
            // 
            this.simpleSeparator1.AllowHotTrack = false;
            this.simpleSeparator1.Location = new System.Drawing.Point(0, 213);
            this.simpleSeparator1.Name = "simpleSeparator1";
            this.simpleSeparator1.Size = new System.Drawing.Size(218, 1);
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.rptdurum,
            this.gecmistar,
            this.gecmiszaman,
            this.popLayout,
            this.layoutControlItem7,
            this.layoutControlItem8,
            this.layoutControlItem9});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Size = new System.Drawing.Size(218, 213);
            this.layoutControlGroup2.Text = "İşlem";
            // 
            // rptdurum
            // 
            this.rptdurum.Control = this.cblistetipi;
            this.rptdurum.Location = new System.Drawing.Point(0, 0);
            this.rptdurum.Name = "rptdurum";
            this.rptdurum.Size = new System.Drawing.Size(194, 24);
            this.rptdurum.Text = "Liste Tipi";
            this.rptdurum.TextSize = new System.Drawing.Size(54, 13);
            // 
            // gecmistar
            // 
            this.gecmistar.Control = this.ledittarih;
            this.gecmistar.Location = new System.Drawing.Point(0, 24);
            this.gecmistar.Name = "gecmistar";
            this.gecmistar.Size = new System.Drawing.Size(194, 24);
            this.gecmistar.Text = "Tarih";
            this.gecmistar.TextSize = new System.Drawing.Size(54, 13);
            this.gecmistar.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // gecmiszaman
            // 
            this.gecmiszaman.Control = this.lesaat;
            this.gecmiszaman.Location = new System.Drawing.Point(0, 72);
            this.gecmiszaman.Name = "gecmiszaman";
            this.gecmiszaman.Size = new System.Drawing.Size(194, 24);
            this.gecmiszaman.Text = "Saat";
            this.gecmiszaman.TextSize = new System.Drawing.Size(54, 13);
            this.gecmiszaman.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // popLayout
            // 
            this.popLayout.Control = this.popRef;
            this.popLayout.Location = new System.Drawing.Point(0, 120);
            this.popLayout.Name = "popLayout";
            this.popLayout.Size = new System.Drawing.Size(194, 24);
            this.popLayout.Text = "Referans";
            this.popLayout.TextSize = new System.Drawing.Size(54, 13);
            this.popLayout.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.ledittarihyeni;
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(194, 24);
            this.layoutControlItem7.Text = "Tarih";
            this.layoutControlItem7.TextSize = new System.Drawing.Size(54, 13);
            this.layoutControlItem7.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.lesaatyeni;
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 96);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(194, 24);
            this.layoutControlItem8.Text = "Saat";
            this.layoutControlItem8.TextSize = new System.Drawing.Size(54, 13);
            this.layoutControlItem8.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // dockManager1
            // 
            this.dockManager1.Form = this;
            this.dockManager1.RootPanels.AddRange(new DevExpress.XtraBars.Docking.DockPanel[] {
            this.dockPanel1});
            this.dockManager1.TopZIndexControls.AddRange(new string[] {
            "DevExpress.XtraBars.BarDockControl",
            "DevExpress.XtraBars.StandaloneBarDockControl",
            "System.Windows.Forms.StatusBar",
            "System.Windows.Forms.MenuStrip",
            "System.Windows.Forms.StatusStrip",
            "DevExpress.XtraBars.Ribbon.RibbonStatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonControl",
            "DevExpress.XtraBars.Navigation.OfficeNavigationBar",
            "DevExpress.XtraBars.Navigation.TileNavPane",
            "DevExpress.XtraBars.TabFormControl",
            "DevExpress.XtraBars.FluentDesignSystem.FluentDesignFormControl",
            "DevExpress.XtraBars.ToolbarForm.ToolbarFormControl"});
            // 
            // dockPanel1
            // 
            this.dockPanel1.Controls.Add(this.dockPanel1_Container);
            this.dockPanel1.Dock = DevExpress.XtraBars.Docking.DockingStyle.Left;
            this.dockPanel1.ID = new System.Guid("9ea603b6-829b-4809-8c4c-3d90a274cd96");
            this.dockPanel1.Location = new System.Drawing.Point(0, 0);
            this.dockPanel1.Name = "dockPanel1";
            this.dockPanel1.OriginalSize = new System.Drawing.Size(225, 62);
            this.dockPanel1.Size = new System.Drawing.Size(225, 561);
            this.dockPanel1.Text = "Filtre";
            // 
            // dockPanel1_Container
            // 
            this.dockPanel1_Container.Controls.Add(this.velrevexDataLayoutControl1);
            this.dockPanel1_Container.Location = new System.Drawing.Point(3, 26);
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            this.dockPanel1_Container.Size = new System.Drawing.Size(218, 532);
            this.dockPanel1_Container.TabIndex = 0;
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.panel2);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point(225, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(790, 478);
            this.groupControl1.TabIndex = 14;
            this.groupControl1.Text = "HouseKeeping Uyuşmazlık Girişi";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.velrevexGridControl1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(2, 23);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(786, 453);
            this.panel2.TabIndex = 0;
            // 
            // velrevexGridControl1
            // 
            this.velrevexGridControl1.AnaGridLayoutControl = null;
            this.velrevexGridControl1.RenvivelListForm = null;
            this.velrevexGridControl1.DblClickAction = null;
            this.velrevexGridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.velrevexGridControl1.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.velrevexGridControl1.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.velrevexGridControl1.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.velrevexGridControl1.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.velrevexGridControl1.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.velrevexGridControl1.filtilkref = 0;
            this.velrevexGridControl1.Glink = null;
            this.velrevexGridControl1.GridTopluData = null;
            this.velrevexGridControl1.LinkIGraph = null;
            this.velrevexGridControl1.Location = new System.Drawing.Point(0, 0);
            this.velrevexGridControl1.Name = "velrevexGridControl1";
            this.velrevexGridControl1.Ozet = null;
            this.velrevexGridControl1.RefFiltreAct = null;
            this.velrevexGridControl1.RSource = null;
            this.velrevexGridControl1.Size = new System.Drawing.Size(786, 453);
            this.velrevexGridControl1.splitterItem1 = null;
            this.velrevexGridControl1.TabIndex = 2;
            // 
            // hayalidahil
            // 
            this.hayalidahil.Location = new System.Drawing.Point(14, 179);
            this.hayalidahil.Name = "hayalidahil";
            this.hayalidahil.Properties.Caption = "Hayali Dahil";
            this.hayalidahil.Size = new System.Drawing.Size(190, 20);
            this.hayalidahil.StyleController = this.velrevexDataLayoutControl1;
            this.hayalidahil.TabIndex = 15;
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.hayalidahil;
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 144);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(194, 24);
            this.layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem9.TextVisible = false;
            // 
            // FrmHkKontrol
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1015, 561);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.dockPanel1);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("FrmHkKontrol.IconOptions.Icon")));
            this.Name = "FrmHkKontrol";
            this.Text = "HouseKeeping Listesi";
            this.Load += new System.EventHandler(this.FrmHkKontrol_Load);
            this.Controls.SetChildIndex(this.dockbtn, 0);
            this.Controls.SetChildIndex(this.dockPanel1, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.groupControl1, 0);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl1)).EndInit();
            this.dockbtn.ResumeLayout(false);
            this.dockbtn_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.velrevexDataLayoutControl1)).EndInit();
            this.velrevexDataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lesaatyeni.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ledittarihyeni.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popRef.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkbosoda.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditRenvivel1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cblistetipi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lesaat.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ledittarih.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rptdurum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gecmistar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gecmiszaman)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popLayout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();
            this.dockPanel1.ResumeLayout(false);
            this.dockPanel1_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.velrevexGridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hayalidahil.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
