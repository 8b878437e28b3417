/*
 * Lists Rate records in a DevExpress grid and, when one is chosen, pushes its periods, agencies,
 * condition and packages into the sibling controls reached through FiyatForm. DataYuklendi sets up
 * columns and lookup editors once Fiyatdatasource is set. The group's header buttons drive new,
 * edit, save, soft delete and dialogs created by reflection, and grid events switch the grid back
 * to read-only after editing. The field rate holds the record that Kaydet, Sil, DYS and the edit
 * form's Update button act on; InitNewRow, RowUpdated and RateOku set it. RateOku reloads a saved
 * rate with its eager-loaded graph, marks soft-deleted children as Deleted in the returned
 * context, then calls Doldur to fill the other controls.
 */
using Velrevex.Base.Forms;
using Velrevex.Data.Context;
using Velrevex.Data.Model.Onburo;
using Velrevex.Interface;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Data.Entity;
using System.Windows.Forms;
using DevExpress.XtraBars.Docking2010;
using System.Collections.Generic;
using System.Linq;
using Velrevex.Data.Model.Ortak;
using System.Reflection;

namespace Velrevex.Base.Components.UserContol.FiyatUserControl
{
    public partial class RateListesi : BaseFiyatKontrol
    {
        /// <summary>
        /// Set on each DataYuklendi from the Referans parameter; when true, the OnbReferansId
        /// column is shown, ordered, captioned and given a lookup editor.
        /// </summary>
        bool refvar = false;
        /// <summary>
        /// Not used by the code shown here.
        /// </summary>
        DXMenuItem[] menuItems;
        public RateListesi()
        {

            // Builds the designer controls and wires the grid events before any data is bound.
            Init();
        }
        /// <summary>
        /// Runs when the base class signals that Fiyatdatasource has been loaded; does nothing
        /// while the source is null.
        /// </summary>
        public override void DataYuklendi()
        {

            if (Fiyatdatasource == null)
            {
                return;
            }


            // Takes the Deger of the first OnbParam row whose Parametre is Referans and converts
            // it to a bool.
            refvar = Convert.ToBoolean(Interface.Data.ReadRam<OnbParam>(s => s.Parametre == OnbParamTip.Referans).FirstOrDefault().Deger);
            velrevexEditableGridviewInheritance1.DataSource = null;
            velrevexEditableGridviewInheritance1.RenvivelDataSource = Fiyatdatasource;
            // Every column setting below goes through this view, so it must run after the data
            // source is assigned and the columns exist.
            var grid = velrevexEditableGridviewInheritance1.GetView();

            // Hides every column, then shows only the six listed by Name; the loop matches on the
            // "col"-prefixed Name, while later lines index Columns by field name such as "Kodu".
            foreach (GridColumn col in grid.Columns)
            {
                col.Visible = false;

                if (col.Name == "colKodu"
                    || col.Name == "colAdi"
                    || col.Name == "colPansiyonId"
                    || col.Name == "colDovizId"
                    || col.Name == "colYasKodId"
                    || col.Name == "colCarpanId")
                {
                    col.Visible = true;
                }
                if (col.Name == "colSilinmis")
                {
                    // Filters the grid to rows whose Silinmis is false, so a rate soft-deleted by
                    // the Sil button disappears from the list once the data is reloaded.
                    col.FilterInfo = new ColumnFilterInfo("[Silinmis] == False");
                }

                if (refvar)
                {
                    // The reference column is shown only when the Referans parameter is on;
                    // otherwise it stays hidden with the rest.
                    if (col.Name == "colOnbReferansId")
                    {
                        col.Visible = true;

                    }

                }



            };



            // Lookup for YasKodId: shows the Adi of non-deleted YasKod rows while storing their
            // Id, with Kodu and Adi as drop-down columns.
            var LookUpEditRenvivel = new RepositoryItemLookUpEdit();
            LookUpEditRenvivel.DataSource = Interface.Data.ReadRam<YasKod>(c => !c.Silinmis);
            LookUpEditRenvivel.DisplayMember = "Adi";
            LookUpEditRenvivel.ValueMember = "Id";
            LookUpEditRenvivel.NullText = "Seçiniz";
            // Adds an extra Combo-kind button labelled "Temizle"; the handler clears the value
            // when the pressed button's ToolTip is "Temizle".
            LookUpEditRenvivel.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo, "Temizle") });
            LookUpEditRenvivel.ButtonClick += LookUpEditRenvivel_ButtonClick;
            LookUpEditRenvivel.Columns.AddRange(new LookUpColumnInfo[]
                                    {
                                        new LookUpColumnInfo("Kodu", "Kodu"),
                                        new LookUpColumnInfo("Adi", "Adı")
                                   });

            // Same lookup setup for CarpanId, using non-deleted Carpan rows.
            RepositoryItemLookUpEdit Carpanlookup = new RepositoryItemLookUpEdit();
            Carpanlookup.DataSource = Interface.Data.ReadRam<Carpan>(c => !c.Silinmis);
            Carpanlookup.DisplayMember = "Adi";
            Carpanlookup.ValueMember = "Id";
            Carpanlookup.NullText = "Seçiniz";
            Carpanlookup.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo, "Temizle") });
            Carpanlookup.ButtonClick += Carpanlookup_ButtonClick;
            Carpanlookup.Columns.AddRange(new LookUpColumnInfo[]
                                           {
                                        new LookUpColumnInfo("Kodu", "Kodu"),
                                        new LookUpColumnInfo("Adi", "Adı")
                                           });



            // Stays null when refvar is false; it is assigned to a column only under the same
            // refvar test.
            RepositoryItemLookUpEdit OnbrefLookUpEdit = null;

            if (refvar)
            {



                OnbrefLookUpEdit = new RepositoryItemLookUpEdit();
                OnbrefLookUpEdit.DataSource = Interface.Data.ReadRam<OnbReferans>(c => !c.Silinmis);
                OnbrefLookUpEdit.DisplayMember = "Adi";
                OnbrefLookUpEdit.ValueMember = "Id";
                OnbrefLookUpEdit.NullText = "Seçiniz";
                OnbrefLookUpEdit.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo, "Temizle") });
                // Reuses the Carpan handler, since both only clear the value on "Temizle".
                OnbrefLookUpEdit.ButtonClick += Carpanlookup_ButtonClick; ;
                OnbrefLookUpEdit.Columns.AddRange(new LookUpColumnInfo[]
                                           {
                                        new LookUpColumnInfo("Kodu", "Kodu"),
                                        new LookUpColumnInfo("Adi", "Adı")
                                           });
            }




            // Fixes the display order of the visible columns; OnbReferansId takes slot 6 only when
            // it is visible.
            grid.Columns["Kodu"].VisibleIndex = 0;
            grid.Columns["Adi"].VisibleIndex = 1;
            grid.Columns["PansiyonId"].VisibleIndex = 2;
            grid.Columns["DovizId"].VisibleIndex = 3;
            grid.Columns["YasKodId"].VisibleIndex = 4;
            grid.Columns["CarpanId"].VisibleIndex = 5;
            if (refvar)
            {
                grid.Columns["OnbReferansId"].VisibleIndex = 6;
            }
            // Id columns show names through their lookups; PansiyonId and DovizId keep their
            // default editors.
            grid.Columns["YasKodId"].ColumnEdit = LookUpEditRenvivel;
            grid.Columns["CarpanId"].ColumnEdit = Carpanlookup;


            if (refvar)
            {
                grid.Columns["OnbReferansId"].ColumnEdit = OnbrefLookUpEdit;
            }



            grid.Columns["PansiyonId"].Caption = "Pansiyon";
            grid.Columns["DovizId"].Caption = "Doviz";
            grid.Columns["YasKodId"].Caption = "Yaş Kodu";
            grid.Columns["CarpanId"].Caption = "Çarpan";
            if (refvar)
            {
                grid.Columns["OnbReferansId"].Caption = "Referans";
            }



            // Gives the popup edit form the same field order as the grid; with EditFormColumnCount
            // set to 1 in Init, each field gets its own line.
            grid.Columns["Kodu"].OptionsEditForm.VisibleIndex = 0;
            grid.Columns["Adi"].OptionsEditForm.VisibleIndex = 1;
            grid.Columns["PansiyonId"].OptionsEditForm.VisibleIndex = 2;
            grid.Columns["DovizId"].OptionsEditForm.VisibleIndex = 3;
            grid.Columns["YasKodId"].OptionsEditForm.VisibleIndex = 4;
            grid.Columns["CarpanId"].OptionsEditForm.VisibleIndex = 5;
            if (refvar)
            {
                grid.Columns["OnbReferansId"].OptionsEditForm.VisibleIndex = 6;
            }

            // The Silinmis filter stays in effect without a filter panel on screen.
            grid.OptionsView.ShowFilterPanelMode = ShowFilterPanelMode.Never;

        }

        /// <summary>
        /// The sender is the in-place LookUpEdit, so setting its EditValue to null clears the cell
        /// and shows the NullText "Seçiniz".
        /// </summary>
        private void Carpanlookup_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            switch (e.Button.ToolTip)
            {
                case "Temizle":
                    ((LookUpEdit)sender).EditValue = null;
                    break;
            }
        }

        /// <summary>
        /// Same clearing behaviour for the YasKod lookup.
        /// </summary>
        private void LookUpEditRenvivel_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            switch (e.Button.ToolTip)
            {
                case "Temizle":
                    ((LookUpEdit)sender).EditValue = null;
                    break;
            }
        }

        /// <summary>
        /// InitializeComponent must run first so that the grid view exists. The grid starts
        /// read-only; Yeni and Düzenle make it editable, and RowUpdated and DoubleClick make it
        /// read-only again.
        /// </summary>
        void Init()
        {

            InitializeComponent();

            var grid = velrevexEditableGridviewInheritance1.GetView();
            grid.OptionsView.ShowGroupPanel = false;
            grid.OptionsView.ShowAutoFilterRow = false;
            grid.OptionsBehavior.Editable = false;
            grid.Appearance.SelectedRow.Options.UseBackColor = false;
            // One field per row in a 300-pixel-wide popup edit form.
            grid.OptionsEditForm.EditFormColumnCount = 1;
            grid.OptionsEditForm.PopupEditFormWidth = 300;

            grid.BestFitColumns();

            grid.DoubleClick += RateListesi_DoubleClick;
            grid.InitNewRow += RateListesi_InitNewRow;
            grid.RowUpdated += RateListesi_RowUpdated;
            grid.ShowingPopupEditForm += RateListesi_ShowingPopupEditForm;
            // All header-button actions go through a single handler that switches on the button
            // caption.
            layoutControlGroup1.CustomButtonClick += LayoutControlGroup1_CustomButtonClick;


            // The master-detail switch is set when the control loads, not here.
            Load += RateListesi_Load;
        }

        private void RateListesi_Load(object sender, EventArgs e)
        {
            // Turns off master-detail mode so rows are not expanded into detail views of the
            // Rate's child collections.
            velrevexEditableGridviewInheritance1.GetView().OptionsDetail.EnableMasterViewMode = false;


        }

        /// <summary>
        /// While a new row is being entered, the control holds a fresh unsaved Rate with an empty
        /// Sart; RowUpdated later replaces it with the grid's own row object.
        /// </summary>
        private void RateListesi_InitNewRow(object sender, InitNewRowEventArgs e)
        {


            rate = new Data.Model.Onburo.Rate()
            {
                Sart = new Sart()
            };

        }


        /// <summary>
        /// The record the Kaydet, Sil and DYS buttons and Btnupdate_Click act on. It can differ
        /// from the focused grid row, which Fiyat Aktar, LOG and Kopyala use.
        /// </summary>
        Rate rate;
        /// <summary>
        /// Switches on the caption of the header button that was clicked. Row actions read the
        /// focused row handle taken here; save, delete and DYS use the rate field.
        /// </summary>
        private void LayoutControlGroup1_CustomButtonClick(object sender, BaseButtonEventArgs e)
        {
            var grid = velrevexEditableGridviewInheritance1.GetView();
            var row = grid.FocusedRowHandle;
            switch (e.Button.Properties.Caption)
            {
                case "Fiyat Aktar":

                    // The focused row is wrapped in a one-item list and passed as the only
                    // constructor argument.
                    object[] args = new object[]
                   {
                         new List<Rate>(){(Rate)grid.GetRow(row)}

                   };
                    // The form is found by type name in the Velrevex.Onburo assembly. If it is not
                    // found, the button does nothing. The form's constructor must accept a single
                    // List<Rate>.
                    var frm = Assembly.Load(GenelStaticler.AssemblyIsmiDon("Velrevex.Onburo")).GetTypes().FirstOrDefault(x => x.Name == "FrmFiyatAktar");

                    if (frm == null) { break; }

                    // The created form is driven through IBaseForm and shown modally with
                    // ShowDialogRenvivel.
                    IBaseForm f = (IBaseForm)Activator.CreateInstance(frm, args);
                    f.ShowDialogRenvivel();

                    break;

                case "Yeni":

                    // Opens the popup edit form on the new-item row, whose position at the top is
                    // set by the designer's NewItemRowPosition.
                    velrevexEditableGridviewInheritance1.GetView().OptionsBehavior.Editable = true;
                    velrevexEditableGridviewInheritance1.GetView().OptionsBehavior.EditingMode = GridEditingMode.EditFormInplaceHideCurrentRow;
                    velrevexEditableGridviewInheritance1.GetView().FocusedRowHandle = GridControl.NewItemRowHandle;

                    velrevexEditableGridviewInheritance1.GetView().ShowEditForm();


                    break;
                case "Sil":
                    // Soft delete: the rate is marked Silinmis and saved, not removed. RateOku
                    // then reloads it and refreshes the sibling controls. IcKaydet can still ask
                    // about duplicate agencies first.
                    if (rate != null)
                    {

                        bool result = GenelStaticler.UserMessages.SoruSor(rate.Adi + " ' İsimli Rate Silinecektir."
                           + "Emin Misiniz?", "Uyarı");

                        if (result)
                        {

                            rate.Silinmis = true;
                            IcKaydet(rate);
                            RateOku(rate, null);
                        }

                    }
                    break;

                case "Düzenle":
                    // Unlike Yeni, the focus is not moved, so the edit form opens on the focused
                    // row.
                    velrevexEditableGridviewInheritance1.GetView().OptionsBehavior.Editable = true;
                    velrevexEditableGridviewInheritance1.GetView().OptionsBehavior.EditingMode = GridEditingMode.EditFormInplaceHideCurrentRow;



                    velrevexEditableGridviewInheritance1.GetView().ShowEditForm();


                    break;
                case "Kaydet":

                    // Saves only after the user confirms; with no current rate the button does
                    // nothing.
                    if (rate != null)
                    {
                        bool result = GenelStaticler.UserMessages.SoruSor("Kaydedilecektir. Emin Misiniz.?", "Uyarı");
                        if (result)
                        {
                            IcKaydet(rate);
                        }

                    }
                    break;

                case "LOG":
                    // GetRow yields null when no row is focused, for example on an empty grid, and
                    // then no log is shown.
                    var zX = (Rate)grid.GetRow(row);
                    if (zX == null) { break; }



                    // The log form gets a type-to-Id map with one entry, the focused Rate's Id.
                    var Dictionary1 = new Dictionary<Type, int>();
                    Dictionary1.Add(typeof(Rate), zX.Id);
                    var zl1 = new LinkIViewModel(typeof(Rate), Dictionary1);

                    FrmIslemLog frm1 = new FrmIslemLog(zl1);
                    frm1.ShowDialog();
                    break;
                case "Filtre":

                    var Dictionary = new Dictionary<Type, int>();
                    // Finds the current user's first non-deleted price filter; Id 0 is passed when
                    // the user has none.
                    var filtre = Interface.Data.ReadRam<FiyatFiltre>(x => !x.Silinmis && x.KullaniciId == OnburoParams.KullaniciId).FirstOrDefault();
                    Dictionary.Add(typeof(FiyatFiltre), filtre == null ? 0 : filtre.Id);

                    IRenvivelParam param = new BasitParams();
                    // Tells the filter form that it works on the Rate filter type.
                    param.PutParam("Tip", FiyatFiltresi.Rate);

                    var zl = new LinkIViewModel(typeof(FiyatFiltre), Dictionary, param);

                    var frm2 = Assembly.Load(GenelStaticler.AssemblyIsmiDon("Velrevex.Onburo")).GetTypes().FirstOrDefault(x => x.Name == "FrmFiyatFiltre");

                    if (frm2 == null) { break; }


                    IBaseForm f2 = (IBaseForm)Activator.CreateInstance(frm2, new object[] { zl });
                    f2.ShowDialogRenvivel();

                    // After the dialog closes, the host FrmFiyatGiris reloads its rates. The form
                    // is found by name in Application.OpenForms, and GetMethod finds only a public
                    // MainRateRead, called with no arguments.
                    if (FindForm().GetType().Name == "FrmFiyatGiris")
                    {
                        var fiyatGirisFormu = Application.OpenForms["FrmFiyatGiris"];

                        var k = fiyatGirisFormu.GetType().GetMethod("MainRateRead");

                        k.Invoke(fiyatGirisFormu, new object[] { });

                    }
                    break;

                case "Kopyala":

                    // Same pattern as Fiyat Aktar with the FrmPaketKopyala form, followed by the
                    // same host reload as Filtre.
                    object[] args1 = new object[]
               {
                         new List<Rate>(){(Rate)grid.GetRow(row)}

               };
                    var frm1k = Assembly.Load(GenelStaticler.AssemblyIsmiDon("Velrevex.Onburo")).GetTypes().FirstOrDefault(x => x.Name == "FrmPaketKopyala");

                    if (frm1k == null) { break; }

                    IBaseForm f1 = (IBaseForm)Activator.CreateInstance(frm1k, args1);
                    f1.ShowDialogRenvivel();

                    if (FindForm().GetType().Name == "FrmFiyatGiris")
                    {
                        var fiyatGirisFormu = Application.OpenForms["FrmFiyatGiris"];

                        var k = fiyatGirisFormu.GetType().GetMethod("MainRateRead");

                        k.Invoke(fiyatGirisFormu, new object[] { });

                    }
                    break;      





                case "DYS":

                    // Runs the DYS operation on the current rate with an empty parameter set;
                    // nothing happens without a current rate.
                    if (rate != null)
                    {
                        IRenvivelParam asyaparam = new BasitParams();
                        rate.IDysOperasyonRun(ref asyaparam);
                    }




                    break;

            }
        }

        /// <summary>
        /// After a row is committed, its object becomes the current rate and the grid goes back to
        /// read-only.
        /// </summary>
        private void RateListesi_RowUpdated(object sender, RowObjectEventArgs e)
        {
            rate = (Rate)e.Row;
            velrevexEditableGridviewInheritance1.GetView().OptionsBehavior.Editable = false;
        }

        /// <summary>
        /// Walks the popup edit form three levels down (EditFormContainer, then PanelControl, then
        /// SimpleButton) to rename the built-in buttons and hook the Update button. Buttons whose
        /// caption is not exactly "Update" or "Cancel" are left as they are.
        /// </summary>
        private void RateListesi_ShowingPopupEditForm(object sender, ShowingPopupEditFormEventArgs e)
        {
            e.EditForm.Dock = DockStyle.Fill;

            foreach (var item in e.EditForm.Controls)
            {
                if (item != null)
                {
                    if (item is DevExpress.XtraGrid.EditForm.Helpers.Controls.EditFormContainer)
                    {

                        foreach (var item1 in ((Control)item).Controls)
                        {

                            if (item1 != null)
                            {
                                if (item1 is DevExpress.XtraEditors.PanelControl)
                                {

                                    foreach (var item2 in ((Control)item1).Controls)
                                    {
                                        if (item2 != null)
                                        {
                                            if (item2 is DevExpress.XtraEditors.SimpleButton)
                                            {
                                                var sbtnup = item2 as DevExpress.XtraEditors.SimpleButton;

                                                if (sbtnup.Text == "Update")
                                                {
                                                    sbtnup.Text = "Uygula";
                                                    // Uygula also runs Btnupdate_Click, so a newly
                                                    // entered rate is pushed to the sibling controls.
                                                    sbtnup.Click += Btnupdate_Click;

                                                }


                                                // This is the same button object; once it has been
                                                // renamed to "Uygula" it cannot match "Cancel", so
                                                // each button is renamed at most once per pass.
                                                var sbtnc = item2 as DevExpress.XtraEditors.SimpleButton;

                                                if (sbtnc.Text == "Cancel")
                                                {
                                                    sbtnc.Text = "İptal";


                                                }




                                            }
                                        }
                                    }



                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Acts only on unsaved rates (Id 0). RateOku keeps the object as it is, gives it a Sart if
        /// it has none and fills the sibling controls through Doldur.
        /// </summary>
        private void Btnupdate_Click(object sender, EventArgs e)
        {
            if (rate.Id == 0)
            {
                RateOku(rate, null);
            }
        }

        /// <summary>
        /// Before saving, looks for new RateAcenta entries (Id 0) whose AcentaId matches an already
        /// saved entry (Id not 0) and asks whether to keep them. On success it stores the saved Id
        /// in kayitrateid.
        /// </summary>
        void IcKaydet(Rate rate)
        {

            var liste1 = rate.RateAcentalar.Where(s => s.Id == 0).ToList();
            var liste2 = rate.RateAcentalar.Where(s => s.Id != 0).ToList();




            List<RateAcenta> liste3 = new List<RateAcenta>();

            bool sonuc = true;

            // Example: saved entries with AcentaId 5 and 7 plus new entries with AcentaId 5 and 5
            // put the saved AcentaId 5 entry into liste3 twice, so its name is listed twice.
            foreach (var item in liste1)
            {
                var temp = liste2.Where(s => s.AcentaId == item.AcentaId).FirstOrDefault();
                if (temp != null)
                {

                    liste3.Add(temp);

                }
            }


            if (liste3.Count > 0)
            {

                string mesaj = "";
                foreach (var item in liste3)
                {

                    // The agency name for the prompt is read by Id; each name is followed by a
                    // blank line.
                    var adi = (Interface.Data.ReadSrv<Acenta>(s => s.Id == item.AcentaId).FirstOrDefault()).Adi;

                    mesaj += adi + "\n\n";
                }

                if (mesaj != "")


                {



                    sonuc = GenelStaticler.UserMessages.SoruSor(mesaj + "Bu Acentalar Zaten Kayıtlı Kayıt Edilsin mi ?");

                }


            }


            // sonuc stays true when there are no duplicates. If the user declines, every new
            // RateAcenta entry is marked Silinmis, not only the duplicates.
            if (!sonuc)
            {

                foreach (var item in rate.RateAcentalar.Where(s => s.Id == 0).ToList())
                {

                    item.Silinmis = true;
                }

            }



            IRenvivelParam asyaparam = new BasitParams();
            // Saving goes through the entity's own IKaydetRun; the success message and kayitrateid
            // are set only when it returns true.
            var result = rate.IKaydetRun(ref asyaparam);
            if (result)
            {
                GenelStaticler.UserMessages.MesajVer("İşlem Tamamlandi");

                kayitrateid = rate.Id;
            }



        }

        #region Event'ler


        /// <summary>
        /// Double-clicking a row ends any editing mode and loads that rate with its full graph into
        /// the sibling controls.
        /// </summary>
        private void RateListesi_DoubleClick(object sender, EventArgs e)
        {
            velrevexEditableGridviewInheritance1.GetView().OptionsBehavior.Editable = false;
            var gv = (GridView)sender;
            gv.OptionsBehavior.Editable = false;
            var row = gv.FocusedRowHandle;
            Rate ratem = (Rate)((GridView)sender).GetRow(row);
            // With no focused row, id is null, and null > 0 is false, so nothing loads; the
            // new-item row (Id 0) is skipped the same way.
            var id = ratem?.Id;

            if (id > 0)
            {
                RateOku(ratem, null);
            }


        }

        /// <summary>
        /// Loads a rate into the control and the sibling controls; a null ratem does nothing. Saved
        /// rates are re-read with the eager-load paths so that every nested collection used below
        /// and in Doldur is filled.
        /// </summary>
        public void RateOku(Rate ratem, LinkTasi linkTasi = null)
        {

            if (ratem != null)
            {
                string[] includes = IncludeYukle();




                if (ratem.Id != 0)
                {


                    // ReadWrite returns the entity and the context that tracks it; soft-deleted
                    // children are marked Deleted in that same context so that a later save
                    // through it removes them.
                    var tek = Interface.Data.ReadWrite<Data.Model.Onburo.Rate>(ratem.Id, includes);

                    rate = tek.Data;
                    var dbContext = tek.Context;


                    // Iterates a ToList copy, so the loop does not walk a collection while entity
                    // states are changed.
                    var tempPerıyotlar = rate.RatePeriyotlar.ToList();

                    foreach (var item in tempPerıyotlar)
                    {
                        if (item.Silinmis == true)
                        {
                            ((VelrevexContext)dbContext).Entry(item).State = EntityState.Deleted;
                        }

                    }
                    //Ister Konum 


                    foreach (var item in rate.RatePaketler)
                    {
                        // For each package on the rate, soft-deleted price positions of its
                        // condition and soft-deleted package exceptions are marked Deleted.
                        var l2 = item.Paket.Sart.SartFiyatKonumlar.ToList();
                        foreach (var sartFiyatKonumTemp in l2)
                        {
                            if (sartFiyatKonumTemp.Silinmis == true)
                            {
                                ((VelrevexContext)dbContext).Entry(item.Paket.Sart.SartFiyatKonumlar.FirstOrDefault(x => x == sartFiyatKonumTemp)).State =
                                     EntityState.Deleted;
                            }
                        }
                        //Ister  Haric 
                        var l21 = item.Paket.Paketistisnalar.ToList();
                        foreach (var paketistisnaTemp in l21)
                        {
                            if (paketistisnaTemp.Silinmis == true)
                            {
                                ((VelrevexContext)dbContext).Entry(item.Paket.Paketistisnalar.FirstOrDefault(x => x == paketistisnaTemp)).State =
                                     EntityState.Deleted;
                            }
                        }
                    }


                    // Same cleanup for the packages attached to each agency of the rate.
                    foreach (var item in rate.RateAcentalar)
                    {


                        foreach (var item1 in item.RateAcentaPaketler)
                        {
                            var l2 = item1.Paket.Sart.SartFiyatKonumlar.ToList();
                            foreach (var sartFiyatKonumTemp in l2)
                            {
                                if (sartFiyatKonumTemp.Silinmis == true)
                                {
                                    ((VelrevexContext)dbContext).Entry(item1.Paket.Sart.SartFiyatKonumlar.FirstOrDefault(x => x == sartFiyatKonumTemp)).State =
                                         EntityState.Deleted;
                                }
                            }
                            //Ister  Haric 
                            var l21 = item1.Paket.Paketistisnalar.ToList();
                            foreach (var paketistisnaTemp in l21)
                            {
                                if (paketistisnaTemp.Silinmis == true)
                                {
                                    ((VelrevexContext)dbContext).Entry(item1.Paket.Paketistisnalar.FirstOrDefault(x => x == paketistisnaTemp)).State =
                                         EntityState.Deleted;
                                }
                            }
                        }
                    }




                    if (rate == null)
                    {
                        Doldur(rate, linkTasi);
                    }

                }
                else
                {
                    // An unsaved rate is used as it is, without reading; a missing Sart is
                    // replaced with an empty one so the condition control has an object to bind.
                    rate = ratem;

                    if (rate.Sart == null)
                    {

                        rate.Sart = new Sart();

                    }
                }


                if (rate != null)
                {
                    Doldur(rate, linkTasi);
                }
            }
        }


        /// <summary>
        /// Eager-load paths for the Rate read; each dotted path loads a chain of navigation
        /// properties, for example RatePaketler.Paket.Sart.SartFiyatKonumlar.FiyatKonum loads what
        /// RateOku walks.
        /// </summary>
        public string[] IncludeYukle()
        {

            return new string[]
               {

                "Sart",
                "YasKod",
                "Carpan",
                "Doviz",
                "Doviz.Banka",
                "OnbReferans",
                "Pansiyon",
                "YasKod",
                "Formul",
                "Carpan.CarpanHrklar",
                "RatePaketler",
                "RatePaketler.Paket",
                "RatePaketler.Paket.Depkod",
                "RatePaketler.Paket.PaketIndirimTipi",
                "RatePaketler.Paket.Paketistisnalar",
                "RatePaketler.Paket.Paketistisnalar.PaketIndirimTipi",
                "RatePaketler.Paket.PaketUlkeler",
                "RatePaketler.Paket.PaketUlkeler.Ulke",
                "RatePaketler.Paket.Sart",
                "RatePaketler.Paket.Sart.SartFiyatKonumlar",
                "RatePaketler.Paket.Sart.SartFiyatKonumlar.FiyatKonum",
                "RatePeriyotlar",
                "RatePeriyotlar.Periyot",
                "RatePaketler",
                "RatePeriyotlar.RatePeriyotKonumHamFiyatlar",
                "RatePeriyotlar.RatePeriyotKonumHamFiyatlar.KonumHamFiyat",
                "RatePeriyotlar.RatePeriyotKonumHamFiyatlar.KonumHamFiyat.FiyatKonum",
                "RatePeriyotlar.RatePeriyotKonumHamFiyatlar.KonumHamFiyat.Kategori",
                "RateAcentalar",
                "RateAcentalar.Acenta",
                "RateAcentalar.YasKod",
                "RateAcentalar.RateAcentaPaketler",
                "RateAcentalar.RateAcentaPaketler.Paket",
                "RateAcentalar.RateAcentaPaketler.Paket.Depkod",
                "RateAcentalar.RateAcentaPaketler.Paket.PaketIndirimTipi",
                "RateAcentalar.RateAcentaPaketler.Paket.PaketUlkeler",
                "RateAcentalar.RateAcentaPaketler.Paket.PaketUlkeler.Ulke",
                "RateAcentalar.RateAcentaPaketler.Paket.Paketistisnalar",
                "RateAcentalar.RateAcentaPaketler.Paket.Paketistisnalar.PaketIndirimTipi",
                "RateAcentalar.RateAcentaPaketler.Paket.Sart.SartFiyatKonumlar",
                "RateAcentalar.RateAcentaPaketler.Paket.Sart.SartFiyatKonumlar.FiyatKonum",
                 };
        }

        /// <summary>
        /// Distributes a rate to the sibling controls on FiyatForm. A null rate clears all six of
        /// their data sources and returns.
        /// </summary>
        public void Doldur(Rate _rate, LinkTasi linkTasi)
        {
            if (_rate == null)
            {



               FiyatForm.PeriyotControl.Fiyatdatasource  = null;
                FiyatForm.RateAcentaControl.Fiyatdatasource  = null;
                FiyatForm.SartControl.Fiyatdatasource  = null;
                FiyatForm.PaketControl.Fiyatdatasource  = null;
                FiyatForm.FiyatControl.Fiyatdatasource=null;
                FiyatForm.PaketControlAcenta.Fiyatdatasource = null;
               

                return;
            }


            // The reference Id is passed even when it is null, unlike CarpanId below, which keeps
            // its previous value when the rate has none.
            FiyatForm.RateControl.onbrefid = _rate.OnbReferansId;

            if (_rate.CarpanId != null)
            {

                FiyatForm.FiyatControl.Carpanid = _rate.CarpanId;
            }


            FiyatForm.PeriyotControl.Fiyatdatasource = _rate.RatePeriyotlar;
            // LinkTasi is forwarded only when one is given; otherwise each control keeps the value
            // it already had.
            if (linkTasi != null)
            {
                FiyatForm.PeriyotControl.LinkTasi = linkTasi;

            }


            FiyatForm.RateAcentaControl.Fiyatdatasource  = _rate.RateAcentalar;
            if (linkTasi != null)
            {
                FiyatForm.RateAcentaControl.LinkTasi = linkTasi;

            }



            FiyatForm.SartControl.Fiyatdatasource  = _rate.Sart;
            FiyatForm.PaketControl.Fiyatdatasource  = _rate.RatePaketler;

            if (linkTasi != null)
            {
                FiyatForm.PaketControl.LinkTasi = linkTasi;
            }

            // The price control shows the raw position prices of the first period only; for
            // example, with periods P1 and P2 it binds to P1.RatePeriyotKonumHamFiyatlar.
            if (_rate.RatePeriyotlar.Count > 0)
            {

                FiyatForm.FiyatControl.Fiyatdatasource = _rate.RatePeriyotlar.FirstOrDefault()
                                                               .RatePeriyotKonumHamFiyatlar;
                if (linkTasi != null)
                {
                    FiyatForm.FiyatControl.LinkTasi = linkTasi;
                }

            }
            else
            {
                FiyatForm.FiyatControl.Fiyatdatasource =null;

                if (linkTasi != null)
                {
                    FiyatForm.FiyatControl.LinkTasi = null;
                }
            }

            // Without a link, the agency-package control shows the first agency's packages; with
            // one, it shows the packages of the agency whose AcentaId equals linkTasi.AcentaId.
            if (_rate.RateAcentalar.Count > 0)
            {
                if (linkTasi == null)
                {
                    FiyatForm.PaketControlAcenta.Acentaid = _rate.RateAcentalar.FirstOrDefault().AcentaId;
                    FiyatForm.PaketControlAcenta.Fiyatdatasource = _rate.RateAcentalar.FirstOrDefault()
                                                                              .RateAcentaPaketler;
                }
                else
                {
                    FiyatForm.PaketControlAcenta.LinkTasi = linkTasi;

                    FiyatForm.PaketControlAcenta.Acentaid = linkTasi.AcentaId;
                    FiyatForm.PaketControlAcenta.Fiyatdatasource = _rate.RateAcentalar.FirstOrDefault(x => x.AcentaId == linkTasi.AcentaId)
                                                                              .RateAcentaPaketler;
                }



            }
            else
            {

                // With no agencies, the agency-package control is cleared; its LinkTasi is reset
                // only when a link was given.
                FiyatForm.PaketControlAcenta.Fiyatdatasource =null;

                if (linkTasi != null)
                {
                    FiyatForm.PaketControlAcenta.LinkTasi = null;
                }
            }
        }
        #endregion

    }
}
