/*
 * Finds reservations whose accommodation postings differ from the prices the database function
 * fiyathesapla calculates, and corrects them. The list button loads reservations through
 * GetRezListFromDB, builds one JSON request per reservation with JsonFiyatHesapla, caches each
 * reservation's per-night calculated totals in jsonFiyat, and shows in grid2 only the reservations
 * whose posted total differs. Focusing a grid2 row builds the per-night comparison in grid1 from
 * _RezListDb and that cache. The selected-update button writes each night's difference into its
 * posting, rebalances the credit card posting, and rebuilds the Hesayr rows through
 * HesayrDuzenleBatu. Listing must run first, because the other handlers read _RezListDb, jsonFiyat
 * and grid1.
 */
using Velrevex.Base.Components;
using Velrevex.Base.Forms;
using Velrevex.Data.Context;
using Velrevex.Data.Model;
using Velrevex.Data.Model.EntegrasyonlarClass.Velrevex2Other;
using Velrevex.Data.Model.Onburo;
using Velrevex.Data.Model.Ortak;
using Velrevex.Interface;
using DevExpress.XtraDataLayout;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using RestSharp;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Entity;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Forms;
using Binding = System.Windows.Forms.Binding;

namespace Velrevex.Onburo
{
    public partial class FrmFiyatHesaplaYeni : BaseForm
    {
        public FrmFiyatHesaplaYeni(object RezIdList)
        {
            // The argument is kept only when it really is a List<int?>. Any other type, or null,
            // leaves the field null. GetRezListFromDB later appends to this list.
            _RezIdList = RezIdList as List<int?>;
            // Starts empty so the handlers find nothing before the first listing, rather than
            // meeting a null list.
            _RezListDb = new List<Rez>();
            this.FormContext = new VelrevexContext();
            InitializeComponent();


            // Date, grid events and dock visibility are set on Load, after InitializeComponent has
            // created the controls.
            this.Load += FrmFiyatHesapla_Load;
        }

        public FrmFiyatHesaplaYeni()
        {
            // Ids found by GetRezListFromDB are added to this list, so it must exist before the
            // first listing.
            _RezIdList = new List<int?>();
            _RezListDb = new List<Rez>();
            this.FormContext = new VelrevexContext();
            InitializeComponent();
            this.Load += FrmFiyatHesapla_Load;
        }

        /// <summary>
        /// Ids of the reservations to load in full. Ids passed to the constructor stay in the list,
        /// and each listing appends more, so repeated listings accumulate ids. Duplicates do no
        /// harm because the list is used only through Contains.
        /// </summary>
        List<int?> _RezIdList;
        /// <summary>
        /// Fully loaded reservations, with nights, price rows, folios and postings. The grid
        /// handlers and Guncelle look reservations up here by id.
        /// </summary>
        List<Rez> _RezListDb;
        VelrevexContext FormContext;

        /// <summary>
        /// Maps a reservation id to its calculated per-night totals, with columns r_tarih and
        /// tutar. The list button fills it, and the selection handler reads it.
        /// </summary>
        private Dictionary<int, DataTable> jsonFiyat = new Dictionary<int, DataTable>();
          /// <summary>
          /// SQL fragment giving a two-value list for an "in" clause: a deposit code id read from
          /// onbparam, and the deposit code of the postingtarih row with a fixed first date.
          /// Guncelle builds the same pair in its depkodlar string.
          /// </summary>
          private string inin = @"((select o.deger::int from onbparam o
					left join depkod d on d.id = o.deger::int
					left join kdv k on k.id = d.kdvid
					where o.parametre = 13),(select p.depkodid from postingtarih p
					left join depkod d on d.id = p.depkodid 
					left join kdv k on k.id = d.kdvid 
					where ilktarih = '2023-07-10'))";

        /// <summary>
        /// One night in the grid1 comparison. basılan is the posted sum, anlasma is the calculated
        /// amount, and fark is anlasma minus basılan.
        /// </summary>
        private class RezBilgileri
        {
            public DateTime tarih { get; set; }
            public decimal basılan { get; set; }
            public decimal anlasma { get; set; }
            public decimal fark { get; set; }
        }
        public static baglanti bag = Velrevex.Data.Context.baglanti.staticbag;
        #region eventler

        /// <summary>
        /// Hides the inherited button dock and wires grid2 so that focus and selection changes
        /// rebuild grid1. The date defaults to today.
        /// </summary>
        private void FrmFiyatHesapla_Load(object? sender, EventArgs e)
        {
            dockbtn.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;

            grid2.gvListe.SelectionChanged += GvListe_SelectionChanged;
            grid2.gvListe.FocusedRowChanged += GvListe_FocusedRowChanged;
            velrevexDate.DateTime = DateTime.Now;
        }

        /// <summary>
        /// Builds grid1 for the focused grid2 row. It finds the reservation in _RezListDb and takes
        /// the postings of its first Folio-type folio, leaving out the credit card deposit code. It
        /// sums, per date, the non-deleted postings whose deposit code matches one of two codes,
        /// then fills in the calculated amount from the jsonFiyat cache. Example: 100 posted and
        /// 120 calculated for a night gives fark 20.
        /// </summary>
        private void GvListe_SelectionChanged(object? sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            int _Kontrol = grid2.gvListe.FocusedRowHandle;
            var editRow = grid2.gvListe.GetFocusedDataRow();

            var kredicarbi = Velrevex.Interface.Data.ReadRam<OnbParam>(s => s.Parametre == OnbParamTip.KrediKartiDepKodu).FirstOrDefault();

            // editRow comes from grid2's DataTable, built by the list button, so Rezid is the
            // reservation id stored there.
            var rezx = _RezListDb.FirstOrDefault(x => x.Id == Convert.ToInt32(editRow["Rezid"]));
            var hrk = rezx.Foliolar.Where(x => x.Tipi == FolioTipi.Folio).FirstOrDefault().Hareketler.Where(x => x.DepkodId != Convert.ToInt32(kredicarbi.Deger)).ToList();

            DataTable jsonDon;
            jsonFiyat.TryGetValue(Convert.ToInt32(editRow["Rezid"]), out jsonDon);

            // This is one of the two accommodation deposit codes. The other is read on the next
            // line from the onbparam cache.
            var postingtarihdepkodid = Velrevex.Interface.Data.ReadSrv<PostingTarih>(s => s.IlkTarih == new DateTime(2023,07,10) , null).FirstOrDefault().DepkodId;

            var paramdepkodid = Convert.ToInt32(Velrevex.Interface.Data.ReadRam<OnbParam>(s => s.Parametre == OnbParamTip.RezervasyonSistemiOdaKonaklamaDepKodu).FirstOrDefault().Deger);


            // Grouping by Tarih gives one RezBilgileri per posted night. anlasma and fark stay 0
            // until the loop below matches a calculated row.
            var gelenlist = hrk.Where(tekHrk => !tekHrk.Silinmis && (tekHrk.DepkodId == postingtarihdepkodid || tekHrk.DepkodId == paramdepkodid)).GroupBy(tekHrk => tekHrk.Tarih)
                .Select(aa => new RezBilgileri
                { tarih = aa.Key, basılan = Convert.ToDecimal(aa.Sum(x => x.TutarDv)) }).ToList();

            // Each cache row holds r_tarih and the summed tutar for that night, in that column
            // order. The loop looks up the posted night with the same date.
            foreach (DataRow row in jsonDon.Rows)
            {
                var konaklamaStr = gelenlist.FirstOrDefault(x => x.tarih == Convert.ToDateTime(row[0]));
                konaklamaStr.anlasma = Convert.ToDecimal(row[1]);
                konaklamaStr.fark = konaklamaStr.anlasma - konaklamaStr.basılan;
                
            }
            // PopulateColumns regenerates grid1's columns from RezBilgileri's properties on every
            // rebind.
            grid1.DataSource = gelenlist;
            grid1.gvListe.PopulateColumns();
        }

        /// <summary>
        /// Colours a FiyatHesaplaView row. The text turns red when MevcutFiyat differs from the
        /// reservation's ToplamTutar. A zero ToplamTutar gives a red background with white text,
        /// and this overrides the red text.
        /// </summary>
        private void FrmFiyatHesapla_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            GridView view = sender as GridView;

            FiyatHesaplaView fiyatHesaplaView = view.GetRow(e.RowHandle) as FiyatHesaplaView;


            if (fiyatHesaplaView == null) return;

            if (fiyatHesaplaView.MevcutFiyat != fiyatHesaplaView.Rez.ToplamTutar)
                e.Appearance.ForeColor = Color.Red;


            if (fiyatHesaplaView.Rez.ToplamTutar == 0)
            {
                e.Appearance.BackColor = Color.Red;
                e.Appearance.ForeColor = Color.White;
            }
        }
        #endregion


        /// <summary>
        /// Runs a raw SQL query for reservation ids, then loads those reservations in full through
        /// Entity Framework. The SQL keeps reservations that are not fixed-price, were updated on
        /// or after the chosen date, have status 3, 7 or 8 and are not deleted. It drops any
        /// reservation that already has a fiyatplan row on one of its nights.
        /// </summary>
        public void GetRezListFromDB()
        {
            StringBuilder sqlModel = new StringBuilder();

            // The query starts from geceleme, so a reservation comes back once per night. The
            // Entity Framework load below turns the ids back into one Rez each.
            sqlModel.AppendLine("select r.* from geceleme g ");
            sqlModel.AppendLine("left join rez r on r.id = g.rezid  ");
            sqlModel.AppendLine("left join rezdetayek rr on rr.id = r.id ");
            sqlModel.AppendLine(@$"where coalesce(rr.sabitfiyat,false)=false and r.guncellemetarihi >= ' { velrevexDate.DateTime:yyyy-MM-dd}' ");
            sqlModel.AppendLine("and r.status in (3,7,8) and r.silinmis = false and r.id not in (select g.rezid from geceleme g ");
            sqlModel.AppendLine("left join rez r on r.id = g.rezid  ");
            sqlModel.AppendLine("inner join fiyatplan f on f.gecelemeid = g.id ");
            sqlModel.AppendLine(@$"where r.guncellemetarihi >= ' { velrevexDate.DateTime:yyyy-MM-dd}' ");
            sqlModel.AppendLine("and r.status in (3,7,8)) ");

            StringBuilder sqlModels = new StringBuilder();

            sqlModels.AppendLine("select r.* from rez r left join rezdetayek rr on rr.id = r.id   where r.guncellemetarihi >= ' "+ velrevexDate.DateTime.ToString("yyyy-MM-dd") + "' limit 85");
            _RezListDb = (SQL2Model.readQueryToModel<Rez>(sqlModel.ToString())).ToList();

            foreach (var item in _RezListDb)
            {
                _RezIdList.Add(item.Id);
            }

            // AsNoTracking returns detached entities. Later writes go through SQL or ReadWrite,
            // not through FormContext. The Include list brings in the nights, price rows,
            // packages, folios and postings that JsonFiyatHesapla and the handlers read.
            _RezListDb = FormContext.Rez.Where(x => _RezIdList.Contains(x.Id))
                .Include(x => x.Gecelemeler)
                .Include(x => x.Gecelemeler.Select(y => y.FiyatKonum))
                .Include(x => x.Gecelemeler.Select(y => y.OdaKonum))
                .Include(x => x.Gecelemeler.Select(y => y.Pansiyon))
                .Include(x => x.Gecelemeler.Select(y => y.GecelemeMusteriler))
                .Include(x => x.Rateler)
                .Include(x => x.Gecelemeler.Select(y => y.FiyatPlanlar))
                .Include(x => x.RezDetayEk)
                 .Include(x => x.Gecelemeler.Select(y => y.GecelemeDetayEk))
                .Include(x => x.Gecelemeler.Select(y => y.GecelemeFiyatpaketler))
                .Include(x => x.Gecelemeler.Select(y => y.GecelemeFiyatpaketler.Select(z => z.Paket)))
                .Include(x => x.Gecelemeler.Select(y => y.GecelemeFiyatpaketler.Select(z => z.Paket.Sart)))
                .Include(x => x.Gecelemeler.Select(y => y.Acenta))
                .Include(x => x.Gecelemeler.Select(y => y.Oda))
                .Include(x => x.Gecelemeler.Select(y => y.OdaKonum))
                .Include(x => x.Gecelemeler.Select(y => y.FiyatKonum))
                .Include(x => x.Gecelemeler.Select(y => y.Pansiyon))
                .Include(x => x.Gecelemeler.Select(y => y.GecelemeDetayEk.Odeme))
                .Include(x => x.Gecelemeler.Select(y => y.GecelemeDetayEk.Pazar))
                .Include(x => x.Gecelemeler.Select(y => y.Hesayrler))
                .Include(x => x.Gecelemeler.Select(y => y.Hesayrler.Select(z => z.KonumHamFiyat)))
                .Include(x => x.Gecelemeler.Select(y => y.Hesayrler.Select(z => z.Rate)))
                .Include(x => x.Foliolar)
                .Include(x => x.Foliolar.Select(y => y.Hareketler))
                .Include(x => x.Foliolar.Select(y => y.Hareketler.Select(z => z.BreakdownDagilimlar)))
                .Include(x => x.Foliolar.Select(y => y.Hareketler.Select(z => z.Depkod)))
                .Include(x => x.Foliolar.Select(y => y.Hareketler.Select(z => z.KaynakFolio)))
                .Include(x => x.Foliolar.Select(y => y.Fatura))
                .Include(x => x.Foliolar.Select(y => y.Hareketler.Select(z => z.Doviz)))
                .Include(x => x.Foliolar.Select(y => y.Hareketler.Select(z => z.Kdv))).AsNoTracking().ToList();
        }

        /// <summary>
        /// Turns a reservation into the JSON array of one element that fiyathesapla takes. The
        /// array holds the stay and sale dates as yyyy-MM-dd, the country, and one entry per
        /// non-deleted night before check-out, in date order. Nullable ids go through
        /// Convert.ToInt32, so a null id becomes 0.
        /// </summary>
        private string JsonFiyatHesapla(Rez rezim)
        {
            List<RezFiyatJson> rezFiyatJson = new List<RezFiyatJson>();

            RezFiyatJson rez = new RezFiyatJson();

            rez.CinTarih = rezim.CinTarih.ToString("yyyy-MM-dd");
            rez.CoutTarih = rezim.CoutTarih.ToString("yyyy-MM-dd");
            rez.SatisTarih = rezim.SatisTarih.ToString("yyyy-MM-dd");
            rez.UlkeId = Convert.ToInt32(rezim.RezDetayEk.UlkeId);

            // The Where clause already drops deleted nights and the check-out day. The two checks
            // inside the loop repeat those rules.
            foreach (var geceleme in rezim.Gecelemeler.Where(x => !x.Silinmis && x.Gun != rezim.CoutTarih).OrderBy(x => x.Gun))
            {
                if (geceleme.Silinmis)
                {
                    continue;
                }
                if(geceleme.Gun == rezim.CoutTarih)
                {
                    continue;
                }

                Geceler gece = new Geceler();

                gece.Tarih = geceleme.Gun.ToString("yyyy-MM-dd");
                gece.AcentaId = Convert.ToInt32(geceleme.AcentaId);
                gece.PansiyonId = Convert.ToInt32(geceleme.PansiyonId);
                gece.Child = geceleme.Chi;
                gece.FiyatKonumId = Convert.ToInt32(geceleme.FiyatKonumId);
                gece.Pax = geceleme.Pax;
                gece.PazarId = Convert.ToInt32(geceleme.GecelemeDetayEk.PazarId);

                // Nights whose day equals GenelStaticler.NullDay send their packages and guest
                // ages. Every other night sends only its package list, taken from its existing
                // Hesayr rows.
                if (geceleme.Gun == GenelStaticler.NullDay)
                {
                    foreach (var item in geceleme.GecelemeFiyatpaketler)
                    {
                        if (item.Silinmis)
                        {
                            continue;
                        }
                        GecePaket pkt = new GecePaket();

                        pkt.Ilave = Convert.ToBoolean(item.Paket.Ilave);
                        pkt.Oran = Convert.ToDouble(item.Paket.Oran);
                        pkt.PaketId = item.Paket.Id;
                        pkt.PaketIndirimTipiId = item.Paket.PaketindirimTipiId;

                        gece.GecePaket.Add(pkt);
                    }

                    if (geceleme.GecelemeMusteriler.Count > 0)
                    {
                        // ColumnOrder below 100 limits which guests are counted. A guest whose
                        // navigation property is not loaded is read from the RAM cache by id.
                        foreach (var mus in geceleme.GecelemeMusteriler.Where(x => !x.Silinmis && x.ColumnOrder < 100))
                        {
                            Musteri musc;

                            if (mus.MusteriId == mus.Musteri?.Id)
                                musc = mus.Musteri;
                            else
                                musc = Velrevex.Interface.Data.ReadRam<Musteri>(mus.MusteriId);
                            if (musc != null)
                            {
                                if (!musc.Silinmis)
                                {
                                    Yaslar yeni = new Yaslar();
                                    yeni.Yas = Convert.ToInt32(musc.yas);
                                    gece.Yaslar.Add(yeni);
                                }
                            }
                        }

                    }
                }
                else
                {
                    foreach (var hes in geceleme.Hesayrler.Where(x => x.RateId == null))
                    {
                        // Only Hesayr rows with no RateId are sent as packages. A null Onay is
                        // sent as true, false stays false, and true stays true.
                        gece.PaketListesi.Add(new PaketListesi { PaketId = Convert.ToInt32(hes.PaketId) , Onay = hes.Onay == null ? true : hes.Onay == false ? false : true });
                    }
                }


                rez.Geceler.Add(gece);
            }

            rezFiyatJson.Add(rez);

            // Formatting.None gives a single-line string. Callers put this string inside a quoted
            // SQL literal.
            var test = JsonConvert.SerializeObject(rezFiyatJson, Formatting.None);

            return test;
        }
        /// <summary>
        /// Lists the reservations to check. For each one it asks fiyathesapla for per-night totals
        /// and caches them. It compares their sum with the posted accommodation total and shows the
        /// reservations with a nonzero difference in grid2.
        /// </summary>
        private void buttonjson_Click(object? sender, EventArgs e)
        {
            GetRezListFromDB();

            // The cache is emptied because Dictionary.Add below would throw on an id left from an
            // earlier listing.
            jsonFiyat.Clear();
            

            var datatableson = new DataTable();
            datatableson.Columns.Add("Rezid");
            datatableson.Columns.Add("Rez No");
            datatableson.Columns.Add("Basması Gereken Tutar");
            datatableson.Columns.Add("Bastığı Tutar");
            // Fark is the only decimal column, so the "Fark <> 0" filter compares numbers rather
            // than text.
            datatableson.Columns.Add("Fark" , typeof(decimal));
            datatableson.Columns.Add("Fatura");
            datatableson.Columns.Add("CL");
            datatableson.Columns.Add("Cin Kuru");

            string[] a = {"Rezid", "Rez No", "Basması Gereken Tutar", "Bastığı Tutar", "Fark", "Fatura", "CL",
            "Cin Kuru"};

            foreach (var rezim in _RezListDb)
            {
                var jsonretrunstr = JsonFiyatHesapla(rezim);

                // The JSON is placed inside a SQL string literal. Grouping by r_tarih gives one
                // summed tutar per night, which the selection handler reads by column position.
                var fiyatSql = "select r_tarih,SUM(r_tutar) as tutar from (select * from fiyathesapla('" + jsonretrunstr + "'::json))tbl1 group by r_tarih";

                var geceFiyatlari = datastatic.staticbag.DataSetAlExternalConnect(fiyatSql);

                jsonFiyat.Add(rezim.Id, geceFiyatlari.Tables[0]);

                StringBuilder hrk = new StringBuilder();
                hrk.AppendLine("SELECT SUM(h.tutardv) as tutar FROM hrk h");
                hrk.AppendLine("left join folio f on f.id = h.folioid");
                hrk.AppendLine("left join rez r on r.id = f.rezid");
                hrk.AppendLine($"where r.id = {rezim.Id} and h.silinmis = false and f.silinmis = false and r.silinmis = false");
                // Sums the reservation's non-deleted postings whose deposit code is in the inin
                // pair. Over no rows SUM gives NULL.
                hrk.AppendLine($"and h.depkodid in {inin} and r.id = {rezim.Id}");

                var ddas = baglanti.staticbag.DataSetAl(hrk.ToString());

                decimal ffiyat = 0;
                decimal mfiyat = 0;
                decimal fark = 0;

                // TryParse leaves 0 when the text does not parse, so a NULL posted sum counts as
                // 0. Example: 1200 calculated and 1000 posted gives fark 200.
                decimal.TryParse(geceFiyatlari.Tables[0].Compute("SUM(tutar)","").ToString(), out ffiyat);
                decimal.TryParse(ddas.Tables[0].Rows[0][0].ToString(), out mfiyat);

                fark = ffiyat - mfiyat;

                DataRow dataRow = datatableson.NewRow();
                dataRow[0]= rezim.Id;
                dataRow[1]= rezim.No;
                dataRow[2]= ffiyat;
                // The raw value is shown here, not mfiyat, so this cell stays empty when nothing
                // is posted.
                dataRow[3]= ddas.Tables[0].Rows[0][0];
                dataRow[4]= fark;
                // Fatura is true when the first Folio-type folio has a FaturaId. Guncelle skips
                // all writes for such reservations.
                var fatura = rezim.Foliolar.FirstOrDefault(x => x.Tipi == FolioTipi.Folio)?.FaturaId;
                if (fatura == null)
                    dataRow[5] = false;
                else
                    dataRow[5] = true;

                var kredicarbi = Velrevex.Interface.Data.ReadRam<OnbParam>(s => s.Parametre == OnbParamTip.KrediKartiDepKodu).FirstOrDefault();
                // CL shows the amount of the first credit card posting in that folio, or an empty
                // string when there is none.
                var cl = rezim.Foliolar?.FirstOrDefault(x => x.Tipi == FolioTipi.Folio)?.Hareketler.FirstOrDefault(x => x.DepkodId == Convert.ToInt32(kredicarbi.Deger));

                if (cl == null)
                    dataRow[6] = "";
                else
                    dataRow[6] = cl.TutarDv;


                dataRow[7] = rezim.RezDetayEk.CinKuru;

                // A reservation with no Folio-type folio is left out of the grid. Its calculated
                // totals stay in jsonFiyat.
                if (rezim.Foliolar.FirstOrDefault(x => x.Tipi == FolioTipi.Folio) == null)
                    continue;

                datatableson.Rows.Add(dataRow);
            }

            grid2.gvListe.OptionsBehavior.ReadOnly = true;

            // When no row has a nonzero Fark, grid2 keeps whatever it showed before.
            if (datatableson != null && datatableson.Rows?.Count > 0
                && datatableson.Select($" Fark <> 0 ").Count() >0
                )
            {
                // Only the rows that differ are copied into a new table, bound as unbound data
                // with editing of Rez as the default action.
                DataTable test = datatableson.Select(" Fark <> 0 ").CopyToDataTable();

                grid2.Glink = new Velrevex.Interface.LinkIlist
                {
                    VeriTip = Velrevex.Interface.LinkVeriTipi.Unbound,
                    DataSource = test,
                    defaultislem = new DIsl(typeof(IEdit), typeof(Rez), null),
                    cikmayacakListe = new List<CikmayacakListe>()
                    {
                        new CikmayacakListe {CikmayacakModel = typeof(Oda), CikmayacakInterface = typeof(ISil)},
                        new CikmayacakListe {CikmayacakModel = typeof(Oda), CikmayacakInterface = typeof(IEdit)},
                    },
                    mergefield = null,
                    SagClickGizle = false
                };
            }
        }

        /// <summary>
        /// Runs Guncelle for each selected grid2 row, then shows one completion message.
        /// </summary>
        private void buttonSeciliGuncelle_Click(object? sender, EventArgs e)
        {

            var test = grid2.gvListe.GetSelectedRows();
            List<int> testasd = new List<int>();
            foreach (var item in test)
            {
                // Guncelle works on the focused row and the nights grid1 shows for it, so each
                // selected row is focused first.
                grid2.gvListe.FocusedRowHandle = item;
                // Setting the focused row raises FocusedRowChanged, which rebuilds grid1 for this
                // reservation before Guncelle reads it.
                Guncelle(Convert.ToInt32(grid2.gvListe.GetRowCellValue(item, "Rezid")));
            }
            GenelStaticler.UserMessages.MesajVer("Tamamlandı.!");
        }

        private void buttonHepsiniGuncelle_Click(object? sender, EventArgs e)
        {
        }


        #region Eski Exe

        /// <summary>
        /// Focus changes use the same rebuild as selection changes. That handler reads only the
        /// grid, so the null arguments do no harm.
        /// </summary>
        private void GvListe_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            GvListe_SelectionChanged(null, null);

        }

        /// <summary>
        /// Corrects one reservation, read from grid2's focused row and grid1's nights, when it has
        /// no invoice. Each night with a calculated amount and a nonzero difference gets that
        /// difference added to one of its accommodation postings. The credit card posting is then
        /// set to the negated total of all other postings. Finally the Hesayr rows are rebuilt.
        /// </summary>
        private void Guncelle(int Ids)
        {
            #region [UpdateAll]
            int _Kontrol = grid2.gvListe.FocusedRowHandle;
            var editRow = grid2.gvListe.GetFocusedDataRow();

            decimal differentFark, CinKuru = 0;
            decimal.TryParse(editRow["Cin Kuru"].ToString(), out CinKuru);
            int rezid = 0;

            int.TryParse(editRow["Rezid"].ToString(), out rezid);
            bool faturakesilmis = false;

            bool.TryParse(editRow["Fatura"].ToString(), out faturakesilmis);

            decimal yenitutar = 0;
            decimal.TryParse(editRow["Basması Gereken Tutar"].ToString(), out yenitutar);
            // Same deposit code pair as the inin field, with tab characters in place of line
            // breaks.
            string depkodlar = "((select o.deger::int from onbparam o " +
                "\t\t\t\t\tleft join depkod d on d.id = o.deger::int" +
                "\t\t\t\t\tleft join kdv k on k.id = d.kdvid" +
                "\t\t\t\t\twhere o.parametre = 13),(select p.depkodid from postingtarih p" +
                "\t\t\t\t\tleft join depkod d on d.id = p.depkodid " +
                "\t\t\t\t\tleft join kdv k on k.id = d.kdvid " +
                "\t\t\t\t\twhere ilktarih = '2023-07-10'))";
            StringBuilder Sb;

            // grid1 holds the nights built for the focused row. That is why the caller focuses
            // each row before calling this method.
            var list = grid1.DataSource as List<RezBilgileri>;

            if (faturakesilmis == false)
            {
                foreach (var item in list)
                {
                    differentFark = 0;
                    decimal.TryParse(item.fark.ToString(), out differentFark);

                    // A night with no calculated amount, or with no difference, is left untouched.
                    if(item.anlasma == 0)
                    {
                        continue;
                    }
                    if(differentFark == 0)
                    {
                        continue;
                    }

                    DateTime.TryParse(item.tarih.ToString(), out DateTime now);

                    Sb = new StringBuilder();
                    Sb.AppendLine("SELECT h.* from hrk h");
                    Sb.AppendLine("left join folio f on f.id = h.folioid");
                    Sb.AppendLine("left join rez r on r.id = f.rezid");
                    Sb.AppendLine("where h.silinmis = false and f.silinmis = false and r.silinmis = false");
                    Sb.AppendLine($"and h.tarih = '{now.ToString("yyyy-MM-dd")}' and h.islemtipi in (1,10)");
                    // limit 1 means only one matching posting per night receives the whole
                    // difference.
                    Sb.AppendLine($"and r.id = {rezid} and h.depkodid in {depkodlar} limit 1");
                    var ddas = baglanti.staticbag.DataSetAl(Sb.ToString());

                    if (ddas != null && ddas.Tables[0]?.Rows.Count > 0)
                    {
                        decimal tutar, tutardv, fark;
                        tutar = tutardv = 0;

                        decimal.TryParse(ddas.Tables[0].Rows[0]["tutar"].ToString(), out tutar);
                        decimal.TryParse(ddas.Tables[0].Rows[0]["tutardv"].ToString(), out tutardv);

                        var aciklama = ddas.Tables[0].Rows[0]["aciklama"].ToString();

                        // Example: tutardv 100 plus a difference of 20 gives 120. With a check-in
                        // rate of 30, tutar becomes 3600.
                        fark = Convert.ToDecimal(tutardv + (differentFark ));
                        decimal fff = fark * CinKuru;

                        

                        Sb = new StringBuilder();
                        Sb.AppendLine("UPDATE hrk");
                        // Amounts are rounded to 2 places, and commas are turned into dots so that
                        // cultures with a comma decimal separator still give valid SQL numbers.
                        // The description gets " ##" appended, with its single quotes doubled.
                        Sb.AppendLine("SET tutar = " + Math.Round(fff, 2).ToString().Replace(",", ".") + ",tutardv = " + Math.Round(tutardv + (differentFark), 2).ToString().Replace(",", ".") + ",aciklama='" + aciklama.Replace("'", "''") + " ##'  ");
                        Sb.AppendLine("where tarih = '" + now.ToString("yyyy-MM-dd") + "' and islemtipi in (1,10)");
                        Sb.AppendLine($"and id = {ddas.Tables[0].Rows[0]["id"]}");
                        bag.Exec(Sb.ToString());
                        // The night and the loaded posting now hold the contract, so a second
                        // update, or the nights rebuilt on a later focus, add the difference no more.
                        item.basılan = item.anlasma;
                        item.fark = 0;
                        var hrkId = Convert.ToInt32(ddas.Tables[0].Rows[0]["id"]);
                        var yuklenen = _RezListDb.First(x => x.Id == rezid).Foliolar.SelectMany(x => x.Hareketler).FirstOrDefault(x => x.Id == hrkId);
                        if (yuklenen != null)
                            yuklenen.TutarDv = Convert.ToDouble(Math.Round(fark, 2));
                    }
                }

                // From here on, the credit card posting is set to balance every other posting on
                // the reservation.
                var kredicarbi = Velrevex.Interface.Data.ReadRam<OnbParam>(s => s.Parametre == OnbParamTip.KrediKartiDepKodu).FirstOrDefault();


                Sb = new StringBuilder();
                Sb.AppendLine("SELECT h.* from hrk h");
                Sb.AppendLine("left join folio f on f.id = h.folioid");
                Sb.AppendLine("left join rez r on r.id = f.rezid");
                Sb.AppendLine("where h.silinmis = false and f.silinmis = false and r.silinmis = false");
                Sb.AppendLine($"and r.id = {rezid} and h.depkodid = ({kredicarbi.Deger}) limit 1");
                var kredicarDs= baglanti.staticbag.DataSetAl(Sb.ToString());

                decimal trz, kard;
                trz= kard= 0;

                // Without a credit card posting nothing is balanced. Hesayr rows are still rebuilt
                // below.
                if (kredicarDs != null && kredicarDs.Tables[0]?.Rows.Count > 0)
                {
                    Sb = new StringBuilder();
                    Sb.AppendLine("SELECT sum(h.tutar) as tutar,sum(h.tutardv) as tutardv from hrk h");
                    Sb.AppendLine("left join folio f on f.id = h.folioid");
                    Sb.AppendLine("left join rez r on r.id = f.rezid");
                    Sb.AppendLine("where h.silinmis = false and f.silinmis = false and r.silinmis = false");
                    Sb.AppendLine($"and r.id = {rezid} and h.depkodid <> ({kredicarbi.Deger}) ");
                    var sek = baglanti.staticbag.DataSetAl(Sb.ToString());
                    if (sek != null && sek.Tables[0]?.Rows.Count > 0)
                    {

                        // These sums cover all non-deleted postings with another deposit code, not
                        // only accommodation. When there are none, both stay 0 and the card
                        // posting is set to 0.
                        decimal.TryParse(sek?.Tables[0].Rows[0]["tutar"].ToString(), out trz);
                        decimal.TryParse(sek?.Tables[0].Rows[0]["tutardv"].ToString(), out kard);
                    }

                    int ids = 0;
                    int.TryParse(kredicarDs.Tables[0].Rows[0]["id"].ToString(), out ids);
                    decimal firstAdd = trz * CinKuru;

                    Sb.Clear();
                    // Example: other postings summing to 3600 and 120 set the card posting to
                    // -3600 and -120.
                    Sb.AppendLine("update hrk set tutar = '" + Math.Round(trz*-1, 2).ToString().Replace(",", ".") + "' ");
                    Sb.AppendLine(" , tutardv = '" + Math.Round(kard*-1, 2).ToString().Replace(",", ".") + "' ");
                    Sb.AppendLine($"where id = {ids}");
                    bag.Exec(Sb.ToString());
                }

                // Uses the cached reservation loaded by the last listing, so the price request
                // sees the nights as they were then.
                HesayrDuzenleBatu(_RezListDb.FirstOrDefault(x => x.Id == rezid));
            }
            return;

            #endregion
        }


        //genel fiyatlandırma
        public void HesayrDuzenleBatu(Rez gelenRez)
        {

            // Unlike the listing query, this one does not group, so each row is one price
            // component of one night. It carries r_tarih, r_formulsiraid, r_konumhamfiyatid,
            // r_paketid, r_rateid and r_tutar.
            var jsonRetun = JsonFiyatHesapla(gelenRez);

            string query = $@"select * from fiyathesapla('{jsonRetun}'::json)";

            var fiyatHesDonus = datastatic.staticbag.DataSetAlExternalConnect(query);

            IRenvivelParam param = new BasitParams();

            // With no calculated rows nothing is changed.
            if (fiyatHesDonus.Tables[0]?.Rows.Count > 0)
            {
            }
            else
            {
                return;
            }


            // The first row's formula step gives the formula. The step with Sira 0 in that formula
            // becomes the id for every row that carries a raw location price.
            var ilkformulsira = Velrevex.Interface.Data.ReadRam<FormulSira>(s => s.Id == (int)fiyatHesDonus.Tables[0].Rows[0].Field<int>("r_formulsiraid")).FirstOrDefault();


            if (ilkformulsira == null)
            {
                return;
            }

            var formulSiraKonum = Velrevex.Interface.Data.ReadRam<FormulSira>(s => s.Sira == 0 && s.FormulId == ilkformulsira.FormulId).FirstOrDefault();
            if (formulSiraKonum == null)
            {
                return;
            }

            foreach (var geceleme in gelenRez.Gecelemeler)
            {
                if (geceleme.Silinmis)
                {
                    continue;
                }
                // The night is read again through ReadWrite with its Hesayr rows, so the changes
                // below can be saved. The reservation passed in was loaded with AsNoTracking.
                var str = Velrevex.Interface.Data.ReadWrite<Geceleme>(s => s.Id == geceleme.Id && geceleme.Silinmis == false, new[]
                    {
                    "Hesayrler",
                }).DataList.FirstOrDefault();
                // A night with no Hesayr rows is skipped, so no rows are created for it.
                if (str.Hesayrler.Count > 0)
                {
                    foreach (var item in str.Hesayrler)
                    {
                        // Every row is marked deleted first. Rows matched by a calculated row are
                        // restored below, so only unmatched rows stay deleted.
                        item.Silinmis = true;
                    }

                    DataRow[] tarihSelect = fiyatHesDonus.Tables[0].Select("r_tarih = '" + geceleme.Gun.ToString("yyyy-MM-dd") + "'");
                    foreach (DataRow drFiyat in tarihSelect)
                    {
                        // A row with no r_konumhamfiyatid keeps its own formula step. Otherwise it
                        // uses the Sira 0 step found above.
                        var forId = drFiyat.Field<int?>("r_konumhamfiyatid") == null ? drFiyat.Field<int>("r_formulsiraid") : formulSiraKonum.Id;

                        // A Hesayr added earlier in this loop is also found here. If two rows of
                        // one date map to the same step, the later row's values win.
                        var hess = str.Hesayrler.Where(s => s.FormulSiraId == forId && s.GecelemeId == geceleme.Id).FirstOrDefault();

                        if (hess == null)
                        {
                            var hesayr = new Hesayr();
                            hesayr.Silinmis = false;
                            hesayr.FormulSiraId = forId;
                            hesayr.GecelemeId = geceleme.Id;
                            hesayr.PaketId = drFiyat.Field<int?>("r_paketid");
                            hesayr.KonumHamFiyatId = drFiyat.Field<int?>("r_konumhamfiyatid");
                            hesayr.RateId = drFiyat.Field<int?>("r_rateid");
                            hesayr.Tutar = Convert.ToDouble(drFiyat.Field<decimal>("r_tutar"));
                            hesayr.SirketId = 1;
                            hesayr.Onay = null;


                            str.Hesayrler.Add(hesayr);
                        }
                        else
                        {
                            hess.Silinmis = false;
                            hess.FormulSiraId = forId;
                            hess.GecelemeId = geceleme.Id;
                            hess.PaketId = drFiyat.Field<int?>("r_paketid");
                            hess.KonumHamFiyatId = drFiyat.Field<int?>("r_konumhamfiyatid");
                            hess.RateId = drFiyat.Field<int?>("r_rateid");
                            hess.Tutar = Convert.ToDouble(drFiyat.Field<decimal>("r_tutar"));
                            hess.SirketId = 1;
                            hess.Onay = null;
                        }

                    }

                    // Saves one night at a time, after all its calculated rows have been applied.
                    str.IKaydetRun(ref param);
                }

            }
        }
        #endregion
    }
}
