/*
 * Replaces four combined date-time columns of public.ucakrezervasyon with separate date and time
 * columns, and rebuilds the unique SirketKod index so it keys on ucusno instead of cinucak. Down
 * restores the old columns and the old index shape.
 */
namespace Velrevex.Data.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class _202211021523_genel_duzenleme : DbMigration
    {
        public override void Up()
        {
            // The old SirketKod index includes cinucak, as Down shows, so it must be removed
            // before cinucak is dropped below and before a new index with the same name is
            // created.
            DropIndex("public.ucakrezervasyon", "SirketKod");
            AddColumn("public.ucakrezervasyon", "cinucaktarih", c => c.DateTime(nullable: false));
            AddColumn("public.ucakrezervasyon", "cinucaksaat", c => c.Time(nullable: false, precision: 6));
            AddColumn("public.ucakrezervasyon", "cintransfertarih", c => c.DateTime(nullable: false));
            AddColumn("public.ucakrezervasyon", "cintransfersaat", c => c.DateTime(nullable: false));
            AddColumn("public.ucakrezervasyon", "coutucaktarih", c => c.DateTime(nullable: false));
            AddColumn("public.ucakrezervasyon", "coutucaksaat", c => c.Time(nullable: false, precision: 6));
            AddColumn("public.ucakrezervasyon", "couttransfertarih", c => c.DateTime(nullable: false));
            AddColumn("public.ucakrezervasyon", "couttransfersaat", c => c.DateTime(nullable: false));
            // The index is unique per sirketid, guest first name, guest last name and ucusno, so
            // creating it fails if existing rows already repeat that combination.
            CreateIndex("public.ucakrezervasyon", new[] { "sirketid", "misafirad", "misafirsoyad", "ucusno" }, unique: true, name: "SirketKod");
            // No statement copies the old values into the new tarih and saat columns, so the
            // contents of these four columns are lost when they are dropped.
            DropColumn("public.ucakrezervasyon", "cinucak");
            DropColumn("public.ucakrezervasyon", "cintransfer");
            DropColumn("public.ucakrezervasyon", "coutucak");
            DropColumn("public.ucakrezervasyon", "couttransfer");
        }
        
        public override void Down()
        {
            // The old columns come back first because the index recreated at the end needs
            // cinucak. Their former values are not restored.
            AddColumn("public.ucakrezervasyon", "couttransfer", c => c.DateTime(nullable: false));
            AddColumn("public.ucakrezervasyon", "coutucak", c => c.DateTime(nullable: false));
            AddColumn("public.ucakrezervasyon", "cintransfer", c => c.DateTime(nullable: false));
            AddColumn("public.ucakrezervasyon", "cinucak", c => c.DateTime(nullable: false));
            DropIndex("public.ucakrezervasyon", "SirketKod");
            DropColumn("public.ucakrezervasyon", "couttransfersaat");
            DropColumn("public.ucakrezervasyon", "couttransfertarih");
            DropColumn("public.ucakrezervasyon", "coutucaksaat");
            DropColumn("public.ucakrezervasyon", "coutucaktarih");
            DropColumn("public.ucakrezervasyon", "cintransfersaat");
            DropColumn("public.ucakrezervasyon", "cintransfertarih");
            DropColumn("public.ucakrezervasyon", "cinucaksaat");
            DropColumn("public.ucakrezervasyon", "cinucaktarih");
            CreateIndex("public.ucakrezervasyon", new[] { "sirketid", "misafirad", "misafirsoyad", "cinucak" }, unique: true, name: "SirketKod");
        }
    }
}
