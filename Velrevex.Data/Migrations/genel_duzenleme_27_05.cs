/*
 * Adds three nullable columns so existing rows need no value: heskodu (string), kapanissaati
 * (time, precision 6) and aciklama (string). Down drops them in reverse order.
 */
namespace Velrevex.Data.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class genel_duzenleme_27_05 : DbMigration
    {
        public override void Up()
        {
            AddColumn("public.musterikonaklamaek", "heskodu", c => c.String());
            AddColumn("public.possipana", "kapanissaati", c => c.Time(precision: 6));
            AddColumn("public.possipdetay", "aciklama", c => c.String());
        }
        
        public override void Down()
        {
            DropColumn("public.possipdetay", "aciklama");
            DropColumn("public.possipana", "kapanissaati");
            DropColumn("public.musterikonaklamaek", "heskodu");
        }
    }
}
