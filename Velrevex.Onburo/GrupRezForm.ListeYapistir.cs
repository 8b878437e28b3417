/*
 * Works behind a group-reservation form. It lists the group's reservations, filtered by status and
 * front-office date, in a grid it builds fresh each time. It builds the SQL for that list from a
 * cached column list and the shared `where` filter. It stages up to 100 rows of guest names pasted
 * from a spreadsheet in `listem` and creates one reservation per filled row under the current
 * group. It also fills one column of a bulk-edit grid with a single typed value, and asks before
 * closing when a rate was recorded but the group has none. State shared between the handlers
 * includes `where`, `sqlKolonText`, `listem`, `onbTar` and the `Rez` held in `AnaModel`.
 */
using Velrevex.Base.Components;
using Velrevex.Data;
using Velrevex.Data.Model;
using Velrevex.Data.Model.EntegrasyonlarClass;
using Velrevex.Data.Model.EntegrasyonlarClass.Velrevex2Other;
using Velrevex.Data.Model.EntegrasyonlarClass.Hotel2Sejour;
using Velrevex.Data.Model.Onburo;
using Velrevex.Data.Model.Ortak;
using Velrevex.DesktopUtil;
using Velrevex.Interface;
using static Velrevex.Interface.GenelStaticler;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraLayout;
using NpgsqlTypes;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Velrevex.Base.Forms;

namespace Velrevex.Onburo
{
    public partial class GrupRezForm : BaseTanimFormOzel, IEditForm,IFiyatForm
    {
        /// <summary>
        /// Runs whenever the list-type radio value changes. It picks a filter clause, loads rows
        /// through getListe and replaces the panel's content with a new grid bound to those rows.
        /// </summary>
        private void ListTipRadio_EditValueChanged(object sender, EventArgs e)
        {
            // The cast needs integer item values, which is what GrupRezForm_Load and
            // LayoutControlGroup6_Showing add.
            var secim = (int) listTipRadio.EditValue;
            // The clause goes into the shared `where` field, which sqlHazirla appends after its
            // group filter with "and". Dates come from onbTar as yyyy-MM-dd. For example, case 1
            // selects arrivals on that day with status 3, and case 3 selects the same day with
            // status 7.
            switch (secim)
            {
                case 0:
                    where = "rez_status = 7";
                    break;
                case 1:
                    where = "rez_cintarih = '" + onbTar.ToString("yyyy-MM-dd") + "' and rez_status = 3";
                    break;

                case 2:
                    where = "rez_couttarih = '" + onbTar.ToString("yyyy-MM-dd") + "' and rez_status = 7";
                    break;
                case 3:
                    where = "rez_cintarih = '" + onbTar.ToString("yyyy-MM-dd") + "' and rez_status = 7";
                    break;

                case 4:
                    where = "rez_couttarih = '" + onbTar.ToString("yyyy-MM-dd") + "' and rez_status = 8";
                    break;
                case 5:
                    where = "rez_status = 9 or rez_silinmis = true";
                    break;
                // Value 6 ("Hepsi") lands here. The clause holds for any row that has an id, so
                // only the group filter in sqlHazirla narrows the list.
                default:
                    where = "rez_id is not null";
                    break;
            }


            // A new control is built on each change, and Controls.Clear below drops the previous
            // one, so no columns or settings carry over from an earlier filter.
            GridGrup = new VelrevexGridControl();
            IEnumerable<SqlRezList> ds = this.getListe();


            // Column names come only from the public instance properties declared on SqlRezList
            // itself, because DeclaredOnly skips inherited ones. They are handed to Glink as its
            // column list.
            ArrayList coloumns = new ArrayList();
            PropertyInfo[] properties = typeof(SqlRezList).GetProperties(BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public);
            foreach (PropertyInfo item in properties)
            {
                coloumns.Add(item.Name);
            }
            panelRenvivel1.Controls.Clear();
            panelRenvivel1.Controls.Add(GridGrup);
            GridGrup.Dock = DockStyle.Fill;

            GridGrup.gvListe.OptionsBehavior.AutoPopulateColumns =true;
            GridGrup.gvListe.PopulateColumns();
            GridGrup.gvListe.BestFitColumns();

            GridGrup.gvListe.OptionsBehavior.Editable = false;

            // The default row action is tied to IEdit for the Rez model. The output template code
            // is whatever string is in the radio's Tag, or null if the Tag holds something else.
            GridGrup.Glink = new LinkIlist()
            {
                DataSource = ds,
                defaultislem = new DIsl(typeof(IEdit), typeof(Rez), null),
                mergefield = null,
                coloumns = (string[])coloumns.ToArray(typeof(string)),
                SagClickGizle = false,
                CiktiTaslakKodu = listTipRadio.Tag as string,
                cikmayacakListe = new List<CikmayacakListe> {
                    new CikmayacakListe
                    {
                        CikmayacakModel=typeof(Oda),
                        CikmayacakInterface=typeof(ISil)
                    },
                    new CikmayacakListe
                    {
                        CikmayacakModel=typeof(Oda),
                        CikmayacakInterface=typeof(IEdit)
                    }
                }

            };


            // These field names are hidden in the grid and are not removed from the data.
            List<string> DisableFields = new List<string>();
            DisableFields.Add("rez_id");
            DisableFields.Add("RezId");
            DisableFields.Add("geceleme_odasayisi");
            DisableFields.Add("OdaId");
            DisableFields.Add("odatemiz_arkaplanargb");
            DisableFields.Add("gecelememusteri_musterimusteriid");
            DisableFields.Add("oda_guncellemetarihi");
            DisableFields.Add("colrez_guncellemetarihi");
            DisableFields.Add("rezdetayek_odemedurumu");
            DisableFields.Add("onburo_durumu");
            DisableFields.Add("rez_status");
            DisableFields.Add("onbreferans_id");
            DisableFields.Add("VelrevexDbManager");
            DisableFields.Add("odatemiz_temiz");

            foreach (GridColumn item in GridGrup.gvListe.Columns)
            {
                // This tests whether a listed name contains the column's field name, not whether
                // the two are equal. A column whose field name is a substring of any entry, such
                // as "rez" inside "rez_id", is hidden too.
                if (DisableFields.Where(s => s.Contains(item.FieldName)).Count() > 0) { item.Visible = false; }
                if (item.FieldName == "rez_statusaciklama") item.Caption = "Status";

            }


        }
        /// <summary>
        /// Returns the SELECT text for the group's reservation list. The column part is built once
        /// and cached in sqlKolonText, and each call appends the current `where` clause.
        /// </summary>
        public string sqlHazirla()
        {
            // The group's TumBilbordId is concatenated straight into the SQL text below as the
            // tumbilbord_id filter.
            var SubeId = ((Rez)this.AnaModel).TumBilbordId;
            string retVal;
            string Backslash;
            string aposrop;
            Backslash = @"\ ";
            aposrop = @"""";
            ArrayList aColumns;

            // Columns are only assembled while sqlKolonText is null. Later calls reuse the cached
            // text, so edits to this list only matter before the first call.
            if (this.sqlKolonText == null)
            {

                aColumns = new ArrayList();
                aColumns.Add("oda_id as \"OdaId\"");
                aColumns.Add("rez_id as \"RezId\"");
                aColumns.Add("rez_status");
                aColumns.Add("rez_statusaciklama");
                aColumns.Add("rez_no");
                aColumns.Add("oda_kodu");
                aColumns.Add("geceleme_odasayisi");
                aColumns.Add("odatemiz_kodu");
                aColumns.Add("odatemiz_temiz");
                aColumns.Add("gecelememusteri_musterimusteriid");
                aColumns.Add("musteri_ad");
                aColumns.Add("musteri_soyadi");
                // Cleans the text returned by getrezmusteriler: it removes every `{"` and `"}` and
                // replaces each `","` separator with a backslash followed by two spaces. The
                // result is exposed as TumMisafiler.
                aColumns.Add("REPLACE(REPLACE(REPLACE(getrezmusteriler(viewrezlist.rez_id) ,'{" + aposrop + "',''),'" + aposrop + "}',''),'" + aposrop + "," + aposrop + "','" + Backslash + " ') as \"TumMisafiler\"");
                aColumns.Add("tumbilbord_adi as grup_adi");
                aColumns.Add("acenta_adi");
                aColumns.Add("rezdetayek_cinsaat");
                aColumns.Add("rez_cintarih");
                aColumns.Add("rez_couttarih");
                aColumns.Add("rezdetayek_coutsaat");
                aColumns.Add("rezdetayek_latecoutzaman");
                aColumns.Add("rezdetayek_transfersaat");
                aColumns.Add("rez_voucher");
                aColumns.Add("geceleme_pax");
                aColumns.Add("geceleme_chi");
                aColumns.Add("geceleme_fre");
                aColumns.Add("geceleme_beb");
                aColumns.Add("odakonum_adi");
                aColumns.Add("fiyatkonum_adi");
                aColumns.Add("pansiyon_adi");
                // The vfiy columns come from the getrezfiyat join in the FROM clause built below.
                aColumns.Add("vfiy.hrk_tutardv as rez_tutardv");
                aColumns.Add("vfiy.doviz_adi as rez_doviz");
                aColumns.Add("rezdetayek_aciklama");
                aColumns.Add("rez_satistarih");
                aColumns.Add("rezdetayek_islenmetarih");
                aColumns.Add("rezdetayek_opsiyontarih");
                aColumns.Add("ulke_adi");
                aColumns.Add("vip_kodu");
                aColumns.Add("vip_adi");
                aColumns.Add("odeme_adi");
                aColumns.Add("pazar_adi");
                aColumns.Add("rezdetayek_odemedurumu");
                aColumns.Add("rez_guncellemetarihi");
                aColumns.Add("oda_guncellemetarihi");
                aColumns.Add("gecgiris");

                foreach (var ob in aColumns)
                {
                    // The first entry is added with no comma because the field is still null.
                    // After two entries the text is `oda_id as "OdaId", rez_id as "RezId"`.
                    if (this.sqlKolonText == null) this.sqlKolonText += ob; else this.sqlKolonText += ", " + ob;
                }
            }
            // The "on true" join pairs each view row with the getrezfiyat rows for its own rez_id.
            // The `where` clause must already have been set by ListTipRadio_EditValueChanged.
            retVal = "Select " + sqlKolonText + " from viewrezlist  inner join getrezfiyat(rez_id) as vfiy on true  where gecelememusteri_columnorder <= 1 and tumbilbord_id =" + SubeId + " and " + where;
            return retVal;
        }
        /// <summary>
        /// Builds the date text without zero padding, so month 3 and day 5 come out as "-3-5" after
        /// the year. This differs from the yyyy-MM-dd form used in the filters.
        /// </summary>
        public string getDateSql(DateTime getDate)
        {
            return getDate.Year.ToString() + "-" + getDate.Month.ToString() + "-" + getDate.Day.ToString();
        }

        /// <summary>
        /// Copies tab-separated clipboard text, as copied from a spreadsheet, into the staging
        /// rows, one line per row and one cell per name field.
        /// </summary>
        private void Btnyapistir_Click(object sender, EventArgs e)
        {
            // Starts from 100 blank rows, so each paste replaces earlier pasted data instead of
            // adding to it.
            SiraOlustur();
            int sira = 1;
            int hucrno = 0;
            DataObject item = (DataObject)Clipboard.GetDataObject();
            if (item.GetDataPresent(DataFormats.Text))
            {
                // TrimEnd strips any trailing CR or LF characters, so the final line break of a
                // copied range does not become an extra line. Lines are split only on CRLF, so
                // LF-only text stays a single line.
                string[] satirlar = Regex.Split(item.GetData(DataFormats.Text).ToString().TrimEnd("\r\n".ToCharArray()), "\r\n");
                foreach (string satir in satirlar)
                {
                    string[] hucreler = satir.Split('\t');
                    
                    Excel2GrupRez newrez = listem.Where(x => x.Sira == sira).FirstOrDefault();
                    if (newrez == null) { break; }
                    sira += 1;
                    hucrno = 0;

                    // Cells map by position: 0–7 are name and surname pairs for up to four adults,
                    // and 8–13 are pairs for up to three children. Cells after 13 are ignored. For
                    // example, "Ali\tKaya" sets the first adult's name to Ali and surname to Kaya.
                    foreach (string hucre in hucreler)
                    {
                        switch (hucrno)
                        {
                            case 00:
                                newrez.biryetiskinad = hucre;
                                break;
                            case 01:
                                newrez.biryetiskinsoyad = hucre;
                                break;
                            case 02:
                                newrez.ikiyetiskinad = hucre;
                                break;
                            case 3:
                                newrez.ikiyetiskinsoyad = hucre;
                                break;
                            case 4:
                                newrez.ucyetiskinad = hucre;
                                break;
                            case 5:
                                newrez.ucyetiskinsoyad = hucre;
                                break;
                            case 6:
                                newrez.dortyetiskinad = hucre;
                                break;
                            case 7:
                                newrez.dortyetiskinsoyad = hucre;
                                break;
                            case 8:
                                newrez.bircocukad = hucre;
                                break;
                            case 9:
                                newrez.bircocuksoyad = hucre;
                                break;
                            case 10:
                                newrez.ikicocukad = hucre;
                                break;
                            case 11:
                                newrez.ikicocuksoyad = hucre;
                                break;
                            case 12:
                                newrez.uccocukad = hucre;
                                break;
                            case 13:
                                newrez.uccocuksoyad = hucre;
                                break;
                        }
                        hucrno++;
                    }


                }
                // Rebinds because SiraOlustur put a new list object in listem.
                gridyenirez.DataSource = listem;
            }
        }

        private void Btnrezolustur_Click(object sender, EventArgs e)
        {
            // The room count includes any row whose first adult name is not null, so a pasted
            // empty cell counts as a room. The person count below only counts non-empty adult
            // names, and children are not counted.
            int oda = listem.Count(x => x.biryetiskinad != null);

            int kisi = 0;
            foreach (var item in listem)
            {
                if (item.biryetiskinad != null && item.biryetiskinad != "") { kisi++; }
                if (item.ikiyetiskinad != null && item.ikiyetiskinad != "") { kisi++; }
                if (item.ucyetiskinad != null && item.ucyetiskinad != "") { kisi++; }
                if (item.dortyetiskinad != null && item.dortyetiskinad != "") { kisi++; }

            }


            // The <b> tags mark the counts as bold in the confirmation text.
            bool proceed = UserMessages.SoruSor("yon Sayısı : <b>" + oda.ToString() + "</b>" +
                "\n\nToplam Kişi Sayısı : <b>" + kisi.ToString() + "</b>" +
                "\n\n Rezervasyon Açılacaktır...Emin Misiniz?");
            if (!proceed) { return; }

            foreach (Excel2GrupRez item in listem)
            {
                // This uses the same null test as the room count, so a row with an empty first
                // adult name still goes on. Its guest list then holds only the other non-empty
                // adult names.
                if (item.biryetiskinad == null) { continue; }
            
                // The guest list takes only adults whose first name is non-empty, with surnames
                // copied as they are. The child columns are not used when reservations are
                // created.
                List<adlar> misafirlistem = new List<adlar>();
                if (item.biryetiskinad != null && item.biryetiskinad != "") { misafirlistem.Add(new adlar { ad = item.biryetiskinad, soyad = item.biryetiskinsoyad }); };
                if (item.ikiyetiskinad != null && item.ikiyetiskinad != "") { misafirlistem.Add(new adlar { ad = item.ikiyetiskinad, soyad = item.ikiyetiskinsoyad }); };
                if (item.ucyetiskinad != null && item.ucyetiskinad != "") { misafirlistem.Add(new adlar { ad = item.ucyetiskinad, soyad = item.ucyetiskinsoyad }); };
                if (item.dortyetiskinad != null && item.dortyetiskinad != "") { misafirlistem.Add(new adlar { ad = item.dortyetiskinad, soyad = item.dortyetiskinsoyad }); };

                
                // When the front-office date is on or after the group's check-out date this shows
                // a message and stops without saving.
                if (OnburoParams.OnburoTarihi >= ((Rez)this.AnaModel).CoutTarih)
                {
                    // The test does not depend on the row, so either it stops at the first
                    // processed row before any reservation is saved or it never fires.
                    UserMessages.MesajVer("Gecmis Tarihe Rezervasyon Oluşturlamaz");
                    return;
                }
                var newRez = new Rez();
                // The new reservation is loaded with defaults from the parent group's Id and the
                // guest list.
                newRez.GrupRezDfaultlariyükle(((Rez)this.AnaModel).Id, misafirlistem);
                // The save call receives a parameter map holding the "webservis" key.
                IRenvivelParam paramsMap = new BasitParams();
                  paramsMap.PutParam("webservis", "webservis");

                
                // Each row is saved on its own. A failed save shows a message and the loop moves
                // on to the next row, while reservations already saved stay saved.
                if (newRez.IKaydetRun(ref paramsMap))
                { lbldurum.Text = newRez.Id.ToString() + " İşlem Yapılıyor...Bekleyiniz....";
                  // Refresh repaints the label straight away, since the loop keeps the UI thread
                  // busy until every row is done.
                  lbldurum.Refresh(); }
             
                else { UserMessages.MesajVer("Rezervasyon Yazilamadi "); }
                
            }
            lbldurum.Text = "İşlem Tamamlandı...Kontrol Ediniz...";
            lbldurum.Refresh();
           
        }

        /// <summary>
        /// Opening the tab captioned exactly "Rezervasyon Listesi" sets the radio to 6. The list
        /// handler then shows all of the group's reservations.
        /// </summary>
        private void TabbedControlGroup1_SelectedPageChanged(object sender, LayoutTabPageChangedEventArgs e)
        {
            if (e.Page.Text== "Rezervasyon Listesi")
            { listTipRadio.EditValue = 6; }
            
        }

        private void GrupRezForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!this.kaydetclose)
            {
                // The `?.` with `== true` means a missing RateControl or an empty recorded rate id
                // raises no warning.
                if (this.RateControl?.kayitrateid.HasValue == true)
                {
                    if (!((Rez)this.AnaModel).RateId.HasValue)
                    {
                        // A yes answer lets the form close, and a no answer cancels the close so
                        // the user can save the group.
                        var iswindowly = UserMessages.SoruSor("Grup fiyatı uygulanamadi.Grup ekranı üzerindeki kaydet butonunu kullanarak grubu kaydediniz.!!!. \n\n Kaydetmeden devam etmek ister misiniz..? ", "Uyarı");
                        if (!iswindowly)
                        {
                            e.Cancel = true;
                        }
                    }

                }
            }
        }

        private void GrupRezForm_FormClosed(object sender, FormClosedEventArgs e)
        {
        }

        private void GrupRezForm_Load(object sender, EventArgs e)
        {
            // Prepares the 100 staging rows before the paste grid binds to them and builds its
            // columns from them.
            SiraOlustur();
            this.gridyenirez.DataSource = listem;
            this.gridyenirez.gvListe.PopulateColumns();
            this.gridyenirez.gvListe.BestFitColumns();
            this.gridyenirez.gvListe.OptionsView.ShowAutoFilterRow = false;
            // New group entries default to the BAG reservation type.
            this.rezTipiComboBoxEditRenvivel.EditValue = TipRezTipi.BAG;
         
            // Hooks the bulk-fill menu into the bulk-edit grid's context menu.
            this.rezTopluListeVelrevexGridControl.gvListe.PopupMenuShowing += GvListe_PopupMenuShowing;

            // These values match the cases in ListTipRadio_EditValueChanged. Value 5 is not added
            // here; LayoutControlGroup6_Showing adds it later.
            var item = new RadioGroupItem();
            item.Description = "Inhouse";
            item.Value = 0;

            var item2 = new RadioGroupItem();
            item2.Description = "Gelmesi Beklenen";
            item2.Value = 1;

            var item3 = new RadioGroupItem();
            item3.Description = "Gitmesi Beklenen";
            item3.Value = 2;

            var item4 = new RadioGroupItem();
            item4.Description = "Gerçekleşen Giriş";
            item4.Value = 3;

            var item5 = new RadioGroupItem();
            item5.Description = "Gerçekleşen Cout";
            item5.Value = 4;

            var item7 = new RadioGroupItem();
            item7.Description = "Hepsi";
            item7.Value = 6;

            List<RadioGroupItem> itemlist = new List<RadioGroupItem>();
            itemlist.Add(item);
            itemlist.Add(item2);
            itemlist.Add(item3);
            itemlist.Add(item4);
            itemlist.Add(item5);
            itemlist.Add(item7);


            foreach (var eleman in itemlist)
            {
                this.listTipRadio.Properties.Items.Add(eleman);
            }
        }

        /// <summary>
        /// Replaces listem with exactly 100 rows numbered 1 to 100. This caps both pasted lines and
        /// created reservations at 100. Any grid bound to the old list must be rebound.
        /// </summary>
        void SiraOlustur()
        {
            listem = new List<Excel2GrupRez>();
            for (int i = 1; i < 101; i++)
            {
                listem.Add(new Excel2GrupRez() { Sira=i});
            }
        }



        private void GvListe_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            
               var c = rezTopluListeVelrevexGridControl.gvListe.FocusedColumn;
               // If the focused column cannot be edited, no bulk-fill item is offered.
               if (!c.OptionsColumn.AllowEdit) return;

               // The item is only added to the row context menu.
               if (e.MenuType == DevExpress.XtraGrid.Views.Grid.GridMenuType.Row)
               {
                   DXMenuItem item = new DXMenuItem("Tümüne Aktar", new EventHandler(AddAll_Click), Velrevex.Base.Properties.Resources.ResourceManager.GetObject("AlignHorizontalCenter2_16x16") as System.Drawing.Image);
                   e.Menu.Items.Add(item);
               }
        }


        #region Popup Menü
        /// <summary>
        /// Writes one typed number into the focused column of every row in the bulk-edit table.
        /// </summary>
        void AddAll_Click(object sender, EventArgs e)
        {
            // The column is read when the item is clicked, so it is the column focused at that
            // moment.
            var c = rezTopluListeVelrevexGridControl.gvListe.FocusedColumn;

            var input = DevExpress.XtraEditors.XtraInputBox.Show(
                    "Miktarı Giriniz",
                    "Toplu Düzenleme", "1");

            // Cancelling or leaving the input empty leaves the data unchanged.
            if (string.IsNullOrEmpty(input)) return;

            // float.Parse uses the current culture's number format.
            float fiyMiktar = float.Parse(input);

            // The data source is read as a RezGrupTopluListe. Each row of its TopluListe table
            // gets the value in the field named by the column, so entering 2 sets that field to 2
            // in every row.
            object dataSource = rezTopluListeVelrevexGridControl.Glink.DataSource;
            foreach (DataRow row in (dataSource as RezGrupTopluListe).TopluListe.Rows)
            {
                row[c.FieldName] = fiyMiktar;
            }                                                                 
        }


        #endregion

        /// <summary>
        /// These items are added when the group is shown, but only when no item with the same
        /// value is present yet. Their values match the filters named in their captions.
        /// </summary>
        private void LayoutControlGroup6_Showing(object sender, EventArgs e)
        {
            var item = new RadioGroupItem();
            item.Description = "Gelmesi Beklenen";
            item.Value = 1;

            var item2 = new RadioGroupItem();
            item2.Description = "Gitmesi Beklenen";
            item2.Value = 2;

            var item3 = new RadioGroupItem();
            item3.Description = "İptal/Silinmiş Rezervasyon";
            item3.Value = 5;

            foreach (var eleman in new[] { item, item2, item3 })
            {
                if (!listTipRadio.Properties.Items.Cast<RadioGroupItem>().Any(x => Equals(x.Value, eleman.Value)))
                    listTipRadio.Properties.Items.Add(eleman);
            }
        }

        /// <summary>
        /// These properties implement IFiyatForm. RateControl is the one GrupRezForm_FormClosing
        /// reads to decide whether to warn.
        /// </summary>
        public IFiyatUserControl RateControl { get;  set; }
        public IFiyatUserControl PeriyotControl { get; set; }
        public IFiyatUserControl RateAcentaControl { get;  set; }
        public IFiyatUserControl SartControl { get;  set; }
        public IFiyatUserControl FiyatControl { get;  set; }
        public IFiyatUserControl PaketControl { get;  set; }
        public IFiyatUserControl PaketControlAcenta { get;  set; }
    }
}
