/*
 * Adds named single-column indexes on three rez columns and two kur columns, and removes them
 * again on downgrade.
 */
namespace Velrevex.Data.Migrations
{
    using System.Data.Entity.Migrations;
    
    public partial class genel_duzenlemeler_16_12_2021_12_51 : DbMigration
    {
        public override void Up()
        {
            CreateIndex("public.rez", "status", name: "IndexSadeceStatus");
            CreateIndex("public.rez", "tipi", name: "IndexSadeceTipi");
            CreateIndex("public.rez", "turu", name: "IndexSadeceTuru");
            CreateIndex("public.kur", "tarih", name: "IndexSadeceTarih");
            CreateIndex("public.kur", "dovizid", name: "IndexSadeceDovizId");
        }
        
        public override void Down()
        {
            // Down drops the indexes in reverse order of creation, each by the exact name Up gave
            // it, so a renamed index in Up makes its drop fail.
            DropIndex("public.kur", "IndexSadeceDovizId");
            DropIndex("public.kur", "IndexSadeceTarih");
            DropIndex("public.rez", "IndexSadeceTuru");
            DropIndex("public.rez", "IndexSadeceTipi");
            DropIndex("public.rez", "IndexSadeceStatus");
        }
    }
}
