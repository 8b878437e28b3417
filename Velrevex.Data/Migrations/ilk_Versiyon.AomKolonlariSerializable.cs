namespace Velrevex.Data.Migrations
{
    using System;
    using System.CodeDom.Compiler;
    using System.Data.Entity.Migrations;
    using System.Data.Entity.Migrations.Builders;
    using System.Data.Entity.Migrations.Infrastructure;
    using System.Data.Entity.Migrations.Model;
    
    [GeneratedCode("EntityFramework.Migrations", "6.4.0")]
    public sealed partial class ilk_Versiyon : DbMigration, IMigrationMetadata
    {
        [Serializable]
        private sealed partial class aom
        {
            internal tb<ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel> orn(ColumnBuilder c) => new tb<ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel>(
                    c.Int(nullable: false, identity: true),
                    c.Int(nullable: false),
                    c.String(),
                    c.DateTime(nullable: false),
                    c.String(),
                    c.String(),
                    c.String(),
                    c.String(),
                    c.Int(),
                    c.Int(),
                    c.Int(),
                    c.String(),
                    c.String(),
                    c.String(),
                    c.Int(),
                    c.DateTime(nullable: false),
                    c.Boolean(nullable: false));
            internal iy<ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel> oro(ColumnBuilder c) => new iy<ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel>(
                    c.Int(nullable: false, identity: true),
                    c.String(nullable: false),
                    c.String(),
                    c.Boolean(nullable: false),
                    c.Int(nullable: false),
                    c.Int(),
                    c.DateTime(nullable: false),
                    c.Boolean(nullable: false));
            internal tc<ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel> orp(ColumnBuilder c) => new tc<ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel>(
                    c.Int(nullable: false, identity: true),
                    c.Int(nullable: false),
                    c.Int(nullable: false),
                    c.String(),
                    c.String(),
                    c.Int(),
                    c.DateTime(nullable: false),
                    c.Boolean(nullable: false));
            internal td<ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel> orq(ColumnBuilder c) => new td<ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel>(
                    c.Int(nullable: false, identity: true),
                    c.Int(),
                    c.String(),
                    c.String(),
                    c.Int(nullable: false),
                    c.Int(),
                    c.DateTime(nullable: false),
                    c.Boolean(nullable: false));
            internal te<ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel> orr(ColumnBuilder c) => new te<ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel>(
                    c.Int(nullable: false, identity: true),
                    c.String(),
                    c.DateTime(),
                    c.DateTime(),
                    c.Int(),
                    c.DateTime(nullable: false),
                    c.Boolean(nullable: false));
            internal tf<ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel> ors(ColumnBuilder c) => new tf<ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel>(
                    c.Int(nullable: false, identity: true),
                    c.DateTime(nullable: false, storeType: "date"),
                    c.Int(),
                    c.Int(nullable: false),
                    c.Int(nullable: false),
                    c.Int(nullable: false),
                    c.String(),
                    c.String(),
                    c.String(),
                    c.Int(nullable: false),
                    c.Int(),
                    c.DateTime(nullable: false),
                    c.Boolean(nullable: false));
        }
    }
}
