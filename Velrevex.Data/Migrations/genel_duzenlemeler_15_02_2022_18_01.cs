/*
 * Adds a nullable boolean column tumfaturavirman to public.acenta in Up and removes it in Down,
 * and existing rows hold null after Up.
 */
namespace Velrevex.Data.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class genel_duzenlemeler_15_02_2022_18_01 : DbMigration
    {
        public override void Up()
        {
            AddColumn("public.acenta", "tumfaturavirman", c => c.Boolean());
        }
        
        public override void Down()
        {
            DropColumn("public.acenta", "tumfaturavirman");
        }
    }
}
