/*
 * Entity Framework code-first migration that, in Up, creates a person table linked to the company
 * and flight reservation tables, adds five columns to the reservation table and makes its four
 * transfer date and time columns nullable. Down undoes these steps in reverse order, leaving the
 * table drop for last.
 */
namespace Velrevex.Data.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class _202211171427_genel_duzenleme : DbMigration
    {
        public override void Up()
        {
            // Deleting a reservation cascades to its person rows, while the company link has no
            // cascade. The unique index "SirketKod" rejects a second row whose five indexed values
            // (company, reservation, first name, last name, uniqueid) all match.
            CreateTable(
                "public.ucakrezkisi",
                c => new
                    {
                        id = c.Int(nullable: false, identity: true),
                        sirketid = c.Int(),
                        ucakrezervasyonid = c.Int(),
                        ad = c.String(),
                        soyad = c.String(),
                        uniqueid = c.String(),
                        guncellemetarihi = c.DateTime(nullable: false),
                        guncellendi = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.id)
                .ForeignKey("public.sirket", t => t.sirketid)
                .ForeignKey("public.ucakrezervasyon", t => t.ucakrezervasyonid, cascadeDelete: true)
                .Index(t => new { t.sirketid, t.ucakrezervasyonid, t.ad, t.soyad, t.uniqueid }, name: "SirketKod", unique: true)
                .Index(t => t.guncellemetarihi);
            
            AddColumn("public.ucakrezervasyon", "email", c => c.String());
            AddColumn("public.ucakrezervasyon", "telno", c => c.String());
            AddColumn("public.ucakrezervasyon", "kisisayisi", c => c.String());
            AddColumn("public.ucakrezervasyon", "odemealindi", c => c.Boolean(nullable: false));
            AddColumn("public.ucakrezervasyon", "rezno", c => c.String());
            // These four changes drop the NOT NULL constraint, so a reservation row can be stored
            // without transfer dates or times.
            AlterColumn("public.ucakrezervasyon", "cintransfertarih", c => c.DateTime());
            AlterColumn("public.ucakrezervasyon", "couttransfertarih", c => c.DateTime());
            AlterColumn("public.ucakrezervasyon", "couttnsfrsaat", c => c.Time(precision: 6));
            AlterColumn("public.ucakrezervasyon", "cintnsfrsaat", c => c.Time(precision: 6));
        }
        
        public override void Down()
        {
            // Foreign keys and indexes are removed before the columns are changed and before the
            // table is dropped.
            DropForeignKey("public.ucakrezkisi", "ucakrezervasyonid", "public.ucakrezervasyon");
            DropForeignKey("public.ucakrezkisi", "sirketid", "public.sirket");
            DropIndex("public.ucakrezkisi", new[] { "guncellemetarihi" });
            DropIndex("public.ucakrezkisi", "SirketKod");
            // Restoring NOT NULL fails if any reservation row holds a null in one of these
            // columns.
            AlterColumn("public.ucakrezervasyon", "cintnsfrsaat", c => c.Time(nullable: false, precision: 6));
            AlterColumn("public.ucakrezervasyon", "couttnsfrsaat", c => c.Time(nullable: false, precision: 6));
            AlterColumn("public.ucakrezervasyon", "couttransfertarih", c => c.DateTime(nullable: false));
            AlterColumn("public.ucakrezervasyon", "cintransfertarih", c => c.DateTime(nullable: false));
            DropColumn("public.ucakrezervasyon", "rezno");
            DropColumn("public.ucakrezervasyon", "odemealindi");
            DropColumn("public.ucakrezervasyon", "kisisayisi");
            DropColumn("public.ucakrezervasyon", "telno");
            DropColumn("public.ucakrezervasyon", "email");
            DropTable("public.ucakrezkisi");
        }
    }
}
