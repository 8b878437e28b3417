/*
 * Adds a nullable anahtarsayisi to rezdetayek and a required crmalrezfolyoucrettipi to
 * alacartedepbaglanti; Down drops both in reverse order.
 */
namespace Velrevex.Data.Migrations
{
    using System.Data.Entity.Migrations;
    
    public partial class genel_duzenlemeler29031654 : DbMigration
    {
        public override void Up()
        {
            AddColumn("public.rezdetayek", "anahtarsayisi", c => c.Int());
            // Unlike anahtarsayisi, this column can never hold null.
            AddColumn("public.alacartedepbaglanti", "crmalrezfolyoucrettipi", c => c.Int(nullable: false));
        }
        
        public override void Down()
        {
            DropColumn("public.alacartedepbaglanti", "crmalrezfolyoucrettipi");
            DropColumn("public.rezdetayek", "anahtarsayisi");
        }
    }
}
