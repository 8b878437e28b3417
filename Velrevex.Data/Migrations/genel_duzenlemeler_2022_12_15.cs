/*
 * Up links public.periyot to public.carpan through a nullable, indexed carpanid column, which
 * leaves existing rows valid. Down undoes these steps in reverse order, removing the key and index
 * before the column.
 */
namespace Velrevex.Data.Migrations
{
    using System.Data.Entity.Migrations;
    
    public partial class genel_duzenlemeler_2022_12_15 : DbMigration
    {
        public override void Up()
        {
            AddColumn("public.periyot", "carpanid", c => c.Int());
            CreateIndex("public.periyot", "carpanid");
            AddForeignKey("public.periyot", "carpanid", "public.carpan", "id");
        }
        
        public override void Down()
        {
            DropForeignKey("public.periyot", "carpanid", "public.carpan");
            DropIndex("public.periyot", new[] { "carpanid" });
            DropColumn("public.periyot", "carpanid");
        }
    }
}
