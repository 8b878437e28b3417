using System.CodeDom.Compiler;
using System.Data.Entity.Migrations.Infrastructure;

namespace Velrevex.Data.Migrations
{
    using System.Data.Entity.Migrations;

    [GeneratedCode("EntityFramework.Migrations", "6.4.4")]
    public sealed partial class genel_duzenlemeler_03_10_22 : DbMigration, IMigrationMetadata
    {
    }
}
