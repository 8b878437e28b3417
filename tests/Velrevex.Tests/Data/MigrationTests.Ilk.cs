using Velrevex.Data.Migrations;
using Xunit;

namespace Velrevex.Tests.Data
{
    public partial class MigrationTests
    {
        /// <summary>
        /// Addresses, POS orders and table definitions already there get no country, province,
        /// district, folio or hour (the model's ids are nullable), and keep their data.
        /// </summary>
        [Fact]
        public void GenelDuzenlemeler_VarOlanAdresSiparisVeMasaKalir()
        {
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
                Assert.Equal("Atatürk Cd. 5", Oku(conn, "select adrestext from adres where ulkeid is null and ilid is null and ilceid is null"));
                Assert.Equal(17, Oku(conn, "select fisno from possipana where folioid is null"));
                Assert.Equal("M1", Oku(conn, "select kodu from restoranbolummasatanim where bolumsaatid is null"));
            }
        }

        /// <summary>An agency already there gets no reference (the model's id is nullable).</summary>
        [Fact]
        public void Genel_Duzenlemeler_16_04_VarOlanAcentaKalir()
        {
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
        /// A restaurant booking already there gets no stay (the model's rezid is nullable).
        /// </summary>
        [Fact]
        public void Duzenlemeler_21_04_20_16_VarOlanMasaRezervasyonuKalir()
        {
            using (var conn = UpCalistir(new duzenlemeler_21_04_20_16(), @"
                create table sirket (id serial primary key);
                create table musteri (id serial primary key);
                create table rez (id serial primary key);
                create table gecelememusteri (id serial primary key);
                create table anket (id serial primary key, gecelememusteriid int);
                alter table anket add constraint ""FK_public.anket_public.gecelememusteri_gecelememusteriid""
                    foreign key (gecelememusteriid) references gecelememusteri (id);
                create index ""anket_IX_gecelememusteriid"" on anket (gecelememusteriid);
                create table crmyorumana (id serial primary key);
                create table rezervasyon (id serial primary key, no int);
                insert into rezervasyon (no) values (4);"))
                Assert.Equal(4, Oku(conn, "select no from rezervasyon where rezid is null"));
        }

        /// <summary>
        /// A print draft already there goes to the default company 1 and keeps no draft type, the
        /// type PrintView looks a user's draft up by.
        /// </summary>
        [Fact]
        public void Genel_Duzenleme_04_06_VarOlanTaslakSirket1eGider()
        {
            using (var conn = UpCalistir(new genel_duzenleme_04_06(), @"
                create table sirket (id serial primary key);
                insert into sirket (id) values (1);
                create table ciktitaslak (id serial primary key, kullaniciid int, ciktikodu text);
                create unique index ""ciktitaslak_KullaniciId"" on ciktitaslak (kullaniciid);
                create unique index ""ciktitaslak_CiktiKodu"" on ciktitaslak (ciktikodu);
                insert into ciktitaslak (kullaniciid, ciktikodu) values (1, 'RezListe');"))
                Assert.Equal("RezListe", Oku(conn, "select ciktikodu from ciktitaslak where sirketid = 1 and taslaktipi is null"));
        }
    }
}
