/*
 * An Entity Framework 6 migration that reshapes the ucakrezervasyon and ucakrezkisi tables. Up
 * adds new columns, makes several date, time and hotel columns nullable, and rebuilds both
 * "SirketKod" unique indexes. It then links ucakrezervasyon to kullanici and recreates the
 * ucakrezkisi link with cascade delete, and finally drops the superseded columns. Down undoes
 * these steps. Both methods drop constraints and indexes before altering the columns they cover,
 * and recreate them only afterwards.
 */
namespace Velrevex.Data.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class genel_duzenlemeler_2022_12_06_13_15 : DbMigration
    {
        public override void Up()
        {
            // This foreign key is dropped first because its column, ucakrezervasyonid, is altered
            // to non-nullable below. It is re-added afterwards with cascade delete.
            DropForeignKey("public.ucakrezkisi", "ucakrezervasyonid", "public.ucakrezervasyon");
            // Both "SirketKod" indexes are removed before their columns change. The
            // ucakrezervasyon one is rebuilt on a different column set, and the ucakrezkisi one on
            // the same set.
            DropIndex("public.ucakrezervasyon", "SirketKod");
            DropIndex("public.ucakrezkisi", "SirketKod");
            // uniqueid must exist before the new unique index below references it. String columns
            // here carry no nullable flag, so they allow nulls.
            AddColumn("public.ucakrezervasyon", "uniqueid", c => c.String());
            AddColumn("public.ucakrezervasyon", "cinkisisayisi", c => c.String());
            AddColumn("public.ucakrezervasyon", "cinucusno", c => c.String());
            AddColumn("public.ucakrezervasyon", "cinrezno", c => c.String());
            AddColumn("public.ucakrezervasyon", "cinnot", c => c.String());
            AddColumn("public.ucakrezervasyon", "coutkisisayisi", c => c.String());
            AddColumn("public.ucakrezervasyon", "coutucusno", c => c.String());
            AddColumn("public.ucakrezervasyon", "coutrezno", c => c.String());
            AddColumn("public.ucakrezervasyon", "coutnot", c => c.String());
            AddColumn("public.ucakrezervasyon", "lobbyalinis", c => c.Time(precision: 6));
            AddColumn("public.ucakrezervasyon", "kullaniciid", c => c.Int());
            // Unlike the other new columns, transfertipi is non-nullable and no default is
            // specified here.
            AddColumn("public.ucakrezkisi", "transfertipi", c => c.Int(nullable: false));
            // These AlterColumn calls relax columns that Down shows were non-nullable, so rows may
            // now leave these values empty.
            AlterColumn("public.ucakrezervasyon", "dogumtarihi", c => c.DateTime());
            AlterColumn("public.ucakrezervasyon", "cinucaktarih", c => c.DateTime());
            AlterColumn("public.ucakrezervasyon", "cinucaksaat", c => c.Time(precision: 6));
            AlterColumn("public.ucakrezervasyon", "coutucaktarih", c => c.DateTime());
            AlterColumn("public.ucakrezervasyon", "coutucaksaat", c => c.Time(precision: 6));
            AlterColumn("public.ucakrezervasyon", "cinotel", c => c.Int());
            AlterColumn("public.ucakrezervasyon", "coutotel", c => c.Int());
            // The link column becomes required, so every existing ucakrezkisi row needs a non-null
            // value before this step runs.
            AlterColumn("public.ucakrezkisi", "ucakrezervasyonid", c => c.Int(nullable: false));
            // The index swaps dogumtarihi for uniqueid. Two rows for the same company and guest
            // name are allowed only if their uniqueid values differ, for example "a1" and "a2".
            CreateIndex("public.ucakrezervasyon", new[] { "sirketid", "misafirad", "misafirsoyad", "uniqueid" }, unique: true, name: "SirketKod");
            // This index covers the kullaniciid column that receives a foreign key two lines down.
            CreateIndex("public.ucakrezervasyon", "kullaniciid");
            CreateIndex("public.ucakrezkisi", new[] { "sirketid", "ucakrezervasyonid", "ad", "soyad", "uniqueid" }, unique: true, name: "SirketKod");
            AddForeignKey("public.ucakrezervasyon", "kullaniciid", "public.kullanici", "id");
            // With cascade delete, removing an ucakrezervasyon row also removes every ucakrezkisi
            // row pointing to it.
            AddForeignKey("public.ucakrezkisi", "ucakrezervasyonid", "public.ucakrezervasyon", "id", cascadeDelete: true);
            // Dropping these columns discards their data, and Down re-adds them empty.
            DropColumn("public.ucakrezervasyon", "ucusno");
            DropColumn("public.ucakrezervasyon", "cintransfertarih");
            DropColumn("public.ucakrezervasyon", "couttransfertarih");
            DropColumn("public.ucakrezervasyon", "couttnsfrsaat");
            DropColumn("public.ucakrezervasyon", "cintnsfrsaat");
            DropColumn("public.ucakrezervasyon", "kayittip");
            DropColumn("public.ucakrezervasyon", "ucakreztip");
            DropColumn("public.ucakrezervasyon", "ucakreztransfersonuc");
            DropColumn("public.ucakrezervasyon", "not");
            DropColumn("public.ucakrezervasyon", "kisisayisi");
            DropColumn("public.ucakrezervasyon", "odemealindi");
            DropColumn("public.ucakrezervasyon", "rezno");
        }
        
        /// <summary>
        /// Down replays Up in reverse: it restores the dropped columns, removes keys and indexes,
        /// reverts nullability, drops the added columns, then rebuilds the old indexes and key.
        /// </summary>
        public override void Down()
        {
            AddColumn("public.ucakrezervasyon", "rezno", c => c.String());
            // Non-nullable columns restored here come back without their earlier values.
            AddColumn("public.ucakrezervasyon", "odemealindi", c => c.Boolean(nullable: false));
            AddColumn("public.ucakrezervasyon", "kisisayisi", c => c.String());
            AddColumn("public.ucakrezervasyon", "not", c => c.String());
            AddColumn("public.ucakrezervasyon", "ucakreztransfersonuc", c => c.Int(nullable: false));
            AddColumn("public.ucakrezervasyon", "ucakreztip", c => c.Int(nullable: false));
            AddColumn("public.ucakrezervasyon", "kayittip", c => c.Int(nullable: false));
            AddColumn("public.ucakrezervasyon", "cintnsfrsaat", c => c.Time(precision: 6));
            AddColumn("public.ucakrezervasyon", "couttnsfrsaat", c => c.Time(precision: 6));
            AddColumn("public.ucakrezervasyon", "couttransfertarih", c => c.DateTime());
            AddColumn("public.ucakrezervasyon", "cintransfertarih", c => c.DateTime());
            AddColumn("public.ucakrezervasyon", "ucusno", c => c.String());
            // Keys and indexes go first so that the alterations and drops below are not blocked by
            // them.
            DropForeignKey("public.ucakrezkisi", "ucakrezervasyonid", "public.ucakrezervasyon");
            DropForeignKey("public.ucakrezervasyon", "kullaniciid", "public.kullanici");
            DropIndex("public.ucakrezkisi", "SirketKod");
            DropIndex("public.ucakrezervasyon", new[] { "kullaniciid" });
            DropIndex("public.ucakrezervasyon", "SirketKod");
            // The link column becomes nullable again, matching the plain foreign key restored at
            // the end.
            AlterColumn("public.ucakrezkisi", "ucakrezervasyonid", c => c.Int());
            AlterColumn("public.ucakrezervasyon", "coutotel", c => c.Int(nullable: false));
            AlterColumn("public.ucakrezervasyon", "cinotel", c => c.Int(nullable: false));
            AlterColumn("public.ucakrezervasyon", "coutucaksaat", c => c.Time(nullable: false, precision: 6));
            AlterColumn("public.ucakrezervasyon", "coutucaktarih", c => c.DateTime(nullable: false));
            AlterColumn("public.ucakrezervasyon", "cinucaksaat", c => c.Time(nullable: false, precision: 6));
            AlterColumn("public.ucakrezervasyon", "cinucaktarih", c => c.DateTime(nullable: false));
            // Reverting to non-nullable needs every row to hold a value in these columns, or the
            // step fails.
            AlterColumn("public.ucakrezervasyon", "dogumtarihi", c => c.DateTime(nullable: false));
            DropColumn("public.ucakrezkisi", "transfertipi");
            DropColumn("public.ucakrezervasyon", "kullaniciid");
            DropColumn("public.ucakrezervasyon", "lobbyalinis");
            DropColumn("public.ucakrezervasyon", "coutnot");
            DropColumn("public.ucakrezervasyon", "coutrezno");
            DropColumn("public.ucakrezervasyon", "coutucusno");
            DropColumn("public.ucakrezervasyon", "coutkisisayisi");
            DropColumn("public.ucakrezervasyon", "cinnot");
            DropColumn("public.ucakrezervasyon", "cinrezno");
            DropColumn("public.ucakrezervasyon", "cinucusno");
            DropColumn("public.ucakrezervasyon", "cinkisisayisi");
            // uniqueid is dropped before the ucakrezervasyon index is rebuilt, because the old
            // index uses dogumtarihi instead.
            DropColumn("public.ucakrezervasyon", "uniqueid");
            CreateIndex("public.ucakrezkisi", new[] { "sirketid", "ucakrezervasyonid", "ad", "soyad", "uniqueid" }, unique: true, name: "SirketKod");
            CreateIndex("public.ucakrezervasyon", new[] { "sirketid", "misafirad", "misafirsoyad", "dogumtarihi" }, unique: true, name: "SirketKod");
            // The key is restored without cascade delete, as it was before Up.
            AddForeignKey("public.ucakrezkisi", "ucakrezervasyonid", "public.ucakrezervasyon", "id");
        }
    }
}
