using System.CodeDom.Compiler;
using System.Data.Entity.Migrations;
using System.Data.Entity.Migrations.Builders;
using System.Data.Entity.Migrations.Infrastructure;
using System.Data.Entity.Migrations.Model;
using System.Resources;

namespace Velrevex.Data.Migrations
{
    public sealed partial class ilk_Versiyon : DbMigration, IMigrationMetadata
    {
        private sealed partial class aom
        {
            internal iy<ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel> olm(ColumnBuilder c)
            {
                return new iy<ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel>(c.Int(nullable: false, identity: true), c.String(nullable: false), c.String(), c.Boolean(nullable: false), c.Int(nullable: false), c.Int(), c.DateTime(nullable: false), c.Boolean(nullable: false));
            }

            internal md<ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel> oln(ColumnBuilder c)
            {
                return new md<ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel>(c.Int(nullable: false, identity: true), c.Int(), c.Int(), c.String(nullable: false), c.String(), c.Boolean(nullable: false), c.Int(nullable: false), c.Int(), c.DateTime(nullable: false), c.Boolean(nullable: false));
            }

            internal mg<ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel> olo(ColumnBuilder c)
            {
                return new mg<ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel>(c.Int(nullable: false, identity: true), c.Int(), c.Int(), c.String(), c.String(nullable: false), c.String(), c.Boolean(nullable: false), c.Int(nullable: false), c.Int(), c.DateTime(nullable: false), c.Boolean(nullable: false));
            }

            internal mh<ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel> olp(ColumnBuilder c)
            {
                return new mh<ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel>(c.Int(nullable: false, identity: false), c.DateTime(nullable: false, storeType: "date"), c.DateTime(nullable: false, storeType: "date"), c.String(), c.Int(), c.Int(), c.DateTime(storeType: "date"), c.Double(), c.Boolean(), c.Time(precision: 6), c.Time(precision: 6), c.Time(precision: 6), c.Int(), c.DateTime(nullable: false), c.Boolean(nullable: false));
            }

            internal iy<ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel> olq(ColumnBuilder c)
            {
                return new iy<ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel>(c.Int(nullable: false, identity: true), c.String(nullable: false), c.String(), c.Boolean(nullable: false), c.Int(nullable: false), c.Int(), c.DateTime(nullable: false), c.Boolean(nullable: false));
            }

            internal mi<ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel> olr(ColumnBuilder c)
            {
                return new mi<ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel>(c.Int(nullable: false, identity: true), c.Int(nullable: false), c.Int(nullable: false), c.Int(nullable: false), c.Int(nullable: false), c.Int(), c.DateTime(nullable: false), c.Boolean(nullable: false));
            }

            internal mk<ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel> ols(ColumnBuilder c)
            {
                return new mk<ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel>(c.Int(nullable: false, identity: true), c.Int(), c.String(nullable: false), c.String(), c.Boolean(nullable: false), c.Int(nullable: false), c.Int(), c.DateTime(nullable: false), c.Boolean(nullable: false));
            }

            internal iy<ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel> olt(ColumnBuilder c)
            {
                return new iy<ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel, ColumnModel>(c.Int(nullable: false, identity: true), c.String(nullable: false), c.String(), c.Boolean(nullable: false), c.Int(nullable: false), c.Int(), c.DateTime(nullable: false), c.Boolean(nullable: false));
            }
        }
    }
}
