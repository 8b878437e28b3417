/*
 * Entity Framework migration that adds a nullable boolean defaulttema to ankettema and a
 * non-nullable int sablontip to ciktitaslak; Down drops both columns in reverse order.
 */
using System;
using System.Data.Entity.Migrations;
using System.Data.Entity.Migrations.Infrastructure;

namespace Velrevex.Data.Migrations
{
    public partial class genel_duzenlemeler_110520221059 : DbMigration
    {
        public override void Up()
        {
	        AddColumn("public.ankettema", "defaulttema", c => c.Boolean());
	        AddColumn("public.ciktitaslak", "sablontip", c => c.Int(false));
        }
        
        public override void Down()
        {
	        DropColumn("public.ciktitaslak", "sablontip");
	        DropColumn("public.ankettema", "defaulttema");
        }
    }
}
