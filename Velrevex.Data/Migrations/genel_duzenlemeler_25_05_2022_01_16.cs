/*
 * Adds a nullable double column diskomisyon to acenta in Up; Down drops it, discarding any stored
 * values.
 */
namespace Velrevex.Data.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class genel_duzenlemeler_25_05_2022_01_16 : DbMigration
    {
        public override void Up()
        {
            AddColumn("public.acenta", "diskomisyon", c => c.Double());
        }
        
        public override void Down()
        {
            DropColumn("public.acenta", "diskomisyon");
        }
    }
}
