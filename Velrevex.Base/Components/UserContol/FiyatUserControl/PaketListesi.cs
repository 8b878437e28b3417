/*
 * Shows and edits the discount packages bound to the inherited Fiyatdatasource, which holds a
 * BindingList of RatePaket, RateAcentaPaket or GecelemeFiyatpaket rows, in a DevExpress grid. Init
 * builds the columns through KolonAc in one of two layouts: the main list, or a detail layout that
 * Btnsecim_Click opens for a single row. DataYuklendi then binds the source, attaches the lookup
 * editors and sets the header title. The header buttons add, soft-delete, copy or transfer the
 * focused row. The collection columns open a PaketUsercontrol checklist whose OK flags the
 * package's old links Silinmis and appends new ones, while a grid filter on Silinmis keeps flagged
 * rows out of view.
 */
#pragma warning disable 1591

using Velrevex.Data.Model;
using Velrevex.Data.Model.Onburo;
using Velrevex.Interface;
using DevExpress.Utils;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.ButtonsPanelControl;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace Velrevex.Base.Components.UserContol.FiyatUserControl
{
    /// <summary>
    /// Fiyatdatasource, LinkTasi and Acentaid are used here but not declared here, so they come
    /// from BaseFiyatKontrol. The row type is told apart by a substring test on the source's
    /// assembly-qualified type name, which includes the element type's full name, or on the focused
    /// row's type name.
    /// </summary>
    public class PaketListesi : BaseFiyatKontrol
    {
        private LayoutControl layoutControl1;
        private GridControl gridControl1;
        /// <summary>
        /// Despite its name this is a GridView. It starts with no columns: every column is added in
        /// code by KolonAc and Init, and later sized and given editors in DataYuklendi.
        /// </summary>
        private GridView cardView1;
        private LayoutControlGroup Root;
        private LayoutControlGroup layoutControlGroup1;
        private LayoutControlItem layoutControlItem1;
        /// <summary>
        /// This field is reassigned once for each lookup column in DataYuklendi, so each column
        /// gets its own editor instance. After that loop it refers to the last editor created.
        /// LookupDoldur fills whatever this field holds at the time it is called.
        /// </summary>
        public RepositoryItemLookUpEdit paketindirimtipi;
        public RepositoryItemCheckedComboBoxEditFiyatKonum popupContainerEditRenvivel;
        /// <summary>
        /// These three button editors are wired in Init and attached by KolonAc to the location,
        /// exception and country columns. Clicking one opens a checklist dialog for the focused
        /// row's package.
        /// </summary>
        public RepositoryItemButtonEdit btnedit;
        public RepositoryItemButtonEdit btnistisna;
        public RepositoryItemButtonEdit btnulke;
        /// <summary>
        /// This link editor is attached to the "SecimSecim" column, which exists only in the main
        /// layout. Clicking it opens this same control in detail mode for the focused row.
        /// </summary>
        public RepositoryItemHyperLinkEdit btnsecim;
        /// <summary>
        /// True when the control was built as the detail view. In that mode KolonAc makes the type,
        /// rate and code columns read-only, and the header buttons do nothing.
        /// </summary>
        private Boolean geneldetay = false;

        /// <summary>
        /// Holds the focused package's own discount type id while the exception dialog is built, so
        /// that type is left out of its own exception list.
        /// </summary>
        private int paketidm = 0;
        /// <summary>
        /// Holds the date editor KolonAc created most recently. Each date column receives a fresh
        /// instance, so this field ends up holding the one for the last date column added.
        /// </summary>
        private RepositoryItemDateEditRenvivel dateasya = null;

        /// <summary>
        /// Builds the main layout, the same as passing false to the other constructor.
        /// </summary>
        public PaketListesi()
        {
            Init();
        }

        /// <summary>
        /// Passing true builds the detail layout, which Btnsecim_Click uses for its dialog.
        /// </summary>
        public PaketListesi(Boolean detay = false)
        {
            Init(detay);
        }

        /// <summary>
        /// The repository editors must exist before KolonAc runs, because KolonAc assigns them to
        /// columns as it adds them. If they were created later, those columns would get a null
        /// editor.
        /// </summary>
        private void Init(Boolean detay = false)
        {
            InitializeComponent();
            btnedit = new RepositoryItemButtonEdit();
            btnistisna = new RepositoryItemButtonEdit();
            btnulke = new RepositoryItemButtonEdit();
            btnsecim = new RepositoryItemHyperLinkEdit();
            // NullText gives the link a caption to show when the cell has no value.
            btnsecim.NullText = "Detay";
            btnistisna.Click += Btnistisna_Click;
            btnedit.Click += Btnedit_Click;
            btnulke.Click += Btnulke_Click;
            btnsecim.Click += Btnsecim_Click;
            btnsecim.Image = Properties.Resources.ShowDetail_16x16;
            // The view is editable from the start, which lets the main layout edit cells in place.
            // In the detail layout only the three columns that KolonAc locks are read-only.
            cardView1.OptionsBehavior.Editable = true;
            cardView1.InitNewRow += CardView1_InitNewRow;
            layoutControlGroup1.CustomButtonClick += GroupControl1_CustomButtonClick;
            cardView1.CustomColumnDisplayText += CardView1_CustomColumnDisplayText;
            cardView1.CellValueChanged += CardView1_CellValueChanged;
            this.Load += PaketListesi_Load;
            // geneldetay has to be set before the KolonAc calls, because KolonAc reads it to
            // decide whether to lock the type, code and rate columns.
            geneldetay = detay;

            // Both layouts get these four columns. KolonAc turns each one into a field path, for
            // example "Paket." plus "Oran" gives "Paket.Oran", named "colOran".
            KolonAc("Paket.", "PaketindirimTipiId");
            KolonAc("Paket.", "PaketKoduId");
            KolonAc("Paket.", "Oran");
            KolonAc("Paket.", "Id");

            // The main layout adds amounts, sale and stay windows, night limits, countries and the
            // Detay link. The detail layout instead adds locations, exceptions, department, age
            // and payment fields, plus the weekday flags.
            if (!detay)
            {
                KolonAc("Paket.", "Tutar");
                KolonAc("Paket.Sart.", "AnlasmaTarihi");
                KolonAc("Paket.Sart.", "SatisBaslangic");
                KolonAc("Paket.Sart.", "SatisBitis");
                KolonAc("Paket.Sart.", "KonaklamaBaslangic");
                KolonAc("Paket.Sart.", "KonaklamaBitis");
                KolonAc("Paket.Sart.", "MinKonaklamaGecesi");
                KolonAc("Paket.Sart.", "MaxKonaklamaGecesi");
                KolonAc("Paket.Sart.", "GirisKonaklama");
                KolonAc("Paket.", "TurboBonusIndirimTipi");
                KolonAc("Paket.", "Ilave");
                KolonAc("Paket.", "PaketUlkeler");
                KolonAc("Secim", "Secim");
            }
            else
            {
                KolonAc("Paket.Sart.", "SartFiyatKonumlar");
                KolonAc("Paket.", "Paketistisnalar");
                KolonAc("Paket.", "DepkodId");
                KolonAc("Paket.", "MinYas");
                KolonAc("Paket.", "MaxYas");
                KolonAc("Paket.", "OdemeOrani");
                KolonAc("Paket.", "OdemeTarihi");
                KolonAc("Paket.Sart.", "Pazartesi");
                KolonAc("Paket.Sart.", "Sali");
                KolonAc("Paket.Sart.", "Carsamba");
                KolonAc("Paket.Sart.", "Persembe");
                KolonAc("Paket.Sart.", "Cuma");
                KolonAc("Paket.Sart.", "Cumartesi");
                KolonAc("Paket.Sart.", "Pazar");
            }

            // DataYuklendi looks this column up by its field name "Silinmis" and puts a filter on
            // it that hides soft-deleted rows, so the column has to exist before any data is
            // bound.
            GridColumn gridColumn1 = new GridColumn
            {
                Caption = "Silinmis",
                FieldName = "Silinmis",
                Name = "colSilinmis",
                Visible = true
            };

            cardView1.Columns.Add(gridColumn1);
        }

        /// <summary>
        /// Only nightly-price rows react here. When a new discount type is picked, its SabitOran
        /// and Ilave are copied into the same row's Oran and Ilave cells. For example, choosing a
        /// type whose SabitOran is 12 sets Paket.Oran to 12.0.
        /// </summary>
        private void CardView1_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            if (e.Column.FieldName == "Paket.PaketindirimTipiId")
            {
                // This is a substring test on the bound list's type name. Rate and agency rows
                // fail it, so for them picking a type changes nothing else in the row.
                if (Fiyatdatasource.GetType().AssemblyQualifiedName.Contains("GecelemeFiyatpaket"))
                {
                    Velrevex.Data.Model.Onburo.PaketindirimTipi paketindirimTipi = Velrevex.Interface.Data.ReadRam<Velrevex.Data.Model.Onburo.PaketindirimTipi>(Convert.ToInt32(e.Value));
                    // If no type is found for the chosen id, the row's rate and Ilave are left as
                    // they were.
                    if (paketindirimTipi != null)
                    {
                        cardView1.SetRowCellValue(e.RowHandle, "Paket.Oran", Convert.ToDouble(paketindirimTipi.SabitOran));
                        cardView1.SetRowCellValue(e.RowHandle, "Paket.Ilave", Convert.ToBoolean(paketindirimTipi.Ilave));
                    }
                }
            }
        }

        /// <summary>
        /// Opens a detail-mode PaketListesi bound to a one-item list that contains the focused row.
        /// This lets the secondary fields of that one package be seen and edited in a dialog with a
        /// single close button.
        /// </summary>
        private void Btnsecim_Click(object sender, EventArgs e)
        {
            RatePaket ratePaket = null;
            RateAcentaPaket rateAcentaPaket = null;
            // The focused row is tested by its runtime type name. Any row whose type is not named
            // RateAcentaPaket is cast to RatePaket.
            if ((cardView1.GetFocusedRow().GetType().Name) == "RateAcentaPaket")
            {
                rateAcentaPaket = (RateAcentaPaket)cardView1.GetFocusedRow();
            }
            else
            {
                ratePaket = (RatePaket)cardView1.GetFocusedRow();
            }
            // Passing true selects the detail layout, so the type, rate and code columns open
            // read-only and the header buttons in the dialog do nothing.
            PaketListesi r = new PaketListesi(true);
            r.Dock = DockStyle.Fill;
            r.Name = "paketlistesi";
            if (ratePaket != null)
            {
                r.Fiyatdatasource = new BindingList<RatePaket>() { ratePaket };
            }
            else
            {
                r.Fiyatdatasource = new BindingList<RateAcentaPaket>() { rateAcentaPaket };
            }
            r.Height = 500;

            // The dialog offers only OK, whose text is changed to "Kapat" when it is shown.
            // Nothing happens after it closes.
            XtraDialogArgs z = new XtraDialogArgs(null, r, "Paketlistesi", new DialogResult[] { DialogResult.OK }, 0);
            z.Showing += (sender1, e1) =>
            {
                e1.Buttons[DialogResult.OK].Text = "Kapat";
                e1.Form.Height = 200;
                e1.Form.Width = 750;
            };

            if (XtraDialog.Show(z) == DialogResult.OK)
            {
            }
        }

        /// <summary>
        /// Lets the user pick the countries for the focused package. On OK the package's country
        /// links are rebuilt from the checked items. Nothing opens when the row has no Paket.
        /// </summary>
        private void Btnulke_Click(object sender, EventArgs e)
        {

            if ((cardView1.GetFocusedRow().GetType().Name) == "RateAcentaPaket")
            {
                RateAcentaPaket rl = (RateAcentaPaket)cardView1.GetFocusedRow();
                if (rl.Paket != null)
                {
                    // No country is left out of the list; the discount type id does not apply to
                    // countries.
                    Velrevex.Base.Components.UserContol.FiyatUserControl.PaketListesi.PaketUsercontrol pm = new Velrevex.Base.Components.UserContol.FiyatUserControl.PaketListesi.PaketUsercontrol(rl.Paket.PaketUlkeler, 0);

                    XtraDialogArgs z = new XtraDialogArgs(null, pm, "Ulkeler", new DialogResult[] { DialogResult.OK, DialogResult.Cancel }, 0);
                    z.Showing += (sender1, e1) =>
                    {
                        e1.Buttons[DialogResult.OK].Text = "Tamam";
                        e1.Buttons[DialogResult.Cancel].Text = "İptal";
                    };

                    // OK flags every existing link Silinmis and appends one new link for each
                    // checked country, instead of updating the old links. For example, with links
                    // for countries 3 and 5 and a choice of 5 and 8, links 3 and 5 are flagged,
                    // and new links for 5 and 8 are added. The column text then reads the names of
                    // 5 and 8 only. Cancel changes nothing.
                    if (XtraDialog.Show(z) == DialogResult.OK)
                    {
                        foreach (PaketUlke pl in rl.Paket.PaketUlkeler)
                        {
                            pl.Silinmis = true;
                        }
                        // The items are typed as Ulke because the country overload of
                        // PaketUsercontrol loads Ulke records into clist.
                        foreach (Ulke ulke in pm.clist.CheckedItems)
                        {
                            rl.Paket.PaketUlkeler.Add(new PaketUlke
                            {
                                PaketId = rl.Paket.Id,
                                UlkeId = ulke.Id,
                                Silinmis = false
                            });
                        }
                    }
                }
            }
            else
            {
                // Any row not named RateAcentaPaket is treated as a RatePaket, and the same
                // rebuild runs on its package.
                RatePaket rp = (RatePaket)cardView1.GetFocusedRow();
                if (rp.Paket != null)
                {
                    Velrevex.Base.Components.UserContol.FiyatUserControl.PaketListesi.PaketUsercontrol pm = new Velrevex.Base.Components.UserContol.FiyatUserControl.PaketListesi.PaketUsercontrol(rp.Paket.PaketUlkeler, 0);

                    XtraDialogArgs z = new XtraDialogArgs(null, pm, "Ulkeler", new DialogResult[] { DialogResult.OK, DialogResult.Cancel }, 0);
                    z.Showing += (sender1, e1) =>
                    {
                        e1.Buttons[DialogResult.OK].Text = "Tamam";
                        e1.Buttons[DialogResult.Cancel].Text = "İptal";
                    };

                    if (XtraDialog.Show(z) == DialogResult.OK)
                    {
                        foreach (PaketUlke pl in rp.Paket.PaketUlkeler)
                        {
                            pl.Silinmis = true;
                        }
                        foreach (Ulke ulke in pm.clist.CheckedItems)
                        {
                            rp.Paket.PaketUlkeler.Add(new PaketUlke
                            {
                                PaketId = rp.Paket.Id,
                                UlkeId = ulke.Id,
                                Silinmis = false
                            });
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Lets the user pick the other discount types that are exceptions to the focused package.
        /// On OK the Paketistisnalar links are rebuilt the same way as the country links.
        /// </summary>
        private void Btnistisna_Click(object sender, EventArgs e)
        {
            if ((cardView1.GetFocusedRow().GetType().Name) == "RateAcentaPaket")
            {
                RateAcentaPaket rl = (RateAcentaPaket)cardView1.GetFocusedRow();
                if (rl.Paket != null)
                {
                    // The package's own discount type id becomes the excluded id in the dialog, so
                    // a package cannot list its own type as an exception. If the id is 0, nothing
                    // is excluded.
                    paketidm = rl.Paket.PaketindirimTipiId;
                    Velrevex.Base.Components.UserContol.FiyatUserControl.PaketListesi.PaketUsercontrol pm = new Velrevex.Base.Components.UserContol.FiyatUserControl.PaketListesi.PaketUsercontrol(rl.Paket.Paketistisnalar, paketidm);

                    XtraDialogArgs z = new XtraDialogArgs(null, pm, "Paketler", new DialogResult[] { DialogResult.OK, DialogResult.Cancel }, 0);
                    z.Showing += (sender1, e1) =>
                    {
                        e1.Buttons[DialogResult.OK].Text = "Tamam";
                        e1.Buttons[DialogResult.Cancel].Text = "İptal";
                    };

                    // On OK every existing exception link is flagged Silinmis, and one new link
                    // with this package's Id is appended for each checked discount type.
                    if (XtraDialog.Show(z) == DialogResult.OK)
                    {
                        foreach (Paketistisna pl in rl.Paket.Paketistisnalar)
                        {
                            pl.Silinmis = true;
                        }
                        foreach (PaketindirimTipi paketindirim in pm.clist.CheckedItems)
                        {
                            rl.Paket.Paketistisnalar.Add(new Paketistisna
                            {
                                PaketId = rl.Paket.Id,
                                PaketindirimTipiId = paketindirim.Id,
                                Silinmis = false
                            });
                        }
                    }
                }
            }
            else
            {
                // This is the same path for RatePaket rows, using their own package's type id as
                // the excluded id.
                RatePaket rp = (RatePaket)cardView1.GetFocusedRow();
                if (rp.Paket != null)
                {
                    paketidm = rp.Paket.PaketindirimTipiId;
                    Velrevex.Base.Components.UserContol.FiyatUserControl.PaketListesi.PaketUsercontrol pm = new Velrevex.Base.Components.UserContol.FiyatUserControl.PaketListesi.PaketUsercontrol(rp.Paket.Paketistisnalar, paketidm);

                    XtraDialogArgs z = new XtraDialogArgs(null, pm, "Paketler", new DialogResult[] { DialogResult.OK, DialogResult.Cancel }, 0);
                    z.Showing += (sender1, e1) =>
                    {
                        e1.Buttons[DialogResult.OK].Text = "Tamam";
                        e1.Buttons[DialogResult.Cancel].Text = "İptal";
                    };

                    if (XtraDialog.Show(z) == DialogResult.OK)
                    {
                        foreach (Paketistisna pl in rp.Paket.Paketistisnalar)
                        {
                            pl.Silinmis = true;
                        }
                        foreach (PaketindirimTipi paketindirim in pm.clist.CheckedItems)
                        {
                            rp.Paket.Paketistisnalar.Add(new Paketistisna
                            {
                                PaketId = rp.Paket.Id,
                                PaketindirimTipiId = paketindirim.Id,
                                Silinmis = false
                            });
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Lets the user pick the price locations attached to the focused package's Sart. On OK the
        /// SartFiyatKonumlar links are rebuilt by flagging the old ones and appending the checked
        /// ones.
        /// </summary>
        private void Btnedit_Click(object sender, EventArgs e)
        {
            if ((cardView1.GetFocusedRow().GetType().Name) == "RateAcentaPaket")
            {
                RateAcentaPaket rl = (RateAcentaPaket)cardView1.GetFocusedRow();
                // The dialog opens only when the package has a Sart. New rows get one in
                // CardView1_InitNewRow.
                if (rl.Paket.Sart != null)
                {
                    Velrevex.Base.Components.UserContol.FiyatUserControl.PaketListesi.PaketUsercontrol pm =
                        new Velrevex.Base.Components.UserContol.FiyatUserControl.PaketListesi.PaketUsercontrol(
                            rl.Paket.Sart.SartFiyatKonumlar);

                    XtraDialogArgs z = new XtraDialogArgs(null, pm, "Konumlar", new DialogResult[] { DialogResult.OK, DialogResult.Cancel }, 0);
                    z.Showing += (sender1, e1) =>
                    {
                        e1.Buttons[DialogResult.OK].Text = "Tamam";
                        e1.Buttons[DialogResult.Cancel].Text = "İptal";
                    };

                    // Each new location link takes the Sart's Id as its SartId. The flagged old
                    // links stay in the collection marked Silinmis.
                    if (XtraDialog.Show(z) == DialogResult.OK)
                    {
                        foreach (SartFiyatKonum skn in rl.Paket.Sart.SartFiyatKonumlar)
                        {
                            skn.Silinmis = true;
                        }
                        foreach (FiyatKonum fiyat in pm.clist.CheckedItems)
                        {
                            rl.Paket.Sart.SartFiyatKonumlar.Add(new SartFiyatKonum
                            {
                                SartId = rl.Paket.Sart.Id,
                                FiyatKonumId = fiyat.Id,
                                Silinmis = false
                            });
                        }
                    }
                }
            }
            else
            {
                // This is the same rebuild for RatePaket rows.
                RatePaket rp = (RatePaket)cardView1.GetFocusedRow();

                if (rp.Paket.Sart != null)
                {
                    Velrevex.Base.Components.UserContol.FiyatUserControl.PaketListesi.PaketUsercontrol pm =
                        new Velrevex.Base.Components.UserContol.FiyatUserControl.PaketListesi.PaketUsercontrol(
                            rp.Paket.Sart.SartFiyatKonumlar);

                    XtraDialogArgs z = new XtraDialogArgs(null, pm, "Konumlar", new DialogResult[] { DialogResult.OK, DialogResult.Cancel }, 0);
                    z.Showing += (sender1, e1) =>
                    {
                        e1.Buttons[DialogResult.OK].Text = "Tamam";
                        e1.Buttons[DialogResult.Cancel].Text = "İptal";
                    };

                    if (XtraDialog.Show(z) == DialogResult.OK)
                    {
                        foreach (SartFiyatKonum skn in rp.Paket.Sart.SartFiyatKonumlar)
                        {
                            skn.Silinmis = true;
                        }

                        foreach (FiyatKonum fiyat in pm.clist.CheckedItems)
                        {
                            rp.Paket.Sart.SartFiyatKonumlar.Add(new SartFiyatKonum
                            {
                                SartId = rp.Paket.Sart.Id,
                                FiyatKonumId = fiyat.Id,
                                Silinmis = false
                            });
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Replaces the raw collection value of the three link columns with a comma-joined list of
        /// the linked records' Adi. Links flagged Silinmis are skipped, so the text reflects the
        /// latest dialog choice.
        /// </summary>
        private void CardView1_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column.FieldName == "Paket.Sart.SartFiyatKonumlar")
            {
                string girdi = "";
                List<string> rlist = new List<string>();
                rlist.Clear();

                // A null collection leaves the grid's default display text in place.
                if (e.Value == null) return;

                // The cell value is cast to List<SartFiyatKonum>, so the collection must really be
                // a List at runtime. Any other collection type would throw InvalidCastException
                // here.
                foreach (SartFiyatKonum sfk in (List<SartFiyatKonum>)e.Value)
                {
                    if (!sfk.Silinmis)
                    {
                        SartFiyatKonum sfk1 = sfk;
                        // Each location name is read from ReadRam by the link's FiyatKonumId.
                        girdi = Velrevex.Interface.Data.ReadRam<FiyatKonum>(sfk1.FiyatKonumId).Adi;
                        rlist.Add(girdi);
                    }
                }
                // For example, live links to locations named "A" and "B" and one flagged link to
                // "C" show as "A,B". When every link is flagged, the text is empty.
                e.DisplayText = string.Join(",", rlist);
            }

            // Exception links are shown the same way, by the names of their PaketindirimTipi
            // records.
            if (e.Column.FieldName == "Paket.Paketistisnalar")
            {
                string girdi = "";
                List<string> rlist = new List<string>();
                rlist.Clear();

                if (e.Value == null) return;

                foreach (Paketistisna pis in (List<Paketistisna>)e.Value)
                {
                    if (!pis.Silinmis)
                    {
                        Paketistisna pis1 = pis;
                        girdi = Velrevex.Interface.Data.ReadRam<PaketindirimTipi>(pis1.PaketindirimTipiId).Adi;
                        rlist.Add(girdi);
                    }
                }
                e.DisplayText = string.Join(",", rlist);
            }

            // Country links are shown the same way, by the names of their Ulke records.
            if (e.Column.FieldName == "Paket.PaketUlkeler")
            {
                string girdi = "";
                List<string> rlist = new List<string>();
                rlist.Clear();

                if (e.Value == null) return;

                foreach (PaketUlke pis in (List<PaketUlke>)e.Value)
                {
                    if (!pis.Silinmis)
                    {
                        PaketUlke pis1 = pis;
                        girdi = Velrevex.Interface.Data.ReadRam<Ulke>(pis1.UlkeId).Adi;
                        rlist.Add(girdi);
                    }
                }
                e.DisplayText = string.Join(",", rlist);
            }
        }

        /// <summary>
        /// Dispatches the four header buttons by caption. The captions "Yeni", "Sil", "Kopyala" and
        /// "Aktar" must match the strings given to the buttons in InitializeComponent, or the click
        /// falls through the switch silently.
        /// </summary>
        private void GroupControl1_CustomButtonClick(object sender, BaseButtonEventArgs e)
        {
            // In the detail layout every header button is ignored.
            if (geneldetay)
            { }
            else
            {
                // The focused handle is read before the switch, so Sil, Kopyala and Aktar act on
                // the row focused when the button was clicked.
                int row = cardView1.FocusedRowHandle;
                switch (e.Button.Properties.Caption)
                {
                    // Adding a row needs a bound source. Without one the user sees a message and
                    // no row is created.
                    case "Yeni":
                        if (Fiyatdatasource == null)
                        {
                            GenelStaticler.UserMessages.MesajVer("Acenta Seçilmeden Paket Açılamaz");
                            return;
                        }
                        cardView1.OptionsBehavior.Editable = true;
                        // Focusing the new-item row before AddNewRow puts the new row there, and
                        // InitNewRow then fills in its Paket and Sart.
                        cardView1.FocusedRowHandle = GridControl.NewItemRowHandle;
                        cardView1.AddNewRow();
                        break;

                    // Deletion is only a Silinmis flag on the row. The filter DataYuklendi sets on
                    // the Silinmis column is what hides the row.
                    case "Sil":
                        if (Fiyatdatasource == null)
                            return;
                        if (cardView1.GetRow(row) == null)
                            return;
                        // The RatePaket test comes first, and the agency test follows. Any source
                        // that fails both is treated as nightly-price rows.
                        if (Fiyatdatasource.GetType().AssemblyQualifiedName.Contains("RatePaket"))
                        {
                            var ratePaket = (RatePaket)cardView1.GetRow(row);
                            // The row's discount type is looked up among the records not flagged
                            // Silinmis. If the row has no Paket, or its type is missing or
                            // flagged, the lookup yields null, no question is asked and nothing is
                            // deleted.
                            PaketindirimTipi paketTipi = Interface.Data.ReadRam<PaketindirimTipi>(x => !x.Silinmis && ratePaket.Paket != null && x.Id == ratePaket.Paket.PaketindirimTipiId).FirstOrDefault();

                            if (paketTipi != null)
                            {
                                // The question shows the rate when it is above zero, and otherwise
                                // the amount. For example, type "Erken" with Oran 10 asks "Erken
                                // 10 İptal Edilecektir.", while Oran 0 with Tutar 250 shows 250.
                                bool cevap = GenelStaticler.UserMessages.SoruSor(paketTipi.IndirimTipi + " " + (ratePaket.Paket.Oran > 0 ? ratePaket.Paket.Oran : ratePaket.Paket.Tutar) + " İptal Edilecektir.", "Uyarı");
                                if (cevap)
                                {
                                    // The row is flagged only when the user confirms the question.
                                    ratePaket.Silinmis = true;
                                }
                            }
                        }
                        else if (Fiyatdatasource.GetType().AssemblyQualifiedName.Contains("RateAcentaPaket"))
                        {
                            // Agency rows follow the same confirm-then-flag path.
                            var ratePaket = (RateAcentaPaket)cardView1.GetRow(row);
                            PaketindirimTipi paketTipi = Interface.Data.ReadRam<PaketindirimTipi>(x => !x.Silinmis && ratePaket.Paket != null && x.Id == ratePaket.Paket.PaketindirimTipiId).FirstOrDefault();

                            if (paketTipi != null)
                            {
                                bool cevap = GenelStaticler.UserMessages.SoruSor(paketTipi.IndirimTipi + " " + 
                                    (ratePaket.Paket.Oran > 0 ? ratePaket.Paket.Oran : ratePaket.Paket.Tutar) + 
                                    " İptal Edilecektir.", "Uyarı");
                                if (cevap)
                                {
                                    ratePaket.Silinmis = true;
                                }
                            }
                        }
                        else
                        {
                            // Nightly-price rows follow the same path.
                            var ratePaket = (GecelemeFiyatpaket)cardView1.GetRow(row);
                            PaketindirimTipi paketTipi = Interface.Data.ReadRam<PaketindirimTipi>(x => !x.Silinmis && ratePaket.Paket != null && x.Id == ratePaket.Paket.PaketindirimTipiId).FirstOrDefault();

                            if (paketTipi != null)
                            {
                                bool cevap = GenelStaticler.UserMessages.SoruSor(paketTipi.IndirimTipi + " " + (ratePaket.Paket.Oran > 0 ? ratePaket.Paket.Oran : ratePaket.Paket.Tutar) + " İptal Edilecektir.", "Uyarı");
                                if (cevap)
                                {
                                    ratePaket.Silinmis = true;
                                }
                            }
                        }
                        break;

                    // Passes the focused row as the only constructor argument of FrmPaketKopyala
                    // and shows that form as a dialog. Which constructor runs depends on the
                    // runtime type of that argument.
                    case "Kopyala":
                        object[] oKopyala = new object[1];
                        if (Fiyatdatasource.GetType().AssemblyQualifiedName.Contains("RatePaket"))
                        {
                            RatePaket rKopyala = (RatePaket)cardView1.GetRow(row);
                            oKopyala[0] = rKopyala;
                        }
                        else if (Fiyatdatasource.GetType().AssemblyQualifiedName.Contains("RateAcentaPaket"))
                        {
                            RateAcentaPaket raKopyala = (RateAcentaPaket)cardView1.GetRow(row);
                            oKopyala[0] = raKopyala;
                        }
                        else
                        {
                            GecelemeFiyatpaket gfKopyala = (GecelemeFiyatpaket)cardView1.GetRow(row);
                            oKopyala[0] = gfKopyala;
                        }

                        // The form type is found by its simple name among all types in the
                        // assembly whose name comes from AssemblyIsmiDon. If no type has that
                        // name, the button does nothing.
                        var type = Assembly.Load(GenelStaticler.AssemblyIsmiDon("Velrevex.Onburo")).GetTypes().FirstOrDefault(x => x.Name == "FrmPaketKopyala");
                        if (type == null)
                            return;

                        // The created instance must implement IBaseForm, or this cast throws.
                        IBaseForm pk = (IBaseForm)Activator.CreateInstance(type, oKopyala);
                        pk.ShowDialogRenvivel();
                        break;

                    // Passes a one-element List holding the focused row to FrmFiyatAktar, which is
                    // loaded by name the same way as FrmPaketKopyala.
                    case "Aktar":
                        object[] rFiyat = new object[1];
                        // This button handles only rate and agency sources. For any other source
                        // the single argument stays null.
                        if (Fiyatdatasource.GetType().AssemblyQualifiedName.Contains("RatePaket"))
                        {
                            RatePaket rpl = (RatePaket)cardView1.GetRow(row);
                            List<RatePaket> list = new List<RatePaket>();
                            list.Add(rpl);
                            rFiyat[0] = list;
                        }
                        else if (Fiyatdatasource.GetType().AssemblyQualifiedName.Contains("RateAcentaPaket"))
                        {
                            RateAcentaPaket ract = (RateAcentaPaket)cardView1.GetRow(row);
                            List<RateAcentaPaket> listact = new List<RateAcentaPaket>();
                            listact.Add(ract);
                            rFiyat[0] = listact;
                        }

                        // If the form type cannot be found, the click is ignored.
                        var type1 = Assembly.Load(GenelStaticler.AssemblyIsmiDon("Velrevex.Onburo")).GetTypes()
                            .FirstOrDefault(x => x.Name == "FrmFiyatAktar");
                        if (type1 == null)
                            return;

                        IBaseForm sh = (IBaseForm)Activator.CreateInstance(type1, rFiyat);
                        sh.ShowDialogRenvivel();
                        break;
                }
            }
        }

        /// <summary>
        /// Hides the internal Id column. When a package id is passed in through LinkTasi, the
        /// control also highlights that package's row once it loads.
        /// </summary>
        private void PaketListesi_Load(object sender, EventArgs e)
        {
            // Paket.Id is added in both layouts, so this lookup finds the column in either mode.
            cardView1.Columns["Paket.Id"].Visible = false;
            if (LinkTasi != null)
            {
                // A PaketId of 0 or less means there is no package to highlight.
                if (LinkTasi.PaketId > 0)
                {
                    // The package is read from the database so the code can tell whether it is
                    // rate-based or amount-based. If no row is found, nothing is highlighted.
                    Paket paketdegeri = Data.Model.Ortak.SQL2Model.readQueryToModel<Paket>("select * from paket where id = " + LinkTasi.PaketId + " limit 1").FirstOrDefault();
                    if (paketdegeri == null)
                        return;
                    GridFormatRule gridFormatRule1 = new GridFormatRule();
                    FormatConditionRuleExpression formatConditionRuleExpression1 = new FormatConditionRuleExpression();
                    // The green fill goes on the Oran cell when the package's Oran is above zero,
                    // and on the Tutar cell otherwise. For example, package 42 with Oran 15
                    // colours the Oran cell of the grid row whose Paket.Id is 42.
                    gridFormatRule1.Column = paketdegeri != null && paketdegeri.Oran > 0
                        ? this.cardView1.Columns["Paket.Oran"]
                        : this.cardView1.Columns["Paket.Tutar"];
                    gridFormatRule1.ApplyToRow = false;
                    formatConditionRuleExpression1.PredefinedName = "Green Fill";
                    // The rule's expression matches only the row whose Paket.Id equals the loaded
                    // package's Id. ApplyToRow false keeps the colour to that single cell.
                    formatConditionRuleExpression1.Expression = "[Paket.Id] == " + paketdegeri.Id;
                    gridFormatRule1.Rule = formatConditionRuleExpression1;
                    this.cardView1.FormatRules.Add(gridFormatRule1);
                }
            }
        }

        /// <summary>
        /// Gives the new row an empty Paket with a Sart, so that the nested "Paket." and
        /// "Paket.Sart." columns have objects to write into as soon as the user starts editing.
        /// </summary>
        private void CardView1_InitNewRow(object sender, InitNewRowEventArgs e)
        {
            var view = sender as GridView;
            // Only the new-item row is initialised. Other rows raising this event are left as they
            // are.
            if (view.IsNewItemRow(e.RowHandle))
            {
                cardView1.OptionsBehavior.Editable = true;
                int row = view.FocusedRowHandle;
                // Rate and agency rows get a Sart with default values.
                if (Fiyatdatasource.GetType().AssemblyQualifiedName.Contains("RatePaket"))
                {
                    var ratePaket = (RatePaket)view.GetRow(row);
                    ratePaket.Paket = new Paket();
                    ratePaket.Paket.Sart = new Sart();
                }
                else if (Fiyatdatasource.GetType().AssemblyQualifiedName.Contains("RateAcentaPaket"))
                {
                    var ratePaket = (RateAcentaPaket)view.GetRow(row);
                    ratePaket.Paket = new Paket();
                    ratePaket.Paket.Sart = new Sart();
                }
                else
                {
                    // Nightly-price rows get explicit starting values: NullDay in every date
                    // field, zero minimum and maximum nights, Giris as the stay rule and not
                    // deleted.
                    var ratePaket = (GecelemeFiyatpaket)view.GetRow(row);
                    ratePaket.Paket = new Paket();
                    ratePaket.Paket.Sart = new Sart()
                    {
                        AnlasmaTarihi = GenelStaticler.NullDay,
                        CinBaslangic = GenelStaticler.NullDay,
                        CinBitis = GenelStaticler.NullDay,
                        CoutBaslangic = GenelStaticler.NullDay,
                        CoutBitis = GenelStaticler.NullDay,
                        GirisKonaklama = GirisKonaklama.Giris,
                        KonaklamaBaslangic = GenelStaticler.NullDay,
                        KonaklamaBitis = GenelStaticler.NullDay,
                        MaxKonaklamaGecesi = 0,
                        MinKonaklamaGecesi = 0,
                        SatisBaslangic = GenelStaticler.NullDay,
                        SatisBitis = GenelStaticler.NullDay,
                        Silinmis = false
                    };
                }
            }
        }

        /// <summary>
        /// Loads every T record not flagged Silinmis into the editor currently held in
        /// paketindirimtipi. The caller must create and assign that editor first.
        /// </summary>
        private void LookupDoldur<T>() where T : BaseModelTanim
        {
            // Only records whose Silinmis is false are offered, so a record flagged deleted after
            // being chosen has no match in the lookup list.
            List<T> girdiler = Interface.Data.ReadRam<T>(c => c.Silinmis == false);
            paketindirimtipi.DataSource = girdiler;
            paketindirimtipi.PopulateColumns();
            foreach (DevExpress.XtraEditors.Controls.LookUpColumnInfo col in paketindirimtipi.Columns)
            {
                col.Visible = false;
                // PopulateColumns creates a dropdown column for each property. All of them are
                // hidden except Adi and Id.
                if (col.FieldName == "Adi" || col.FieldName == "Id") col.Visible = true;
            }
            paketindirimtipi.DisplayMember = "Adi";
            paketindirimtipi.ValueMember = "Id";
        }

        /// <summary>
        /// Builds the fixed layout: a layout control whose root holds one card-style group titled
        /// "Paket Listesi", which carries the four header buttons and contains the grid. The grid
        /// starts with no columns, because those are added afterwards in Init.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions1 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PaketListesi));
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions2 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions3 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions4 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.cardView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();

            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cardView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            this.SuspendLayout();

            this.layoutControl1.Controls.Add(this.gridControl1);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(332, 255);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";

            this.gridControl1.EmbeddedNavigator.TextStringFormat = "Kayıt {0} of {1}";
            this.gridControl1.Location = new System.Drawing.Point(3, 24);
            this.gridControl1.MainView = this.cardView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(326, 228);
            this.gridControl1.TabIndex = 4;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.cardView1 });

            this.cardView1.GridControl = this.gridControl1;
            this.cardView1.Name = "cardView1";
            this.cardView1.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
            this.cardView1.OptionsView.ShowGroupPanel = false;

            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { this.layoutControlGroup1 });
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(332, 255);
            this.Root.TextVisible = false;

            this.layoutControlGroup1.AppearanceGroup.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.layoutControlGroup1.AppearanceGroup.Options.UseFont = true;
            buttonImageOptions1.Image = ((System.Drawing.Image)(resources.GetObject("buttonImageOptions1.Image")));
            buttonImageOptions2.Image = ((System.Drawing.Image)(resources.GetObject("buttonImageOptions2.Image")));
            buttonImageOptions3.Image = ((System.Drawing.Image)(resources.GetObject("buttonImageOptions3.Image")));
            buttonImageOptions4.Image = ((System.Drawing.Image)(resources.GetObject("buttonImageOptions4.Image")));
            this.layoutControlGroup1.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("Yeni", true, buttonImageOptions1, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, null, -1),
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("Sil", true, buttonImageOptions2, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, null, -1),
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("Kopyala", true, buttonImageOptions3, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, null, -1),
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("Aktar", false, buttonImageOptions4, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, null, -1)});
            this.layoutControlGroup1.GroupStyle = DevExpress.Utils.GroupStyle.Card;
            this.layoutControlGroup1.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(332, 255);
            this.layoutControlGroup1.Text = "Paket Listesi";

            this.layoutControlItem1.Control = this.gridControl1;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlItem1.Size = new System.Drawing.Size(326, 228);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Controls.Add(this.layoutControl1);
            this.Name = "PaketListesi";
            this.Size = new System.Drawing.Size(332, 255);

            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cardView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Binds the grid to Fiyatdatasource, attaches the lookup editors and widths to the columns
        /// created in Init, then sets the header title and the visible columns for the source's row
        /// type. With no source, the grid is emptied.
        /// </summary>
        public override void DataYuklendi()
        {
            if (Fiyatdatasource != null)
            {
                gridControl1.DataSource = Fiyatdatasource;
                // This filter keeps rows flagged Silinmis out of view. That is how Sil and the
                // rebuilt link collections appear deleted without any row being removed from the
                // source.
                cardView1.Columns["Silinmis"].FilterInfo = new ColumnFilterInfo("[Silinmis] == False");
                cardView1.Columns["Silinmis"].Visible = false;
                // Hiding the filter panel stops the Silinmis filter from being shown in the grid.
                cardView1.OptionsView.ShowFilterPanelMode = ShowFilterPanelMode.Never;

                // Columns are found by the "col" names KolonAc gives them. The type, code and
                // department columns each get a new lookup editor, filled by LookupDoldur with
                // PaketindirimTipi, PaketKodu or Depkod records.
                foreach (GridColumn col in cardView1.Columns)
                {
                    if (col.Name == "colPaketindirimTipiId")
                    {
                        // The editor is created and assigned to the field before LookupDoldur is
                        // called, because LookupDoldur fills that field.
                        paketindirimtipi = new RepositoryItemLookUpEdit();
                        paketindirimtipi.NullText = "Paket Tipi Seçiniz";
                        this.LookupDoldur<PaketindirimTipi>();
                        col.ColumnEdit = paketindirimtipi;
                        col.Width = 50;
                        col.Caption = "Tipi";
                    }
                    else if (col.Name == "colPaketKoduId")
                    {
                        paketindirimtipi = new RepositoryItemLookUpEdit();
                        paketindirimtipi.NullText = "Paket Kodu Seçiniz";
                        this.LookupDoldur<PaketKodu>();
                        col.ColumnEdit = paketindirimtipi;
                        col.Width = 50;
                        col.Caption = "Kodu";
                    }
                    else if (col.Name == "colDepkodId")
                    {
                        paketindirimtipi = new RepositoryItemLookUpEdit();
                        paketindirimtipi.NullText = "Departman Seçini";
                        this.LookupDoldur<Depkod>();
                        col.ColumnEdit = paketindirimtipi;
                        col.Caption = "Departman";
                        col.Width = 70;
                    }
                    else if (col.Name == "colGirisKonaklama")
                    {
                        col.Width = 60;
                        col.Caption = "Giris/Kon.";
                    }
                    // These width and caption changes apply only where the column exists. For
                    // example, Tutar and the night limits exist only in the main layout.
                    if (col.Name == "colOran")
                    {
                        col.Width = 35;
                    }

                    if (col.Name == "colTutar")
                    {
                        col.Width = 35;
                    }


                    if (col.Name == "colMinKonaklamaGecesi")
                    {
                        col.Caption = "Min.K";
                        col.Width = 35;
                    }

                    if (col.Name == "colMaxKonaklamaGecesi")
                    {
                        col.Caption = "Max.K";
                        col.Width = 38;
                    }
                }
                // For rate sources, the title adds the Rate name of the first row that is not
                // flagged Silinmis. It falls back to the plain title when no such row exists, or
                // adds nothing after the arrow when the Rate is null.
                if (Fiyatdatasource.GetType().AssemblyQualifiedName.Contains("RatePaket"))
                {
                    // The cast assumes the source is a BindingList<RatePaket>. A source of any
                    // other list type that passes the name test would throw here.
                    RatePaket rp = ((BindingList<RatePaket>)Fiyatdatasource).Where(s => !s.Silinmis).FirstOrDefault();
                    if (rp != null)
                    {
                        layoutControlGroup1.Text = "Rate Paket Listesi->" + rp.Rate?.Adi;
                    }
                    else
                    {
                        layoutControlGroup1.Text = "Rate Paket Listesi";
                    }
                }
                else if (Fiyatdatasource.GetType().AssemblyQualifiedName.Contains("RateAcentaPaket"))
                {
                    // For agency sources, the title names the agency found by Acentaid rather than
                    // a row, so an empty list still gets an agency title.
                    RateAcentaPaket rp = null;
                    BindingList<RateAcentaPaket> tempBindingList = (BindingList<RateAcentaPaket>)Fiyatdatasource;
                    if (tempBindingList.Count > 0)
                        rp = ((BindingList<RateAcentaPaket>)Fiyatdatasource).Where(x => x.Silinmis == false).FirstOrDefault();
                    else
                        rp = null;

                    // When the agency is not found, nothing follows the arrow in the title.
                    Data.Model.Onburo.Acenta acenta = Interface.Data.ReadRam<Data.Model.Onburo.Acenta>(Acentaid);
                    layoutControlGroup1.Text = "Acenta Paket Listesi->" + acenta?.Adi;
                }
                else
                {
                    // Any source that fails both name tests is treated as a
                    // BindingList<GecelemeFiyatpaket>.
                    GecelemeFiyatpaket rp = null;
                    BindingList<GecelemeFiyatpaket> tempBindingList = (BindingList<GecelemeFiyatpaket>)Fiyatdatasource;
                    if (tempBindingList.Count > 0)
                        rp = ((BindingList<GecelemeFiyatpaket>)Fiyatdatasource).Where(x => x.Silinmis == false).FirstOrDefault();
                    else
                        rp = null;
                    layoutControlGroup1.Text = "Paket Listesi";

                    // Nightly-price sources show only the type, rate and Ilave columns and hide
                    // every other column, including the Detay link.
                    foreach (GridColumn col in cardView1.Columns)
                    {
                        col.Visible = false;
                        if (col.Name == "colPaketindirimTipiId" || col.Name == "colOran" || col.Name == "colIlave")
                        {
                            col.Visible = true;
                        }
                    }
                }
            }
            else
            {
                // Clearing DataSource empties the grid when there is no source.
                gridControl1.DataSource = null;
                layoutControlGroup1.Text = "Acenta Paket Listesi";
                layoutControlGroup1.Text = "Rate Paket Listesi";
            }
        }

        /// <summary>
        /// Adds one column, with caption kolonadi, field path tabloadi plus kolonadi, and name
        /// "col" plus kolonadi. It then attaches the matching editor and fixes the width. For
        /// example, ("Paket.Sart.", "SatisBitis") gives the field "Paket.Sart.SatisBitis", the name
        /// "colSatisBitis" and a date editor named "dtSatisBitis".
        /// </summary>
        private void KolonAc(string tabloadi, string kolonadi)
        {
            if (cardView1 != null)
            {
                // DataYuklendi relies on these "col" names. Renaming the pattern would leave its
                // lookups and widths unapplied.
                GridColumn GenelNakitIndirimTipi = new GridColumn
                {
                    Caption = kolonadi,
                    FieldName = tabloadi + kolonadi,
                    Name = "col" + kolonadi,
                    Visible = true
                };
                cardView1.Columns.Add(GenelNakitIndirimTipi);
                // Only the ("Secim", "Secim") pair gets the Detay link, and it is looked up by the
                // combined field name "SecimSecim".
                if (kolonadi == "Secim" && tabloadi == "Secim")
                {
                    cardView1.Columns[tabloadi + kolonadi].ColumnEdit = btnsecim;
                }
                if (kolonadi == "SartFiyatKonumlar")
                {
                    cardView1.Columns[tabloadi + kolonadi].ColumnEdit = btnedit;
                }
                if (kolonadi == "Paketistisnalar")
                {
                    cardView1.Columns[tabloadi + kolonadi].ColumnEdit = btnistisna;
                }
                if (kolonadi == "PaketUlkeler")
                {
                    cardView1.Columns[tabloadi + kolonadi].ColumnEdit = btnulke;
                }
                // Each of these six date fields gets its own new date editor instance.
                if (kolonadi == "AnlasmaTarihi" || kolonadi == "SatisBaslangic" || kolonadi == "SatisBitis"
                    || kolonadi == "KonaklamaBaslangic" || kolonadi == "KonaklamaBitis" || kolonadi == "OdemeTarihi")
                {
                    dateasya = new RepositoryItemDateEditRenvivel() { Name = "dt" + kolonadi };
                    cardView1.Columns[tabloadi + kolonadi].ColumnEdit = dateasya;
                }
                // In the detail layout the type, rate and code columns are read-only. This relies
                // on geneldetay having been set before the KolonAc calls.
                if (geneldetay)
                {
                    if (kolonadi == "PaketindirimTipiId")
                    {
                        cardView1.Columns["Paket.PaketindirimTipiId"].OptionsColumn.AllowEdit = false;
                    }
                    if (kolonadi == "Oran")
                    {
                        cardView1.Columns["Paket.Oran"].OptionsColumn.AllowEdit = false;
                    }
                    if (kolonadi == "PaketKoduId")
                    {
                        cardView1.Columns["Paket.PaketKoduId"].OptionsColumn.AllowEdit = false;
                    }
                }
                // Every column that KolonAc adds keeps a fixed width.
                cardView1.Columns[tabloadi + kolonadi].OptionsColumn.FixedWidth = true;
            }
        }

        /// <summary>
        /// A checklist with a search box and a "select all" box. The overload chosen by the
        /// collection's type decides which records are listed and which are pre-checked. The
        /// calling dialogs read clist.CheckedItems after OK.
        /// </summary>
        public class PaketUsercontrol : XtraUserControl
        {
            /// <summary>
            /// The calling handlers read this list's CheckedItems after OK. It is created in
            /// UsercontrolBasladi, so it exists only after that method runs.
            /// </summary>
            public CheckedListBoxControl clist;
            /// <summary>
            /// When this box is ticked or unticked, every item in clist is set to match.
            /// </summary>
            CheckEdit secim;

            /// <summary>
            /// Lists all price locations not flagged Silinmis, with none pre-checked.
            /// </summary>
            public PaketUsercontrol(bool kopyalami)
            {
                UsercontrolBasladi<Velrevex.Data.Model.Onburo.FiyatKonum>(out LayoutControl lc, out SearchControl searchControl, "Paket araması yapmak için yazınız...");
                UsercontrolBitti(lc, searchControl);
            }

            /// <summary>
            /// Lists price locations and pre-checks those with a live link. UsercontrolBasladi must
            /// run first to create and fill clist, and UsercontrolBitti runs last to place the
            /// controls.
            /// </summary>
            public PaketUsercontrol(ICollection<SartFiyatKonum> sartFiyatKonums)
            {
                UsercontrolBasladi<Data.Model.Onburo.FiyatKonum>(out LayoutControl lc, out SearchControl searchControl, "Konum araması yapmak için yazınız...");
                // Each list item is compared with every link not flagged Silinmis. For example,
                // items with ids 3, 5 and 7, a live link to 5 and a flagged link to 7 leave only
                // item 5 checked.
                if (sartFiyatKonums.Count > 0)
                {
                    // Items follow the Adi order set in UsercontrolBasladi, so the index i is a
                    // list position and not a record id.
                    for (int i = 0; i < clist.ItemCount; i++)
                    {
                        Data.Model.Onburo.FiyatKonum fiyatKonum = (Data.Model.Onburo.FiyatKonum)clist.GetItem(i);
                        foreach (SartFiyatKonum sfk in sartFiyatKonums.Where(x => !x.Silinmis))
                        {
                            if (sfk.FiyatKonumId == fiyatKonum.Id)
                            {
                                clist.SetItemCheckState(i, CheckState.Checked);
                            }
                        }
                    }
                }
                UsercontrolBitti(lc, searchControl);
            }

            /// <summary>
            /// Lists discount types, leaving out haricpaketid when it is not zero, and pre-checks
            /// the types that have a live exception link.
            /// </summary>
            public PaketUsercontrol(ICollection<Paketistisna> paketistisnas, int haricpaketid = 0)
            {
                UsercontrolBasladi<Data.Model.Onburo.PaketindirimTipi>(out LayoutControl lc, out SearchControl searchControl, "Paket araması yapmak için yazınız...", haricpaketid);
                if (paketistisnas.Count > 0)
                {
                    for (int i = 0; i < clist.ItemCount; i++)
                    {
                        Data.Model.Onburo.PaketindirimTipi fiyatKonum = (Data.Model.Onburo.PaketindirimTipi)clist.GetItem(i);
                        foreach (Paketistisna sfk in paketistisnas.Where(x => !x.Silinmis))
                        {
                            if (sfk.PaketindirimTipiId == fiyatKonum.Id)
                            {
                                clist.SetItemCheckState(i, CheckState.Checked);
                            }
                        }
                    }
                }
                UsercontrolBitti(lc, searchControl);
            }

            /// <summary>
            /// Lists countries and pre-checks those with a live link. The country handler passes 0,
            /// so the list includes every country not flagged Silinmis.
            /// </summary>
            public PaketUsercontrol(ICollection<PaketUlke> paketUlkes, int haricpaketid = 0)
            {
                UsercontrolBasladi<Data.Model.Onburo.Ulke>(out LayoutControl lc, out SearchControl searchControl, "Ülke araması yapmak için yazınız...", haricpaketid);
                if (paketUlkes.Count > 0)
                {
                    for (int i = 0; i < clist.ItemCount; i++)
                    {
                        Data.Model.Onburo.Ulke fiyatKonum = (Data.Model.Onburo.Ulke)clist.GetItem(i);
                        foreach (PaketUlke sfk in paketUlkes.Where(x => !x.Silinmis))
                        {
                            if (sfk.UlkeId == fiyatKonum.Id)
                            {
                                clist.SetItemCheckState(i, CheckState.Checked);
                            }
                        }
                    }
                }
                UsercontrolBitti(lc, searchControl);
            }

            /// <summary>
            /// Places the search box, the select-all box and the list in that order, then adds the
            /// layout to the control. The dialogs show the control sized to a height of 500.
            /// </summary>
            private void UsercontrolBitti(LayoutControl lc, SearchControl searchControl)
            {
                secim = new CheckEdit() { Text = "Tümünü Seç/Seçme" };
                secim.CheckedChanged += Secim_CheckedChanged;

                clist.Dock = DockStyle.Fill;

                // Each item's text label is hidden, so only the editors themselves are shown.
                lc.AddItem(String.Empty, searchControl).TextVisible = false;
                lc.AddItem(String.Empty, secim).TextVisible = false;
                lc.AddItem(String.Empty, clist).TextVisible = false;

                Controls.Add(lc);
                Height = 500;
                this.Dock = DockStyle.Top;
            }

            /// <summary>
            /// Ticking sets every item in clist checked, and unticking clears every item, including
            /// those the user checked one by one.
            /// </summary>
            private void Secim_CheckedChanged(object sender, EventArgs e)
            {
                if (secim.Checked)
                {
                    for (int i = 0; i < clist.ItemCount; i++)
                    {
                        clist.SetItemChecked(i, true);
                    }
                }
                else
                {
                    for (int i = 0; i < clist.ItemCount; i++)
                    {
                        clist.SetItemChecked(i, false);
                    }
                }
            }

            /// <summary>
            /// Creates the layout, the search box and clist, then fills clist with T records not
            /// flagged Silinmis. Those records are sorted by Adi, show Adi and use Id as their
            /// value.
            /// </summary>
            private void UsercontrolBasladi<T>(out LayoutControl lc, out SearchControl searchControl, string aramabasligi, int haricpaketid = 0) where T : BaseModelTanim
            {
                lc = new LayoutControl();
                lc.Dock = DockStyle.Fill;
                searchControl = new SearchControl();
                searchControl.Dock = DockStyle.Top;
                searchControl.Properties.NullValuePrompt = aramabasligi;
                clist = new CheckedListBoxControl();
                clist.CheckOnClick = true;
                // Linking the search box to clist lets typed text filter the list.
                searchControl.Client = clist;
                List<T> girdiler;
                if (haricpaketid != 0)
                {
                    // A non-zero haricpaketid drops that one record from the choices. The country
                    // dialog passes 0, so no country is left out.
                    girdiler = Interface.Data.ReadRam<T>(x => !x.Silinmis && x.Id != haricpaketid);
                }
                else
                {
                    girdiler = Interface.Data.ReadRam<T>(x => !x.Silinmis);
                }
                // Sorting by Adi sets the item order that the pre-check loops step through by
                // index.
                clist.DataSource = girdiler.OrderBy(x => x.Adi);
                clist.DisplayMember = "Adi";
                clist.ValueMember = "Id";
                // ForceInitialize loads the items straight away, so ItemCount and GetItem already
                // work in the constructors' pre-check loops before the control is shown.
                clist.ForceInitialize();
            }
        }
    }
}
