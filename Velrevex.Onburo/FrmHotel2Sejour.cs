/*
 * Pulls channel reservations into a grid, checks each against local mappings and prices, and then
 * pushes the user's choices back to the channel and to local reservations. The listing handler
 * fills four fields: kanalAcentes, kanalEsitlemes, hotel2SejourServis and rezler. It reads rows
 * either live, agency by agency, or from one pasted JSON row. Each row is resolved to a local
 * agency, room and board, priced on a temporary reservation, and marked with hatavar and
 * VelrevexError. The grid is bound to rezler, so Status edits and the bulk buttons change the same
 * objects. The confirm handler then walks the rows without hatavar and relies on those fields, so
 * a listing must run first. The confirm button stays disabled until a listing returns rows.
 */
using Velrevex.Base.Components;
using Velrevex.Base.Forms;
using Velrevex.Data;
using Velrevex.Data.Model;
using static Velrevex.Data.Model.EntegrasyonlarClass.Velrevex2Other.KolayRez;
using Velrevex.Data.Model.EntegrasyonlarClass.Hotel2Sejour;
using Velrevex.Data.Model.EntegrasyonlarClass.OnlineRezervasyon;
using Velrevex.Data.Model.Onburo;
using Velrevex.Data.Model.Ortak;
using Velrevex.Data.Model.Services.OnburoServices;
using Velrevex.Interface;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace Velrevex.Onburo
{
    /// <summary>
    /// Screen for pulling channel reservations per agency, checking them against local mappings and
    /// prices, then confirming or rejecting them. Confirmed rows create, update or cancel local
    /// reservations.
    /// </summary>
    public class FrmHotel2Sejour : BaseForm
    {
        /// <summary>
        /// Created anew by each listing and reused by the confirm handler for both the confirm and
        /// the reject calls.
        /// </summary>
        private Hotel2SejourServis hotel2SejourServis;
        /// <summary>
        /// Agency ids parsed from the popup. It is filled only when the popup is not "Hepsi", and
        /// it is read only under that same test within the same click.
        /// </summary>
        private List<int> intList;
        /// <summary>
        /// String parts of the popup selection, kept only as the step before intList.
        /// </summary>
        private List<string> list;
        /// <summary>
        /// Rows shown in the grid. Each listing replaces this list, and the grid and the bulk
        /// buttons write into these same objects. The confirm handler then reads Status, hatavar
        /// and KanalEsitlemeId from them.
        /// </summary>
        private List<rezlist> rezler;
        /// <summary>
        /// Channel agencies for the chosen facility plus the shared ones, reloaded on each listing.
        /// The Read helpers search it again at confirm time.
        /// </summary>
        private List<KanalAcente> kanalAcentes;
        /// <summary>
        /// All rows of the kanalesitleme table, read on each listing. The listing loop and the Read
        /// helpers search this list in memory, not the database.
        /// </summary>
        private List<KanalEsitleme> kanalEsitlemes;
        /// <summary>
        /// Facility entries are read once when the form is built. Later changes show up only after
        /// the form is reopened.
        /// </summary>
        private List<Data.Model.Onburo.KanalGiris> kanalGirises = Interface.Data.ReadRam<Data.Model.Onburo.KanalGiris>(x => !x.Silinmis);

        public FrmHotel2Sejour()
        {
            // Must run before the handlers below are attached, because it creates the buttons they
            // are attached to.
            InitializeComponent();
            btnrezliste.Click += Btnrezliste_Click;
            btnkonfirme.Click += Btnkonfirme_Click;
            btnyukle.Click += Btnyukle_Click;
            btnallkonfirme.Click += Btnallkonfirme_Click;
            btnnotall.Click += Btnnotall_Click;
            btnsecimyok.Click += Btnsecimyok_Click;
            // The check-in window starts at the front-office date.
            bastar.EditValue = OnburoParams.OnburoTarihi;
            // The end date is pushed toward the end of the following year. For example, a target
            // on day 10 of month 3 gets 21 more days and then 9 more months.
            var yil = OnburoParams.OnburoTarihi.AddDays(365);
            // gunfark is 0 to 30, because a day is 1 to 31. A day step into a month shorter than
            // 31 days rolls into the next month before the month step runs. For example, 15 April
            // gives 1 May and then 1 January.
            var gunfark = 31 - yil.Day;
            var ayfark = 12 - yil.Month;
            bittar.EditValue = OnburoParams.OnburoTarihi.AddDays(365).AddDays(gunfark).AddMonths(ayfark);
            // Binds the agency popup to KanalAcente. Listing later reads its EditValue and
            // SeciliListe.
            acenteler.Properties.dsyukle<KanalAcente>();
            // When this parameter is on, only channel agencies whose OnbReferansId matches the
            // chosen facility are queried. New tour-operator mappings are also tagged with that
            // reference.
            refvar = Convert.ToBoolean(Interface.Data.ReadRam<OnbParam>(x => !x.Silinmis && x.Parametre == OnbParamTip.ENK_OnlineRefKontrol).FirstOrDefault().Deger);
            // The designer hides the facility item, so it is made visible here at runtime.
            layoutControlItem6.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            // Only facilities integrated through Hotelium can be chosen.
            tesis.Properties.DataSource = kanalGirises.Where(x => !x.Silinmis && x.KanalEntegrasyonFirmasi == KanalEntegrasyonFirmasi.Hotelium);
            // The lookup shows Adi and stores Id. GetSelectedDataRow later returns the whole
            // KanalGiris row, which both handlers cast and read OnbReferansId and Id from.
            tesis.Properties.DisplayMember = "Adi";
            tesis.Properties.ValueMember = "Id";
            tesis.Properties.PopulateColumns();
            tesis.Properties.ForceInitialize();
            var alanlar = new LookUpColumnInfo[] {
                new LookUpColumnInfo("Kodu", "Kodu"),
                new LookUpColumnInfo("Adi", "Adı")
            };
            // Adds a code and a name column to the drop-down list.
            tesis.Properties.Columns.AddRange(alanlar);
            tesis.Properties.Columns[0].Width = 10;
            // Stays disabled until a listing returns at least one row, because the confirm handler
            // assumes the list is filled.
            btnkonfirme.Enabled = false;
            // Hides the panel for grouping by column above the grid.
            velrevexGridControl1.gvListe.OptionsView.ShowGroupPanel = false;
            // Hides the dockbtn area, because the actions of this screen sit in the filter panel.
            dockbtn.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
        }



        /// <summary>
        /// Stores pasted JSON for a single reservation. While this text is non-empty, listing reads
        /// it instead of calling the channel service.
        /// </summary>
        private void Btnyukle_Click(object sender, EventArgs e)
        {
            // A memo editor placed inside a modal dialog collects the pasted text.
            var jsonaktar = new MemoEdit();
            jsonaktar.Name = "jsonpaket";
            jsonaktar.Dock = System.Windows.Forms.DockStyle.Fill;
            var uygula = new DevExpress.XtraEditors.XtraDialogArgs(null, jsonaktar, "Json", new System.Windows.Forms.DialogResult[] { System.Windows.Forms.DialogResult.OK, System.Windows.Forms.DialogResult.Cancel }, 0);
            uygula.Showing += (sender1, e1) =>
            {
                // Sets the button captions and makes the dialog tall enough for a long JSON text.
                e1.Buttons[System.Windows.Forms.DialogResult.OK].Text = "Tamam";
                e1.Buttons[System.Windows.Forms.DialogResult.Cancel].Text = "İptal";
                e1.Form.Height = 750;
                e1.Form.Width = 500;
            };
            // Cancel keeps the previously pasted text, so an earlier paste stays in effect.
            if (DevExpress.XtraEditors.XtraDialog.Show(uygula) == System.Windows.Forms.DialogResult.OK)
            {
                // The text is stored as typed. It is parsed only by the next listing, where
                // malformed JSON makes Deserialize throw.
                jsonpaket = jsonaktar.Text;
            }
        }

        /// <summary>
        /// Empty means live listing. Any other value is deserialized as one rezlist object.
        /// </summary>
        string jsonpaket = "";

        /// <summary>
        /// The three bulk buttons overwrite every row's Status, including rows flagged with
        /// hatavar. Those rows are still skipped when the choices are applied.
        /// </summary>
        private void Btnsecimyok_Click(object sender, EventArgs e)
        {
            // Before any listing, rezler is null. The null-conditional comparison is then false,
            // so the button does nothing.
            if (rezler?.Count > 0)
            {
                foreach (var crezervasyon in rezler) { crezervasyon.Status = secimdurumu.Seçimyok; }
                // RefreshDataSource makes the grid read the changed Status values back from the
                // same objects.
                velrevexGridControl1.RefreshDataSource();
                velrevexGridControl1.Refresh();
            }
        }

        /// <summary>
        /// Same as the handler above, but marks every row Not_Konfirme. Rows with no rejection
        /// reason picked are still passed over on confirm.
        /// </summary>
        private void Btnnotall_Click(object sender, EventArgs e)
        {
            if (rezler?.Count > 0)
            {
                foreach (var crezervasyon in rezler) { crezervasyon.Status = secimdurumu.Not_Konfirme; }
                velrevexGridControl1.RefreshDataSource();
                velrevexGridControl1.Refresh();
            }
        }

        /// <summary>
        /// Same pattern, marking every row Konfirme.
        /// </summary>
        private void Btnallkonfirme_Click(object sender, EventArgs e)
        {
            if (rezler?.Count > 0)
            {
                foreach (var crezervasyon in rezler) { crezervasyon.Status = secimdurumu.Konfirme; }
                velrevexGridControl1.RefreshDataSource();
                velrevexGridControl1.Refresh();
            }
        }

        /// <summary>
        /// Applies each row's chosen Status to the channel and to local reservations, one row at a
        /// time.
        /// </summary>
        private void Btnkonfirme_Click(object sender, EventArgs e)
        {
            // The counts shown are taken over all rows, including rows with hatavar set, so they
            // can exceed the number actually processed.
            if (!GenelStaticler.UserMessages.SoruSor("<b>" + rezler.Where(x => x.Status == secimdurumu.Seçimyok).Count().ToString() + " 'Adet Seçim Yok\n\n</b>" + "<b>" + rezler.Where(x => x.Status == secimdurumu.Konfirme).Count().ToString() + " 'Adet Konfirme\n\n </b>" + "<b>" + rezler.Where(x => x.Status == secimdurumu.Not_Konfirme).Count().ToString() + " 'Adet Not Konfirme </b>\n\nRezervasyona İşlem Yapılacaktır.Emin Misiniz?", "Uyarı"))
            {
                // Answering no sends nothing and leaves every row's Status as it is.
                return;
            }

            // The facility is read from the editor again at confirm time, not kept from the
            // listing. The mapping lookups below filter by its OnbReferansId.
            Data.Model.Onburo.KanalGiris kanalgiris = (Data.Model.Onburo.KanalGiris)tesis.GetSelectedDataRow();
            // Rows with a blocking mapping or price error are never sent, whatever their Status.
            // Warnings such as StopSale or a duplicate voucher do not block a row.
            foreach (var rez in rezler.Where(s => s.hatavar == false))
            {
                // Rows are handled one after another, and the channel is called once per row that
                // has a choice.
                switch (rez.Status)
                {
                    case secimdurumu.Seçimyok:
                        break;
                    case secimdurumu.Konfirme:
                        // The result carries a Data list. Its first item gives the channel's
                        // answer and the voucher link used for the local reservation.
                        var konfirme = hotel2SejourServis.Rezervasyon_Konfirme_Gonder(rez);
                        // When the channel call is not successful, the row is passed over without
                        // a message and the loop goes on.
                        if (konfirme.IsSuccessful)
                        {
                            // Local reservations are touched only when the channel answers "E" for
                            // the first returned item. Any other answer leaves the local side
                            // unchanged and shows no message.
                            if (konfirme.Data[0].Status == "E")
                            {
                                // PmsStatus comes with the listed row and decides whether a local
                                // reservation is created, updated or cancelled.
                                switch (rez.PmsStatus)
                                {
                                    case PmsStatus.YeniRezervasyon:
                                        // The full row, including local price and error fields, is
                                        // serialized and stored with the reservation.
                                        var jsonicerik1 = System.Text.Json.JsonSerializer.Serialize(rez);
                                        YeniRezervasyon(kanalgiris, konfirme, rez, jsonicerik1);
                                        break;
                                    case PmsStatus.RezervasyonGuncel:
                                        // The update's bool result is not read. A failed update
                                        // therefore shows no message, while a failed cancel does.
                                        RezervasyonGuncelle(kanalgiris, rez, System.Text.Json.JsonSerializer.Serialize(rez), konfirme.Data[0].VoucherUrl);
                                        break;
                                    case PmsStatus.RezervasyonIptal:
                                        var sonuc = RezervasyonSil(rez, System.Text.Json.JsonSerializer.Serialize(rez), konfirme.Data[0].VoucherUrl);
                                        if (sonuc == false)
                                        {
                                            GenelStaticler.UserMessages.MesajVer("Rezervasyon İptal İşlemi Esnasında Hata Oluştu...\nRezervasyon Önbüro Modülünden İptal Edilemedi...", RenvivelMessageBoxButtons.OK, Velrevex.Interface.RenvivelMessageBoxIcon.Error);
                                        }
                                        break;
                                    // Any other PmsStatus leaves the local side unchanged even
                                    // after the channel answers "E".
                                    default:
                                        break;
                                }
                            }
                        }
                        break;
                    case secimdurumu.Not_Konfirme:
                        // A rejection is sent only when a reason was picked in the KanalEsitlemeId
                        // column. Rows without a reason are skipped silently.
                        if (rez.KanalEsitlemeId != null)
                        {
                            var not_konfirme = hotel2SejourServis.Rezervasyon_Not_Konfirme_Gonder(rez);
                        }
                        break;
                    default:
                        break;
                }
            }
        }
        /// <summary>
        /// Cancels the local reservation linked by KeyField. Returns false when the key is empty,
        /// the row is not a cancel, no linked reservation exists, or the delete call returns null.
        /// </summary>
        private bool RezervasyonSil(rezlist rez, string json, string voucherurl)
        {
            // Both tests must hold. A null KeyField still passes the first test, and RezKontrol
            // then searches with an empty key.
            if (rez.KeyField != "" && rez.PmsStatus == PmsStatus.RezervasyonIptal)
            {
                var rezid = RezKontrol(rez);
                // No linked row and a stored id of 0 are both treated as no match.
                if (rezid == null) return false;
                if (rezid == 0) return false;
                // The local id, an empty text, false, the serialized row and the voucher link are
                // passed. A null result is taken as failure.
                Data.Model.Onburo.Rez rezid1 = OnlineRezIsleMethod.RezSil(Convert.ToInt32(rezid), "", false, json, voucherurl);
                if (rezid1 == null)
                {
                    return false;
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// Looks up the local reservation id stored against the channel KeyField. Returns null when
        /// there is no match. Single quotes are doubled before the key is embedded in the SQL text.
        /// </summary>
        private int? RezKontrol(rezlist rez)
        {
            // limit 1 keeps only the first matching row. The id column is read as Int32.
            var ds = datastatic.staticbag.DataSetAl("select r.id from rezentegrasyonbilgi r where r.keyfield ='" + rez.KeyField?.Replace("'", "''") + "' limit 1");
            int? rezid = null;
            // An empty result leaves rezid null, which the callers read as no linked reservation.
            if (ds.Tables[0].Rows.Count > 0)
                rezid = Convert.ToInt32(ds.Tables[0].Rows[0].Field<Int32>("id"));
            // Only the id is kept, so the DataSet is disposed before returning.
            ds.Dispose();
            return rezid;
        }
        /// <summary>
        /// Updates the linked local reservation with the room type, guest names and dates. Same
        /// false cases as the cancel path.
        /// </summary>
        private bool RezervasyonGuncelle(Data.Model.Onburo.KanalGiris kanalgiris, rezlist rez, string json, string voucherurl)
        {
            // Same guard as the cancel path, here for update rows.
            if (rez.KeyField != "" && rez.PmsStatus == PmsStatus.RezervasyonGuncel)
            {
                var rezid = RezKontrol(rez);
                if (rezid == null) return false;
                if (rezid == 0) return false;
                // These lookups run at confirm time against the lists loaded by the last listing.
                KanalAcente kanalAcente = ReadKanalAcenta(kanalgiris, rez);
                KanalEsitleme kanalEsitleme = ReadKanalEsitleme(kanalgiris, rez, kanalAcente);
                int acentaid = kanalEsitleme?.AcentaId ?? 0;
                if (acentaid == 0)
                {
                    acentaid = (int)kanalAcente.AcentaId;
                }
                // Rows that reach here passed the listing's room check with the same keys and the
                // same kanalEsitlemes list. The lookup therefore finds an entry unless the
                // facility choice changed after listing.
                KanalEsitleme kanalEsitleme1 = ReadOdaKonum(kanalgiris, rez, kanalAcente);
                KanalEsitleme kanalEsitlemel = ReadPansiyon(kanalgiris, rez, kanalAcente);
                // Only the room location, names, check-in and check-out are passed. Agency, board
                // and price are not changed on update.
                Data.Model.Onburo.Rez rezid1 = OnlineRezIsleMethod.RezGuncelle(Convert.ToInt32(rezid), (int)kanalEsitleme1.OdaKonumId, AdSoyadOlustur(rez.Customers), "", "", "", rez.CheckIn, rez.CheckOut, false, 0, 0, null, null, "", 0, 0, "", json, voucherurl);
                // A null result is turned into false.
                if (rezid1 == null)
                {
                    return false;
                }
                return true;
            }
            return false;
        }
        /// <summary>
        /// Builds, prices and saves a new local reservation from a confirmed channel row, then
        /// writes the new number and id back onto the row for the grid.
        /// </summary>
        private void YeniRezervasyon(Data.Model.Onburo.KanalGiris kanalgiris, KonfirmeDonus konfirmeDonus, rezlist _rez, string jsonicerik)
        {
            // Resolves the same agency, tour-operator, room and board mappings as the listing did
            // for this row.
            KanalAcente kanalAcente = ReadKanalAcenta(kanalgiris, _rez);
            KanalEsitleme kanalEsitleme = ReadKanalEsitleme(kanalgiris, _rez, kanalAcente);
            int acentaid = kanalEsitleme?.AcentaId ?? 0;
            if (acentaid == 0)
            {
                acentaid = (int)kanalAcente.AcentaId;
            }
            // The room and board ids are cast without a null test. Rows with a missing mapping
            // were flagged with hatavar and never reach this call.
            KanalEsitleme kanalEsitleme1 = ReadOdaKonum(kanalgiris, _rez, kanalAcente);
            KanalEsitleme kanalEsitlemel = ReadPansiyon(kanalgiris, _rez, kanalAcente);
            // Index 0 of Customers is assumed to exist, because its nationality becomes the
            // reservation country.
            Data.Model.Onburo.Rez rez = RezOlustur(_rez.SellDate, _rez.CheckIn, _rez.CheckOut, acentaid, _rez.Note, _rez.VoucherNo, AdSoyadOlustur(_rez.Customers), _rez.LogId.ToString(), _rez.KeyField, (int)kanalEsitleme1.OdaKonumId, _rez.RoomCount, konfirmeDonus.Data[0].VoucherUrl, (int)kanalEsitlemel.PansiyonId, jsonicerik, _rez.Customers[0].Nationality);
            // Parameter bag handed by ref to the save call.
            IRenvivelParam parametre = new BasitParams();
            // Adds one "webservis" entry to the parameters given to the save.
            parametre.PutParam("webservis", "webservis");
            // Errors from pricing and saving are reported through this form, unlike the silent
            // receiver used while listing.
            rez.SetHataAlici(this);
            // Adults are set before the first calculation so that YasHesapla has a base to split.
            // It then breaks guests into the four age groups by their ages.
            rez.DefGeceleme().Pax = (int)_rez.Adults;
            rez.Geceleme_Changed();
            rez.Hesapla(false, false, true);
            // The assignments below take index 0 to 3 as Pax, Chi, Fre and Beb.
            var yas = rez.YasHesapla();
            if (yas == null)
            {
                // When no age split comes back, the adult count from the channel is kept.
                rez.DefGeceleme().Pax = (int)_rez.Adults;
            }
            else
            {
                rez.DefGeceleme().Pax = yas[0];
                rez.DefGeceleme().Chi = yas[1];
                rez.DefGeceleme().Fre = yas[2];
                rez.DefGeceleme().Beb = yas[3];
            }
            // The change notifications follow the final counts so that the price position and
            // per-group amounts are recalculated from them.
            rez.Geceleme_Changed();
            rez.GecelemeAlanlari_Changed("FiyatKonumId");
            rez.GecelemeAlanlari_Changed("Pax");
            rez.GecelemeAlanlari_Changed("Chi");
            rez.GecelemeAlanlari_Changed("Fre");
            rez.GecelemeAlanlari_Changed("Beb");
            // Saves through the reservation's own save routine. Its bool result decides whether
            // the grid gets the new number.
            var kaydet = rez.IKaydetRun(ref parametre);
            // Reset first so a failed save leaves 0 in the grid rather than stale values.
            _rez.VelrevexRezNo = 0;
            _rez.RezId = 0;
            if (kaydet)
            {
                _rez.VelrevexRezNo = rez.No;
                _rez.RezId = rez.Id;
            }
            // Shows the new reservation number and id, or the zeros, in the row.
            velrevexGridControl1.RefreshDataSource();


        }
        /// <summary>
        /// The mapping lookups match on type, channel code, channel agency and facility reference.
        /// Each returns null when no mapping exists.
        /// </summary>
        private KanalEsitleme ReadPansiyon
            (
            Data.Model.Onburo.KanalGiris kanalgiris,
            rezlist _rez,
            KanalAcente kanalAcente)
        {
            // Board mapping: Kodu is matched against the row's AccomId.
            var kanalesitleme = kanalEsitlemes.FirstOrDefault(x => x.KanalEsitlemeTipi == KanalEsitlemeTipi.Pansiyon &&
            x.Kodu == _rez.AccomId &&
            x.KanalAcenteId == kanalAcente.Id && x.OnbReferansId == kanalgiris.OnbReferansId);
            return kanalesitleme;
        }
        private KanalEsitleme ReadOdaKonum
            (
            Data.Model.Onburo.KanalGiris kanalgiris,
            rezlist _rez,
            KanalAcente kanalAcente)
        {
            // Room mapping: Kodu is matched against the row's RoomTypeId.
            var kanalesitleme = kanalEsitlemes.FirstOrDefault(x => x.KanalEsitlemeTipi == KanalEsitlemeTipi.Oda &&
            x.Kodu == _rez.RoomTypeId &&
            x.KanalAcenteId == kanalAcente.Id && x.OnbReferansId == kanalgiris.OnbReferansId);
            return kanalesitleme;
        }
        private KanalEsitleme ReadKanalEsitleme
            (
            Data.Model.Onburo.KanalGiris kanalgiris, rezlist _rez, KanalAcente kanalAcente)
        {
            // Tour-operator mapping: Kodu is matched against the row's TourOpCode. Its AcentaId is
            // the preferred local agency.
            var kanalesitleme = kanalEsitlemes.FirstOrDefault(x => x.KanalEsitlemeTipi == KanalEsitlemeTipi.Acente &&
                x.Kodu == _rez.TourOpCode &&
                x.KanalAcenteId == kanalAcente.Id && x.OnbReferansId == kanalgiris.OnbReferansId);
            return kanalesitleme;
        }
        /// <summary>
        /// Matches the channel agency by its code within the facility reference. Returns null when
        /// none matches.
        /// </summary>
        private KanalAcente ReadKanalAcenta
            (
            Data.Model.Onburo.KanalGiris kanalgiris, rezlist _rez)
        {
            // No Silinmis test is needed here, because kanalAcentes holds only non-deleted
            // records.
            var kanalacental = kanalAcentes.FirstOrDefault(x => x.Kodu == _rez.AgencyId && x.OnbReferansId == kanalgiris.OnbReferansId);
            return kanalacental;
        }
        /// <summary>
        /// Splits each guest name into first name and surname. Punctuation, spaces and tabs all act
        /// as separators. For example, "DOE, JOHN" becomes first name DOE and surname JOHN.
        /// </summary>
        public List<adlar> AdSoyadOlustur(Data.Model.EntegrasyonlarClass.Hotel2Sejour.Customer[] customers)
        {
            List<adlar> adlars = new List<adlar>();
            adlars.Clear();
            // Gives one adlar entry per guest, in input order. A single-word name such as "CHER"
            // gives that word as the first name and an empty surname, because the join then takes
            // zero parts.
            foreach (var cust in customers)
            {
                // ", " is replaced before "," and " " so that a comma followed by a space yields
                // one separator, not two.
                string text = cust.Name.Replace(", ", "#");
                text = text.Replace(",", "#");
                text = text.Replace(" ", "#");
                text = text.Replace(";", "#");
                text = text.Replace("/", "#");
                text = text.Replace("?", "#");
                text = text.Replace("!", "#");
                text = text.Replace("-", "#");
                text = text.Replace("_", "#");
                text = text.Replace("\t", "#");
                // Repeated separators leave empty parts. For example, "A  B" gives surname " B".
                // The surname is not upper-cased, unlike the first name.
                string[] sonuc = text.Split('#');
                // A missing age counts as 99, and the birth date is then derived as the
                // front-office date minus 99 years.
                adlars.Add(new adlar
                {
                    yas = cust.Age == null ? 99 : cust.Age,
                    adsoyad = cust.Name.ToUpper(),
                    dtarihi = cust.BirthDate == null ? OnburoParams.OnburoTarihi.AddYears(Convert.ToInt32(cust.Age == null ? 99 : cust.Age) * -1) : cust.BirthDate,
                    ad = sonuc[0].ToString().ToUpper(),
                    soyad = string.Join(" ", sonuc, 1, sonuc.Count() - 1),
                });
            }
            // The list is built fresh on each call, so the two calls made during listing give
            // separate lists.
            return adlars;
        }

        /// <summary>
        /// Thin wrapper that fixes the remaining constructor arguments: empty strings, 0, null and
        /// true.
        /// </summary>
        private Data.Model.Onburo.Rez RezOlustur(DateTime sellDate, DateTime checkIn, DateTime checkOut, int acentaid, string note, string voucherNo, List<adlar> adlars, string logid, string keyField, int odaKonumId, int roomCount, string voucherUrl, int panid, string jsonicerik, string _ulke = "")
        {
            // Argument order must match the Rez constructor exactly, because several neighbouring
            // parameters share the type string or int.
            Data.Model.Onburo.Rez rez = new Data.Model.Onburo.Rez(sellDate, checkIn, checkOut, acentaid, note, voucherNo, adlars, logid, keyField, odaKonumId, roomCount, voucherUrl, "", "", panid, 0, null, true, jsonicerik, _ulke);
            return rez;
        }

        /// <summary>
        /// Lists reservations for the chosen facility and agencies. It maps agency, tour operator,
        /// room and board; prices each row locally; and flags problems.
        /// </summary>
        private void Btnrezliste_Click(object sender, EventArgs e)
        {
            // A facility must be picked first, because every mapping lookup below is keyed by its
            // Id or OnbReferansId.
            Data.Model.Onburo.KanalGiris kanalgiris = (Data.Model.Onburo.KanalGiris)tesis.GetSelectedDataRow();
            if (kanalgiris == null)
            {
                GenelStaticler.UserMessages.MesajVer("Tesis Seçimi Yapınız...");
                return;
            }
            // Agencies with no facility set are shared by all facilities and are always included.
            kanalAcentes = Interface.Data.ReadRam<KanalAcente>(x => !x.Silinmis && (x.KanalGirisId == kanalgiris.Id || x.KanalGirisId == null));
            // Mappings are reloaded from the database on every listing, so edits made elsewhere
            // take effect on the next click.
            kanalEsitlemes = Data.Model.Ortak.SQL2Model.readQueryToModel<KanalEsitleme>("select * from kanalesitleme").ToList();

            // The status text changes before the question, so it reads as started even if the user
            // then declines.
            txtdurum.Text = "Rezervasyon Listeleme Başladı";
            // Declining keeps the previous grid and rezler, but kanalAcentes and kanalEsitlemes
            // have already been reloaded above.
            if (!GenelStaticler.UserMessages.SoruSor("Liste Güncellenecektir.Emin Misiniz?", "Uyarı"))
            {
                return;
            }

            // Lookup editor for the rejection-reason column. It is attached to the grid only when
            // the listing returns rows.
            RepositoryItemLookUpEdit dtsec = new RepositoryItemLookUpEdit();
            dtsec.Name = "lenotkonfirme";
            dtsec.NullText = "Not Konfirme Nedeni";
            // Offers only rejection reasons that belong to a loaded channel agency. The stored
            // value is the reason's Kodu.
            dtsec.DataSource = kanalEsitlemes.Where(x => x.KanalEsitlemeTipi == KanalEsitlemeTipi.NotKonfirmeNedeni && x.KanalAcenteId == kanalAcentes.FirstOrDefault(s => s.Id == x.KanalAcenteId)?.Id);
            dtsec.PopulateColumns();
            // Hides every auto-created column except Adi and Kodu.
            foreach (DevExpress.XtraEditors.Controls.LookUpColumnInfo col in dtsec.Columns)
            {
                col.Visible = false;
                if (col.FieldName == "Adi" || col.FieldName == "Kodu")
                    col.Visible = true;
            }
            dtsec.DisplayMember = "Adi";
            dtsec.ValueMember = "Kodu";

            // "Hepsi" means all agencies. Otherwise the popup's comma-separated ids become the
            // filter list.
            if (acenteler.EditValue.ToString() != "Hepsi")
            {
                // The selection's text form is split on commas. Each part must parse as an int, or
                // Convert.ToInt32 throws.
                var seciliList = acenteler.Properties.SeciliListe();
                string[] split = seciliList.ToString().Split(',');
                list = new List<string>(split);
                intList = list.Select(s => Convert.ToInt32(s)).ToList();
            }
            // A new service instance for each listing. Confirm uses this same instance.
            hotel2SejourServis = new Hotel2SejourServis();
            // The previous rows are dropped here. When the new listing is empty, the grid is also
            // cleared below.
            rezler = new List<rezlist>();
            rezler.Clear();
            foreach (var _kanalacenta in kanalAcentes)
            {
                // Inactive channel agencies are never queried.
                if (_kanalacenta.Pasif) continue;
                // With refvar off, every agency in kanalAcentes is queried, whatever its facility
                // reference.
                if (refvar)
                {
                    if (_kanalacenta.OnbReferansId != kanalgiris.OnbReferansId) continue;
                }
                if (acenteler.EditValue.ToString() != "Hepsi")
                {
                    // An agency passes only when its id is in the selection. An id of 0 can never
                    // pass, because 0 is also the "not found" value.
                    var bosmu = intList.Where(c => c.Equals(_kanalacenta.Id)).FirstOrDefault();
                    if (bosmu == 0) continue;
                }
                // Refresh repaints the status line at once, so the current agency shows while the
                // loop keeps running.
                txtdurum.Text = "Acenta Adı : " + _kanalacenta.Adi + "-Acenta Kodu : " + _kanalacenta.Kodu;
                txtdurum.Refresh();
                // With pasted JSON, the single reservation is read only for the first agency that
                // passes the filters.
                RezervasyonListesi rezervasyonListesi = jsonpaket == "" ? ListeCek(kanalgiris, _kanalacenta) : ListeCek(jsonpaket);
                // Each row is changed in place and then added to rezler.
                foreach (var _rez in rezervasyonListesi.Data)
                {
                    // Rows without an agency code cannot be mapped and are left out of the grid.
                    if (_rez.AgencyId == null) continue;
                    // Resolved from the row's own AgencyId, not from the agency being looped, so a
                    // pasted row maps to whichever agency its code names.
                    int? acenid = kanalAcentes.FirstOrDefault(s => s.Kodu == _rez.AgencyId && s.OnbReferansId == kanalgiris.OnbReferansId)?.Id;
                    // Error text and the block flag start clean for each row before the checks
                    // below set them.
                    _rez.VelrevexError = "";
                    _rez.hatavar = false;
                    // Only a non-empty tour-operator code can lead to a new mapping being saved.
                    if (_rez.TourOpCode != null && _rez.TourOpCode != "")
                    {
                        // An unknown tour-operator code is saved as a new agency mapping with no
                        // local agency. The user can fill in the local agency later.
                        var tkanalesitleme = kanalEsitlemes.Where(x => !x.Silinmis && x.OnbReferansId == kanalgiris.OnbReferansId && x.KanalEsitlemeTipi == KanalEsitlemeTipi.Acente && x.KanalAcenteId == acenid);
                        KanalEsitleme takanalesitleme = tkanalesitleme.Where(x => x.Kodu == _rez.TourOpCode).FirstOrDefault();
                        // Nothing is saved when the row's agency code matches no channel agency.
                        if (takanalesitleme == null && acenid != null)
                        {
                            // This second lookup adds the SirketId and Silinmis tests to the match
                            // used for acenid.
                            var takanalacenta = kanalAcentes.Where(c => !c.Silinmis && c.SirketId == OnburoParams.Sid && c.Kodu == _rez.AgencyId && c.OnbReferansId == kanalgiris.OnbReferansId).FirstOrDefault();
                            KanalEsitleme addtakanalesitleme = new KanalEsitleme
                            {
                                Kodu = _rez.TourOpCode,
                                Adi = _rez.TourOpName,
                                KanalAcenteId = takanalacenta.Id,
                                KanalEsitlemeTipi = KanalEsitlemeTipi.Acente,
                                Pasif = false,
                                Silinmis = false,
                                OnbReferansId = refvar == false ? null : kanalgiris.OnbReferansId,
                            };
                            // Parameter bag for the save call. No entries are added to it.
                            IRenvivelParam adddb = new BasitParams();
                            // The new mapping is not added to the in-memory list, so during this
                            // run the row still falls back to the channel agency's own local
                            // agency.
                            var addsonuc = addtakanalesitleme.IKaydetRun(ref adddb);
                        }
                    }
                    // All four keys must match: code, type Acente, facility reference and the
                    // row's channel agency.
                    var kanalesitleme = kanalEsitlemes.FirstOrDefault(x => x.Kodu == _rez.TourOpCode && x.KanalEsitlemeTipi == KanalEsitlemeTipi.Acente && x.OnbReferansId == kanalgiris.OnbReferansId && x.KanalAcenteId == acenid);

                    // A mapping can exist with no local agency, like the ones saved above. That
                    // also leads to the fallback below.
                    int? acenta = kanalesitleme?.AcentaId;
                    // Falls back to the local agency set on the channel agency. The tour-operator
                    // message stays as a warning only; the row is blocked only if that fallback is
                    // empty too.
                    if (acenta == null)
                    {
                        // Each later check overwrites VelrevexError, so the grid shows only the
                        // last problem found. hatavar records whether any blocking problem was
                        // found.
                        _rez.VelrevexError = "Operatör Karşılık Kodu Tanimsiz...";
                        var ref2 = kanalAcentes.FirstOrDefault(s => s.Kodu == _rez.AgencyId && s.OnbReferansId == kanalgiris.OnbReferansId);
                        acenta = ref2?.AcentaId;
                        if (acenta == null)
                        {
                            _rez.VelrevexError = "Acenta Karşılık Kodu Tanimsiz...";
                            _rez.hatavar = true;
                        }
                    }

                    // The room and board checks run even when the agency check failed. Each one
                    // blocks the row on its own.
                    var odakonum = kanalEsitlemes.FirstOrDefault(x => x.Kodu == _rez.RoomTypeId && x.KanalEsitlemeTipi == KanalEsitlemeTipi.Oda && x.OnbReferansId == kanalgiris.OnbReferansId && x.KanalAcenteId == acenid);
                    int? odaid = odakonum?.OdaKonumId;
                    if (odaid == null)
                    {
                        _rez.VelrevexError = "Oda Konum Karşılık Kodu Tanimsiz...";
                        _rez.hatavar = true;
                    }
                    var pansiyon = kanalEsitlemes.FirstOrDefault(x => x.Kodu == _rez.AccomId && x.KanalEsitlemeTipi == KanalEsitlemeTipi.Pansiyon && x.OnbReferansId == kanalgiris.OnbReferansId && x.KanalAcenteId == acenid);
                    int? panid = pansiyon?.PansiyonId;
                    if (panid == null)
                    {
                        _rez.VelrevexError = "Pansiyon Karşılık Kodu Tanimsiz...";
                        _rez.hatavar = true;
                    }
                    // Pricing runs only when the agency, room and board are all resolved, because
                    // the casts below need non-null ids.
                    if (_rez.hatavar == false)
                    {
                        // A temporary reservation used only for pricing. It gets no voucher link
                        // or stored JSON and is not saved here.
                        var act = RezOlustur(_rez.SellDate, _rez.CheckIn, _rez.CheckOut, (int)acenta, _rez.Note, _rez.VoucherNo, AdSoyadOlustur(_rez.Customers), _rez.LogId.ToString(), _rez.KeyField, (int)odaid, _rez.RoomCount, "", (int)panid, "", "");
                        // Pricing messages are suppressed here so a long listing does not stop on
                        // dialogs.
                        act.SetHataAlici(new BosHataAlici());
                        // Same age split and change notifications as in YeniRezervasyon, so the
                        // listed price and the saved reservation are built the same way.
                        act.DefGeceleme().Pax = (int)_rez.Adults;
                        act.Geceleme_Changed();
                        act.Hesapla(false, false, true);
                        var yas = act.YasHesapla();
                        if (yas == null)
                        {
                            act.DefGeceleme().Pax = (int)_rez.Adults;
                        }
                        else
                        {
                            act.DefGeceleme().Pax = yas[0];
                            act.DefGeceleme().Chi = yas[1];
                            act.DefGeceleme().Fre = yas[2];
                            act.DefGeceleme().Beb = yas[3];
                        }
                        act.Geceleme_Changed();
                        act.GecelemeAlanlari_Changed("FiyatKonumId");
                        act.GecelemeAlanlari_Changed("Pax");
                        act.GecelemeAlanlari_Changed("Chi");
                        act.GecelemeAlanlari_Changed("Fre");
                        act.GecelemeAlanlari_Changed("Beb");
                        // Gross amount used for comparison with the channel price.
                        var tutar = act.Hesapla(false, false, false, false, true);
                        // Rounded half away from zero. For example, 1250.455 becomes 1250.46.
                        _rez.VelrevexFiyat = Math.Round(tutar, 2, MidpointRounding.AwayFromZero);
                        // The first guest's nationality is shown as the row's country.
                        _rez.Ulke = _rez.Customers[0].Nationality;
                        // Shows the counts after the age split, so they can differ from the
                        // channel's Adults.
                        _rez.KisiDagilim = "Pax : " + act.DefGeceleme().Pax.ToString() + " Child : " + act.DefGeceleme().Chi.ToString() + " Free : " + act.DefGeceleme().Fre.ToString() + " Bebek : " + act.DefGeceleme().Beb.ToString();
                        // Positive means the local price is higher. For example, 1250.46 local
                        // against 1200 sold gives 50.46.
                        float farkfiyat = (float)Math.Round((float)((Convert.ToDouble(_rez.VelrevexFiyat)) - Convert.ToDouble(_rez.SoldPrice)), 2, MidpointRounding.AwayFromZero);
                        _rez.FarkFiyat = farkfiyat;

                        // For example, a guest named "JOHN DOE" aged 30 adds "JOHN DOE-30#".
                        foreach (var bit in AdSoyadOlustur(_rez.Customers))
                        {
                            // Built as "NAME-AGE#" per guest, for display.
                            _rez.Yaslar += bit.adsoyad + "-" + bit.yas.ToString() + "#";
                        }

                        //Stop Sale Kontrol
                        StopSaleService stopSaleService = new StopSaleService();
                        // A closed-room stop sale only marks the row with a warning. The row can
                        // still be confirmed.
                        List<StopDegerKontrol> degerKontrols = stopSaleService.StopSaleServiceLoad(act);
                        // Takes the first check result whose stop sale marks the room closed. Null
                        // links in the chain just give no match.
                        var cinst = degerKontrols.FirstOrDefault(x => x.stopSonDegerler?.StopSale?.StopSaleDurumu == StopSaleDurumu.OdaSatışKapalı);
                        if (cinst?.stopSonDegerler?.StopSale?.StopSaleDurumu == StopSaleDurumu.OdaSatışKapalı)
                        {
                            _rez.VelrevexError = "StopSale";
                        }

                        // A zero price blocks the row, because no rate could be found for it.
                        if (tutar == 0)
                        {
                            _rez.VelrevexError = "Fiyat Bulunamadi...";
                            _rez.hatavar = true;
                        }
                        // Duplicate vouchers are checked only for new bookings. The row is warned
                        // but not blocked.
                        if (_rez.PmsStatus == PmsStatus.YeniRezervasyon)
                        {
                            // Searches the non-deleted local reservations in memory by voucher
                            // number. Only the first match is named in the warning.
                            var rezex = Interface.Data.ReadRam<Data.Model.Onburo.Rez>(x => !x.Silinmis && x.Voucher == _rez.VoucherNo).FirstOrDefault();
                            if (rezex != null)
                            {
                                _rez.VelrevexError = rezex.Voucher + " Nolu Voucher Sistemde Kayıtlı. Rez No : " + rezex.No.ToString();
                            }
                        }
                    }
                    // Each row that has an agency code is added, blocked or not, so blocked rows
                    // stay visible with their error text.
                    rezler.Add(_rez);
                }
                // Stops after the first agency that passes the filters, so a pasted row is added
                // only once.
                if (jsonpaket != "") break;
            }
            txtdurum.Text = "Rezervasyon Listeleme Bitti";
            if (rezler.Count > 0)
            {
                // Edits on the grid write straight into the rezler objects, which the confirm
                // handler then reads.
                velrevexGridControl1.Glink = new LinkIlist { DataSource = rezler, defaultislem = new DIsl(typeof(IEdit)) };
                // Columns are rebuilt from rezlist's properties on each listing. kolon_gizle then
                // hides and locks them by name.
                velrevexGridControl1.gvListe.PopulateColumns();
                // The view allows editing, but kolon_gizle leaves only three columns open.
                velrevexGridControl1.gvListe.OptionsBehavior.Editable = true;
                velrevexGridControl1.gvListe.OptionsView.ShowAutoFilterRow = false;
                // Must follow PopulateColumns, because the column is found by the rezlist property
                // name.
                velrevexGridControl1.gvListe.Columns["KanalEsitlemeId"].ColumnEdit = dtsec;
                // Green fill on the Status cell when its value is 1.
                GridFormatRule grfrp = new GridFormatRule();
                grfrp.Column = velrevexGridControl1.gvListe.Columns["Status"];
                // The expressions compare the underlying numbers of secimdurumu, not its names.
                // Reordering that enum would change which status is colored.
                grfrp.Rule = new DevExpress.XtraEditors.FormatConditionRuleExpression()
                { Expression = "Status = 1", PredefinedName = "Green Fill", AllowAnimation = DevExpress.Utils.DefaultBoolean.True };
                grfrp.ApplyToRow = false;
                velrevexGridControl1.gvListe.FormatRules.Add(grfrp);
                // Red fill on the Status cell when its value is 2.
                grfrp = new GridFormatRule();
                grfrp.Column = velrevexGridControl1.gvListe.Columns["Status"];
                grfrp.Rule = new DevExpress.XtraEditors.FormatConditionRuleExpression()
                { Expression = "Status = 2", PredefinedName = "Red Fill", AllowAnimation = DevExpress.Utils.DefaultBoolean.True };
                grfrp.ApplyToRow = false;
                velrevexGridControl1.gvListe.FormatRules.Add(grfrp);
                grfrp = new GridFormatRule();
                grfrp.Column = velrevexGridControl1.gvListe.Columns["VelrevexError"];
                // Only blocking problems color the error cell. Warnings keep their text without
                // the fill.
                grfrp.Rule = new DevExpress.XtraEditors.FormatConditionRuleExpression()
                { Expression = "hatavar = true", PredefinedName = "Red Fill", AllowAnimation = DevExpress.Utils.DefaultBoolean.True };
                grfrp.ApplyToRow = false;
                velrevexGridControl1.gvListe.FormatRules.Add(grfrp);
                kolon_gizle();
                // Confirming is unlocked only now, because the confirm handler reads rezler
                // without a null test.
                btnkonfirme.Enabled = true;

            }
            else
            {
                btnkonfirme.Enabled = false;
                GenelStaticler.UserMessages.MesajVer("Listelenecek Kayıt Bulunamadı", RenvivelMessageBoxButtons.OK, Velrevex.Interface.RenvivelMessageBoxIcon.Error);
                // Clears the grid so that no rows from an earlier listing stay on screen.
                velrevexGridControl1.DataSource = null;
                velrevexGridControl1.RefreshDataSource();
            }
        }

        /// <summary>
        /// Expects one rezlist object, not a list, and wraps it so both sources share the same
        /// loop.
        /// </summary>
        private RezervasyonListesi ListeCek(string paket)
        {
            // A JSON array makes Deserialize throw here, because the target is a single rezlist.
            rezlist rezlist = System.Text.Json.JsonSerializer.Deserialize<rezlist>(paket);
            RezervasyonListesi rezervasyonListesi = new RezervasyonListesi();
            rezervasyonListesi.Data = new List<rezlist>();
            rezervasyonListesi.Data.Add(rezlist);
            return rezervasyonListesi;
        }
        private RezervasyonListesi ListeCek(Data.Model.Onburo.KanalGiris kanalgiris, KanalAcente _kanalacenta)
        {
            // Queries the channel for check-in dates between the two editors, for one agency code
            // and facility reference.
            RezervasyonListesi rezervasyonListesi = hotel2SejourServis.Rezervasyon_Listesi_Cek(bastar.DateTime, bittar.DateTime, _kanalacenta.Kodu, kanalgiris.OnbReferansId);
            return rezervasyonListesi;
        }

        /// <summary>
        /// Makes every column read-only except the status, rejection reason and confirmation note,
        /// and hides internal fields.
        /// </summary>
        private void kolon_gizle()
        {
            // Runs only after rezler has been filled by a listing.
            if (rezler.Count > 0)
            {
                foreach (GridColumn cl in velrevexGridControl1.gvListe.Columns)
                {
                    // Every column is locked first. Three of them are unlocked by name below.
                    cl.OptionsColumn.AllowEdit = false;
                    // Matches the column names that the grid generates from rezlist properties. A
                    // renamed property no longer matches its entry here, so its column stays
                    // visible.
                    if (cl.Name == "colTourOpName" ||
                    cl.Name == "colConfirmDate" ||
                    cl.Name == "colrezlistId" ||
                    cl.Name == "colKeyField" ||
                    cl.Name == "colHotelId" ||
                    cl.Name == "colSejourHotelName" ||
                    cl.Name == "colHotelName" ||
                    cl.Name == "colRoomName" ||
                    cl.Name == "colRoomTypeName" ||
                    cl.Name == "colAccomName" ||
                    cl.Name == "colQuotaType" ||
                    cl.Name == "colConfirmationNo" ||
                    cl.Name == "colRoomNo" ||
                    cl.Name == "colOriginalHotelCode" ||
                    cl.Name == "colPaximumId" ||
                    cl.Name == "colConfirmeNote" ||
                    cl.Name == "colLastChangeUser" ||
                    cl.Name == "colFreeOfCharge" ||
                    cl.Name == "colPromosyonRoom" ||
                    cl.Name == "colFisNo" ||
                    cl.Name == "colAgencyId" ||
                    cl.Name == "colCustomers" ||
                    cl.Name == "colExtraServices" ||
                    cl.Name == "colLogId" ||
                    cl.Name == "colServiceId" ||
                    cl.Name == "colIzciId" ||
                    cl.Name == "col_secili" ||
                    cl.Name == "colId" ||
                    cl.Name == "colGuncellemeTarihi" ||
                    cl.Name == "colSilinmis" ||
                    cl.Name == "colhatavar" ||
                    cl.Name == "colRezId" ||
                    cl.Name == "colRoomId" ||
                    cl.Name == "colxmin" ||
                    cl.Name == "colorj_xmin" ||
                    cl.Name == "colaktifrep"
                    )
                    {
                        cl.Visible = false;
                    }

                    // Lets the user choose between confirm, reject and no choice.
                    if (cl.Name == "colStatus")
                    {
                        cl.OptionsColumn.AllowEdit = true;
                    }
                    // Holds the chosen rejection reason's Kodu, picked through the lookup editor.
                    // Confirm sends a rejection only when it is set.
                    if (cl.Name == "colKanalEsitlemeId")
                    {
                        cl.OptionsColumn.AllowEdit = true;
                    }
                    // Confirmation note column, left editable.
                    if (cl.Name == "colKonfirmeNotu")
                    {
                        cl.OptionsColumn.AllowEdit = true;
                    }
                }
            }
        }

        /// <summary>
        /// Set once in the constructor from the ENK_OnlineRefKontrol parameter. It decides whether
        /// agencies are filtered by facility reference and whether new mappings carry it.
        /// </summary>
        bool refvar = false;

        /// <summary>
        /// Holds the designer-created components so that Dispose releases them with the form.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds a docked filter panel at the top with the date, facility and agency editors and
        /// the action buttons. The grid fills the rest of the form. The facility item starts
        /// hidden, and the constructor shows it.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmHotel2Sejour));
            dockManager1 = new DevExpress.XtraBars.Docking.DockManager(components);
            dockPanel1 = new DevExpress.XtraBars.Docking.DockPanel();
            dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            velrevexDataLayoutControl1 = new VelrevexDataLayoutControl();
            btnyukle = new VelrevexSimpleButton();
            btnsecimyok = new VelrevexSimpleButton();
            btnnotall = new VelrevexSimpleButton();
            btnallkonfirme = new VelrevexSimpleButton();
            txtdurum = new TextEditRenvivel();
            tesis = new LookUpEditRenvivel();
            btnkonfirme = new VelrevexSimpleButton();
            btnrezliste = new VelrevexSimpleButton();
            acenteler = new PopupContainerEditRenvivel();
            bittar = new DateEditRenvivel();
            bastar = new DateEditRenvivel();
            Root = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            velrevexGridControl1 = new VelrevexGridControl();
            emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)listBoxControl1).BeginInit();
            dockbtn.SuspendLayout();
            dockbtn_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dockManager1).BeginInit();
            dockPanel1.SuspendLayout();
            dockPanel1_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)velrevexDataLayoutControl1).BeginInit();
            velrevexDataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)txtdurum.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)tesis.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)acenteler.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)bittar.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)bittar.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)bastar.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)bastar.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)Root).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem5).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem6).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem7).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem8).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem9).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem10).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem11).BeginInit();
            ((System.ComponentModel.ISupportInitialize)velrevexGridControl1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).BeginInit();
            SuspendLayout();
            // panel1
            panel1.Controls.SetChildIndex(listBoxControl1, 0);
            // listBoxControl1
            listBoxControl1.Size = new System.Drawing.Size(3, 0);
            // dockbtn
            dockbtn.Location = new System.Drawing.Point(0, 431);
            dockbtn.Options.AllowFloating = false;
            dockbtn.Options.ShowAutoHideButton = false;
            dockbtn.Options.ShowCloseButton = false;
            dockbtn.Size = new System.Drawing.Size(864, 83);
            // dockbtn_Container
            dockbtn_Container.Location = new System.Drawing.Point(3, 27);
            dockbtn_Container.Size = new System.Drawing.Size(858, 53);
            // funcButon1
            funcButon1.Size = new System.Drawing.Size(858, 53);
            // dockManager1
            dockManager1.Form = this;
            dockManager1.RootPanels.AddRange(new DevExpress.XtraBars.Docking.DockPanel[] { dockPanel1 });
            dockManager1.Style = DevExpress.XtraBars.Docking2010.Views.DockingViewStyle.Light;
            dockManager1.TopZIndexControls.AddRange(new string[] {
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
            // dockPanel1
            dockPanel1.Controls.Add(dockPanel1_Container);
            dockPanel1.Dock = DevExpress.XtraBars.Docking.DockingStyle.Top;
            dockPanel1.ID = new System.Guid("5aab4db3-5452-4831-b3d3-9958d1839420");
            dockPanel1.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("dockPanel1.ImageOptions.Image");
            dockPanel1.Location = new System.Drawing.Point(0, 0);
            dockPanel1.Name = "dockPanel1";
            dockPanel1.Options.ShowCloseButton = false;
            dockPanel1.Options.ShowMaximizeButton = false;
            dockPanel1.OriginalSize = new System.Drawing.Size(230, 148);
            dockPanel1.Size = new System.Drawing.Size(864, 148);
            dockPanel1.Text = "Filtreler";
            // dockPanel1_Container
            dockPanel1_Container.Controls.Add(velrevexDataLayoutControl1);
            dockPanel1_Container.Location = new System.Drawing.Point(0, 23);
            dockPanel1_Container.Name = "dockPanel1_Container";
            dockPanel1_Container.Size = new System.Drawing.Size(864, 124);
            dockPanel1_Container.TabIndex = 0;
            // velrevexDataLayoutControl1
            velrevexDataLayoutControl1.Controls.Add(btnyukle);
            velrevexDataLayoutControl1.Controls.Add(btnsecimyok);
            velrevexDataLayoutControl1.Controls.Add(btnnotall);
            velrevexDataLayoutControl1.Controls.Add(btnallkonfirme);
            velrevexDataLayoutControl1.Controls.Add(txtdurum);
            velrevexDataLayoutControl1.Controls.Add(tesis);
            velrevexDataLayoutControl1.Controls.Add(btnkonfirme);
            velrevexDataLayoutControl1.Controls.Add(btnrezliste);
            velrevexDataLayoutControl1.Controls.Add(acenteler);
            velrevexDataLayoutControl1.Controls.Add(bittar);
            velrevexDataLayoutControl1.Controls.Add(bastar);
            velrevexDataLayoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            velrevexDataLayoutControl1.Location = new System.Drawing.Point(0, 0);
            velrevexDataLayoutControl1.Name = "velrevexDataLayoutControl1";
            velrevexDataLayoutControl1.Root = Root;
            velrevexDataLayoutControl1.Size = new System.Drawing.Size(864, 124);
            velrevexDataLayoutControl1.TabIndex = 0;
            velrevexDataLayoutControl1.Text = "velrevexDataLayoutControl1";
            // btnyukle
            btnyukle.AlternateIslem = false;
            btnyukle.ButonActionIzin = null;
            btnyukle.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("btnyukle.ImageOptions.Image");
            btnyukle.InterfaceId = 0;
            btnyukle.layoutitem = null;
            btnyukle.Location = new System.Drawing.Point(704, 35);
            btnyukle.Name = "btnyukle";
            btnyukle.Size = new System.Drawing.Size(146, 22);
            btnyukle.StyleController = velrevexDataLayoutControl1;
            btnyukle.TabIndex = 14;
            btnyukle.TabloId = 0;
            btnyukle.Text = "Dosya Yükle";
            // btnsecimyok
            btnsecimyok.AlternateIslem = false;
            btnsecimyok.ButonActionIzin = null;
            btnsecimyok.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("btnsecimyok.ImageOptions.Image");
            btnsecimyok.InterfaceId = 0;
            btnsecimyok.layoutitem = null;
            btnsecimyok.Location = new System.Drawing.Point(714, 87);
            btnsecimyok.Name = "btnsecimyok";
            btnsecimyok.Size = new System.Drawing.Size(136, 22);
            btnsecimyok.StyleController = velrevexDataLayoutControl1;
            btnsecimyok.TabIndex = 13;
            btnsecimyok.TabloId = 0;
            btnsecimyok.Text = "Tüm Liste Seçim Yok";
            // btnnotall
            btnnotall.AlternateIslem = false;
            btnnotall.ButonActionIzin = null;
            btnnotall.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("btnnotall.ImageOptions.Image");
            btnnotall.InterfaceId = 0;
            btnnotall.layoutitem = null;
            btnnotall.Location = new System.Drawing.Point(564, 87);
            btnnotall.Name = "btnnotall";
            btnnotall.Size = new System.Drawing.Size(146, 22);
            btnnotall.StyleController = velrevexDataLayoutControl1;
            btnnotall.TabIndex = 12;
            btnnotall.TabloId = 0;
            btnnotall.Text = "Tüm Liste Not Konfirme";
            // btnallkonfirme
            btnallkonfirme.AlternateIslem = false;
            btnallkonfirme.ButonActionIzin = null;
            btnallkonfirme.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("btnallkonfirme.ImageOptions.Image");
            btnallkonfirme.InterfaceId = 0;
            btnallkonfirme.layoutitem = null;
            btnallkonfirme.Location = new System.Drawing.Point(414, 87);
            btnallkonfirme.Name = "btnallkonfirme";
            btnallkonfirme.Size = new System.Drawing.Size(146, 22);
            btnallkonfirme.StyleController = velrevexDataLayoutControl1;
            btnallkonfirme.TabIndex = 11;
            btnallkonfirme.TabloId = 0;
            btnallkonfirme.Text = "Tüm Liste Konfirme";
            // txtdurum
            txtdurum.Enabled = false;
            txtdurum.Location = new System.Drawing.Point(484, 35);
            txtdurum.Name = "txtdurum";
            txtdurum.Size = new System.Drawing.Size(216, 20);
            txtdurum.StyleController = velrevexDataLayoutControl1;
            txtdurum.TabIndex = 10;
            // tesis
            tesis.EnterMoveNextControl = true;
            tesis.Location = new System.Drawing.Point(84, 35);
            tesis.Name = "tesis";
            tesis.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            tesis.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            tesis.Properties.NullText = "[Seçiniz...]";
            tesis.Size = new System.Drawing.Size(326, 20);
            tesis.StyleController = velrevexDataLayoutControl1;
            tesis.TabIndex = 9;
            // btnkonfirme
            btnkonfirme.AlternateIslem = false;
            btnkonfirme.ButonActionIzin = null;
            btnkonfirme.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("btnkonfirme.ImageOptions.Image");
            btnkonfirme.InterfaceId = 0;
            btnkonfirme.layoutitem = null;
            btnkonfirme.Location = new System.Drawing.Point(564, 61);
            btnkonfirme.Name = "btnkonfirme";
            btnkonfirme.Size = new System.Drawing.Size(196, 22);
            btnkonfirme.StyleController = velrevexDataLayoutControl1;
            btnkonfirme.TabIndex = 8;
            btnkonfirme.TabloId = 0;
            btnkonfirme.Text = "Seçili Rezervasyonlara İşlem Yap";
            // btnrezliste
            btnrezliste.AlternateIslem = false;
            btnrezliste.ButonActionIzin = null;
            btnrezliste.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("btnrezliste.ImageOptions.Image");
            btnrezliste.InterfaceId = 0;
            btnrezliste.layoutitem = null;
            btnrezliste.Location = new System.Drawing.Point(414, 61);
            btnrezliste.Name = "btnrezliste";
            btnrezliste.Size = new System.Drawing.Size(146, 22);
            btnrezliste.StyleController = velrevexDataLayoutControl1;
            btnrezliste.TabIndex = 7;
            btnrezliste.TabloId = 0;
            btnrezliste.Text = "Rezervasyonları Listele";
            // acenteler
            acenteler.DataSource = null;
            acenteler.Location = new System.Drawing.Point(84, 85);
            acenteler.Name = "acenteler";
            acenteler.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            acenteler.Properties.ShowPopupCloseButton = false;
            acenteler.Size = new System.Drawing.Size(326, 20);
            acenteler.StyleController = velrevexDataLayoutControl1;
            acenteler.TabIndex = 6;
            // bittar
            bittar.EditValue = null;
            bittar.Location = new System.Drawing.Point(284, 61);
            bittar.Name = "bittar";
            bittar.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            bittar.Properties.CalendarTimeProperties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            bittar.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            bittar.Size = new System.Drawing.Size(126, 20);
            bittar.StyleController = velrevexDataLayoutControl1;
            bittar.TabIndex = 5;
            // bastar
            bastar.EditValue = null;
            bastar.Location = new System.Drawing.Point(84, 61);
            bastar.Name = "bastar";
            bastar.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            bastar.Properties.CalendarTimeProperties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            bastar.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            bastar.Size = new System.Drawing.Size(126, 20);
            bastar.StyleController = velrevexDataLayoutControl1;
            bastar.TabIndex = 4;
            // Root
            Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            Root.GroupBordersVisible = false;
            Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlGroup1 });
            Root.Name = "Root";
            Root.Size = new System.Drawing.Size(864, 124);
            Root.TextVisible = false;
            // layoutControlGroup1
            layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                layoutControlItem1,
                layoutControlItem2,
                layoutControlItem4,
                layoutControlItem3,
                layoutControlItem5,
                layoutControlItem6,
                layoutControlItem7,
                layoutControlItem8,
                layoutControlItem9,
                layoutControlItem11,
                emptySpaceItem1,
                layoutControlItem10});
            layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            layoutControlGroup1.Name = "layoutControlGroup1";
            layoutControlGroup1.Size = new System.Drawing.Size(864, 124);
            layoutControlGroup1.Text = "Rezervasyon Filtreleri";
            // layoutControlItem1
            layoutControlItem1.Control = bastar;
            layoutControlItem1.Location = new System.Drawing.Point(0, 26);
            layoutControlItem1.MaxSize = new System.Drawing.Size(200, 24);
            layoutControlItem1.MinSize = new System.Drawing.Size(125, 24);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new System.Drawing.Size(200, 24);
            layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem1.Text = "Giriş Başlangıç";
            layoutControlItem1.TextSize = new System.Drawing.Size(67, 13);
            // layoutControlItem2
            layoutControlItem2.Control = bittar;
            layoutControlItem2.Location = new System.Drawing.Point(200, 26);
            layoutControlItem2.MaxSize = new System.Drawing.Size(200, 24);
            layoutControlItem2.MinSize = new System.Drawing.Size(125, 24);
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.Size = new System.Drawing.Size(200, 24);
            layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem2.Text = "Giriş Bitiş";
            layoutControlItem2.TextSize = new System.Drawing.Size(67, 13);
            // layoutControlItem4
            layoutControlItem4.Control = btnrezliste;
            layoutControlItem4.Location = new System.Drawing.Point(400, 26);
            layoutControlItem4.MaxSize = new System.Drawing.Size(150, 26);
            layoutControlItem4.MinSize = new System.Drawing.Size(123, 26);
            layoutControlItem4.Name = "layoutControlItem4";
            layoutControlItem4.Size = new System.Drawing.Size(150, 26);
            layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem4.TextVisible = false;
            // layoutControlItem3
            layoutControlItem3.Control = acenteler;
            layoutControlItem3.Location = new System.Drawing.Point(0, 50);
            layoutControlItem3.MaxSize = new System.Drawing.Size(400, 24);
            layoutControlItem3.MinSize = new System.Drawing.Size(124, 24);
            layoutControlItem3.Name = "layoutControlItem3";
            layoutControlItem3.Size = new System.Drawing.Size(400, 29);
            layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem3.Text = "Acentalar";
            layoutControlItem3.TextSize = new System.Drawing.Size(67, 13);
            // layoutControlItem5
            layoutControlItem5.Control = btnkonfirme;
            layoutControlItem5.Location = new System.Drawing.Point(550, 26);
            layoutControlItem5.MaxSize = new System.Drawing.Size(200, 26);
            layoutControlItem5.MinSize = new System.Drawing.Size(150, 26);
            layoutControlItem5.Name = "layoutControlItem5";
            layoutControlItem5.Size = new System.Drawing.Size(200, 26);
            layoutControlItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem5.TextVisible = false;
            // layoutControlItem6
            layoutControlItem6.Control = tesis;
            layoutControlItem6.Location = new System.Drawing.Point(0, 0);
            layoutControlItem6.Name = "layoutControlItem6";
            layoutControlItem6.Size = new System.Drawing.Size(400, 26);
            layoutControlItem6.Text = "Tesis";
            layoutControlItem6.TextSize = new System.Drawing.Size(67, 13);
            layoutControlItem6.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // layoutControlItem7
            layoutControlItem7.Control = txtdurum;
            layoutControlItem7.Location = new System.Drawing.Point(400, 0);
            layoutControlItem7.Name = "layoutControlItem7";
            layoutControlItem7.Size = new System.Drawing.Size(290, 26);
            layoutControlItem7.Text = "İşlem Durumu";
            layoutControlItem7.TextSize = new System.Drawing.Size(67, 13);
            // layoutControlItem8
            layoutControlItem8.Control = btnallkonfirme;
            layoutControlItem8.Location = new System.Drawing.Point(400, 52);
            layoutControlItem8.MaxSize = new System.Drawing.Size(150, 26);
            layoutControlItem8.MinSize = new System.Drawing.Size(101, 26);
            layoutControlItem8.Name = "layoutControlItem8";
            layoutControlItem8.Size = new System.Drawing.Size(150, 27);
            layoutControlItem8.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem8.TextVisible = false;
            // layoutControlItem9
            layoutControlItem9.Control = btnnotall;
            layoutControlItem9.Location = new System.Drawing.Point(550, 52);
            layoutControlItem9.MaxSize = new System.Drawing.Size(150, 26);
            layoutControlItem9.MinSize = new System.Drawing.Size(121, 26);
            layoutControlItem9.Name = "layoutControlItem9";
            layoutControlItem9.Size = new System.Drawing.Size(150, 27);
            layoutControlItem9.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem9.TextVisible = false;
            // layoutControlItem10
            layoutControlItem10.Control = btnsecimyok;
            layoutControlItem10.Location = new System.Drawing.Point(700, 52);
            layoutControlItem10.MaxSize = new System.Drawing.Size(150, 26);
            layoutControlItem10.MinSize = new System.Drawing.Size(106, 26);
            layoutControlItem10.Name = "layoutControlItem10";
            layoutControlItem10.Size = new System.Drawing.Size(140, 27);
            layoutControlItem10.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem10.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem10.TextVisible = false;
            // layoutControlItem11
            layoutControlItem11.Control = btnyukle;
            layoutControlItem11.Location = new System.Drawing.Point(690, 0);
            layoutControlItem11.MaxSize = new System.Drawing.Size(150, 26);
            layoutControlItem11.MinSize = new System.Drawing.Size(88, 26);
            layoutControlItem11.Name = "layoutControlItem11";
            layoutControlItem11.Size = new System.Drawing.Size(150, 26);
            layoutControlItem11.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem11.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem11.TextVisible = false;
            // velrevexGridControl1
            velrevexGridControl1.AnaGridLayoutControl = null;
            velrevexGridControl1.RenvivelListForm = this;
            velrevexGridControl1.DblClickAction = null;
            velrevexGridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            velrevexGridControl1.EmbeddedNavigator.Buttons.Append.Visible = false;
            velrevexGridControl1.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            velrevexGridControl1.EmbeddedNavigator.Buttons.Edit.Visible = false;
            velrevexGridControl1.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            velrevexGridControl1.EmbeddedNavigator.Buttons.Remove.Visible = false;
            velrevexGridControl1.Glink = null;
            velrevexGridControl1.GridTopluData = null;
            velrevexGridControl1.LinkIGraph = null;
            velrevexGridControl1.Location = new System.Drawing.Point(0, 148);
            velrevexGridControl1.Name = "velrevexGridControl1";
            velrevexGridControl1.Ozet = null;
            velrevexGridControl1.RSource = null;
            velrevexGridControl1.Size = new System.Drawing.Size(864, 283);
            velrevexGridControl1.splitterItem1 = null;
            velrevexGridControl1.TabIndex = 1;
            // emptySpaceItem1
            emptySpaceItem1.AllowHotTrack = false;
            emptySpaceItem1.Location = new System.Drawing.Point(750, 26);
            emptySpaceItem1.Name = "emptySpaceItem1";
            emptySpaceItem1.Size = new System.Drawing.Size(90, 26);
            emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // FrmHotel2Sejour
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(864, 514);
            Controls.Add(velrevexGridControl1);
            Controls.Add(dockPanel1);
            IconOptions.Icon = (System.Drawing.Icon)resources.GetObject("FrmHotel2Sejour.IconOptions.Icon");
            Name = "FrmHotel2Sejour";
            Text = "Hotel2Sejour <-> Velrevex Entegrasyon Modülü";
            Controls.SetChildIndex(dockbtn, 0);
            Controls.SetChildIndex(dockPanel1, 0);
            Controls.SetChildIndex(panel1, 0);
            Controls.SetChildIndex(velrevexGridControl1, 0);
            panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)listBoxControl1).EndInit();
            dockbtn.ResumeLayout(false);
            dockbtn_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)dockManager1).EndInit();
            dockPanel1.ResumeLayout(false);
            dockPanel1_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)velrevexDataLayoutControl1).EndInit();
            velrevexDataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)txtdurum.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)tesis.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)acenteler.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)bittar.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)bittar.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)bastar.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)bastar.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)Root).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem2).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem4).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem3).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem5).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem6).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem7).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem8).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem9).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem10).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem11).EndInit();
            ((System.ComponentModel.ISupportInitialize)velrevexGridControl1).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).EndInit();
            ResumeLayout(false);
        }

        private DevExpress.XtraBars.Docking.DockPanel dockPanel1;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
        private DevExpress.XtraBars.Docking.DockManager dockManager1;
        private VelrevexDataLayoutControl velrevexDataLayoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        /// <summary>
        /// End of the check-in window sent to the channel.
        /// </summary>
        private DateEditRenvivel bittar;
        /// <summary>
        /// Start of the check-in window sent to the channel.
        /// </summary>
        private DateEditRenvivel bastar;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        /// <summary>
        /// Agency filter. The value "Hepsi" means no filter.
        /// </summary>
        private PopupContainerEditRenvivel acenteler;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        /// <summary>
        /// Disabled until a listing returns rows.
        /// </summary>
        private VelrevexSimpleButton btnkonfirme;
        private VelrevexSimpleButton btnrezliste;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        /// <summary>
        /// Bound to rezler after a listing that returns rows.
        /// </summary>
        private VelrevexGridControl velrevexGridControl1;
        /// <summary>
        /// Facility lookup. Its selected row keys every mapping lookup.
        /// </summary>
        private LookUpEditRenvivel tesis;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        /// <summary>
        /// Disabled text box used as a status line for listing progress.
        /// </summary>
        private TextEditRenvivel txtdurum;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private VelrevexSimpleButton btnallkonfirme;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private VelrevexSimpleButton btnsecimyok;
        private VelrevexSimpleButton btnnotall;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        /// <summary>
        /// Opens the dialog for pasting one reservation as JSON.
        /// </summary>
        private VelrevexSimpleButton btnyukle;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
    }
}
