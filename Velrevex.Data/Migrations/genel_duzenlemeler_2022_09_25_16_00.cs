/*
 * Entity Framework migration that adds a nullable text column, ozelaciklama, to public.rezdetayek
 * on Up and drops it on Down.
 */
namespace Velrevex.Data.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class genel_duzenlemeler_2022_09_25_16_00 : DbMigration
    {
        public override void Up()
        {
            AddColumn("public.rezdetayek", "ozelaciklama", c => c.String());
        }
        
        public override void Down()
        {
            // Dropping the column discards any values stored in it since Up ran.
            DropColumn("public.rezdetayek", "ozelaciklama");
        }
    }
}
