namespace Velrevex.Data.Migrations
{
    using System.Data.Entity.Migrations;
    using System.Data.Entity.Migrations.Builders;
    using System.Data.Entity.Migrations.Infrastructure;
    using System.Data.Entity.Migrations.Model;
    
    public sealed partial class ilk_Versiyon : DbMigration, IMigrationMetadata
    {
        private sealed partial class ColumnDefinitions
        {
            internal tj<ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel> VehicleServiceColumns(ColumnBuilder c) =>
                new tj<ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel>(
                    c.Int(nullable: false, identity: true),
                    c.Int(nullable: false),
                    c.Int(nullable: false),
                    c.Int(nullable: false),
                    c.Int(nullable: false),
                    c.Time(nullable: false, precision: 6),
                    c.Time(nullable: false, precision: 6),
                    c.Int(nullable: false),
                    c.String(nullable: false),
                    c.String(),
                    c.Boolean(nullable: false),
                    c.Int(nullable: false),
                    c.Int(),
                    c.DateTime(nullable: false),
                    c.Boolean(nullable: false));

            internal tk<ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel> SupplierStaffColumns(ColumnBuilder c) =>
                new tk<ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel>(
                    c.Int(nullable: false, identity: true),
                    c.Int(nullable: false),
                    c.String(),
                    c.String(nullable: false),
                    c.String(),
                    c.Boolean(nullable: false),
                    c.Int(nullable: false),
                    c.Int(),
                    c.DateTime(nullable: false),
                    c.Boolean(nullable: false));

            internal tm<ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel> PlannedStaffColumns(ColumnBuilder c) =>
                new tm<ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel>(
                    c.Int(nullable: false, identity: true),
                    c.Int(nullable: false),
                    c.DateTime(nullable: false),
                    c.Int(nullable: false),
                    c.Boolean(nullable: false),
                    c.Single(nullable: false),
                    c.Single(nullable: false),
                    c.Int(),
                    c.Int(),
                    c.String(),
                    c.DateTime(),
                    c.Int(nullable: false),
                    c.Int(),
                    c.DateTime(nullable: false),
                    c.Boolean(nullable: false));

            internal to<ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel> AccountingVehicleColumns(ColumnBuilder c) =>
                new to<ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel>(
                    c.Int(nullable: false, identity: true),
                    c.Int(nullable: false),
                    c.Int(nullable: false),
                    c.Int(),
                    c.Int(nullable: false),
                    c.Single(nullable: false),
                    c.Double(nullable: false),
                    c.Int(),
                    c.Int(),
                    c.Int(),
                    c.Int(),
                    c.Single(nullable: false),
                    c.Single(nullable: false),
                    c.Double(),
                    c.Double(),
                    c.Double(),
                    c.Int(nullable: false),
                    c.Int(),
                    c.DateTime(nullable: false),
                    c.Boolean(nullable: false));

            internal tq<ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel> SupplierCompanyColumns(ColumnBuilder c) =>
                new tq<ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel>(
                    c.Int(nullable: false, identity: true),
                    c.Int(nullable: false),
                    c.Int(nullable: false),
                    c.Single(nullable: false),
                    c.Single(nullable: false),
                    c.Int(nullable: false),
                    c.Int(nullable: false),
                    c.Int(),
                    c.DateTime(nullable: false),
                    c.Boolean(nullable: false));

            internal ts<ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel> ServiceInstructionColumns(ColumnBuilder c) =>
                new ts<ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel>(
                    c.Int(nullable: false, identity: true),
                    c.Int(nullable: false),
                    c.String(),
                    c.Int(nullable: false),
                    c.Int(nullable: false),
                    c.String(),
                    c.String(),
                    c.Int(nullable: false),
                    c.Int(),
                    c.DateTime(nullable: false),
                    c.Boolean(nullable: false));
        }
    }
}
