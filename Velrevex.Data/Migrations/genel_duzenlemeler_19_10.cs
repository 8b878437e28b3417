/*
 * Up gives the musteriid index of 21 tables the common name SadeceMusteriId. Eleven existing
 * indexes under the default IX_musteriid name are renamed, and ten more tables get a new
 * non-unique index on musteriid. Down drops the ten new indexes and renames the eleven back,
 * walking both lists in reverse order.
 */
namespace Velrevex.Data.Migrations
{
    using System.Data.Entity.Migrations;
    
    public partial class genel_duzenlemeler_19_10 : DbMigration
    {
        public override void Up()
        {
            // IX_musteriid is the name Entity Framework gives by default to an index on the
            // musteriid column. Renaming keeps the existing index and only changes what it is
            // called.
            RenameIndex("public.acenta", "IX_musteriid", "SadeceMusteriId");
            RenameIndex("public.kullanici", "IX_musteriid", "SadeceMusteriId");
            RenameIndex("public.crmrezervasyonmenu", "IX_musteriid", "SadeceMusteriId");
            RenameIndex("public.anket", "IX_musteriid", "SadeceMusteriId");
            RenameIndex("public.crmyorumana", "IX_musteriid", "SadeceMusteriId");
            RenameIndex("public.kolbandihrk", "IX_musteriid", "SadeceMusteriId");
            RenameIndex("public.fatura", "IX_musteriid", "SadeceMusteriId");
            RenameIndex("public.hessorgusonuc", "IX_musteriid", "SadeceMusteriId");
            RenameIndex("public.reklamasyon", "IX_musteriid", "SadeceMusteriId");
            RenameIndex("public.crmsaglik", "IX_musteriid", "SadeceMusteriId");
            RenameIndex("public.personel", "IX_musteriid", "SadeceMusteriId");
            // Here a new index is built instead of a rename. Setting unique: false lets many rows
            // share the same musteriid value.
            CreateIndex("public.musteriadres", "musteriid", unique: false, name: "SadeceMusteriId");
            CreateIndex("public.musterikurumsal", "musteriid", unique: false, name: "SadeceMusteriId");
            CreateIndex("public.rezervasyon", "musteriid", unique: false, name: "SadeceMusteriId");
            CreateIndex("public.rezervasyonmusteri", "musteriid", unique: false, name: "SadeceMusteriId");
            CreateIndex("public.rezextraindirim", "musteriid", unique: false, name: "SadeceMusteriId");
            CreateIndex("public.rezkvkksoru", "musteriid", unique: false, name: "SadeceMusteriId");
            CreateIndex("public.musteriemail", "musteriid", unique: false, name: "SadeceMusteriId");
            CreateIndex("public.musteriozellik", "musteriid", unique: false, name: "SadeceMusteriId");
            CreateIndex("public.musteriplaka", "musteriid", unique: false, name: "SadeceMusteriId");
            CreateIndex("public.musteritel", "musteriid", unique: false, name: "SadeceMusteriId");
        }
        
        public override void Down()
        {
            // Only the indexes created in Up are dropped; the renamed ones are kept and get their
            // old name back below.
            DropIndex("public.musteritel", "SadeceMusteriId");
            DropIndex("public.musteriplaka", "SadeceMusteriId");
            DropIndex("public.musteriozellik", "SadeceMusteriId");
            DropIndex("public.musteriemail", "SadeceMusteriId");
            DropIndex("public.rezkvkksoru", "SadeceMusteriId");
            DropIndex("public.rezextraindirim", "SadeceMusteriId");
            DropIndex("public.rezervasyonmusteri", "SadeceMusteriId");
            DropIndex("public.rezervasyon", "SadeceMusteriId");
            DropIndex("public.musterikurumsal", "SadeceMusteriId");
            DropIndex("public.musteriadres", "SadeceMusteriId");
            // Renaming back to IX_musteriid returns these eleven indexes to the name they had
            // before Up ran.
            RenameIndex("public.personel", "SadeceMusteriId", "IX_musteriid");
            RenameIndex("public.crmsaglik", "SadeceMusteriId", "IX_musteriid");
            RenameIndex("public.reklamasyon", "SadeceMusteriId", "IX_musteriid");
            RenameIndex("public.hessorgusonuc", "SadeceMusteriId", "IX_musteriid");
            RenameIndex("public.fatura", "SadeceMusteriId", "IX_musteriid");
            RenameIndex("public.kolbandihrk", "SadeceMusteriId", "IX_musteriid");
            RenameIndex("public.crmyorumana", "SadeceMusteriId", "IX_musteriid");
            RenameIndex("public.anket", "SadeceMusteriId", "IX_musteriid");
            RenameIndex("public.crmrezervasyonmenu", "SadeceMusteriId", "IX_musteriid");
            RenameIndex("public.kullanici", "SadeceMusteriId", "IX_musteriid");
            RenameIndex("public.acenta", "SadeceMusteriId", "IX_musteriid");
        }
    }
}
