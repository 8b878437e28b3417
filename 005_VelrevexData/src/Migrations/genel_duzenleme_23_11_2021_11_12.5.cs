namespace Velrevex.Data.Migrations
{
    using System.Data.Entity.Migrations;
    using System.Data.Entity.Migrations.Infrastructure;
    
    public sealed partial class genel_duzenleme_23_11_2021_11_12 : DbMigration, IMigrationMetadata
    {
    }
}
