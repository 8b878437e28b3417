/*
 * Adds two optional case-insensitive text columns, each up to 150 characters, to santral; Down
 * removes them.
 */
namespace Velrevex.Data.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class genel_duzenlemeler2903 : DbMigration
    {
        public override void Up()
        {
            // citext makes PostgreSQL compare these codes without regard to case.
            AddColumn("public.santral", "tellogtemizkod", c => c.String(maxLength: 150, storeType: "citext"));
            AddColumn("public.santral", "tellogkirlikod", c => c.String(maxLength: 150, storeType: "citext"));
        }
        
        public override void Down()
        {
            DropColumn("public.santral", "tellogkirlikod");
            DropColumn("public.santral", "tellogtemizkod");
        }
    }
}
