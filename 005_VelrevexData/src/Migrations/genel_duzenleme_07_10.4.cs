namespace Velrevex.Data.Migrations
{
    using System.Data.Entity.Migrations;
    using System.Data.Entity.Migrations.Infrastructure;
    
    public sealed partial class genel_duzenleme_07_10 : DbMigration, IMigrationMetadata
    {
    }
}
