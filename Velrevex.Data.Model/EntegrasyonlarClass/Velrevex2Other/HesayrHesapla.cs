/*
 * Builds a per-night breakdown of one reservation's room price as a DataTable. Columns come from
 * the formula of the agency on the reservation's first usable night: the base rate (HAM) and each
 * discount or package type. Rows show what was charged and what is posted or still to be posted to
 * board-department folios. Action first lays out the columns, then fills one row per night from
 * the night's Hesayr entries, the packages and the folio transactions. Unless goruntuleme is set,
 * it finally drops discount columns that no night used. The period counter in eski_net_fiyat and
 * periyot_sira is set only where the fields are declared, so repeated calls on one instance keep
 * numbering from where the last call stopped.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Velrevex.Data.Model.Onburo;
using Velrevex.Data.Model.Ortak;
using Velrevex.Interface;

namespace Velrevex.Data.Model.EntegrasyonlarClass.Velrevex2Other {
    using OnbParamName = Velrevex.Interface.OnbParamTip;
    public class HesayrHesapla
    {
        /// <summary>
        /// Result table; Action creates a fresh one on every call and returns it.
        /// </summary>
        DataTable dt;
        /// <summary>
        /// HAM amount of the night being built; if a night has several HAM entries, the last one
        /// wins.
        /// </summary>
        private double net_fiyat;
        /// <summary>
        /// Running sum of all non-HAM entry amounts of the current night; discounts are expected to
        /// arrive as negative amounts that lower the net.
        /// </summary>
        private double ind_toplam;

        private double net_fiyat_toplam;

        /// <summary>
        /// Net total of the previous night; 0 means no previous night, and the next night then
        /// keeps the current period number instead of starting a new one.
        /// </summary>
        private double eski_net_fiyat = 0;
        private int periyot_sira = 1;

        Rez rez;
        public DataTable Action(Rez rezim, bool goruntuleme = false)
        {
            rez = rezim;

            dt = new DataTable();
            // Board-type department codes of the current company; the join at the folio step uses
            // them to keep only board postings.
            var deplist = Interface.Data.ReadRam<Depkod>(x => x.Silinmis == false && x.SirketId == Velrevex.Interface.OnburoParams.Sid && (int)x.DepartmanTipi == (int)DepartmanTipi.Pansiyon);
            dt.Columns.Add("P", typeof(int));

            dt.Columns.Add("Tarih", typeof(DateTime));
            dt.Columns.Add("Net Fiyat", typeof(double));
            dt.Columns.Add("Basilacak", typeof(double));
            dt.Columns.Add("Basilan", typeof(double));
            dt.Columns.Add("Net+Gala", typeof(double));

            // Nights dated 1900-01-01 are skipped both when picking the agency and when building
            // rows.
            string my_tarih = "1900-01-01";
            DateTime seciligun = Convert.ToDateTime(my_tarih);
            // The first matching night in collection order, not by date, supplies the AcentaId
            // whose formula shapes the columns.
            var uygunformul = rez.Gecelemeler
                .Where(x => x.Gun != seciligun && x.Silinmis == false).FirstOrDefault();
            Formul formul = null;
            var olanlar = Interface.Data.ReadRam<Folio>(c => (c.Tipi == FolioTipi.Kabin || c.Tipi == FolioTipi.YetiskinKatk) &&
                c.Silinmis == false && c.RezId == rez.Id)
                .ToList();
            // With no usable night or no matching agency, formul stays null, formulsiralist is
            // empty and the table has only the fixed columns.
            var formuldeger = Interface.Data
                       .ReadRam<Acenta>(s => s.Silinmis == false && s.SirketId == Velrevex.Interface.OnburoParams.Sid && uygunformul != null && s.Id == uygunformul.AcentaId)
                       .FirstOrDefault();

            formul = formuldeger == null ? null : Velrevex.Interface.Data.ReadRam<Formul>(Convert.ToInt32(formuldeger.FormulId));
            var formulsiralist = Interface.Data
                .ReadRam<FormulSira>(c => c.Silinmis == false && formul != null && c.FormulId == formul.Id);

            // Loaded once and matched to each night by Id inside the loop.
            var gecelemedetayeklist = Interface.Data
              .ReadRam<GecelemeDetayEk>(x => !x.Silinmis);
            List<Indirimler> inddetaylist = new List<Indirimler>();
            // Steps run in Sira order, which fixes the left-to-right order of the price columns.
            // Two steps whose types share a name make Columns.Add throw a DuplicateNameException.
            foreach (FormulSira formulsira in formulsiralist.OrderBy(x => x.Sira))
            {
                PaketindirimTipi okunanpaketindirimtipi = Velrevex.Interface.Data.ReadRam<PaketindirimTipi>(formulsira.PaketIndirimTipiId);
                dt.Columns.Add(okunanpaketindirimtipi.Adi, typeof(double));

                // HAM gets only its amount column. Every other type also gets a rate column (-Ind)
                // and an approval column (-Onay).
                if (okunanpaketindirimtipi.Adi != "HAM")
                {
                    dt.Columns.Add(okunanpaketindirimtipi.Adi + "-Ind", typeof(double));
                    dt.Columns.Add(okunanpaketindirimtipi.Adi + "-Onay", typeof(bool));
                    // In view mode nothing is tracked, so the cleanup at the end removes no
                    // columns.
                    if (!goruntuleme)
                    {
                        Indirimler indirimdetay = new Indirimler() { indtip = okunanpaketindirimtipi, uygulandi = false };
                        inddetaylist.Add(indirimdetay);
                    }
                }
            }
            dt.Columns.Add("Hesaplama", typeof(string));
            dt.Columns.Add("Pax", typeof(int));
            dt.Columns.Add("Child", typeof(int));
            dt.Columns.Add("Free", typeof(int));
            dt.Columns.Add("Bebek", typeof(int));
            dt.Columns.Add("DovizId", typeof(int));
            dt.Columns.Add("Doviz", typeof(string));
            double pansiyon_depart_katkisi = 0;
            // Department code set by the board-contribution parameter; FirstOrDefault() is
            // dereferenced directly, so the parameter must exist.
            int paramdepkodId = Convert.ToInt32(Interface.Data.ReadSrv<OnbParam>(s => (int)s.Parametre == (int)OnbParamName.Pansiyon_Depart_Katki).FirstOrDefault().Deger);
            // Department code of the first posting-date record that meets the fixed cutoff date;
            // with no such record this line throws.
            int postTarihDepkod = Convert.ToInt32(Interface.Data
                .ReadSrv<PostingTarih>(s => s.IlkTarih >= new DateTime(2023, 7, 10))
                .FirstOrDefault().DepkodId);

            // One row per night in date order, leaving out the checkout date, so a stay from the
            // 1st to the 4th gives three rows.
            foreach (Geceleme tekgece in rez.Gecelemeler.Where(x => x.Gun != seciligun && x.Gun != rez.CoutTarih && x.Silinmis == false).OrderBy(x => x.Gun).ToList())
            {
                var ogec = gecelemedetayeklist.Where(x => x.Id == tekgece.Id).FirstOrDefault();
                // The board contribution is reset per night but carries across this night's Hesayr
                // entries once it is found.
                pansiyon_depart_katkisi = 0;
                DataRow Drow = dt.NewRow();
                Drow["Tarih"] = tekgece.Gun.ToShortDateString();
                net_fiyat = 0;
                ind_toplam = 0;
                net_fiyat_toplam = 0;

                // Rounding is written back into each entry's Tutar, so the reservation object
                // itself leaves this call with rounded amounts.
                foreach (var hes in tekgece.Hesayrler.Where(s => !s.Silinmis))
                {
                    hes.Tutar = Math.Round(hes.Tutar, 2, MidpointRounding.AwayFromZero);
                    FormulSira sira = Velrevex.Interface.Data.ReadRam<FormulSira>(hes.FormulSiraId);
                    PaketindirimTipi okunanpaketindirimtipi = Velrevex.Interface.Data.ReadRam<PaketindirimTipi>(sira.PaketIndirimTipiId);
                    if (okunanpaketindirimtipi.Adi == "HAM")
                        net_fiyat = hes.Tutar;
                    else
                    {
                        ind_toplam += hes.Tutar;
                    }
                    Paket paket = null;
                    // A package on the entry marks its type as applied. The rate cell shows Oran
                    // if it is positive, otherwise Tutar if that is positive, otherwise 0.
                    if (hes.PaketId != null)
                    {
                        var indvar = inddetaylist.Where(s => s.indtip.Id == okunanpaketindirimtipi.Id).FirstOrDefault();
                        if (indvar != null)
                        {
                            indvar.uygulandi = true;
                        }
                        paket = Interface.Data.ReadSrv<Paket>(Convert.ToInt32(hes.PaketId));

                        if (paket.Oran > 0)
                        {
                            Drow[okunanpaketindirimtipi.Adi + "-Ind"] = paket.Oran;
                        }
                        else
                        {
                            if (paket.Tutar > 0)
                                Drow[okunanpaketindirimtipi.Adi + "-Ind"] = paket.Tutar;
                            else
                                Drow[okunanpaketindirimtipi.Adi + "-Ind"] = 0;
                        }

                    }
                    else
                    {
                        // With no package on the entry, the default night's packages decide
                        // whether this type counts as applied. The rate shown comes from the
                        // package that matched.
                        if (rez.DefGeceleme().GecelemeFiyatpaketler.Count > 0)
                        {

                            var grp1 = rez.DefGeceleme().GecelemeFiyatpaketler.Where(x => x.Paket?.PaketindirimTipiId == okunanpaketindirimtipi.Id).FirstOrDefault();
                            if (grp1 != null)
                            {
                                var indvar = inddetaylist.Where(s => s.indtip.Id == okunanpaketindirimtipi.Id).FirstOrDefault();
                                if (indvar != null)
                                {
                                    indvar.uygulandi = true;
                                }
                                Drow[okunanpaketindirimtipi.Adi + "-Ind"] = grp1.Paket.Oran;
                            }
                        }
                    }

                    // Each folio overwrites Basilan and Basilacak when it has matching board
                    // postings, so the last such folio in the list decides the values.
                    foreach (var folio in olanlar)
                    {
                        if (folio != null)
                        {
                            var hrklist = Interface.Data
                                .ReadRam<Hrk>(c => c.Tarih == tekgece.Gun &&
                                c.FolioId == folio.Id && c.Silinmis == false)
                                .ToList();

                            if (hrklist.Count > 0)
                            {

                                // Only postings on the parameter code or the posting-date code,
                                // and whose code is a board department, are summed per code. Para
                                // excludes HizmetGiderAyirma lines and ParaHayali holds only those
                                // lines. Only the first group is used below.
                                var grp = (from fol in hrklist
                                           join depim in deplist on fol.DepkodId equals (int?)depim.Id into depjoin
                                           from depim in depjoin.DefaultIfEmpty()
                                           where depim?.DepartmanTipi == DepartmanTipi.Pansiyon &&
                                                 (fol.DepkodId == postTarihDepkod || fol.DepkodId == paramdepkodId)
                                           group fol by fol.DepkodId into grpdep
                                           select new
                                           {
                                               Para = Math.Round(grpdep.Where(x => x.IslemTipi != IslemTipi.HizmetGiderAyirma).Sum(s => s.TutarDv), 2, MidpointRounding.AwayFromZero),
                                               ParaHayali = Math.Round(grpdep.Where(x => x.IslemTipi == IslemTipi.HizmetGiderAyirma).Sum(s => s.TutarDv), 2, MidpointRounding.AwayFromZero)
                                           }).ToList();
                                // Sums this night's postings on the package's own department code;
                                // the result becomes the board contribution shown for percentage
                                // packages and added into Net+Gala.
                                var grp1 = hrklist
                                  .Where(fol => fol.DepkodId == paket?.DepkodId && fol.Tarih == tekgece.Gun)
                                  .GroupBy(fol => fol.DepkodId)
                                    .Select(
                                            grpdep => new
                                            {
                                                Para = Math.Round(grpdep.Where(x => x.IslemTipi != IslemTipi.HizmetGiderAyirma).Sum(s => s.TutarDv), 2, MidpointRounding.AwayFromZero)
                                            }).ToList();
                                if (grp1.FirstOrDefault() != null)
                                {
                                    pansiyon_depart_katkisi = grp1.FirstOrDefault().Para;
                                }
                                if (grp.Count > 0)
                                {
                                    Drow["Basilan"] = grp.FirstOrDefault().Para;

                                    // Nights before the front-office date expect exactly what was
                                    // posted. From that date on, the expected amount is the
                                    // HAMA-free reserved amount (ParaHayali), so the two columns
                                    // can differ.
                                    if (tekgece.Gun < OnburoParams.OnburoTarihi)
                                        Drow["Basilacak"] = grp.FirstOrDefault().Para;
                                    else
                                        Drow["Basilacak"] = grp.FirstOrDefault().ParaHayali;

                                }
                            }
                        }
                    }


                    if (paket != null)
                    {
                        var PaketTipi = Velrevex.Interface.Data.ReadRam<PaketindirimTipi>(paket.PaketindirimTipiId);
                        // For percentage-type packages, the amount cell shows the department
                        // contribution rather than the entry amount, and -Onay is left unset.
                        if (PaketTipi.IndirimTipi == PaketIndirimSekli.YuzdeTutar)
                        {
                            Drow[okunanpaketindirimtipi.Adi] = pansiyon_depart_katkisi;
                        }
                        else
                        {
                            Drow[okunanpaketindirimtipi.Adi] = hes.Tutar;
                            // An entry with no Onay value counts as approved.
                            Drow[okunanpaketindirimtipi.Adi + "-Onay"] = hes.Onay == null ? true : hes.Onay;
                        }
                    }
                    else
                    {
                        // Without a package, the entry amount is shown and -Onay is set to true
                        // only when the default night carries a package of the same type.
                        Drow[okunanpaketindirimtipi.Adi] = hes.Tutar;

                        if (rez.DefGeceleme().GecelemeFiyatpaketler.Count > 0)
                        {
                            var grp1 = rez.DefGeceleme().GecelemeFiyatpaketler.Where(x => x.Paket?.PaketindirimTipiId == okunanpaketindirimtipi.Id).FirstOrDefault();
                            if (grp1 != null)
                            {
                                Drow[okunanpaketindirimtipi.Adi + "-Onay"] = true;

                            }
                        }
                    }
                    if (okunanpaketindirimtipi.Adi == "HAM")
                    {
                        // Keys are the date text plus the column name. A later entry of the same
                        // type on a night replaces the earlier value.
                        dt.Columns["HAM"].ExtendedProperties[tekgece.Gun.Date.ToShortDateString() + "HAM"] = hes.RateId;
                    }
                    else
                    {
                        // Package ids are stored on both the amount column and the rate column
                        // under the same date-plus-name key scheme, one per night and type.
                        dt.Columns[okunanpaketindirimtipi.Adi].ExtendedProperties[tekgece.Gun.Date.ToShortDateString() + okunanpaketindirimtipi.Adi] = hes.PaketId;
                        dt.Columns[okunanpaketindirimtipi.Adi + "-Ind"].ExtendedProperties[tekgece.Gun.Date.ToShortDateString() + okunanpaketindirimtipi.Adi + "-Ind"] = hes.PaketId;
                    }
                }

                // Example: a HAM of 120.00 with entries of -12.50 and -5.25 gives a Net Fiyat of
                // 102.25. A board contribution of 30 then gives a Net+Gala of 132.25.
                Drow["Net+Gala"] = pansiyon_depart_katkisi + Math.Round((net_fiyat + ind_toplam), 2, MidpointRounding.AwayFromZero);
                Drow["Net Fiyat"] = Math.Round((net_fiyat + ind_toplam), 2, MidpointRounding.AwayFromZero);
                net_fiyat_toplam = Math.Round((net_fiyat + ind_toplam), 2, MidpointRounding.AwayFromZero);
                // The period number rises whenever the night's net total differs from the previous
                // night's. Totals of 100, 100 and 90 give periods 1, 1 and 2. Totals of 100, 0 and
                // 150 give 1, 2 and 2, because the 0 is treated like the first night.
                if (eski_net_fiyat == 0)
                {
                    eski_net_fiyat = net_fiyat_toplam;
                    Drow["P"] = periyot_sira;
                }
                else
                {
                    if (eski_net_fiyat != net_fiyat_toplam)
                    {
                        periyot_sira++;
                        Drow["P"] = periyot_sira;
                        eski_net_fiyat = net_fiyat_toplam;
                    }
                    else
                    {
                        Drow["P"] = periyot_sira;
                        eski_net_fiyat = net_fiyat_toplam;
                    }
                }

                // The extra-detail record from the preloaded list takes precedence over the one
                // hanging on the night.
                Drow["Hesaplama"] = ogec == null ? tekgece.GecelemeDetayEk?.FiyatFormul : ogec.FiyatFormul;
                Drow["Pax"] = tekgece.Pax;
                Drow["Child"] = tekgece.Chi;
                Drow["Free"] = tekgece.Fre;
                Drow["Bebek"] = tekgece.Beb;
                // The currency name stays null when the reservation has no currency id or the id
                // is not found.
                int doviz_id = rez.DovizId;
                Drow["DovizId"] = doviz_id;
                Drow["Doviz"] = null;
                if (doviz_id > 0)
                {
                    var doviz = Velrevex.Interface.Data.ReadRam<Doviz>(doviz_id);
                    if (doviz != null)
                    {
                        Drow["Doviz"] = doviz.Adi;
                    }
                }

                dt.Rows.Add(Drow);
            }
            // A type whose entries never carried a package or a matching default-night package
            // loses all three of its columns, along with any properties stored on them. HAM is
            // never tracked, so it always stays.
            if (!goruntuleme)
            {
                foreach (Indirimler inddetay in inddetaylist)
                {
                    if (!inddetay.uygulandi)
                    {
                        dt.Columns.Remove(inddetay.indtip.Adi);
                        dt.Columns.Remove(inddetay.indtip.Adi + "-Ind");
                        dt.Columns.Remove(inddetay.indtip.Adi + "-Onay");
                    }
                }
            }
            return dt;
        }
    }
}
