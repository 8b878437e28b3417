/*
 * Shows reservations in a grid so front-office staff can edit check-in or check-out times and save
 * the changed ones. On load and on each list click, GridBindListeGuncelle runs the SQL text from
 * sqlHazirla, ConvertToList maps the rows into bindRezList, listeWherele filters them by list type
 * and date, DataSourceAt places them in a rebuilt grid, and gridOzellikler sets columns, editing
 * and formatting. Saving re-reads each row's reservation and writes only rows whose time differs
 * and whose rez_xmin still matches. Change notifications arrive in RamUpdateEt and only raise a
 * locked flag. A two-second UI timer consumes the flag and reloads bindRezList, and closing the
 * form waits for any running timer work.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Forms;
using Velrevex.Base.Components;
using Velrevex.Base.Components.UserContol;
using Velrevex.Data;
using Velrevex.Data.Model;
using Velrevex.Data.Model.Onburo;
using Velrevex.Data.Model.Ortak;
using Velrevex.DesktopUtil;
using Velrevex.Interface;
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
namespace Velrevex.Onburo
{
    public class FrmCinCoutSaat : Velrevex.Base.Forms.BaseForm, Velrevex.Interface.IRenvivelListForm, Velrevex.Interface.IDataUpdateAlici
    {
        /// <summary>
        /// Reused as scratch by gridOzellikler, which builds two new rule objects in these fields
        /// for each format rule it adds.
        /// </summary>
        private GridFormatRule GridFormatRule;
        private FormatConditionRuleExpression GridFormatConditionRuleExp;
        /// <summary>
        /// Start date from onbParamOku, or 1900-01-01 when that parameter is missing. It is the
        /// first value of the date box and the day RamUpdateEt checks reservations against.
        /// </summary>
        DateTime OnbDate;
        /// <summary>
        /// Passed as the grid link's column list in DataSourceAt; ToArray(typeof(string)) needs
        /// every element to be a string.
        /// </summary>
        ArrayList kolonlar1 = new ArrayList();
        /// <summary>
        /// Passed by ref to every IKaydetRun call made by the two save methods.
        /// </summary>
        IRenvivelParam renvivelParam = new BasitParams();
        VelrevexGridControl velrevexGridControl1 = new VelrevexGridControl();
        /// <summary>
        /// Set by the timer work when it consumes a change signal, and cleared once the reload it
        /// started has finished.
        /// </summary>
        bool updateEdilecek = false;
        /// <summary>
        /// Copy of the list-type combo value taken by listeWherele. BtnKaydet_Click reads this
        /// copy, so changing the combo without listing again does not change which time gets saved.
        /// </summary>
        object listeTipi = null;
        /// <summary>
        /// Last reload started by the timer work; it is awaited before the next reload starts so
        /// two reloads never overlap.
        /// </summary>
        Task DataUptadeTask = null;
        /// <summary>
        /// Copy of the last loaded rows. Each reload first resets it to an empty list, so a failed
        /// query leaves it empty.
        /// </summary>
        List<SqlRezList> kontrolList = null;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Column field names that gridOzellikler makes visible; every other populated column is
        /// hidden. Names must match SqlRezList property names as produced by ConvertToList.
        /// </summary>
        private string[] cikacakKolonlar = new[]
        {
             "RezId","rez_no","oda_kodu","musteri_ad","musteri_soyadi","TumMisafiler","acenta_adi","rezdetayek_cinsaat",
"rez_cintarih","rez_couttarih","rezdetayek_coutsaat","rezdetayek_latecoutzaman","rezdetayek_transfersaat",
"grup_adi","rez_voucher","geceleme_pax",
"geceleme_chi","geceleme_fre","geceleme_beb","odakonum_adi","fiyatkonum_adi","pansiyon_adi",
"rezdetayek_aciklama","ulke_adi",
"vip_kodu","vip_adi","odeme_adi","pazar_adi","gecgiris"
        };

        public FrmCinCoutSaat()
        {
            InitializeComponent();
            // Setup waits for Load so it runs once the form and its controls exist.
            Load += FrmCinCoutSaat_Load;
        }

        /// <summary>
        /// Order matters: onbParamOku supplies OnbDate before it goes into the date box, and
        /// GridBindListeGuncelle fills bindRezList before listeWherele filters it. It has no await,
        /// so it runs to completion even though it is called without await. The combo items are
        /// added and index 0 (InHouse) is selected before the change handler is attached, so that
        /// first selection leaves the designer's hidden date item as it is.
        /// </summary>
        private void FrmCinCoutSaat_Load(object sender, EventArgs e)
        {
            onbParamOku();
            tarihComboBox.EditValue = OnbDate;
            GridBindListeGuncelle();
            TimerBaslat();
            LookUpEditDegerYukle();
            ListeleBtn.Click += ListeleBtn_Click;
            rezTipiComboBox.EditValueChanged += RezTipiComboBox_EditValueChanged;
            tarihComboBox.EditValue = OnbDate;
            btnKaydet.Click += BtnKaydet_Click;
            listeWherele();
            DataSourceAt(bindRezList.Where(s => s.rez_status == 7));
            // Runs after DataSourceAt because it indexes grid columns by name and needs the
            // populated column set.
            gridOzellikler(velrevexGridControl1);
        }

        /// <summary>
        /// Which time is saved follows the list type used when the list was last built.
        /// </summary>
        private void BtnKaydet_Click(object sender, EventArgs e)
        {
            // InHouse and Gidecek lists save the check-out time, and Gelecek saves the check-in
            // time. Any other value, including null before any list has been built, only clears
            // the grid data source.
            switch (listeTipi)
            {
                case "InHouse":
                    CoutSaatIslemler();
                    break;

                case "Gelecek":
                    CinSaatIslemleri();
                    break;

                case "Gidecek":
                    CoutSaatIslemler();
                    break;

                default:
                    velrevexGridControl1.DataSource = null;
                    break;
            }
        }

        /// <summary>
        /// Works in two passes. First it re-reads each grid row's reservation with its RezDetayEk
        /// and collects the rows to write. Then it asks for confirmation with the collected count,
        /// and on yes writes each collected row's check-in time. Each write has its own try/catch,
        /// so one failure shows a message and the loop goes on; the final message counts only saves
        /// that returned. Example: 5 rows, 2 edited, 1 of those changed elsewhere since loading,
        /// gives a question for 1 and, if saved, a message of 1.
        /// </summary>
        private void CinSaatIslemleri()
        {
            int ilenen = 0;
            List<SqlRezList> degisenListe = new List<SqlRezList>();
            // DataSourceAt always sets Glink.DataSource to a List of SqlRezList, which makes this
            // cast hold.
            foreach (var item in (IEnumerable<SqlRezList>)velrevexGridControl1.Glink.DataSource)
            {
                var rezSrv = Velrevex.Interface.Data.ReadSrv<Rez>(s => s.Id == item.rez_id, new[] { nameof(Rez.RezDetayEk) }, null).FirstOrDefault();

                // A row counts only if its time differs from the stored one and the stored xmin
                // still equals the xmin loaded with the row. Example: a row loaded at xmin 100
                // whose reservation is now at 105 is skipped even if the user edited it.
                if (item.rezdetayek_cinsaat != rezSrv.RezDetayEk.CinSaat && rezSrv.xmin == item.rez_xmin)
                {
                    degisenListe.Add(item);
                }
            }
            // The question is asked even when the count is zero.
            if (GenelStaticler.UserMessages.SoruSor(degisenListe.Count.ToString() + " Adet Rezervasyon Güncellenilecektir Onaylıyor musunuz ?"))
            {
                foreach (var item in degisenListe)
                {
                    try
                    {
                        // The RezDetayEk record is looked up by an Id equal to the row's rez_id,
                        // then written back with the grid's value.
                        var rezDetayEkSrv = Velrevex.Interface.Data.ReadWrite<RezDetayEk>(s => s.Id == item.rez_id).DataList.FirstOrDefault();
                        rezDetayEkSrv.CinSaat = item.rezdetayek_cinsaat;
                        rezDetayEkSrv.IKaydetRun(ref renvivelParam);
                        // The counter only moves after IKaydetRun returns without throwing.
                        ilenen++;
                    }
                    catch (Exception)
                    {
                        GenelStaticler.UserMessages.MesajVer("Kayıt Edilirken Bir Hata Oluştu Lütfen Kontrol Ediniz");
                    }
                }
                GenelStaticler.UserMessages.MesajVer(ilenen.ToString() + " Adet Rezervasyon Başarıyla Güncellenildi");
            }
        }

        /// <summary>
        /// Same two-pass flow as CinSaatIslemleri, but it compares and writes the check-out time
        /// (rezdetayek_coutsaat / CoutSaat).
        /// </summary>
        private void CoutSaatIslemler()
        {
            int ilenen = 0;
            List<SqlRezList> degisenListe = new List<SqlRezList>();
            foreach (var item in (IEnumerable<SqlRezList>)velrevexGridControl1.Glink.DataSource)
            {
                var rezSrv = Velrevex.Interface.Data.ReadSrv<Rez>(s => s.Id == item.rez_id, new[] { nameof(Rez.RezDetayEk) }, null).FirstOrDefault();

                if (item.rezdetayek_coutsaat != rezSrv.RezDetayEk.CoutSaat && rezSrv.xmin == item.rez_xmin)
                {
                    degisenListe.Add(item);
                }
            }
            if (GenelStaticler.UserMessages.SoruSor(degisenListe.Count.ToString() + " Adet Rezervasyon Güncellenilecektir Onaylıyor musunuz ?"))
            {
                foreach (var item in degisenListe)
                {
                    try
                    {
                        var rezDetayEkSrv = Velrevex.Interface.Data.ReadWrite<RezDetayEk>(s => s.Id == item.rez_id).DataList.FirstOrDefault();
                        rezDetayEkSrv.CoutSaat = item.rezdetayek_coutsaat;
                        rezDetayEkSrv.IKaydetRun(ref renvivelParam);
                        ilenen++;
                    }
                    catch (Exception)
                    {
                        GenelStaticler.UserMessages.MesajVer("Kayıt Edilirken Bir Hata Oluştu Lütfen Kontrol Ediniz");
                    }
                }
                GenelStaticler.UserMessages.MesajVer(ilenen.ToString() + " Adet Rezervasyon Başarıyla Güncellendi");
            }

        }
        /// <summary>
        /// The in-house list ignores the date, so its date editor is hidden; the other two list
        /// types filter on the date and show it.
        /// </summary>
        private void RezTipiComboBox_EditValueChanged(object sender, EventArgs e)
        {
            if (rezTipiComboBox.EditValue == "InHouse")
            {

                layoutControlItem2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
            else
            {
                layoutControlItem2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;

            }
        }
        /// <summary>
        /// Item order sets the index: 0 InHouse, 1 Gelecek, 2 Gidecek. Selecting index 0 makes
        /// InHouse the starting list type.
        /// </summary>
        private void LookUpEditDegerYukle()
        {
            rezTipiComboBox.Properties.Items.Add("InHouse");
            rezTipiComboBox.Properties.Items.Add("Gelecek");
            rezTipiComboBox.Properties.Items.Add("Gidecek");
            rezTipiComboBox.SelectedIndex = 0;

        }

        /// <summary>
        /// Each click queries the database again and then rebuilds and reformats the grid for the
        /// current list type and date.
        /// </summary>
        private void ListeleBtn_Click(object sender, EventArgs e)
        {


            GridBindListeGuncelle();

            listeWherele();

            gridOzellikler(velrevexGridControl1);
        }
        /// <summary>
        /// InHouse keeps status 7 rows with no date test. Gelecek keeps status 3 rows whose
        /// check-in date equals the date box value. Gidecek keeps rows of any status whose
        /// check-out date equals it. The date tests use exact DateTime equality. Any other combo
        /// value clears the grid.
        /// </summary>
        private void listeWherele()
        {
            listeTipi = rezTipiComboBox.EditValue;
            switch (rezTipiComboBox.EditValue)
            {

                case "InHouse":
                    DataSourceAt(bindRezList.Where(s => s.rez_status == 7));
                    break;
                
                case "Gelecek":
                    DataSourceAt(bindRezList.Where(s => s.rez_status == 3 && s.rez_cintarih == Convert.ToDateTime(tarihComboBox.EditValue)));
                    break;

                case "Gidecek":
                    DataSourceAt(bindRezList.Where(s => s.rez_couttarih == Convert.ToDateTime(tarihComboBox.EditValue)));
                    break;

                default:
                    velrevexGridControl1.DataSource = null;
                    break;
            }
        }

        /// <summary>
        /// Rebuilds the panel each time: Controls.Clear removes the previous grid and export
        /// button, so repeated listings do not stack buttons. The grid gets a new LinkIlist whose
        /// DataSource is a materialized copy (ToList), so later reloads of bindRezList do not
        /// change rows already shown.
        /// </summary>
        private void DataSourceAt(IEnumerable<SqlRezList> gelenList)
        {
            panelRenvivel1.Controls.Clear();
            panelRenvivel1.Controls.Add(velrevexGridControl1);
            velrevexGridControl1.Dock = DockStyle.Fill;

            velrevexGridControl1.gvListe.OptionsBehavior.AutoPopulateColumns = true;       
            velrevexGridControl1.gvListe.PopulateColumns();
            velrevexGridControl1.gvListe.BestFitColumns();

            velrevexGridControl1.Glink = new LinkIlist
            {
                DataSource = gelenList.ToList(),
                defaultislem = new DIsl(typeof(IEdit), typeof(Rez), null),
                mergefield = null,
                CiftClickGizle = true,
                coloumns = (string[])kolonlar1.ToArray(typeof(string)),
                CiktiTaslakKodu = "CinCoutSaat",
                cikmayacakListe = new List<CikmayacakListe>
                {
                    new CikmayacakListe(){
                        CikmayacakModel=typeof(Oda),
                        CikmayacakInterface=typeof(IOperasyonTakipAriza)
                    },
                    new CikmayacakListe(){
                        CikmayacakModel=typeof(Oda),
                        CikmayacakInterface=typeof(IOdaDurumuDeg)
                    },
                    new CikmayacakListe(){
                        CikmayacakModel=typeof(Oda),
                        CikmayacakInterface=typeof(IEdit)
                    },
                    new CikmayacakListe(){
                        CikmayacakModel=typeof(Oda),
                        CikmayacakInterface=typeof(ISil)
                    },
                    new CikmayacakListe(){
                        CikmayacakModel=typeof(Oda),
                        CikmayacakInterface=typeof(IOdaArizaGir)
                    },
                    new CikmayacakListe(){
                        CikmayacakModel=typeof(Doviz),
                        CikmayacakInterface=typeof(IEdit)
                    },
                    new CikmayacakListe(){
                        CikmayacakModel=typeof(Doviz),
                        CikmayacakInterface=typeof(ISil)
                    },
                }
            };
            // The export service builds a button control for this grid, which is added to the
            // panel after the grid.
            var xsad = new RenvivelGridExportService(this);
            panelRenvivel1.Controls.Add((UserControl)xsad.ListeButtonAc(velrevexGridControl1, new RapButon()));
        }

        /// <summary>
        /// Registers this form for change notifications on Rez, Oda and OnbParam, the three type
        /// names RamUpdateEt handles; UpdateCoz removes the same three registrations.
        /// </summary>
        public void UpdateBagla()
        {
            GenelStaticler.RenvivelData.SetAction<Rez>(this);
            GenelStaticler.RenvivelData.SetAction<Oda>(this);
            GenelStaticler.RenvivelData.SetAction<OnbParam>(this);
        }

        public void UpdateCoz()
        {
            GenelStaticler.RenvivelData.UnSetAction<Rez>(this);
            GenelStaticler.RenvivelData.UnSetAction<Oda>(this);
            GenelStaticler.RenvivelData.UnSetAction<OnbParam>(this);
        }


        /// <summary>
        /// Maps each DataTable row to a new T by reflection. A writable property is set only when a
        /// column has exactly its name (List.Contains compares case-sensitively), DBNull becomes
        /// null, and other values go through Convert.ChangeType to the property type. Example:
        /// column RezId fills property RezId and column rez_id fills rez_id; properties with no
        /// matching column keep their defaults.
        /// </summary>
        public List<T> ConvertToList<T>(DataTable dt)
        {
            var columnNames = dt.Columns.Cast<DataColumn>()
                .Select(c => c.ColumnName)
                .ToList();
            var properties = typeof(T).GetProperties();
            return dt.AsEnumerable().Select(row =>
            {
                // Activator.CreateInstance<T> needs T to have a public parameterless constructor.
                var objT = Activator.CreateInstance<T>();
                foreach (var pro in properties)
                {
                    if (pro.CanWrite == false)
                    {
                        continue;
                    }

                    if (columnNames.Contains(pro.Name))
                    {
                        var columnDbtyp = objT.GetType().GetProperty(pro.Name);
                        pro.SetValue(objT, row[pro.Name] == DBNull.Value ? null : Convert.ChangeType(row[pro.Name], columnDbtyp.PropertyType));
                    }

                }
                return objT;
            }).ToList();
        }

        /// <summary>
        /// Full result of the last successful query. listeWherele filters it, and the timer reload
        /// replaces it.
        /// </summary>
        IEnumerable<SqlRezList> bindRezList = new List<SqlRezList>();
        BindingList<SqlRezList> anarezList = new BindingList<SqlRezList>();
        /// <summary>
        /// Contains no await, so it runs synchronously and returns an already completed task. On
        /// any exception it shows a message; bindRezList keeps its previous rows, while kontrolList
        /// has already been reset to empty.
        /// </summary>
        public async Task GridBindListeGuncelle()
        {
            kontrolList = new List<SqlRezList>();
            try
            {
                // Runs the SQL text from sqlHazirla, and only the first table of the returned set
                // is used.
                var gelenDt = Velrevex.Data.Context.baglanti.staticbag.DataSetAlExternalConnect(sqlHazirla());

                var listRezView = ConvertToList<SqlRezList>(gelenDt.Tables[0]);
                bindRezList = new List<SqlRezList>(listRezView);
                kontrolList = bindRezList.ToList();

                Console.WriteLine(Text);

            }
            catch 
            {
                GenelStaticler.UserMessages.MesajVer("İşlem Sırasında Hata Oluştu. Lütfen Tekrar Deneyiniz.");
            }
        }

        /// <summary>
        /// First makes visible only the names in cikacakKolonlar. Then, per list type, it makes the
        /// grid editable but locks every column except the one time being saved: check-out for
        /// InHouse and Gidecek, check-in for Gelecek. InHouse locks only visible columns, Gidecek
        /// locks all columns, and both hide the check-in time. Every name indexed below must exist
        /// among the populated columns.
        /// </summary>
        public void gridOzellikler(VelrevexGridControl _Grid)
        {
            foreach (GridColumn item in _Grid.gvListe.Columns)
            {
                if (cikacakKolonlar.Contains(item.FieldName))
                {
                    item.Visible = true;
                }
                else
                {
                    item.Visible = false;
                }
            }
            switch (rezTipiComboBox.EditValue)
            {
                case "InHouse":
                    velrevexGridControl1.gvListe.OptionsBehavior.Editable = true;
                    _Grid.gvListe.Columns[nameof(SqlRezList.rezdetayek_cinsaat)].Visible = false;
                    foreach (var item in velrevexGridControl1.gvListe.Columns.Where(s => s.Visible))
                    {
                        if (item.FieldName != nameof(SqlRezList.rezdetayek_coutsaat))
                        {
                            item.OptionsColumn.AllowEdit = false;
                        }
                    }
                    break;

                case "Gelecek":
                    velrevexGridControl1.gvListe.OptionsBehavior.Editable = true;
                    foreach (var item in velrevexGridControl1.gvListe.Columns.Where(s => s.Visible))
                    {
                        if (item.FieldName != nameof(SqlRezList.rezdetayek_cinsaat))
                        {
                            item.OptionsColumn.AllowEdit = false;
                        }
                    }
                    break;

                case "Gidecek":
                    velrevexGridControl1.gvListe.OptionsBehavior.Editable = true;
                    _Grid.gvListe.Columns[nameof(SqlRezList.rezdetayek_cinsaat)].Visible = false;
                    foreach (GridColumn item in velrevexGridControl1.gvListe.Columns)
                    {
                        if (item.FieldName != nameof(SqlRezList.rezdetayek_coutsaat))
                        {
                            item.OptionsColumn.AllowEdit = false;
                        }
                    }
                    break;
            }
            _Grid.gvListe.Columns["musteri_ad"].MinWidth = 100;
            _Grid.gvListe.Columns["musteri_soyadi"].MinWidth = 100;
            _Grid.gvListe.Columns["acenta_adi"].MinWidth = 100;
            _Grid.gvListe.Columns["TumMisafiler"].MinWidth = 200;
            _Grid.gvListe.Columns["geceleme_pax"].MaxWidth = 40;
            _Grid.gvListe.Columns["geceleme_chi"].MaxWidth = 40;
            _Grid.gvListe.Columns["geceleme_fre"].MaxWidth = 40;
            _Grid.gvListe.Columns["geceleme_beb"].MaxWidth = 40;
            _Grid.gvListe.Columns["Kalis"].MaxWidth = 40;
            // gecgiris is in cikacakKolonlar and was made visible above; it is hidden again here.
            _Grid.gvListe.Columns["gecgiris"].Visible = false;
            _Grid.gvListe.Columns["Gece"].MaxWidth = 38;
            _Grid.gvListe.Columns["rez_doviz"].MaxWidth = 60;
            // The later assignment stays, so rez_doviz ends with a maximum width of 100, and
            // rez_tutardv below ends with 150.
            _Grid.gvListe.Columns["rez_doviz"].MaxWidth = 100;
            _Grid.gvListe.Columns["rez_tutardv"].MaxWidth = 80;
            _Grid.gvListe.Columns["rez_tutardv"].MaxWidth = 150;
            _Grid.gvListe.Columns["geceleme_odasayisi"].MinWidth = 30;
            _Grid.gvListe.Columns["geceleme_odasayisi"].MaxWidth = 40;
            _Grid.gvListe.Columns["rezdetayek_transfersaat"].Caption = "Transfer Saat";
            _Grid.gvListe.Columns["onburo_durumu"].Caption = "Önbüro Durumu";
            _Grid.gvListe.Columns["geceleme_odasayisi"].Caption = "#";
            _Grid.gvListe.Columns["grup_adi"].Caption = "Grup Adı";
            _Grid.gvListe.Columns["rez_doviz"].Caption = "Rez Döviz";
            _Grid.gvListe.Columns["rez_tutardv"].Caption = "Rez Tutar";
            _Grid.gvListe.Columns["tutargunluk"].Caption = "Günlük Tutar";
            _Grid.gvListe.Columns["rez_no"].Caption = "No";
            _Grid.gvListe.Columns["oda_kodu"].Caption = "Oda";
            _Grid.gvListe.Columns["musteri_ad"].Caption = "Musteri Ad";
            _Grid.gvListe.Columns["musteri_soyadi"].Caption = "Musteri Soyadi";
            _Grid.gvListe.Columns["acenta_adi"].Caption = "Acenta";
            _Grid.gvListe.Columns["rezdetayek_cinsaat"].Caption = "Cin Saat";
            _Grid.gvListe.Columns["rez_cintarih"].Caption = "Cin Tarih";
            _Grid.gvListe.Columns["rez_couttarih"].Caption = "Cout Tarih";
            _Grid.gvListe.Columns["rezdetayek_coutsaat"].Caption = "Cout Saat";
            _Grid.gvListe.Columns["rez_voucher"].Caption = "Voucher";
            _Grid.gvListe.Columns["geceleme_pax"].Caption = "Pax";
            _Grid.gvListe.Columns["geceleme_beb"].Caption = "Beb";
            _Grid.gvListe.Columns["geceleme_fre"].Caption = "Fre";
            _Grid.gvListe.Columns["geceleme_chi"].Caption = "Chi";
            _Grid.gvListe.Columns["odakonum_adi"].Caption = "Oda Konum";
            _Grid.gvListe.Columns["fiyatkonum_adi"].Caption = "Fiyat Konum";
            _Grid.gvListe.Columns["pansiyon_adi"].Caption = "Pansiyon";
            _Grid.gvListe.Columns["rezdetayek_aciklama"].Caption = "Açıklama";
            _Grid.gvListe.Columns["rez_satistarih"].Visible = false;
            _Grid.gvListe.Columns["rezdetayek_opsiyontarih"].Visible = false;
            _Grid.gvListe.Columns["ulke_adi"].Caption = "Ülke";
            _Grid.gvListe.Columns["vip_adi"].Caption = "Vip";
            _Grid.gvListe.Columns["odeme_adi"].Caption = "Ödeme";
            _Grid.gvListe.Columns["pazar_adi"].Caption = "Pazar";

            _Grid.gvListe.Columns["rez_no"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.None;
            // The footer shows the room-count sum as a plain number.
            _Grid.gvListe.Columns["geceleme_odasayisi"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            _Grid.gvListe.Columns["geceleme_odasayisi"].SummaryItem.DisplayFormat = "{0}";

            // Adds two cell-only rules (ApplyToRow is false) on onburo_durumu: bold orange for
            // İÇERİDE and bold light green for ÇIKTI.
            GridFormatRule = new GridFormatRule();
            GridFormatConditionRuleExp = new FormatConditionRuleExpression();
            GridFormatRule.ApplyToRow = false;
            GridFormatRule.Column = _Grid.gvListe.Columns["onburo_durumu"];
            GridFormatConditionRuleExp.Expression = "[onburo_durumu] == 'İÇERİDE'";
            GridFormatConditionRuleExp.Appearance.BackColor = Color.Orange;
            GridFormatConditionRuleExp.Appearance.Font = new Font(GridFormatConditionRuleExp.Appearance.Font, FontStyle.Bold);
            GridFormatRule.Rule = GridFormatConditionRuleExp;
            _Grid.gvListe.FormatRules.Add(GridFormatRule);
            GridFormatRule = new GridFormatRule();
            GridFormatConditionRuleExp = new FormatConditionRuleExpression();
            GridFormatRule.ApplyToRow = false;
            GridFormatRule.Column = _Grid.gvListe.Columns["onburo_durumu"];
            GridFormatConditionRuleExp.Expression = "[onburo_durumu] == 'ÇIKTI'  ";
            GridFormatConditionRuleExp.Appearance.BackColor = Color.LightGreen;
            GridFormatConditionRuleExp.Appearance.Font = new Font(GridFormatConditionRuleExp.Appearance.Font, FontStyle.Bold);
            GridFormatRule.Rule = GridFormatConditionRuleExp;
            _Grid.gvListe.FormatRules.Add(GridFormatRule);
        }

        /// <summary>
        /// Cached column list and the date text it was built for. sqlHazirla rebuilds the list when
        /// that date text changes, because the onburo_durumu subquery has the date written into it.
        /// </summary>
        private string sqlKolonText = null;
        private string sqlKolonTarih = null;
        /// <summary>
        /// Builds the list query. The column text is cached in sqlKolonText and rebuilt when the
        /// date changes. The
        /// date filter in the WHERE clause is rebuilt on every call, so it always uses the current
        /// date box value.
        /// </summary>
        public string sqlHazirla()
        {

            // The date text is the cache key. Example: the same date on two calls reuses
            // sqlKolonText, while a new date rebuilds it.
            var kolonTarih = getDateSql(Convert.ToDateTime(tarihComboBox.EditValue));
            if (sqlKolonText == null || sqlKolonTarih != kolonTarih)
            {
                sqlKolonText = null;
                sqlKolonTarih = kolonTarih;
                // Verbatim string holding a backslash followed by a space.
                var mgt = @"\ ";
                var sqlKolon = new ArrayList();
                var tirnak = '"';
                sqlKolon.Add("viewrezlistcincout.oda_id as \"OdaId\"");
                sqlKolon.Add("viewrezlistcincout.rez_id as \"RezId\"");
                sqlKolon.Add("viewrezlistcincout.rez_id");
                sqlKolon.Add("viewrezlistcincout.rez_xmin");
                sqlKolon.Add("rez_status");
                sqlKolon.Add("rez_no");
                sqlKolon.Add("oda_kodu");
                sqlKolon.Add("geceleme_odasayisi");
                sqlKolon.Add("odatemiz_temiz");
                sqlKolon.Add("gecelememusteri_musterimusteriid");
                sqlKolon.Add("musteri_ad");
                sqlKolon.Add("musteri_soyadi");
                // Turns the guest list into plain text: strips {" and "} and replaces "," with a
                // backslash and two spaces. Example: {"A","B"} becomes A\  B.
                sqlKolon.Add("REPLACE(REPLACE(REPLACE(getrezmusteriler(viewrezlistcincout.rez_id) ,'{" + tirnak + "',''),'" + tirnak + "}',''),'" + tirnak + "," + tirnak + "','" + mgt + " ') as \"TumMisafiler\"");
                sqlKolon.Add("tumbilbord_adi as grup_adi");
                sqlKolon.Add("acenta_adi");
                sqlKolon.Add("rezdetayek_cinsaat");
                sqlKolon.Add("rez_cintarih");
                sqlKolon.Add("rez_couttarih");
                sqlKolon.Add("rezdetayek_coutsaat");
                sqlKolon.Add("rezdetayek_latecoutzaman");
                sqlKolon.Add("rezdetayek_transfersaat");
                sqlKolon.Add("rez_voucher");
                sqlKolon.Add("geceleme_pax");
                sqlKolon.Add("geceleme_chi");
                sqlKolon.Add("geceleme_fre");
                sqlKolon.Add("geceleme_beb");
                sqlKolon.Add("odakonum_adi");
                sqlKolon.Add("fiyatkonum_adi");
                sqlKolon.Add("pansiyon_adi");
                sqlKolon.Add("vfiy.hrk_tutardv as rez_tutardv");
                // Daily amount is the total divided by the nights, with zero nights counted as
                // one. Example: 300 over 3 nights gives 100.00, and 300 for a same-day stay gives
                // 300.00.
                sqlKolon.Add("round(cast(vfiy.hrk_tutardv / (  case when rez_couttarih - rez_cintarih = 0 then 1 else rez_couttarih - rez_cintarih  end ) as decimal(9, 2)), 2) as tutargunluk");
                sqlKolon.Add("vfiy.doviz_adi as rez_doviz");
                sqlKolon.Add("rezdetayek_aciklama");
                sqlKolon.Add("rez_satistarih");
                sqlKolon.Add("rezdetayek_islenmetarih");
                sqlKolon.Add("rezdetayek_opsiyontarih");
                sqlKolon.Add("ulke_adi");
                sqlKolon.Add("vip_kodu");
                sqlKolon.Add("vip_adi");
                sqlKolon.Add("odeme_adi");
                sqlKolon.Add("pazar_adi");
                sqlKolon.Add("rezdetayek_odemedurumu");
                sqlKolon.Add("rez_guncellemetarihi");
                sqlKolon.Add("oda_guncellemetarihi");
                // onbRefNereden from onbParamOku chooses which reference id is exposed as
                // onbreferans_id.
                sqlKolon.Add(onbRefNereden == ReferansNereden.Oda ? "odadanref_id as onbreferans_id" : "odaref_id as onbreferans_id");
                sqlKolon.Add("gecgiris");
                // Looks for another reservation (not this row's) in the same room on the selected
                // date with status 7 or 8. It yields İÇERİDE for status 7, ÇIKTI for status 8, and
                // NULL when no such reservation exists.
                sqlKolon.Add("(select case when rez.status = 7 then 'İÇERİDE' else 'ÇIKTI'  end from geceleme gece  inner join rez on rez.id = gece.rezid  where " +
                    "gece.gun = '" + getDateSql(Convert.ToDateTime(tarihComboBox.EditValue)) + "' and  rez.silinmis = 'False' and rez.turu" +
                    " = 1 and rez.tipi in (1, 2, 4) and rez.status in (7, 8) " +
                    " and Gece.silinmis = 'False' and gece.odaid = viewrezlistcincout.oda_id and rez.id != viewrezlistcincout.rez_id  limit 1) as onburo_durumu");

                // Joins the columns with commas, and the first column gets no leading comma.
                foreach (var kol in sqlKolon)
                {
                    if (sqlKolonText == null)
                        sqlKolonText += kol;
                    else
                        sqlKolonText = sqlKolonText + ", " + kol;
                }
            }

            // The WHERE clause is rebuilt on every call. It keeps stays whose check-in is on or
            // before the date and whose check-out is on or after it, with rez_turu 1,
            // gecelememusteri_columnorder at most 1 and rez_tipi other than 3.
            var sqlCode = "Select " + sqlKolonText + " from viewrezlistcincout " +
 " inner join getrezfiyat(rez_id) as vfiy on true " +
 " where (rez_cintarih <= '" + getDateSql(Convert.ToDateTime(tarihComboBox.EditValue)) + "' and rez_couttarih >= '" + getDateSql(Convert.ToDateTime(tarihComboBox.EditValue)) + "')" +
            " and rez_turu = 1 and gecelememusteri_columnorder <= 1 and rez_tipi != 3";
            return sqlCode;

        }

        /// <summary>
        /// Builds year-month-day without zero padding. Example: month 3, day 7 gives year-3-7.
        /// </summary>
        public string getDateSql(DateTime getDate)
        {
            bool getTime = false;
            return getDate.Year.ToString() + "-" + getDate.Month.ToString() + "-" + getDate.Day.ToString();
        }


        /// <summary>
        /// A System.Windows.Forms timer, so its Tick handler runs on the UI thread.
        /// </summary>
        private Timer RamTimer = new Timer();
        /// <summary>
        /// Guards RamTimer_TickIslemlerTask and Kapaniyor, which Tick and OnFormClosed both read
        /// and replace.
        /// </summary>
        object RumTimerIslemlerLock = new object();
        Task RamTimer_TickIslemlerTask = null;
        bool Kapaniyor = false;
        /// <summary>
        /// Stops the timer, then takes and clears the change flag under its lock. When a change was
        /// signalled, it waits for any earlier reload and then runs a new one.
        /// </summary>
        async Task RamTimer_TickIslemler()
        {
            // Invoke needs a window handle, so the stop is skipped before the handle exists.
            if (IsHandleCreated)
            {
                Invoke(new MethodInvoker(delegate
                {
                    RamTimer.Stop();
                }));
            }

            lock (ListeRamUpdateLock)
            {
                if (ListeRamUpdate)
                {

                    ListeRamUpdate = false;

                    updateEdilecek = true;
                }
            }



            if (updateEdilecek)
            {
                // The rest of this method stays on the UI thread, because the reload below reads
                // the date editor and may show messages.
                await Task.Delay(1);


                if (DataUptadeTask != null)
                {
                    await DataUptadeTask;

                    DataUptadeTask = null;
                }

                ListeRamUpdate = false;
                DataUptadeTask = GridBindListeGuncelle();
            

                await DataUptadeTask;

                updateEdilecek = false;
            }
        }
        /// <summary>
        /// Awaits the previous timer work, then starts new work only if no other tick replaced the
        /// task meanwhile and the form is not closing. The new work runs synchronously up to its
        /// first await before the timer is restarted. If a tick fires during a long reload, it
        /// waits on that same task; after both resume, only the first starts a successor.
        /// </summary>
        private async void RamTimer_Tick(object sender, EventArgs e)
        {
            Task BeklenecekTask;
            lock (RumTimerIslemlerLock)
            {
                BeklenecekTask = RamTimer_TickIslemlerTask;
            }

            if (BeklenecekTask != null)
                await BeklenecekTask;

            lock (RumTimerIslemlerLock)
            {
                // If another tick already started new work, this tick does nothing, so there is
                // never more than one successor per finished task.
                if (BeklenecekTask == RamTimer_TickIslemlerTask)
                {
                    if (!Kapaniyor)
                    {
                        RamTimer_TickIslemlerTask = RamTimer_TickIslemler();

                        Invoke(new MethodInvoker(delegate
                        {
                            RamTimer.Start();
                        }));

                    }
                }
            }
        }
        /// <summary>
        /// Replaces RamTimer with a new timer that ticks every 2000 ms.
        /// </summary>
        public void TimerBaslat()
        {
            RamTimer = new Timer();
            RamTimer.Tick += RamTimer_Tick;
            RamTimer.Interval = 2000;
            RamTimer.Enabled = true;
            RamTimer.Start();

        }

        /// <summary>
        /// Detaches the tick and sets Kapaniyor under the lock, so no new work can start. It then
        /// awaits the current work and keeps rereading the task field under the lock until two
        /// reads return the same task. Only then does it call the base close.
        /// </summary>
        protected override async void OnFormClosed(FormClosedEventArgs e)
        {
            RamTimer.Tick -= RamTimer_Tick;
            Task BeklenecekTask;
            lock (RumTimerIslemlerLock)
            {
                Kapaniyor = true;
                Invoke(new MethodInvoker(delegate
                {
                    RamTimer.Stop();
                }));
                BeklenecekTask = RamTimer_TickIslemlerTask;
            }

            if (BeklenecekTask != null)
                await BeklenecekTask;

            var devam = true;

            while (devam)
            {
                lock (RumTimerIslemlerLock)
                {
                    if (BeklenecekTask != RamTimer_TickIslemlerTask)
                        BeklenecekTask = RamTimer_TickIslemlerTask;
                    else
                        BeklenecekTask = null;
                }

                if (BeklenecekTask != null)
                    await BeklenecekTask;
                else
                    devam = false;
            }

            base.OnFormClosed(e);
        }
        protected override async void OnFormClosing(FormClosingEventArgs e)
        {

            base.OnFormClosing(e);
        }

        ReferansNereden onbRefNereden = default(ReferansNereden);

        /// <summary>
        /// Reads the start-date parameter from the in-memory store, ignoring deleted records, and
        /// converts its Deger with Convert.ToDateTime. The reference parameter's Deger must equal
        /// the enum member name Oda or Konum; any other value leaves onbRefNereden unchanged.
        /// </summary>
        public void onbParamOku()
        {
            var onbaslangicTarihi = Velrevex.Interface.Data.ReadRam<OnbParam>(x => x.Silinmis == false && x.Parametre == OnbParamTip.OnbaslangicTarihi).FirstOrDefault();
            if (onbaslangicTarihi == null)
                OnbDate = new DateTime(1900, 1, 1);
            else
                OnbDate = Convert.ToDateTime(onbaslangicTarihi.Deger);

            var referansNereden = Velrevex.Interface.Data.ReadRam<OnbParam>(s => s.Parametre == OnbParamTip.OdaKonumReferandi).FirstOrDefault();
            if (referansNereden != null)
            {
                switch (referansNereden.Deger)
                {
                    case nameof(ReferansNereden.Oda):
                        onbRefNereden = ReferansNereden.Oda;
                        break;
                    case nameof(ReferansNereden.Konum):
                        onbRefNereden = ReferansNereden.Konum;
                        break;
                }
            }
        }
        /// <summary>
        /// Guards ListeRamUpdate, which notifications set and the timer work consumes.
        /// </summary>
        object ListeRamUpdateLock = new object();
        private bool ListeRamUpdate = false;

        /// <summary>
        /// While a reload is already pending, notifications are ignored, since one reload covers
        /// them. A Rez change sets the flag when its new or old dates include OnbDate, with both
        /// ends counted. Example: check-in day 1, check-out day 4 and OnbDate day 4 matches. Any
        /// Oda change sets it. An OnbParam change sets it only for the start date, after re-reading
        /// the parameters.
        /// </summary>
        public void RamUpdateEt<T>(RamTekUpdate<T> tek) where T : EnBaseModel
        {
            lock (ListeRamUpdateLock)
            {
                if (ListeRamUpdate == false)
                {
                    switch (typeof(T).Name)
                    {
                        case nameof(Rez):
                            var yx = tek.Yeniobj as Rez;
                            var eskiRez = tek.Eskiobj as Rez;
                            Console.WriteLine("Sinyal Rez No: " + yx.No.ToString() + " Güncelleme Tar: " + yx.GuncellemeTarihi.ToString());
                            if (
                                (yx.CinTarih <= OnbDate && yx.CoutTarih >= OnbDate) ||
                                (eskiRez != null && (eskiRez.CinTarih <= OnbDate && eskiRez.CoutTarih >= OnbDate)))
                            {
                                ListeRamUpdate = true;
                            }

                            break;

                        case nameof(Oda):
                            ListeRamUpdate = true;
                            break;

                        case nameof(OnbParam):
                            var x2 = tek.Yeniobj as OnbParam;

                            if (x2 != null && x2.Parametre == OnbParamTip.OnbaslangicTarihi)
                            {
                                onbParamOku();
                                ListeRamUpdate = true;
                            }
                            break;
                    }
                }
            }
        }



        public void RamTopluUpdateEt()
        {
        }



        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Windows BİLEŞEN TASARIMCI OLUŞTURDUĞU KODLAR

        /// <summary>
        /// Tasarımcı desteği için gerekli metot - bu metodun 
        /// içeriğini kod düzenleyicisiyle değiştirmeyin.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmCinCoutSaat));
            this.velrevexDataLayoutControl1 = new VelrevexDataLayoutControl();
            this.panelRenvivel1 = new PanelRenvivel();
            this.ListeleBtn = new VelrevexSimpleButton();
            this.btnKaydet = new VelrevexSimpleButton();
            this.tarihComboBox = new DateEditRenvivel();
            this.rezTipiComboBox = new ComboBoxEditRenvivel();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl1)).BeginInit();
            this.dockbtn.SuspendLayout();
            this.dockbtn_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.velrevexDataLayoutControl1)).BeginInit();
            this.velrevexDataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tarihComboBox.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tarihComboBox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rezTipiComboBox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.SetChildIndex(this.listBoxControl1, 0);
            // 
            // listBoxControl1
            // 
            this.listBoxControl1.Size = new System.Drawing.Size(3, 0);
            // 
            // dockbtn
            // 
            this.dockbtn.Location = new System.Drawing.Point(0, 367);
            this.dockbtn.Options.AllowFloating = false;
            this.dockbtn.Options.ShowAutoHideButton = false;
            this.dockbtn.Options.ShowCloseButton = false;
            this.dockbtn.Size = new System.Drawing.Size(800, 83);
            // 
            // dockbtn_Container
            // 
            this.dockbtn_Container.Location = new System.Drawing.Point(3, 27);
            this.dockbtn_Container.Size = new System.Drawing.Size(794, 53);
            // 
            // funcButon1
            // 
            this.funcButon1.Size = new System.Drawing.Size(794, 53);
            // 
            // velrevexDataLayoutControl1
            // 
            this.velrevexDataLayoutControl1.Controls.Add(this.panelRenvivel1);
            this.velrevexDataLayoutControl1.Controls.Add(this.ListeleBtn);
            this.velrevexDataLayoutControl1.Controls.Add(this.btnKaydet);
            this.velrevexDataLayoutControl1.Controls.Add(this.tarihComboBox);
            this.velrevexDataLayoutControl1.Controls.Add(this.rezTipiComboBox);
            this.velrevexDataLayoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.velrevexDataLayoutControl1.Location = new System.Drawing.Point(0, 0);
            this.velrevexDataLayoutControl1.Name = "velrevexDataLayoutControl1";
            this.velrevexDataLayoutControl1.Root = this.Root;
            this.velrevexDataLayoutControl1.Size = new System.Drawing.Size(800, 367);
            this.velrevexDataLayoutControl1.TabIndex = 1;
            this.velrevexDataLayoutControl1.Text = "velrevexDataLayoutControl1";
            // 
            // panelRenvivel1
            // 
            this.panelRenvivel1.Location = new System.Drawing.Point(12, 38);
            this.panelRenvivel1.Name = "panelRenvivel1";
            this.panelRenvivel1.Size = new System.Drawing.Size(776, 267);
            this.panelRenvivel1.TabIndex = 8;
            // 
            // ListeleBtn
            // 
            this.ListeleBtn.AlternateIslem = false;
            this.ListeleBtn.ButonActionIzin = null;
            this.ListeleBtn.InterfaceId = 0;
            this.ListeleBtn.layoutitem = null;
            this.ListeleBtn.Location = new System.Drawing.Point(362, 12);
            this.ListeleBtn.Name = "ListeleBtn";
            this.ListeleBtn.Size = new System.Drawing.Size(96, 22);
            this.ListeleBtn.StyleController = this.velrevexDataLayoutControl1;
            this.ListeleBtn.TabIndex = 7;
            this.ListeleBtn.TabloId = 0;
            this.ListeleBtn.Text = "Listele";
            // 
            // btnKaydet
            // 
            this.btnKaydet.AlternateIslem = false;
            this.btnKaydet.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnKaydet.Appearance.Options.UseFont = true;
            this.btnKaydet.ButonActionIzin = null;
            this.btnKaydet.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnKaydet.ImageOptions.Image")));
            this.btnKaydet.InterfaceId = 0;
            this.btnKaydet.layoutitem = null;
            this.btnKaydet.Location = new System.Drawing.Point(12, 309);
            this.btnKaydet.Name = "btnKaydet";
            this.btnKaydet.Size = new System.Drawing.Size(776, 46);
            this.btnKaydet.StyleController = this.velrevexDataLayoutControl1;
            this.btnKaydet.TabIndex = 6;
            this.btnKaydet.TabloId = 0;
            this.btnKaydet.Text = "Kaydet";
            // 
            // tarihComboBox
            // 
            this.tarihComboBox.EditValue = null;
            this.tarihComboBox.Location = new System.Drawing.Point(223, 12);
            this.tarihComboBox.Name = "tarihComboBox";
            this.tarihComboBox.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.tarihComboBox.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.tarihComboBox.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.tarihComboBox.Size = new System.Drawing.Size(135, 20);
            this.tarihComboBox.StyleController = this.velrevexDataLayoutControl1;
            this.tarihComboBox.TabIndex = 5;
            // 
            // rezTipiComboBox
            // 
            this.rezTipiComboBox.Location = new System.Drawing.Point(73, 12);
            this.rezTipiComboBox.Name = "rezTipiComboBox";
            this.rezTipiComboBox.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rezTipiComboBox.Size = new System.Drawing.Size(85, 20);
            this.rezTipiComboBox.StyleController = this.velrevexDataLayoutControl1;
            this.rezTipiComboBox.TabIndex = 4;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.layoutControlItem4,
            this.emptySpaceItem1,
            this.layoutControlItem3,
            this.layoutControlItem5});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(800, 367);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.rezTipiComboBox;
            this.layoutControlItem1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("layoutControlItem1.ImageOptions.Image")));
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.MaxSize = new System.Drawing.Size(150, 24);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(124, 24);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(150, 26);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.Text = "Rez Tipi";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(58, 16);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.tarihComboBox;
            this.layoutControlItem2.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("layoutControlItem2.ImageOptions.Image")));
            this.layoutControlItem2.Location = new System.Drawing.Point(150, 0);
            this.layoutControlItem2.MaxSize = new System.Drawing.Size(200, 24);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(109, 24);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(200, 26);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.Text = "Tarih";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(58, 16);
            this.layoutControlItem2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.btnKaydet;
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 297);
            this.layoutControlItem4.MaxSize = new System.Drawing.Size(0, 50);
            this.layoutControlItem4.MinSize = new System.Drawing.Size(45, 50);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(780, 50);
            this.layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.ListeleBtn;
            this.layoutControlItem5.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("layoutControlItem5.ImageOptions.Image")));
            this.layoutControlItem5.Location = new System.Drawing.Point(350, 0);
            this.layoutControlItem5.MaxSize = new System.Drawing.Size(100, 26);
            this.layoutControlItem5.MinSize = new System.Drawing.Size(41, 26);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(100, 26);
            this.layoutControlItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(450, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(330, 26);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.panelRenvivel1;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 26);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(780, 271);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // FrmCinCoutSaat
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.velrevexDataLayoutControl1);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("FrmCinCoutSaat.IconOptions.Icon")));
            this.Name = "FrmCinCoutSaat";
            this.Text = "FrmCinCoutSaat";
            this.Controls.SetChildIndex(this.dockbtn, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.velrevexDataLayoutControl1, 0);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl1)).EndInit();
            this.dockbtn.ResumeLayout(false);
            this.dockbtn_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.velrevexDataLayoutControl1)).EndInit();
            this.velrevexDataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tarihComboBox.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tarihComboBox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rezTipiComboBox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            this.ResumeLayout(false);

        }


        #endregion

        VelrevexDataLayoutControl velrevexDataLayoutControl1;
        VelrevexSimpleButton ListeleBtn;
        VelrevexSimpleButton btnKaydet;
        DateEditRenvivel tarihComboBox;
        ComboBoxEditRenvivel rezTipiComboBox;
        DevExpress.XtraLayout.LayoutControlGroup Root;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;

        string IRenvivelListForm.Gelentip { get; set; }
        string IRenvivelListForm.Gelenparam { get; set; }

        PanelRenvivel panelRenvivel1;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        /// <summary>
        /// Forwards the interface's Show to the form's own Show.
        /// </summary>
        void IRenvivelListForm.Show()
        {
            Show();
        }
    }
}
