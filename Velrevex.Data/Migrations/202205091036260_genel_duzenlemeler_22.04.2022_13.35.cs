/*
 * Entity Framework migration in which Up unlinks possipdetay from posdep, adds the
 * pospansiyonderece table tied to pansiyon, and adds non-nullable columns to three tables; Down
 * undoes each step in reverse order and restores the posdepid link last.
 */
using System;
using System.Data.Entity.Migrations;
using System.Data.Entity.Migrations.Infrastructure;

namespace Velrevex.Data.Migrations
{
    public partial class genel_duzenlemeler_22042022_1335 : DbMigration
    {
        public override void Up()
        {
	        // The foreign key and its index go first because the posdepid column they cover is
	        // dropped at the end of Up, and the column cannot be removed while they still refer to
	        // it.
	        DropForeignKey("public.possipdetay", "posdepid", "public.posdep");
	        DropIndex("public.possipdetay", new[] {"posdepid"});
	        // id is an identity key (second argument true), and the true argument to ForeignKey
	        // turns on cascade delete, so deleting a pansiyon row removes its rows here.
	        CreateTable(
		        "public.pospansiyonderece",
		        c => new
			        {
				        id = c.Int(false, true),
				        pansiyonid = c.Int(false),
				        derece = c.Int(false),
				        poschargetipi = c.Int(false),
				        poschargetutartipi = c.Int(false),
				        poschargetutaryuzde = c.Double(false),
				        posindirimtipi = c.Int(false),
				        rowguid = c.String(),
				        aktif = c.Boolean(false),
				        guncellemetarihi = c.DateTime(false),
			        })
		        .PrimaryKey(t => t.id)
		        .ForeignKey("public.pansiyon", t => t.pansiyonid, true)
		        .Index(t => t.pansiyonid)
		        .Index(t => t.guncellemetarihi);
	        
	        AddColumn("public.posdep", "poschargetipi", c => c.Int(false));
	        AddColumn("public.posdep", "poschargetutartipi", c => c.Int(false));
	        AddColumn("public.posdep", "poschargetutaryuzde", c => c.Double(false));
	        AddColumn("public.possatkod", "derece", c => c.Int(false));
	        AddColumn("public.possipdetayindirimler", "posindirimtipi", c => c.Int(false));
	        DropColumn("public.possipdetay", "posdepid");
        }
        
        public override void Down()
        {
	        // Column comes back nullable, as it stood before Up; existing rows get null.
	        AddColumn("public.possipdetay", "posdepid", c => c.Int());
	        // The foreign key and both indexes are dropped before DropTable, mirroring the drop
	        // order at the start of Up.
	        DropForeignKey("public.pospansiyonderece", "pansiyonid", "public.pansiyon");
	        DropIndex("public.pospansiyonderece", new[] {"guncellemetarihi"});
	        DropIndex("public.pospansiyonderece", new[] {"pansiyonid"});
	        DropColumn("public.possipdetayindirimler", "posindirimtipi");
	        DropColumn("public.possatkod", "derece");
	        DropColumn("public.posdep", "poschargetutaryuzde");
	        DropColumn("public.posdep", "poschargetutartipi");
	        DropColumn("public.posdep", "poschargetipi");
	        DropTable("public.pospansiyonderece");
	        // The index and foreign key can be restored only now, after the AddColumn at the top
	        // has brought posdepid back.
	        CreateIndex("public.possipdetay", "posdepid");
	        AddForeignKey("public.possipdetay", "posdepid", "public.posdep", "id");
        }
    }
}
