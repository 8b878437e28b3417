/*
 * Adds rollback cases. DownCalistir runs a migration's Up and then its Down on one scratch
 * database, and the tests check that old rows survive either Up alone or Up followed by Down.
 * Counts are compared as long values, because Postgres count(*) returns bigint, which Npgsql reads
 * as Int64; a plain int expected value would never be equal.
 */
using System;
using System.Data.Entity.Migrations;
using Npgsql;
using Velrevex.Data.Migrations;
using Xunit;

namespace Velrevex.Tests.Data
{
    public partial class MigrationTests
    {
        /// <summary>
        /// UpCalistir, then the migration's Down from a fresh instance of it on the same database, as
        /// DbMigrator rolls it back.
        /// </summary>
        internal static NpgsqlConnection DownCalistir(DbMigration goc, string onceki)
        {
            var conn = UpCalistir(goc, onceki);
            // A DbMigration collects the operations its Up and Down add. Calling Down on goc
            // itself would append to the operations Up already left there, and running that list
            // would replay Up, so Down gets a fresh instance.
            var geri = (DbMigration)Activator.CreateInstance(goc.GetType());
            geri.Down();
            IslemleriCalistir(conn, geri);
            // The connection is still open; the caller owns it and disposes it with using.
            return conn;
        }

        /// <summary>
        /// Before the migration, mgbsablon has a unique index on sirketid, one template for company
        /// 1 and one with no company. After Up and then Down, both rows must still be there.
        /// </summary>
        [Fact]
        public void Genel_Duzenleme_08_07_GeriAlinincaBirdenFazlaSablonKalir()
        {
            using (var conn = DownCalistir(new genel_duzenleme_08_07(),
                "create table sirket (id serial primary key); insert into sirket values (1);" +
                "create table mgbsablon (id serial primary key, konuadi text, sirketid int4);" +
                "alter table mgbsablon add constraint \"FK_public.mgbsablon_public.sirket_sirketid\" foreign key (sirketid) references sirket (id);" +
                "create unique index \"mgbsablon_SirketKod\" on mgbsablon (sirketid);" +
                "insert into mgbsablon (konuadi, sirketid) values ('Karşılama', 1), ('Veda', null);" +
                "create table anketsoru (id serial primary key); create table anket (id serial primary key);"))
                Assert.Equal(2L, Oku(conn, "select count(*) from mgbsablon where konuadi in ('Karşılama', 'Veda')"));
        }

        [Fact]
        public void Genel_Duzenlemeler_23102023_VarOlanBantSerileriKalir()
        {
            // The series starting at 100 must remain, with the new kolbanditipiid left null.
            using (var conn = UpCalistir(new genel_duzenlemeler_23102023(),
                "create table sirket (id serial primary key); insert into sirket values (1);" +
                "create table kolbandiseri (id serial primary key, baslangicno int4 not null, sirketid int4 not null);" +
                "insert into kolbandiseri (baslangicno, sirketid) values (100, 1);"))
                Assert.Equal(1L, Oku(conn, "select count(*) from kolbandiseri where baslangicno = 100 and kolbanditipiid is null"));
        }

        [Fact]
        public void Genel_Duzenlemeler_1011_1353_UcakRezervasyonununTransferSaatleriKalir()
        {
            // The stored times 14:30 and 10:15 must come back under the renamed columns. Casting
            // them to time and then to text prints 14:30:00 and 10:15:00.
            using (var conn = UpCalistir(new genel_duzenlemeler_1011_1353(),
                "create table onbreferans (id serial primary key); create table kasaavans (id serial primary key);" +
                "create table ucakrezervasyon (id serial primary key, cintransfersaat timestamp not null, couttransfersaat timestamp not null);" +
                "insert into ucakrezervasyon (cintransfersaat, couttransfersaat) values ('2022-11-05 14:30', '2022-11-09 10:15');"))
                Assert.Equal("14:30:00 10:15:00", Oku(conn, "select cintnsfrsaat::time || ' ' || couttnsfrsaat::time from ucakrezervasyon"));
        }

        [Fact]
        public void Genel_Duzenlemeler_22042022_1335_GeriAlinincaSiparisSatirlariKalir()
        {
            // Before the migration the order line points at posdep 1. After Up and then Down, its
            // quantity 2 must remain while posdepid reads null.
            using (var conn = DownCalistir(new genel_duzenlemeler_22042022_1335(),
                "create table pansiyon (id serial primary key); create table possatkod (id serial primary key);" +
                "create table possipdetayindirimler (id serial primary key);" +
                "create table posdep (id serial primary key); insert into posdep values (1);" +
                "create table possipdetay (id serial primary key, miktar int, posdepid int4);" +
                "alter table possipdetay add constraint \"FK_public.possipdetay_public.posdep_posdepid\" foreign key (posdepid) references posdep (id);" +
                "create index \"possipdetay_IX_posdepid\" on possipdetay (posdepid);" +
                "insert into possipdetay (miktar, posdepid) values (2, 1);"))
                Assert.Equal(2, Oku(conn, "select miktar from possipdetay where posdepid is null"));
        }

        [Fact]
        public void Genel_Duzenlemeler_20240311_GuncellemeTarihineGoreSuzer()
        {
            // An empty script means no tables exist before Up, so the insert below works only if
            // Up creates idscanner.
            using (var conn = UpCalistir(new genel_duzenlemeler_20240311(), ""))
            {
                Calistir(conn, "insert into idscanner (siraid, okutmatarihi, dijitalkimlikuuidtarih, idokutmatarihi, otobuskayitid, guncellemetarihi)" +
                    " values (1, now(), now(), now(), false, '2024-03-11 9:00'), (2, now(), now(), now(), false, '2024-03-11 11:00')");
                // Of the rows stamped 9:00 and 11:00 on that day, only the 11:00 row is later than
                // 10:00, so the count is 1.
                Assert.Equal(1L, Oku(conn, "select count(*) from idscanner where guncellemetarihi > '2024-03-11 10:00'"));
            }
        }

        [Fact]
        public void Pos_Personel_Data_VarOlanVardiyaHareketiKalir()
        {
            // A shift of type 1 and one movement on it exist before Up. The movement must keep
            // pshiftid 1 and get no pshifttipiid.
            using (var conn = UpCalistir(new Pos_Personel_Data(),
                "create table sirket (id serial primary key); insert into sirket values (1);" +
                "create table departmanana (id serial primary key);" +
                "create table hakedis (id serial primary key, sirketid int4, hakedistipi int4);" +
                "create table pshift (id serial primary key, tipi int4); insert into pshift (tipi) values (1);" +
                "create table pshifthrk (id serial primary key, pshiftid int4); insert into pshifthrk (pshiftid) values (1);"))
                Assert.Equal(1L, Oku(conn, "select count(*) from pshifthrk where pshiftid = 1 and pshifttipiid is null"));
        }
    }
}
