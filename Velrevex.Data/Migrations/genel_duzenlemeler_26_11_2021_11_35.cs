/*
 * Renames the Operator_Id column of rezdetayek to operatorid, along with its index; Down restores
 * both old names, renaming the index first.
 */
namespace Velrevex.Data.Migrations
{
    using System.Data.Entity.Migrations;
    
    public partial class genel_duzenlemeler_26_11_2021_11_35 : DbMigration
    {
        public override void Up()
        {
            RenameColumn("public.rezdetayek", "Operator_Id", "operatorid");
            // The index name follows the IX_ plus column pattern, so it is renamed to match the
            // new column name.
            RenameIndex(table: "public.rezdetayek", name: "IX_Operator_Id", newName: "IX_operatorid");
        }
        
        public override void Down()
        {
            RenameIndex(table: "public.rezdetayek", name: "IX_operatorid", newName: "IX_Operator_Id");
            RenameColumn("public.rezdetayek", "operatorid", "Operator_Id");
        }
    }
}
