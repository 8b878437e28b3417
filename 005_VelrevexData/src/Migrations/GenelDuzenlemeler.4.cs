namespace Velrevex.Data.Migrations
{
    using System.CodeDom.Compiler;
    using System.Data.Entity.Migrations;
    using System.Data.Entity.Migrations.Infrastructure;
    
    [GeneratedCode("EntityFramework.Migrations", "6.4.0")]
    public sealed partial class GenelDuzenlemeler : DbMigration, IMigrationMetadata
    {
    }
}
