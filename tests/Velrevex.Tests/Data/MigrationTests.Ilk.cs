/*
 * Checks, one migration per test, that Up keeps rows written before it. Each test hands UpCalistir
 * the tables, indexes and rows as they stood before the migration, lets it build a scratch
 * database and run Up there, then reads values back through Oku on the open connection it returns.
 * The queries name the columns Up adds or renames, so a missing column makes the query fail. Their
 * where clauses hold the value each old row must end up with, so a row that got another value
 * matches nothing and Oku returns null. The using block disposes the connection once the asserts
 * finish.
 */
using Velrevex.Data.Migrations;
using Xunit;

namespace Velrevex.Tests.Data
{
    public partial class MigrationTests
    {
        /// <summary>
        /// A personnel's company details already there get no working group (the model's id is
        /// nullable; the group table is new and empty), and a product tax account keeps its tax
        /// under its new name.
        /// </summary>
        [Fact]
        public void StokAlphaTest_VarOlanPersonelSirketBilgisiKalir()
        {
            // Postgres rejects any statement Up generates against a table, column or index missing
            // here, so this script must hold every object the migration alters or references,
            // under the name Up expects. personelsirketek takes its id by hand (4) because its id
            // is not serial. The kdv row inserted with default values gets serial id 1, the same
            // id the urunkdvhesap row stores in urunkdvid.
            using (var conn = UpCalistir(new StokAlphaTest(), @"
                create table sirket (id serial primary key);
                create table personel (id serial primary key);
                create table pmeslek (id serial primary key);
                create table ppozisyon (id serial primary key);
                create table pcikisneden (id serial primary key);
                create table paket (id serial primary key);
                create table paketindirimtipi (id serial primary key);
                create table rez (id serial primary key);
                create table depkod (id serial primary key);
                create table kdv (id serial primary key);
                create table hesap (id serial primary key);
                create table posdep (id serial primary key);
                create table posodemetipi (id serial primary key);
                create table possipana (id serial primary key);
                create table possipdetay (id serial primary key);
                create table departmanana (id serial primary key, departmanmiambarmi int);
                create table personelsirket (id serial primary key);
                create table personelsirketek (id int primary key, fazlamesaioran int);
                create table whitepage (id serial primary key, sirketid int, kodu text);
                create index ""whitepage_SirketKod"" on whitepage (sirketid, kodu);
                create table gecelemefiyatpaket (id serial primary key, sirketid int, gecelemeid int, paketid int);
                alter table gecelemefiyatpaket add constraint ""FK_public.gecelemefiyatpaket_public.sirket_sirketid""
                    foreign key (sirketid) references sirket (id);
                create index ""gecelemefiyatpaket_SirketKod"" on gecelemefiyatpaket (sirketid);
                create table ozluk (id int primary key, guncellemetarihi timestamp);
                alter table ozluk add constraint ""FK_public.ozluk_public.personel_id"" foreign key (id) references personel (id);
                create index ""ozluk_IX_id"" on ozluk (id);
                create index ""ozluk_IX_guncellemetarihi"" on ozluk (guncellemetarihi);
                create table urunkdvhesap (id serial primary key, sirketid int, urunkdvbelgetipi int, urunkdvyil int, urunkdvid int,
                    urunkdvay int, urunkdvgirishesap text, urunkdviadehesap text);
                create index ""urunkdvhesap_SirketKod"" on urunkdvhesap (sirketid);
                insert into personelsirketek (id, fazlamesaioran) values (4, 50);
                insert into kdv default values;
                insert into urunkdvhesap (sirketid, urunkdvid) values (1, 1);"))
            {
                // Oku returns the first column of the first row, or null when no row matches. The
                // old row (id 4, rate 50) passes only if Up added pcalgrupid and left it null
                // there. The expected 50 is an int, matching the boxed Int32 that Npgsql reads
                // from an int column.
                Assert.Equal(50, Oku(conn, "select fazlamesaioran from personelsirketek where pcalgrupid is null"));
                // The single row's urunkdvid of 1 must come back as kdvid, so the tax value
                // survives the rename. Because kdv row 1 exists, that value names a real row.
                Assert.Equal(1, Oku(conn, "select kdvid from urunkdvhesap"));
            }
        }

        /// <summary>
        /// Addresses, POS orders and table definitions already there get no country, province,
        /// district, folio or hour (the model's ids are nullable), and keep their data.
        /// </summary>
        [Fact]
        public void GenelDuzenlemeler_VarOlanAdresSiparisVeMasaKalir()
        {
            // Each row inserted here stands for data written before the migration. There is one
            // address, one order with receipt number 17, status 1 and no rezid, and one table
            // definition whose hour is still the text '19:00' in bolumsaat.
            using (var conn = UpCalistir(new GenelDuzenlemeler(), @"
                create table sirket (id serial primary key);
                create table possatkod (id serial primary key);
                create table posaltkategoriler (id serial primary key);
                create table depkod (id serial primary key);
                create table possipdetay (id serial primary key);
                create table folio (id serial primary key);
                create table bolumsaat (id serial primary key);
                create table posodenmezikram (id serial primary key, sirketid int, kodu text, pasif bool);
                create index ""posodenmezikram_SirketKod"" on posodenmezikram (sirketid);
                create table rezervasyon (id serial primary key, sirketid int, sirketkod int, rezervasyontarih timestamp,
                    gecelememusteriid int, restoranbolummasatanimid int, pasif bool);
                create index ""rezervasyon_SirketKod"" on rezervasyon (sirketid);
                create table possipana (id serial primary key, fisno int, possipdurum int, rezid int);
                create table posodemetipi (id serial primary key);
                create table posodemeler (id serial primary key);
                create table posodemebazhareket (id serial primary key);
                create table restoranbolummasatanim (id serial primary key, kodu text, bolumsaat text);
                create table paketindirimtipi (id serial primary key);
                create table adres (id serial primary key, adrestext text);
                create table enumparalookup (id int);
                create table poscondimentlertanim (id int);
                insert into adres (adrestext) values ('Atatürk Cd. 5');
                insert into possipana (fisno, possipdurum) values (17, 1);
                insert into restoranbolummasatanim (kodu, bolumsaat) values ('M1', '19:00');"))
            {
                // All three new location columns must exist and be null on the old address, and
                // its text must be unchanged.
                Assert.Equal("Atatürk Cd. 5", Oku(conn, "select adrestext from adres where ulkeid is null and ilid is null and ilceid is null"));
                // The order is found by its new folioid being null. Its receipt number 17 proves
                // it is the row inserted before Up.
                Assert.Equal(17, Oku(conn, "select fisno from possipana where folioid is null"));
                // The hour held as text in bolumsaat has no matching bolumsaat row to point to, so
                // bolumsaatid must stay null while the code M1 remains.
                Assert.Equal("M1", Oku(conn, "select kodu from restoranbolummasatanim where bolumsaatid is null"));
            }
        }

        /// <summary>
        /// Channel logins already there take their company's property; their agencies and
        /// mappings get none (the model's ids are nullable).
        /// </summary>
        [Fact]
        public void Santral_Hotel2Sejour_Referans_VarOlanKanalGirisiTesiseBaglanir()
        {
            // Onbreferans 5 belongs to company 2 and onbreferans 6 to company 1. The login belongs
            // to company 1, so its onbreferansid must be 6; taking the lowest id would give 5 and
            // fail. In Postgres, || with a null yields null, so if any of the three subqueries
            // finds no row the whole result is null and the assert fails. Each subquery must also
            // find at most one row, since a scalar subquery that returns more raises an error.
            using (var conn = UpCalistir(new Santral_Hotel2Sejour_Referans(), @"
                create table onbreferans (id serial primary key, sirketid int);
                insert into onbreferans (id, sirketid) values (5, 2), (6, 1);
                create table kanalgiris (id serial primary key, sirketid int, kodu text);
                create table kanalacente (id serial primary key, sirketid int, kodu text, kanalgirisid int);
                create index ""kanalacente_IX_kanalgirisid"" on kanalacente (kanalgirisid);
                create index ""kanalacente_SirketKod"" on kanalacente (sirketid, kodu);
                create table kanalesitleme (id serial primary key, sirketid int, kodu text, kanalacenteid int, kanalesitlemetipi int);
                create index ""kanalesitleme_SirketKod"" on kanalesitleme (sirketid, kodu);
                insert into kanalgiris (sirketid, kodu) values (1, 'HR');
                insert into kanalacente (sirketid, kodu, kanalgirisid) values (1, 'booking', 1);
                insert into kanalesitleme (sirketid, kodu, kanalacenteid, kanalesitlemetipi) values (1, 'DBL', 1, 1);"))
                Assert.Equal("6,booking,DBL", Oku(conn, @"select (select onbreferansid from kanalgiris) || ','
                    || (select kodu from kanalacente where onbreferansid is null) || ',' || (select kodu from kanalesitleme where onbreferansid is null)"));
        }

        /// <summary>An agency already there gets no reference (the model's id is nullable).</summary>
        [Fact]
        public void Genel_Duzenlemeler_16_04_VarOlanAcentaKalir()
        {
            // Only acenta gets a row; the other tables exist so the statements Up generates
            // against them succeed. The read passes when the TUI agency is still there with
            // onbreferansid null.
            using (var conn = UpCalistir(new Genel_Duzenlemeler_16_04(), @"
                create table onbreferans (id serial primary key);
                create table acenta (id serial primary key, kodu text);
                create table bavelbilgitanim (id serial primary key);
                create table santral (id serial primary key);
                create table sirketbilgi (id serial primary key);
                insert into acenta (kodu) values ('TUI');"))
                Assert.Equal("TUI", Oku(conn, "select kodu from acenta where onbreferansid is null"));
        }

        /// <summary>
        /// A restaurant booking already there gets no stay (the model's rezid is nullable); a survey
        /// takes its guest and stay from the night guest it named.
        /// </summary>
        [Fact]
        public void Duzenlemeler_21_04_20_16_VarOlanMasaRezervasyonuVeAnketKalir()
        {
            // The rows form one chain: survey → night guest 10 → stay 9 → booking 8, with guest 7
            // on night guest 10. The foreign key and index on anket are added after the inserts,
            // as they stood before the migration. Restaurant booking 4 in rezervasyon has no rezid
            // yet.
            using (var conn = UpCalistir(new duzenlemeler_21_04_20_16(), @"
                create table sirket (id serial primary key);
                create table musteri (id serial primary key);
                create table rez (id serial primary key);
                create table geceleme (id serial primary key, rezid int);
                create table gecelememusteri (id serial primary key, gecelemeid int, musteriid int);
                create table anket (id serial primary key, gecelememusteriid int);
                insert into musteri values (7); insert into rez values (8); insert into geceleme values (9, 8);
                insert into gecelememusteri values (10, 9, 7); insert into anket (gecelememusteriid) values (10);
                alter table anket add constraint ""FK_public.anket_public.gecelememusteri_gecelememusteriid""
                    foreign key (gecelememusteriid) references gecelememusteri (id);
                create index ""anket_IX_gecelememusteriid"" on anket (gecelememusteriid);
                create table crmyorumana (id serial primary key);
                create table rezervasyon (id serial primary key, no int);
                insert into rezervasyon (no) values (4);"))
            {
                // The restaurant booking numbered 4 must still be there, with the rezid column Up
                // adds left null.
                Assert.Equal(4, Oku(conn, "select no from rezervasyon where rezid is null"));
                // Trace: anket → gecelememusteri 10 gives musteriid 7, and 10 → geceleme 9 gives
                // rezid 8, hence "7 8". Postgres joins the two ints as text. A null in either
                // column would null the whole string.
                Assert.Equal("7 8", Oku(conn, "select musteriid || ' ' || rezid from anket"));
            }
        }

        /// <summary>
        /// A print draft already there goes to the default company 1 and keeps no draft type, the
        /// type PrintView looks a user's draft up by.
        /// </summary>
        [Fact]
        public void Genel_Duzenleme_04_06_VarOlanTaslakSirket1eGider()
        {
            // Company 1 exists before Up so that a row moved to company 1 has a sirket row to
            // point to. Both unique indexes are built as they stood before, on kullaniciid alone
            // and on ciktikodu alone. There is one draft row, so the filter can only match it.
            using (var conn = UpCalistir(new genel_duzenleme_04_06(), @"
                create table sirket (id serial primary key);
                insert into sirket (id) values (1);
                create table ciktitaslak (id serial primary key, kullaniciid int, ciktikodu text);
                create unique index ""ciktitaslak_KullaniciId"" on ciktitaslak (kullaniciid);
                create unique index ""ciktitaslak_CiktiKodu"" on ciktitaslak (ciktikodu);
                insert into ciktitaslak (kullaniciid, ciktikodu) values (1, 'RezListe');"))
                Assert.Equal("RezListe", Oku(conn, "select ciktikodu from ciktitaslak where sirketid = 1 and taslaktipi is null"));
        }

        /// <summary>
        /// A sales group's mail addresses and corporate customers, one row each before, move to
        /// satmail and satkurumsal under one row of the group, which takes the group's company.
        /// Order headers and lines take their sales group's company, the other rows company 1,
        /// and each header keeps its number.
        /// </summary>
        [Fact]
        public void Genel_Duzenleme_06_09_VarOlanSatinalmaKayitlariTasinir()
        {
            // Company 2 owns sales group 3. The group has two mail rows (sirano 1 and 2) and two
            // corporate customers (7 and 8); the kurumsal rows exist so the foreign key on
            // kurumsalid holds. Order headers 1 and 2 both belong to group 3, with sirano 1 and 2,
            // and one order line hangs on header 2. urunmarka 1, onayadim 1 and kullanici 1 are
            // inserted before the rows whose not-null or foreign-key columns point at them.
            using (var conn = UpCalistir(new genel_duzenleme_06_09(), @"
                create table sirket (id serial primary key);
                insert into sirket (id) values (1), (2);
                create table kullanici (id serial primary key);
                create table kurumsal (id serial primary key);
                insert into kurumsal (id) values (7), (8);
                create table urunmarka (id serial primary key);
                create table onayadim (id serial primary key);
                create table onbreferans (id serial primary key);
                create table saturungrup (id serial primary key, sirketid int);
                insert into saturungrup (id, sirketid) values (3, 2);
                create table saturungrupmail (id serial primary key, saturungrupid int, mailadresi text, sirano int, guncellemetarihi timestamp);
                create index ""saturungrupmail_SirketKod"" on saturungrupmail (saturungrupid, sirano);
                insert into saturungrupmail (saturungrupid, mailadresi, sirano, guncellemetarihi)
                    values (3, 'satis@otel.com', 1, now()), (3, 'muhasebe@otel.com', 2, now());
                create table saturungrupkurumsal (id serial primary key, saturungrupid int, kurumsalid int, guncellemetarihi timestamp);
                create index ""saturungrupkurumsal_SirketKod"" on saturungrupkurumsal (saturungrupid, kurumsalid);
                alter table saturungrupkurumsal add constraint ""FK_public.saturungrupkurumsal_public.kurumsal_kurumsalid""
                    foreign key (kurumsalid) references kurumsal (id);
                insert into saturungrupkurumsal (saturungrupid, kurumsalid, guncellemetarihi) values (3, 7, now()), (3, 8, now());
                create table siphrkmiktar (id serial primary key);
                create table siphrkteklif (id serial primary key, sirketid int, kodu text, adi text, pasif bool, sirano int,
                    siphrkmiktarid int, kurumsalid int);
                alter table siphrkteklif add constraint ""FK_public.siphrkteklif_public.sirket_sirketid"" foreign key (sirketid) references sirket (id);
                create index ""siphrkteklif_SirketKod"" on siphrkteklif (sirketid);
                create table satanlasmaana (id serial primary key, kodu text);
                create index ""satanlasmaana_SirketKod"" on satanlasmaana (kodu);
                create table satanlasmadetay (id serial primary key, satanlasmaanaid int, sirano int, urunmarkaid int not null);
                alter table satanlasmadetay add constraint ""FK_public.satanlasmadetay_public.urunmarka_urunmarkaid""
                    foreign key (urunmarkaid) references urunmarka (id);
                create index ""satanlasmadetay_SirketKod"" on satanlasmadetay (sirano);
                create index ""satanlasmadetay_IX_urunmarkaid"" on satanlasmadetay (urunmarkaid);
                create table siphrkana (id serial primary key, siphrktarih timestamp, sirano int, saturungrupid int not null);
                alter table siphrkana add constraint ""FK_public.siphrkana_public.saturungrup_saturungrupid""
                    foreign key (saturungrupid) references saturungrup (id);
                create index ""siphrkana_SirketKod"" on siphrkana (sirano);
                create index ""siphrkana_IX_saturungrupid"" on siphrkana (saturungrupid);
                create table siphrkdetay (id serial primary key, siphrkanaid int, sirano int, urunmarkaid int not null, onayadimid int not null);
                alter table siphrkdetay add constraint ""FK_public.siphrkdetay_public.onayadim_onayadimid"" foreign key (onayadimid) references onayadim (id);
                alter table siphrkdetay add constraint ""FK_public.siphrkdetay_public.urunmarka_urunmarkaid"" foreign key (urunmarkaid) references urunmarka (id);
                create index ""siphrkdetay_SirketKod"" on siphrkdetay (sirano);
                create index ""siphrkdetay_IX_siphrkanaid"" on siphrkdetay (siphrkanaid);
                create index ""siphrkdetay_IX_urunmarkaid"" on siphrkdetay (urunmarkaid);
                create index ""siphrkdetay_IX_onayadimid"" on siphrkdetay (onayadimid);
                create table referans (id serial primary key, onbreferansid int not null);
                alter table referans add constraint ""FK_public.referans_public.onbreferans_onbreferansid""
                    foreign key (onbreferansid) references onbreferans (id);
                create index ""referans_IX_onbreferansid"" on referans (onbreferansid);
                create table posadisyon (id serial primary key, sirketid int, adisyonno int, posadisyonseriid int);
                create index ""posadisyon_SirketKod"" on posadisyon (sirketid);
                create index ""posadisyon_IX_posadisyonseriid"" on posadisyon (posadisyonseriid);
                create table onayadimkullanici (id serial primary key, onayadimid int, kullaniciid int);
                create index ""onayadimkullanici_SirketKod"" on onayadimkullanici (onayadimid);
                create table musterikonaklamaek (id serial primary key);
                create table departmanana (id serial primary key);
                insert into urunmarka (id) values (1);
                insert into onayadim (id) values (1);
                insert into kullanici (id) values (1);
                insert into onayadimkullanici (onayadimid, kullaniciid) values (1, 1);
                insert into satanlasmaana (id, kodu) values (1, 'AN1');
                insert into satanlasmadetay (satanlasmaanaid, sirano, urunmarkaid) values (1, 1, 1);
                insert into siphrkana (id, siphrktarih, sirano, saturungrupid) values (1, '2021-09-01', 1, 3), (2, '2021-09-01', 2, 3);
                insert into siphrkdetay (siphrkanaid, sirano, urunmarkaid, onayadimid) values (2, 1, 1, 1);"))
            {
                // string_agg with order by sirano fixes the order, so the mails read back as
                // sirano 1 then 2. The join goes from each satmail row to the saturungrupmail row
                // it points at. That row must still be in group 3 and now carry company 2, the
                // group's own company.
                Assert.Equal("satis@otel.com,muhasebe@otel.com", Oku(conn, @"select string_agg(s.mailadresi, ',' order by s.sirano)
                    from satmail s join saturungrupmail m on m.id = s.saturungrupmailid where m.saturungrupid = 3 and m.sirketid = 2"));
                // kurumsalid is cast to text because string_agg takes text. Here the company
                // filter is on the satkurumsal rows themselves, and both must carry company 2.
                Assert.Equal("7,8", Oku(conn, @"select string_agg(s.kurumsalid::text, ',' order by s.kurumsalid)
                    from satkurumsal s join saturungrupkurumsal k on k.id = s.saturungrupkurumsalid where k.saturungrupid = 3 and s.sirketid = 2"));
                // Each of the four tables holds one row, so each scalar subquery returns one
                // value. The first three rows have no sales group and must read 1, the default
                // company. The order line must read 2, because its header 2 belongs to group 3 of
                // company 2.
                Assert.Equal("1,1,1,2", Oku(conn, @"select (select sirketid from onayadimkullanici) || ',' || (select sirketid from satanlasmaana)
                    || ',' || (select sirketid from satanlasmadetay) || ',' || (select sirketid from siphrkdetay)"));
                // Both headers read in id order as number/company: 1/2 and 2/2. These are the
                // numbers 1 and 2 they held as sirano, and the company of group 3. A null no or
                // sirketid would null that pair, and string_agg would skip it.
                Assert.Equal("1/2,2/2", Oku(conn, "select string_agg(no || '/' || sirketid, ',' order by id) from siphrkana"));
            }
        }

        /// <summary>A posting already there gets no POS payment (the model's id is nullable).</summary>
        [Fact]
        public void Genel_Duzenlemeler_29_09_22_VarOlanHareketKalir()
        {
            // The expected 150.0 is a double, matching the boxed Double read from the float8
            // column; an int 150 would not equal it.
            using (var conn = UpCalistir(new genel_duzenlemeler_29_09_22(), @"
                create table posodemeler (id serial primary key);
                create table hrk (id serial primary key, tutar float8);
                insert into hrk (tutar) values (150);"))
                Assert.Equal(150.0, Oku(conn, "select tutar from hrk where posodemelerid is null"));
        }
    }
}
