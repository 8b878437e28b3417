/*
 * Entity Framework 6 migration that adds the public.ucakrezervasyon table, linked to
 * public.sirket, and removes it again. Up creates the table with its key, foreign key and two
 * indexes; Down undoes those steps in reverse order, dropping the foreign key and indexes before
 * the table.
 */
namespace Velrevex.Data.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class genel_duzenlemeler_20_10 : DbMigration
    {
        /// <summary>
        /// Columns declared with storeType "date" keep only the date part. Because the foreign key
        /// cascades, deleting a sirket row also deletes its reservations.
        /// </summary>
        public override void Up()
        {
            // The unique index named "SirketKod" stops one company from having two rows with the
            // same misafirad, misafirsoyad and cinucak values.
            CreateTable(
                "public.ucakrezervasyon",
                c => new
                    {
                        id = c.Int(nullable: false, identity: true),
                        misafirad = c.String(),
                        misafirsoyad = c.String(),
                        kayittarihi = c.DateTime(nullable: false, storeType: "date"),
                        sehiricad = c.String(),
                        havalimaniad = c.DateTime(nullable: false, storeType: "date"),
                        muhabereadres = c.DateTime(nullable: false, storeType: "date"),
                        cinucak = c.DateTime(nullable: false, storeType: "date"),
                        cuvil = c.DateTime(nullable: false, storeType: "date"),
                        dokumkaydet = c.DateTime(nullable: false, storeType: "date"),
                        yilkodu = c.Int(nullable: false),
                        ayno = c.Int(nullable: false),
                        gunno = c.Int(nullable: false),
                        onay = c.Int(nullable: false),
                        pnrno = c.String(),
                        sirketid = c.Int(nullable: false),
                        SirketKod = c.Int(nullable: false),
                        kullanicikod = c.Int(nullable: false),
                        guncelleyenkullanicikod = c.Int(),
                        aciklama = c.String(),
                        guncellemetarihi = c.DateTime(nullable: false, storeType: "date"),
                        aktif = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.id)
                .ForeignKey("public.sirket", t => t.sirketid, cascadeDelete: true)
                .Index(t => new { t.sirketid, t.misafirad, t.misafirsoyad, t.cinucak }, unique: true, name: "SirketKod")
                .Index(t => t.guncellemetarihi);
            
        }
        
        /// <summary>
        /// Reverses Up, so rolling back loses every row stored in the table.
        /// </summary>
        public override void Down()
        {
            DropForeignKey("public.ucakrezervasyon", "sirketid", "public.sirket");
            // Looked up by column list, so EF derives the same default name it generated in Up.
            DropIndex("public.ucakrezervasyon", new[] { "guncellemetarihi" });
            // Dropped by its explicit name because Up gave it one.
            DropIndex("public.ucakrezervasyon", "SirketKod");
            DropTable("public.ucakrezervasyon");
        }
    }
}
