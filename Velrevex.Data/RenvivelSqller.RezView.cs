/*
 * Reads one row set from RenvivelSqlManager.Select and copies every row into a reservation, stay,
 * stay detail, guest, extra detail and folio object, each added to its own local list. Once the
 * reader is closed, a LINQ to Objects query joins those lists, keeps stays whose Gun equals
 * GenelStaticler.NullDay and whose guest passes the ColumnOrder and Silinmis test, and resolves
 * ids into cached objects through Interface.Data.ReadRam. The reading loop has to finish before
 * the query runs, because the query reads only the local lists and never the reader. The method
 * shares no state with the other methods of the partial class.
 */
using Velrevex.Data.Model.Onburo;
using Velrevex.Interface;
using System;
using System.Collections.Generic;
using System.Linq;
using Velrevex.Data.Model.Ortak;
using System.ComponentModel;
using Npgsql;
using System.Data.Entity;
using Velrevex.Extensions;


namespace Velrevex.Data
{
    public static partial class RenvivelSqller
    {
        /// <summary>
        /// Builds the front-office reservation view. It reads one flat row set, splits each row
        /// into a reservation, night stay, stay detail, guest, extra reservation detail and folio,
        /// then joins them in memory and fills lookup objects from cached data. The result is a new
        /// BindingList and is not shared between calls.
        /// </summary>
        public static BindingList<RezViewPredicate> RezView(IControlRenvivel cont)
        {
            var dateparam = DateTime.Now.Date;
            var query = $@"
            ";

            // Reservations built from the reader rows, one per row. This list is the left side of
            // every join below, so its order sets the order of the returned rows.
            List<Rez> listerez = new List<Rez>();
            // Stays are matched to reservations by RezId. A stay whose rez_id is null gets a null
            // RezId, which matches no reservation, so that stay never reaches the result.
            List<Geceleme> vargece = new List<Geceleme>();
            // Stay details, paired with stays by an inner join, so a stay with no detail of equal
            // Id is dropped together with all its guests and folios.
            List<GecelemeDetayEk> vargecedetay = new List<GecelemeDetayEk>();
            // Guests for the left join on GecelemeId, filtered later by ColumnOrder and Silinmis.
            List<GecelemeMusteri> vargecemusteri = new List<GecelemeMusteri>();
            // Extra reservation details for the left join, which supply the country and VIP
            // lookups.
            List<RezDetayEk> varrezdetayek = new List<RezDetayEk>();
            // Folios for the left join on RezId. Each matching folio repeats the row once.
            List<Folio> varfolio = new List<Folio>();

            // Every column used below is read by name from this one reader, so the same name, such
            // as olusturma_zaman or rez_id, fills the field of the same name on each entity built
            // from the row.
            var dr = RenvivelSqlManager.Select(query);
			// Each pass reads one row and adds exactly one object to each of the six lists, so all
			// six lists keep the same length and entry i of every list comes from row i. If any
			// Convert call throws on a column, the exception leaves the method and no list is
			// returned.
			while (dr.Read())
			{
                // Nullable ids test ToString() for an empty string because a database null
                // converts to "", and Convert.ToInt32 would throw on it. Non-nullable ints, bools
                // and floats have no such guard, so a null in those columns throws.
                var rez = new Rez ( ) {
                    Id = Convert.ToInt32 ( dr [ "id" ] ) ,
                    Armd = Convert.ToInt32 ( dr [ "armd" ] ) ,
                    AcentaId = ( dr [ "acenta_id" ].ToString ( ) == "" ) ? ( int? ) null : Convert.ToInt32 ( dr [ "acenta_id" ] ) ,
                    BagliRezId = ( dr [ "bagli_rez_id" ].ToString ( ) == "" ) ? ( int? ) null : Convert.ToInt32 ( dr [ "bagli_rez_id" ] ) ,
                    VipId = ( dr [ "vip_id" ].ToString ( ) == "" ) ? ( int? ) null : Convert.ToInt32 ( dr [ "vip_id" ] ) ,
                    BekcininOzelAfis = Convert.ToBoolean ( dr [ "bekcinin_ozel_afis" ] ) ,
                    GrupTip = GrupTipTrans ( dr [ "grup_tip" ].ToString ( ) ) ,
                    Status = Convert.ToBoolean ( dr [ "status" ] ) ,
                    TaliId = ( dr [ "tali_id" ].ToString ( ) == "" ) ? ( int? ) null : Convert.ToInt32 ( dr [ "tali_id" ] ) ,
                    Hesap = Convert.ToSingle ( dr [ "hesap" ] ) ,
                    Aktif = Convert.ToBoolean ( dr [ "aktif" ] ) ,
                    EkBilgi = dr [ "ek_bilgi" ].ToString ( ) ,
                    HatirlatmaNotu = dr [ "hatirlatma_notu" ].ToString ( ) ,
                    GrupFolioSweet = dr [ "grup_folio_sweet" ].ToString ( ) ,
                    GrupKis = ( dr [ "grup_kisaltma" ].ToString ( ) == "" ) ? ( int? ) null : Convert.ToInt32 ( dr [ "grup_kisaltma" ] ) ,
                    OlusturmaZaman = ( dr [ "olusturma_zaman" ] ) == null ? default ( DateTime ) : dr [ "olusturma_zaman" ].ToString ( ).ConvertToDateTime ( ) ,
                    GuncellemeZaman = ( dr [ "guncelleme_zaman" ] ) == null ? default ( DateTime ) : dr [ "guncelleme_zaman" ].ToString ( ).ConvertToDateTime ( ) ,
                    FolioNo = dr [ "folio_no" ].ToString ( ) ,
                    SatisNo = dr [ "satis_no" ].ToString ( ) ,
                    GrupFiyatId = ( dr [ "grup_fiyat_id" ].ToString ( ) == "" ) ? ( int? ) null : Convert.ToInt32 ( dr [ "grup_fiyat_id" ] ) ,
                    SirketId = ( dr [ "sirket_id" ].ToString ( ) == "" ) ? ( int? ) null : Convert.ToInt32 ( dr [ "sirket_id" ] ) ,
                    SubeId = ( dr [ "sube_id" ].ToString ( ) == "" ) ? ( int? ) null : Convert.ToInt32 ( dr [ "sube_id" ] ) ,
				};

                // Added on every row, with no check against earlier rows; a reservation read twice
                // sits in the list twice and joins twice.
                listerez.Add(rez);

                // The stay is built from the same row as the reservation, so it reads the same
                // acenta_id, olusturma_zaman and guncelleme_zaman columns and gets the same
                // values. Gun matters most here, because the query keeps only stays whose Gun
                // equals GenelStaticler.NullDay. OdaId, OdaKonumId, FiyatKonumId, PansiyonId and
                // AcentaId feed the ReadRam lookups in the select.
                var gecelemeyek = new Geceleme() {
                    Id = Convert.ToInt32(dr[""]),
                    Silinmis = Convert.ToBoolean(dr[""]),
                    OkuDegistirebilir = Convert.ToBoolean(dr[""]),
                    Message = "",
                    AcentaId = (dr["acenta_id"].ToString() == "") ? (int?)null : Convert.ToInt32(dr["acenta_id"]),
                    CheckOutDate = (dr["checkout_date"]) == null ? default(DateTime) : dr["checkout_date"].ToString().ConvertToDateTime(),
                    GecelemeTipId = (dr["geceleme_tip_id"].ToString() == "") ? (int?)null : Convert.ToInt32(dr["geceleme_tip_id"]),
                    KacinciGece = Convert.ToInt32(dr[""]),
                    Gun = (dr["gun"]) == null ? default(DateTime) : dr["gun"].ToString().ConvertToDateTime(),
                    OdaId = (dr["oda_id"].ToString() == "") ? (int?)null : Convert.ToInt32(dr["oda_id"]),
                    GecelemeDurumId = (dr["geceleme_durum_id"].ToString() == "") ? (int?)null : Convert.ToInt32(dr["geceleme_durum_id"]),
                    GecelemeOdemeId = (dr["geceleme_odeme_id"].ToString() == "") ? (int?)null : Convert.ToInt32(dr["geceleme_odeme_id"]),
                    RezId = (dr["rez_id"].ToString() == "") ? (int?)null : Convert.ToInt32(dr["rez_id"]),
                    FiyatKonumId = (dr["fiyat_konum_id"].ToString() == "") ? (int?)null : Convert.ToInt32(dr["fiyat_konum_id"]),
                    OdaKonumId = (dr["oda_konum_id"].ToString() == "") ? (int?)null : Convert.ToInt32(dr["oda_konum_id"]),
                    PansiyonId = (dr["pansiyon_id"].ToString() == "") ? (int?)null : Convert.ToInt32(dr["pansiyon_id"]),
                    Status = Convert.ToBoolean(dr[""]),
                    OlusturmaZaman = (dr["olusturma_zaman"]) == null ? default(DateTime) : dr["olusturma_zaman"].ToString().ConvertToDateTime(),
                    GuncellemeZaman = (dr["guncelleme_zaman"]) == null ? default(DateTime) : dr["guncelleme_zaman"].ToString().ConvertToDateTime(),
                    SonOdemeZamani = (dr["son_odeme_zamani"]) == null ? default(DateTime) : dr["son_odeme_zamani"].ToString().ConvertToDateTime(),
                    SonYadimaGirisZamani = (dr["son_yadima_giris_zamani"]) == null ? default(DateTime) : dr["son_yadima_giris_zamani"].ToString().ConvertToDateTime(),
                    Grup = Convert.ToBoolean(dr[""]),
                    EkDurumId = (dr["ek_durum_id"].ToString() == "") ? (int?)null : Convert.ToInt32(dr["ek_durum_id"]),
                };

                // Added on every row even when an earlier row had the same stay, so a stay can
                // match its reservation more than once and give duplicate rows.
                vargece.Add(gecelemeyek);

                // The query pairs a detail with a stay by comparing the two Id values, so
                // GecelemeId on the detail plays no part in that match. From the detail, only
                // OdemeId and PazarId are used later, for the Odeme and Pazar lookups.
                var gecelemedetayek = new GecelemeDetayEk() {
                    Id = Convert.ToInt32(dr[""]),
                    Silinmis = Convert.ToBoolean(dr[""]),
                    OkuDegistirebilir = Convert.ToBoolean(dr[""]),
                    Message = "",
                    GecelemeId = (dr["geceleme_id"].ToString() == "") ? (int?)null : Convert.ToInt32(dr["geceleme_id"]),
                    PazarId = (dr["pazar_id"].ToString() == "") ? (int?)null : Convert.ToInt32(dr["pazar_id"]),
                    Fiyat = Convert.ToSingle(dr["fiyat"]),
                    PlanlananOdeme = Convert.ToSingle(dr["planlanan_odeme"]),
                    KalanBorc = Convert.ToSingle(dr["kalan_borc"]),
                    NetFiyat = Convert.ToSingle(dr["net_fiyat"]),
                    OdemeId = (dr["odeme_id"].ToString() == "") ? (int?)null : Convert.ToInt32(dr["odeme_id"]),
                    Status = Convert.ToBoolean(dr[""]),
                    OdaToplam = Convert.ToInt32(dr[""]),
                    SistemKasaId = (dr["sistem_kasa_id"].ToString() == "") ? (int?)null : Convert.ToInt32(dr["sistem_kasa_id"]),
                    OlusturmaZaman = (dr["olusturma_zaman"]) == null ? default(DateTime) : dr["olusturma_zaman"].ToString().ConvertToDateTime(),
                    GuncellemeZaman = (dr["guncelleme_zaman"]) == null ? default(DateTime) : dr["guncelleme_zaman"].ToString().ConvertToDateTime(),
                    BirimFiyat = Convert.ToSingle(dr["birim_fiyat"]),
                    TalepEdilenFiyat = Convert.ToSingle(dr["talep_edilen_fiyat"]),
                    ServisUcreti = Convert.ToSingle(dr["servis_ucreti"]),
                    HalaMevcutmu = Convert.ToBoolean(dr[""]),
                };

                // Because the detail join is inner, a stay with no detail of equal Id yields no
                // row, even if it has guests and folios.
                vargecedetay.Add(gecelemedetayek);


                

                // GecelemeId is a non-nullable int here, unlike the other entities, so a row whose
                // geceleme_id is null throws while it is being read.
                var gecemusteri = new GecelemeMusteri() {
                    Id = Convert.ToInt32(dr[""]),
                    LiderMi = Convert.ToBoolean(dr[""]),
                    GecelemeId = Convert.ToInt32(dr["geceleme_id"]),
                    MusteriId = (dr["musteri_id"].ToString() == "") ? (int?)null : Convert.ToInt32(dr["musteri_id"]),
                    TcKimlikNo = dr["tc_kimlik_no"].ToString(),
                    GecelemeMusteriTipId = (dr["geceleme_musteri_tip_id"].ToString() == "") ? (int?)null : Convert.ToInt32(dr["geceleme_musteri_tip_id"]),
                    PasaportNo = dr["pasaport_no"].ToString(),
                    PasaportHrcTarihi = (dr["pasaport_hrc_tarihi"]) == null ? default(DateTime) : dr["pasaport_hrc_tarihi"].ToString().ConvertToDateTime(),
                    PasaportHrcYeri = dr["pasaport_hrc_yeri"].ToString(),
                    Cinsiyet = Convert.ToBoolean(dr[""]),
                    DogumTarihi = (dr["dogum_tarihi"]) == null ? default(DateTime) : dr["dogum_tarihi"].ToString().ConvertToDateTime(),
                    DogumYeri = dr["dogum_yeri"].ToString(),
                    Ad = dr["ad"].ToString(),
                    Soyad = dr["soyad"].ToString(),
                    GecelemeResimBarkodu = dr["geceleme_resim_barkodu"].ToString(),
                    Status = Convert.ToBoolean(dr[""]),
                    OlusturmaZaman = (dr["olusturma_zaman"]) == null ? default(DateTime) : dr["olusturma_zaman"].ToString().ConvertToDateTime(),
                    GuncellemeZaman = (dr["guncelleme_zaman"]) == null ? default(DateTime) : dr["guncelleme_zaman"].ToString().ConvertToDateTime(),
                    MusteriTcKimlikNo = dr["musteri_tc_kimlik_no"].ToString(),
                    ColumnOrder = Convert.ToInt32(dr[""]),
                    KayitDosyasi = dr["kayit_dosyasi"].ToString(),
                    ParaBirimiId = (dr["para_birimi_id"].ToString() == "") ? (int?)null : Convert.ToInt32(dr["para_birimi_id"]),
                    MisafirKodu = dr["misafir_kodu"].ToString(),
                };

                // The where clause after the left join keeps a row when no guest matched, or when
                // the guest has ColumnOrder below 2 and Silinmis false. For example, a stay whose
                // only guest has ColumnOrder 2 does not fall back to a null guest; it drops out
                // entirely, since DefaultIfEmpty adds a null only when nothing matched at all. A
                // stay with guests of ColumnOrder 0 and 1 gives two rows.
                vargecemusteri.Add(gecemusteri);

                // The query matches this detail to a reservation by comparing its Id with the
                // reservation Id, not by its RezId. When nothing matches, RezDetayEk and the Ulke
                // and Vip lookups stay null, since the ids pass through the null-conditional
                // operator.
                var rezdetayek = new RezDetayEk() {
                    Id = Convert.ToInt32(dr[""]),
                    Silinmis = Convert.ToBoolean(dr[""]),
                    OkuDegistirebilir = Convert.ToBoolean(dr[""]),
                    Message = "",
                    RezId = (dr["rez_id"].ToString() == "") ? (int?)null : Convert.ToInt32(dr["rez_id"]),
                    SirketId = (dr["sirket_id"].ToString() == "") ? (int?)null : Convert.ToInt32(dr["sirket_id"]),
                    UlkeId = (dr["ulke_id"].ToString() == "") ? (int?)null : Convert.ToInt32(dr["ulke_id"]),
                    VipId = (dr["vip_id"].ToString() == "") ? (int?)null : Convert.ToInt32(dr["vip_id"]),
                    Parti = Convert.ToBoolean(dr[""]),
                    Tursab = Convert.ToBoolean(dr[""]),
                    Status = Convert.ToBoolean(dr[""]),
                    SubeId = (dr["sube_id"].ToString() == "") ? (int?)null : Convert.ToInt32(dr["sube_id"]),
                    OlusturmaZaman = (dr["olusturma_zaman"]) == null ? default(DateTime) : dr["olusturma_zaman"].ToString().ConvertToDateTime(),
                    GuncellemeZaman = (dr["guncelleme_zaman"]) == null ? default(DateTime) : dr["guncelleme_zaman"].ToString().ConvertToDateTime(),
                    DegisimMi = Convert.ToBoolean(dr[""]),
                    Degisim = Convert.ToSingle(dr["degisim"]),
                    Net = Convert.ToSingle(dr["net"]),
                    Brut = Convert.ToSingle(dr["brut"]),
                    IndirimKomisyon = Convert.ToSingle(dr["indirim_komisyon"]),
                    SigortaKomisyon = Convert.ToSingle(dr["sigorta_komisyon"]),
                    AiToplam = Convert.ToInt32(dr[""]),
                };

                // Added once per row, in step with the other lists, so equal Ids read from several
                // rows all match the same reservation and multiply its rows.
                varrezdetayek.Add(rezdetayek);

                // The folio is left joined on RezId and is not filtered afterwards, so every folio
                // that matches a reservation survives into the result. For example, a stay with
                // two passing guests and two matching folios gives four rows, one per guest and
                // folio pair.
                var folio = new Folio() {
                    Id = Convert.ToInt32(dr[""]),
                    Silinmis = Convert.ToBoolean(dr[""]),
                    OkuDegistirebilir = Convert.ToBoolean(dr[""]),
                    Message = "",
                    RezId = (dr["rez_id"].ToString() == "") ? (int?)null : Convert.ToInt32(dr["rez_id"]),
                    Onaylanmis = Convert.ToBoolean(dr[""]),
                    Hesap = Convert.ToSingle(dr["hesap"]),
                    Grup = Convert.ToBoolean(dr[""]),
                    MusteriId = (dr["musteri_id"].ToString() == "") ? (int?)null : Convert.ToInt32(dr["musteri_id"]),
                    PrintSayisi = Convert.ToInt32(dr[""]),
                    ServisUcret = Convert.ToSingle(dr["servis_ucret"]),
                    Status = Convert.ToBoolean(dr[""]),
                    OlusturmaZaman = (dr["olusturma_zaman"]) == null ? default(DateTime) : dr["olusturma_zaman"].ToString().ConvertToDateTime(),
                    GuncellemeZaman = (dr["guncelleme_zaman"]) == null ? default(DateTime) : dr["guncelleme_zaman"].ToString().ConvertToDateTime(),
                    FirmaId = (dr["firma_id"].ToString() == "") ? (int?)null : Convert.ToInt32(dr["firma_id"]),
                    FirmaFolioId = (dr["firma_folio_id"].ToString() == "") ? (int?)null : Convert.ToInt32(dr["firma_folio_id"]),
                    Balanced = Convert.ToBoolean(dr[""]),
                    FaturaFolyoId = (dr["fatura_folyo_id"].ToString() == "") ? (int?)null : Convert.ToInt32(dr["fatura_folyo_id"]),
                    ZOkutuldu = Convert.ToBoolean(dr[""]),
					FoliosweetMigrate = Convert.ToBoolean(dr[""])
                };

                // Added last in the pass. Only after this add do all six lists hold an entry for
                // the current row, so the loop must keep the six adds together.
                varfolio.Add(folio);


            }
            // The reader is closed only after every row has been copied into the lists. The LINQ
            // query below touches only those lists, so it does not need the connection.
            dr.RealClose();

            // Joins run in memory over lists filled from the same reader rows, so each reservation
            // appears once per matching row, and its night stays, details, guests and folios can
            // repeat across rows.
            var rezViewler = from r in listerez
                      join gecelist in vargece on r.Id equals gecelist.RezId
                      join gecedetaylist in vargecedetay on gecelist.Id equals gecedetaylist.Id
                      join gecemusteri in vargecemusteri on gecelist.Id equals gecemusteri.GecelemeId into tekgecemusteri from gecemusteri in tekgecemusteri.DefaultIfEmpty()
                      join rezdetayekliste in varrezdetayek on r.Id equals rezdetayekliste.Id into rezek from rezdetayekliste in rezek.DefaultIfEmpty()
                      join foliolist in varfolio on r.Id equals foliolist.RezId into tekfolio from foliolist in tekfolio.DefaultIfEmpty()
                      where gecelist != null && gecelist.Gun == GenelStaticler.NullDay && (gecemusteri == null || (gecemusteri.ColumnOrder < 2 && gecemusteri.Silinmis == false))
                      select new RezViewPredicate(cont)
                      {
                          // Rez is the object built from the reader row that matched, so two rows
                          // for one reservation bind to different Rez instances.
                          Rez = r,
                          Geceleme = gecelist,
                          Acenta = Interface.Data.ReadRam<Acenta>(gecelist?.AcentaId),
                          Oda = Interface.Data.ReadRam<Oda>(Convert.ToInt32(gecelist?.OdaId)),
                          OdaKonum = Interface.Data.ReadRam<OdaKonum>(gecelist?.OdaKonumId),
                          FiyatKonum = Interface.Data.ReadRam<FiyatKonum>(gecelist?.FiyatKonumId),
                          Pansiyon = Interface.Data.ReadRam<Pansiyon>(gecelist?.PansiyonId),
                          RezDetayEk = rezdetayekliste,
                          Ulke = Interface.Data.ReadRam<Ulke>(rezdetayekliste?.UlkeId),
                          Vip = Interface.Data.ReadRam<Vip>(rezdetayekliste?.VipId),
                          Odeme = Interface.Data.ReadRam<Odeme>(gecedetaylist?.OdemeId),
                          Pazar = Interface.Data.ReadRam<Pazar>(gecedetaylist?.PazarId),
                          Musteri = Interface.Data.ReadRam<Musteri>(gecemusteri?.MusteriId),
                          Folio = foliolist,
                          

                      };

            // ToList forces the query once, so later edits to the source lists do not change the
            // returned list.
            return new BindingList<RezViewPredicate>(rezViewler.ToList());
        }
    }
}
