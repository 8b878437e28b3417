/*
 * Entity Framework migration that drops the tuketimmiktar column from public.sayimhrkdetay; Down
 * re-adds it as non-nullable, without its old values.
 */
namespace Velrevex.Data.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class genel_duzenleme_09_10 : DbMigration
    {
        public override void Up()
        {
            DropColumn("public.sayimhrkdetay", "tuketimmiktar");
        }
        
        public override void Down()
        {
            AddColumn("public.sayimhrkdetay", "tuketimmiktar", c => c.Single(nullable: false));
        }
    }
}
