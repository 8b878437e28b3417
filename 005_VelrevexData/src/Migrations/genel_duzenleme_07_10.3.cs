namespace Velrevex.Data.Migrations
{
    using System.Data.Entity.Migrations;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EntityFramework.Migrations", "6.4.4")]
    public partial class genel_duzenleme_07_10 : DbMigration
    {
    }
}
