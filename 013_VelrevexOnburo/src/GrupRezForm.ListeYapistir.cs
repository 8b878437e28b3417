/*
 * Lists the reservations in the current group, turns pasted guest names into new reservations, and
 * bulk-edits the group's per-date allotment grid. The radio items added in GrupRezForm_Load drive
 * ListTipRadio_EditValueChanged, which writes a SQL condition into the shared where field before
 * calling getListe. sqlHazirla joins that condition with a cached column list and the group's
 * bilbord id. Pasting depends on SiraOlustur having filled listem with rows whose Sira runs from 1
 * to 100, and Btnrezolustur_Click then reads that same list. Closing the form asks for
 * confirmation when the group rate did not reach the model.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Velrevex.Base.Components;
using Velrevex.Base.Forms;
using Velrevex.Data;
using Velrevex.Data.Model.EntegrasyonlarClass.Velrevex2Other;
using Velrevex.Data.Model.EntegrasyonlarClass.Hotel2Sejour;
using Velrevex.Data.Model.Onburo;
using Velrevex.Data.Model.Ortak;
using Velrevex.Interface;
using Velrevex.Interface.GenelStaticler;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;


namespace Velrevex.Onburo
{
    public partial class GrupRezForm : BaseTanimFormOzel, IEditForm, IFiyatForm
    {
        /// <summary>
        /// Rebuilds the reservation list from scratch each time the filter radio changes. The where
        /// field is set before getListe is called, so anything that reads it during that call sees
        /// the new filter.
        /// </summary>
        private void ListTipRadio_EditValueChanged(object sender, EventArgs e)
        {
            // A direct cast is used because every item added in GrupRezForm_Load has an int Value.
            int value = (int)listTipRadio.EditValue;
            switch (value)
            {
                // Value 0 is the "Inhouse" item added in GrupRezForm_Load. Values 1 to 4 match the
                // arrival and departure items and filter on the form date onbTar, which is written
                // as zero-padded yyyy-MM-dd text.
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
                // Value 6 ("Hepsi") and any value not listed above land here. rez_id is not null
                // keeps every row, so the text that sqlHazirla places after "and" is still a valid
                // operand.
                default:
                    where = "rez_id is not null";
                    break;
            }
            // A new grid control is created on every change. The previous grid is dropped by the
            // Controls.Clear call further down.
            GridGrup = new VelrevexGridControl();




            var SqlRezList = getListe();
            ArrayList areasPath = new ArrayList();
            // DeclaredOnly limits the list to public instance properties declared on the
            // SqlRezList type itself, so inherited properties are left out. Their names become the
            // column list given to the grid link.
            System.Reflection.PropertyInfo[] abc = typeof(SqlRezList).GetProperties(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly);

            foreach (var t in abc)
            {
                areasPath.Add(t.Name);
            }



            // The panel is emptied before the new grid is added, so only one list grid is shown at
            // a time.
            panelRenvivel1.Controls.Clear();
            panelRenvivel1.Controls.Add(GridGrup);
            GridGrup.Dock = DockStyle.Fill;
            GridGrup.gvListe.OptionsBehavior.AutoPopulateColumns = true;
            GridGrup.gvListe.PopulateColumns();
            GridGrup.gvListe.BestFitColumns();
            GridGrup.gvListe.OptionsBehavior.Editable = false;
            // The link holds the fetched rows and pairs IEdit with Rez for the default action. It
            // lists the Oda delete and edit actions in cikmayacakListe and takes the output
            // template code from the radio's Tag.
            GridGrup.Glink = new LinkIlist
            {
                DataSource = SqlRezList,
                defaultislem = new DIsl(typeof(IEdit), typeof(Rez)),
                mergefield = null,
                coloumns = (string[])areasPath.ToArray(typeof(string)),

                SagClickGizle = false,
                cikmayacakListe = new List<CikmayacakListe>()
                {
                    new CikmayacakListe() { CikmayacakModel = typeof(Oda),CikmayacakInterface = typeof(ISil)},
                    new CikmayacakListe() { CikmayacakModel = typeof(Oda),CikmayacakInterface = typeof(IEdit)}
                },
                CiktiTaslakKodu = (string)listTipRadio.Tag
            };
            // These field names are helper columns (ids, colours, timestamps, status codes) that
            // stay out of view.
            List<string> Diger = new List<string>();
            Diger.Add("rez_id");
            Diger.Add("RezId");
            Diger.Add("geceleme_odasayisi");
            Diger.Add("OdaId");
            Diger.Add("odatemiz_arkaplanargb");
            Diger.Add("gecelememusteri_musterimusteriid");
            Diger.Add("oda_guncellemetarihi");
            Diger.Add("colrez_guncellemetarihi");
            Diger.Add("rezdetayek_odemedurumu");
            Diger.Add("onburo_durumu");
            Diger.Add("rez_status");
            Diger.Add("onbreferans_id");
            Diger.Add("VelrevexDbManager");
            Diger.Add("odatemiz_temiz");
            foreach (GridColumn item in GridGrup.gvListe.Columns)
            {
                // The test is Contains on each listed name, so a column is hidden whenever its
                // field name is a substring of any entry, not only on an exact match. For example,
                // a field named "rez" would be hidden because "rez_id" contains it.
                if (Diger.Where(s => s.Contains(item.FieldName)).Count() > 0)
                {
                    item.Visible = false;
                }
                // The status text column gets a short caption, while the numeric rez_status column
                // is hidden above.
                if (item.FieldName == "rez_statusaciklama")
                {
                    item.Caption = "Status";
                }
            }
        }
        /// <summary>
        /// Builds the list query. The column text is built once and cached in sqlKolonText, so
        /// later calls only rebuild the WHERE part from the current bilbord id and the where field.
        /// </summary>
        public string sqlHazirla()
        {

            // AnaModel must be a Rez. Its TumBilbordId is concatenated into the query as written.
            var bilbordid = ((Rez)AnaModel).TumBilbordId;

            string select = "";
            if (sqlKolonText == null)
            {
                // d is a double-quote character and bk is a backslash followed by a space. The
                // REPLACE chain below uses both to reshape the guest-list text.
                string bk = "\\ ";
                string d = "\"";


                ArrayList sqlkolon = new ArrayList();
                sqlkolon.Add("oda_id as \"OdaId\"");
                sqlkolon.Add("rez_id as \"RezId\"");
                sqlkolon.Add("rez_status");
                sqlkolon.Add("rez_statusaciklama");
                sqlkolon.Add("rez_no");
                sqlkolon.Add("oda_kodu");
                sqlkolon.Add("geceleme_odasayisi");
                sqlkolon.Add("odatemiz_kodu");
                sqlkolon.Add("odatemiz_temiz");
                sqlkolon.Add("gecelememusteri_musterimusteriid");
                sqlkolon.Add("musteri_ad");
                sqlkolon.Add("musteri_soyadi");
                // Traced on a value like {"A","B"}: removing {" gives A","B"}, removing "} gives
                // A","B, and replacing "," with the backslash-space gives A\ B. The result is
                // returned as TumMisafiler.
                sqlkolon.Add(@"REPLACE(REPLACE(REPLACE(getrezmusteriler(viewrezlist.rez_id) ,'{" + d + @"',''),'" + d + @"}',''),'" + d + "," + d + "','" + bk + " ') as \"TumMisafiler\"");
                sqlkolon.Add("tumbilbord_adi as grup_adi");
                sqlkolon.Add("acenta_adi");
                sqlkolon.Add("rezdetayek_cinsaat");
                sqlkolon.Add("rez_cintarih");
                sqlkolon.Add("rez_couttarih");
                sqlkolon.Add("rezdetayek_coutsaat");
                sqlkolon.Add("rezdetayek_latecoutzaman");
                sqlkolon.Add("rezdetayek_transfersaat");
                sqlkolon.Add("rez_voucher");
                sqlkolon.Add("geceleme_pax");
                sqlkolon.Add("geceleme_chi");
                sqlkolon.Add("geceleme_fre");
                sqlkolon.Add("geceleme_beb");
                sqlkolon.Add("odakonum_adi");
                sqlkolon.Add("fiyatkonum_adi");
                sqlkolon.Add("pansiyon_adi");
                sqlkolon.Add("vfiy.hrk_tutardv as rez_tutardv");
                sqlkolon.Add("vfiy.doviz_adi as rez_doviz");
                sqlkolon.Add("rezdetayek_aciklama");
                sqlkolon.Add("rez_satistarih");
                sqlkolon.Add("rezdetayek_islenmetarih");
                sqlkolon.Add("rezdetayek_opsiyontarih");
                sqlkolon.Add("ulke_adi");
                sqlkolon.Add("vip_kodu");
                sqlkolon.Add("vip_adi");
                sqlkolon.Add("odeme_adi");
                sqlkolon.Add("pazar_adi");
                sqlkolon.Add("rezdetayek_odemedurumu");
                sqlkolon.Add("rez_guncellemetarihi");
                sqlkolon.Add("oda_guncellemetarihi");
                sqlkolon.Add("gecgiris");
                foreach (var item in sqlkolon)
                {

                    // The guard above ensures sqlKolonText is null when the loop starts. The first
                    // item therefore becomes the whole text (null plus a string), and every later
                    // item is appended after ", ".
                    if (sqlKolonText == null) sqlKolonText += item; else sqlKolonText = sqlKolonText + ", " + item;
                }
            }
            // Each viewrezlist row is joined with every row returned by getrezfiyat for its own
            // rez_id, and the join condition is simply true. vfiy supplies the amount and currency
            // columns.
            select = "Select " + sqlKolonText + " from viewrezlist  inner join getrezfiyat(rez_id) as vfiy on true  where gecelememusteri_columnorder <= 1 and tumbilbord_id =" + bilbordid + " and " + where;
            return select;
        }

        /// <summary>
        /// Parts are not zero-padded, so month 3 and day 5 come out as 3 and 5, not 03 and 05.
        /// </summary>
        public string getDateSql(DateTime getDate)
        {
            return getDate.Year.ToString() + "-" + getDate.Month.ToString() + "-" + getDate.Day.ToString();
        }


        /// <summary>
        /// Copies tab-separated clipboard text into the staging list. Spreadsheet row n goes to the
        /// listem entry whose Sira is n.
        /// </summary>
        private void Btnyapistir_Click(object sender, EventArgs e)
        {
            // SiraOlustur replaces listem with 100 empty rows first, so every paste starts clean
            // instead of merging with an earlier one.
            SiraOlustur();
            int sira = 1;
            int hane = 0;
            DataObject o = (DataObject)Clipboard.GetDataObject();
            // With no text on the clipboard nothing is copied and the grid is not rebound,
            // although listem has already been reset.
            if (o.GetDataPresent(DataFormats.Text))
            {

                // TrimEnd removes any trailing run of CR and LF characters, so a copied block
                // ending in a line break does not produce an empty last row. Rows are split on
                // CRLF only.
                string[] pastedRows = Regex.Split(o.GetData(DataFormats.Text).ToString().TrimEnd("\r\n".ToCharArray()), "\r\n");
                foreach (string pastedRow in pastedRows)
                {
                    string[] pastedRowCells = pastedRow.Split(new char[] { '\t' });

                    Excel2GrupRez gRow = listem.Where(x => x.Sira == sira).FirstOrDefault();
                    // A null result means the paste has more than 100 rows, and the extra rows are
                    // dropped.
                    if (gRow == null) break;
                    sira += 1;

                    // Cell index hane maps in pairs: 0–7 are first and last names of adults one to
                    // four, and 8–13 are those of children one to three. For example, "A\tB\tC"
                    // sets adult one to A B and adult two's first name to C. Cells after index 13
                    // are ignored.
                    hane = 0;
                    foreach (string pastedRowCell in pastedRowCells)
                    {

                        switch (hane)
                        {
                            case 0:
                                gRow.biryetiskinad = pastedRowCell;
                                break;
                            case 1:
                                gRow.biryetiskinsoyad = pastedRowCell;
                                break;
                            case 2:
                                gRow.ikiyetiskinad = pastedRowCell;
                                break;
                            case 3:
                                gRow.ikiyetiskinsoyad = pastedRowCell;
                                break;
                            case 4:
                                gRow.ucyetiskinad = pastedRowCell;
                                break;
                            case 5:
                                gRow.ucyetiskinsoyad = pastedRowCell;
                                break;
                            case 6:
                                gRow.dortyetiskinad = pastedRowCell;
                                break;
                            case 7:
                                gRow.dortyetiskinsoyad = pastedRowCell;
                                break;
                            case 8:
                                gRow.bircocukad = pastedRowCell;
                                break;
                            case 9:
                                gRow.bircocuksoyad = pastedRowCell;
                                break;
                            case 10:
                                gRow.ikicocukad = pastedRowCell;
                                break;
                            case 11:
                                gRow.ikicocuksoyad = pastedRowCell;
                                break;
                            case 12:
                                gRow.uccocukad = pastedRowCell;
                                break;
                            case 13:
                                gRow.uccocuksoyad = pastedRowCell;
                                break;
                            default:
                                break;
                        }
                        hane++;

                    }

                }
                // Rebinding shows the filled list in the staging grid.
                gridyenirez.DataSource = listem;
            }
        }

        /// <summary>
        /// Creates one reservation per staging row that has a first adult name, after the user
        /// confirms the counts.
        /// </summary>
        private void Btnrezolustur_Click(object sender, EventArgs e)
        {

            // rezsayi counts rows whose first adult name is not null, which includes rows where a
            // pasted empty cell gave "". kisisayi counts only non-empty adult names; child names
            // are not counted.
            int rezsayi = listem.Count(x => x.biryetiskinad != null);
            int kisisayi = 0;
            foreach (Excel2GrupRez item in listem)
            {
                if (item.biryetiskinad != null && item.biryetiskinad != "")
                {
                    kisisayi++;
                }
                if (item.ikiyetiskinad != null && item.ikiyetiskinad != "")
                {
                    kisisayi++;
                }
                if (item.ucyetiskinad != null && item.ucyetiskinad != "")
                {
                    kisisayi++;
                }
                if (item.dortyetiskinad != null && item.dortyetiskinad != "")
                {
                    kisisayi++;
                }

            }
            // Answering no returns before any reservation is created.
            bool votes = UserMessages.SoruSor("yon Sayısı : <b>" + rezsayi + "</b>\n\nToplam Kişi Sayısı : <b>" + kisisayi + "</b>\n\n Rezervasyon Açılacaktır...Emin Misiniz?");
            if (!votes) return;



            foreach (Excel2GrupRez item in listem)
            {

                // Rows never touched by a paste keep a null name and are skipped. A row holding ""
                // passes this test, and its name list just lacks the first adult.
                if (item.biryetiskinad == null) { continue; }

                // Only adult names with text go into the name list. Child fields are not passed on
                // here.
                List<adlar> adlists = new List<adlar>();
                if (item.biryetiskinad != null && item.biryetiskinad != "")
                {
                    adlists.Add(new adlar { ad = item.biryetiskinad, soyad = item.biryetiskinsoyad });
                }
                if (item.ikiyetiskinad != null && item.ikiyetiskinad != "")
                {
                    adlists.Add(new adlar { ad = item.ikiyetiskinad, soyad = item.ikiyetiskinsoyad });
                }
                if (item.ucyetiskinad != null && item.ucyetiskinad != "")
                {
                    adlists.Add(new adlar { ad = item.ucyetiskinad, soyad = item.ucyetiskinsoyad });
                }
                if (item.dortyetiskinad != null && item.dortyetiskinad != "")
                {
                    adlists.Add(new adlar { ad = item.dortyetiskinad, soyad = item.dortyetiskinsoyad });
                }


                // The condition depends only on the front-office date and the group's check-out
                // date, so it either stops on the first row that is processed, before anything is
                // saved, or never stops at all.
                if (OnburoParams.OnburoTarihi >= ((Rez)AnaModel).CoutTarih)
                {
                    UserMessages.MesajVer("Gecmis Tarihe Rezervasyon Oluşturlamaz");
                    return;
                }


                Rez rezervasyon = new Rez();
                // The new reservation is filled from the group reservation's Id and the adult
                // names, then saved through IKaydetRun with a "webservis" parameter.
                rezervasyon.GrupRezDfaultlariyükle(((Rez)AnaModel).Id, adlists);

                IRenvivelParam param = new BasitParams();
                param.PutParam("webservis", "webservis");
                var insertsonuc = rezervasyon.IKaydetRun(ref param);
                if (insertsonuc)
                {
                    // Refresh repaints the label right away because the loop runs on the UI
                    // thread. A failed save shows a message, and the loop moves on to the next
                    // row.
                    lbldurum.Text = rezervasyon.Id + " İşlem Yapılıyor...Bekleyiniz....";
                    lbldurum.Refresh();
                }
                else
                {
                    UserMessages.MesajVer("Rezervasyon Yazilamadi ");
                }

            }

            lbldurum.Text = "İşlem Tamamlandı...Kontrol Ediniz...";
            lbldurum.Refresh();
        }

        /// <summary>
        /// Opening the tab whose text is exactly "Rezervasyon Listesi" sets the radio to 6
        /// ("Hepsi"). Through the change event, this loads the unfiltered group list.
        /// </summary>
        private void TabbedControlGroup1_SelectedPageChanged(object sender, LayoutTabPageChangedEventArgs e)
        {
            if (e.Page.Text == "Rezervasyon Listesi")
            {
                listTipRadio.EditValue = 6;
            }
        }
        /// <summary>
        /// The warning appears only when the form is not closing through save (kaydetclose),
        /// RateControl holds a rate id, and the group model has no RateId. Answering no cancels the
        /// close.
        /// </summary>
        private void GrupRezForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!kaydetclose)
            {
                if (RateControl?.kayitrateid != null)
                {
                    if (((Rez)AnaModel).RateId == null)
                    {
                        bool Dialogs = UserMessages.SoruSor("Grup fiyatı uygulanamadi.Grup ekranı üzerindeki kaydet butonunu kullanarak grubu kaydediniz.!!!. \n\n Kaydetmeden devam etmek ister misiniz..? ", "Uyarı");
                        if (Dialogs == false)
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

        /// <summary>
        /// Prepares the staging grid with 100 numbered empty rows and sets the reservation type to
        /// group. It also hooks the allotment grid's context menu and fills the filter radio.
        /// </summary>
        private void GrupRezForm_Load(object sender, EventArgs e)
        {
            SiraOlustur();
            gridyenirez.DataSource = listem;
            gridyenirez.gvListe.PopulateColumns();
            gridyenirez.gvListe.BestFitColumns();
            gridyenirez.gvListe.OptionsView.ShowAutoFilterRow = false;

            rezTipiComboBoxEditRenvivel.EditValue = TipRezTipi.Grup;

            rezTopluListeVelrevexGridControl.gvListe.PopupMenuShowing += GvListe_PopupMenuShowing;

            // The radio values 0, 1, 2, 3, 4 and 6 match the branches in
            // ListTipRadio_EditValueChanged, where 6 falls to the default branch.
            RadioGroupItem RadioGrupIn = new RadioGroupItem();
            RadioGrupIn.Description = "Inhouse";
            RadioGrupIn.Value = 0;

            RadioGroupItem RadioGrupCinbek = new RadioGroupItem();
            RadioGrupCinbek.Description = "Gelmesi Beklenen";
            RadioGrupCinbek.Value = 1;

            RadioGroupItem RadioGrupCoutbek = new RadioGroupItem();
            RadioGrupCoutbek.Description = "Gitmesi Beklenen";
            RadioGrupCoutbek.Value = 2;

            RadioGroupItem RadioGrupGercekCin = new RadioGroupItem();
            RadioGrupGercekCin.Description = "Gerçekleşen Giriş";
            RadioGrupGercekCin.Value = 3;

            RadioGroupItem RadioGrupGerekCout = new RadioGroupItem();
            RadioGrupGerekCout.Description = "Gerçekleşen Cout";
            RadioGrupGerekCout.Value = 4;

            RadioGroupItem RadioGrupHepsi = new RadioGroupItem();
            RadioGrupHepsi.Description = "Hepsi";
            RadioGrupHepsi.Value = 6;

            List<RadioGroupItem> Liste = new List<RadioGroupItem>();

            Liste.Add(RadioGrupIn);
            Liste.Add(RadioGrupCinbek);
            Liste.Add(RadioGrupCoutbek);
            Liste.Add(RadioGrupGercekCin);
            Liste.Add(RadioGrupGerekCout);
            Liste.Add(RadioGrupHepsi);

            foreach (var item in Liste)
            {
                listTipRadio.Properties.Items.Add(item);
            }
        }
        /// <summary>
        /// Fills listem with Sira values 1 to 100 inclusive. This caps how many rows a paste can
        /// fill.
        /// </summary>
        private void SiraOlustur()
        {
            listem = new List<Excel2GrupRez>();
            for (int i = 1; i < 101; i++)
            {
                listem.Add(new Excel2GrupRez { Sira = i });
            }
        }

        /// <summary>
        /// Adds the two bulk actions to the row context menu, but only when the focused column
        /// allows editing.
        /// </summary>
        private void GvListe_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            var focusedColumn = rezTopluListeVelrevexGridControl.gvListe.FocusedColumn;
            if (!focusedColumn.OptionsColumn.AllowEdit) return;
            if (e.MenuType == GridMenuType.Row)
            {

                DevExpress.Utils.Menu.DXMenuItem maenutüm = new DevExpress.Utils.Menu.DXMenuItem("Tümüne Aktar", AddAll_Click, (Image)Velrevex.Base.Properties.Resources.ResourceManager.GetObject("AlignHorizontalCenter2_16x16"));
                ((DevExpress.Utils.Menu.DXSubMenuItem)e.Menu).Items.Add(maenutüm);

                DevExpress.Utils.Menu.DXMenuItem maenuDagit = new DevExpress.Utils.Menu.DXMenuItem("Dağılım Yap", GrupDagilim_Click, (Image)Velrevex.Base.Properties.Resources.ResourceManager.GetObject("AlignHorizontalCenter2_16x16"));
                ((DevExpress.Utils.Menu.DXSubMenuItem)e.Menu).Items.Add(maenuDagit);

            }

        }
        /// <summary>
        /// Works only when the focused column's text contains "pax" and contains neither "Kalan"
        /// nor "Satilan". The rest of that text, with "pax" removed, is looked up as a non-deleted
        /// OdaKonum name.
        /// </summary>
        private void GrupDagilim_Click(object sender, EventArgs e)
        {
            if (rezTopluListeVelrevexGridControl.gvListe.FocusedColumn.ToString().Contains("pax") && !rezTopluListeVelrevexGridControl.gvListe.FocusedColumn.ToString().Contains("Kalan") && !rezTopluListeVelrevexGridControl.gvListe.FocusedColumn.ToString().Contains("Satilan"))
            {
                var data = (rezTopluListeVelrevexGridControl.DataSource as DataTable);
                if (data.Rows.Count > 0)
                {
                    var konum = rezTopluListeVelrevexGridControl.gvListe.FocusedColumn.ToString().Replace("pax", "");
                    var odakonum = Velrevex.Interface.Data.ReadSrv<OdaKonum>(x => x.Silinmis == false && x.Adi == konum).FirstOrDefault();
                    // The dialog gets a copy holding only the date column and this location's Bpax
                    // column. Removing the copy's last row leaves the grid's own table untouched.
                    string[] columnNames = new[] { "Tarih", $"Bpax{odakonum.Id}" };
                    var newTable = new DataView(data).ToTable(false, columnNames);
                    newTable.Rows[newTable.Rows.Count - 1].Delete();


                    int rezid = 0;
                    // A rez number that is not numeric leaves rezid at 0.
                    int.TryParse(rezNoTextEditRenvivel.Text, out rezid);
                    var frm = new FrmGrupDagilim(rezCinTarihDateEditRenvivel.DateTime, rezCoutTarihDateEditRenvivel.DateTime, rezTopluListeVelrevexGridControl.gvListe.FocusedColumn.ToString().Replace("pax", ""), rezid, newTable);
                    // The dialog is modal, so the saved distribution is read only after it closes.
                    frm.ShowDialog();
                    var varmi = Velrevex.Interface.Data.ReadWrite<GrupDagilim>(x => x.RezId == Rez.Id && x.OdaKonumId == odakonum.Id && x.Silinmis == false);
                    if (varmi.DataList != null && varmi.DataList.Count > 0)
                    {
                        foreach (DataRow row in data.Rows)
                        {
                            DateTime ogunde;
                            // A date that fails to parse stays DateTime.MinValue and matches no
                            // record unless a record carries that value.
                            DateTime.TryParse(row["Tarih"].ToString(), out ogunde);

                            foreach (DataColumn dcl in data.Columns)
                            {
                                if (dcl.ColumnName == "Bilb" + odakonum.Id.ToString())
                                {
                                    int currentpax = 0;
                                    int.TryParse(row[dcl.ColumnName].ToString(), out currentpax);

                                    var dusulecok = varmi.DataList.Where(x => x.Tarih == ogunde).FirstOrDefault();
                                    if (dusulecok != null)
                                    {
                                        int single = 0;
                                        int dble = 0;
                                        int triple = 0;
                                        int quender = 0;

                                        int.TryParse(dusulecok.Single.ToString(), out single);
                                        int.TryParse(dusulecok.Double.ToString(), out dble);
                                        int.TryParse(dusulecok.Triple.ToString(), out triple);
                                        int.TryParse(dusulecok.Quarter.ToString(), out quender);

                                        // Each figure is a person count turned into rooms with
                                        // integer division. For example, Single 2, Double 4,
                                        // Triple 3 and Quarter 0 give 2 + 2 + 1 = 5; Double 3 adds
                                        // only 1.
                                        int topraxdeger = 0;
                                        if (single != 0) topraxdeger += single;
                                        if (dble != 0) topraxdeger += dble / 2;
                                        if (triple != 0) topraxdeger += triple / 3;
                                        if (quender != 0) topraxdeger += quender / 4;

                                        // The cell is written only when the value differs, so
                                        // unchanged rows are not marked as edited.
                                        if (currentpax != topraxdeger) row[dcl.ColumnName] = topraxdeger;
                                    }
                                }
                                if (dcl.ColumnName == "Bpax" + odakonum.Id.ToString())
                                {
                                    int currentpax = 0;
                                    int.TryParse(row[dcl.ColumnName].ToString(), out currentpax);

                                    var newcurrent = varmi.DataList.Where(x => x.Tarih == ogunde).FirstOrDefault();
                                    if (newcurrent != null)
                                    {
                                        int single = 0;
                                        int dble = 0;
                                        int triple = 0;
                                        int quender = 0;

                                        int.TryParse(newcurrent.Single.ToString(), out single);
                                        int.TryParse(newcurrent.Double.ToString(), out dble);
                                        int.TryParse(newcurrent.Triple.ToString(), out triple);
                                        int.TryParse(newcurrent.Quarter.ToString(), out quender);

                                        // The pax column takes the plain sum of the four counts;
                                        // the example above gives 2 + 4 + 3 + 0 = 9.
                                        int toplan = single + dble + triple + quender;

                                        if (currentpax != toplan) row[dcl.ColumnName] = toplan;
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Writes one entered number into the focused column across the allotment table. An empty,
        /// cancelled or non-numeric entry returns with no change, and parsing uses the current
        /// culture.
        /// </summary>
        private void AddAll_Click(object sender, EventArgs e)
        {
            var focusedColumn = rezTopluListeVelrevexGridControl.gvListe.FocusedColumn;

            string dereceText = DevExpress.XtraEditors.XtraInputBox.Show("Miktarı Giriniz", "Toplu Düzenleme", "1");
            if (string.IsNullOrEmpty(dereceText)) { return; }


            float deger;
            if (!float.TryParse(dereceText, out deger)) { return; }
            var glink = rezTopluListeVelrevexGridControl.Glink.DataSource;
            // The data source must be a RezGrupTopluListe whose TopluListe is a DataTable.
            int lengt = ((glink as RezGrupTopluListe).TopluListe as DataTable).Rows.Count;
            int i = 1;

            foreach (DataRow row in ((glink as RezGrupTopluListe).TopluListe as DataTable).Rows)
            {
                // i counts from 1, so every row except the last receives the value. With 5 rows,
                // rows 1–4 change and row 5 keeps its value.
                if (lengt != i)
                    row[focusedColumn.FieldName] = deger;
                i++;
            }
        }
    }
}
