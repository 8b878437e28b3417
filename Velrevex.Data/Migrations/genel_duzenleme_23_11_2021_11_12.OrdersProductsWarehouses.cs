namespace Velrevex.Data.Migrations
{
    using System;
    using System.CodeDom.Compiler;
    using System.Data.Entity.Migrations;
    using System.Data.Entity.Migrations.Infrastructure;
    
    [GeneratedCode("EntityFramework.Migrations", "6.4.4")]
    public sealed partial class genel_duzenleme_23_11_2021_11_12 : DbMigration, IMigrationMetadata
    {
        public override void Up()
        {
            CreateTable(
                "public.orders",
                c => new
                    {
                        id = c.Int(nullable: false, identity: true),
                        company_id = c.Int(nullable: false),
                        employee_id = c.Int(nullable: false),
                        customer_id = c.Int(nullable: false),
                        pos_id = c.Int(),
                        description = c.String(),
                        movement_date = c.DateTime(nullable: false),
                        is_deleted = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.id);
            
            CreateTable(
                "public.companies",
                c => new
                    {
                        id = c.Int(nullable: false, identity: true),
                        code = c.String(nullable: false),
                        title = c.String(),
                        is_active = c.Boolean(nullable: false),
                        company_id = c.Int(nullable: false),
                        parent_id = c.Int(),
                        description = c.String(),
                        creation_date = c.DateTime(nullable: false),
                        is_deleted = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.id);
            
            CreateTable(
                "public.customers",
                c => new
                    {
                        id = c.Int(nullable: false, identity: true),
                        company_id = c.Int(nullable: false),
                        customer_id = c.Int(nullable: false),
                        employee_id = c.Int(nullable: false),
                        ref_id = c.Int(),
                        description = c.String(),
                        creation_date = c.DateTime(nullable: false),
                        is_deleted = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.id);
            
            CreateTable(
                "public.employees",
                c => new
                    {
                        id = c.Int(nullable: false, identity: true),
                        code = c.String(nullable: false),
                        title = c.String(),
                        is_active = c.Boolean(nullable: false),
                        company_id = c.Int(nullable: false),
                        parent_id = c.Int(),
                        description = c.String(),
                        creation_date = c.DateTime(nullable: false),
                        is_deleted = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.id);
            
            CreateTable(
                "public.order_items",
                c => new
                    {
                        id = c.Int(nullable: false, identity: true),
                        order_id = c.Int(nullable: false),
                        warehouse_id = c.Int(nullable: false),
                        product_id = c.Int(nullable: false),
                        ref_id = c.String(),
                        amount = c.Int(nullable: false),
                        product_status_id = c.Int(),
                        description = c.String(),
                        creation_date = c.DateTime(nullable: false),
                        is_deleted = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.id);
            
            CreateTable(
                "public.pos",
                c => new
                    {
                        id = c.Int(nullable: false, identity: true),
                        company_id = c.Int(nullable: false),
                        name = c.String(nullable: false),
                        description = c.String(),
                        address = c.String(),
                        city = c.String(),
                        state = c.String(),
                        letter = c.String(),
                        zip_code = c.String(),
                    })
                .PrimaryKey(t => t.id);
            
            CreateTable(
                "public.products",
                c => new
                    {
                        id = c.Int(nullable: false, identity: true),
                        company_id = c.Int(nullable: false),
                        code = c.String(nullable: false),
                        barcode = c.String(),
                        bund_quantity = c.Int(),
                        name = c.String(nullable: false),
                        description = c.String(),
                        explanation = c.String(),
                        cost_price = c.Decimal(precision: 18, scale: 2),
                        is_deleted = c.Boolean(nullable: false),
                        expiry_date = c.DateTime(),
                        creation_date = c.DateTime(),
                        delete_date = c.DateTime(),
                        price = c.Decimal(precision: 18, scale: 2),
                        image = c.Binary(),
                        product_group_id = c.Int(),
                        product_subgroup_id = c.Int(),
                    })
                .PrimaryKey(t => t.id);
            
            CreateTable(
                "public.order_item_groups",
                c => new
                    {
                        id = c.Int(nullable: false, identity: true),
                        order_item_id = c.Int(nullable: false),
                        product_group_id = c.Int(nullable: false),
                        amount = c.Int(nullable: false),
                        description = c.String(),
                    })
                .PrimaryKey(t => t.id);
            
            CreateTable(
                "public.order_item_subgroups",
                c => new
                    {
                        id = c.Int(nullable: false, identity: true),
                        order_item_group_id = c.Int(nullable: false),
                        product_subgroup_id = c.Int(nullable: false),
                        amount = c.Int(nullable: false),
                        description = c.String(),
                    })
                .PrimaryKey(t => t.id);
            
            CreateTable(
                "public.product_files",
                c => new
                    {
                        id = c.Int(nullable: false, identity: true),
                        product_id = c.Int(nullable: false),
                        file_path = c.String(nullable: false),
                        file_name = c.String(nullable: false),
                        extension = c.String(nullable: false),
                        upload_date = c.DateTime(nullable: false),
                        uuid = c.String(nullable: false),
                    })
                .PrimaryKey(t => t.id);
            
            CreateTable(
                "public.product_groups",
                c => new
                    {
                        id = c.Int(nullable: false, identity: true),
                        code = c.String(nullable: false),
                        name = c.String(nullable: false),
                        description = c.String(),
                        is_deleted = c.Boolean(nullable: false),
                        delete_date = c.DateTime(),
                    })
                .PrimaryKey(t => t.id);
            
            CreateTable(
                "public.product_subgroups",
                c => new
                    {
                        id = c.Int(nullable: false, identity: true),
                        product_group_id = c.Int(nullable: false),
                        code = c.String(nullable: false),
                        name = c.String(nullable: false),
                        description = c.String(),
                        is_deleted = c.Boolean(nullable: false),
                        delete_date = c.DateTime(),
                    })
                .PrimaryKey(t => t.id);
            
            CreateTable(
                "public.warehouse_products",
                c => new
                    {
                        id = c.Int(nullable: false, identity: true),
                        warehouse_id = c.Int(nullable: false),
                        product_id = c.Int(nullable: false),
                        product_status_id = c.Int(),
                        amount = c.Int(nullable: false),
                        location = c.String(),
                        description = c.String(),
                    })
                .PrimaryKey(t => t.id);
            
            CreateTable(
                "public.product_statuses",
                c => new
                    {
                        id = c.Int(nullable: false, identity: true),
                        company_id = c.Int(nullable: false),
                        code = c.String(nullable: false),
                        name = c.String(nullable: false),
                        description = c.String(),
                        is_deleted = c.Boolean(nullable: false),
                        delete_date = c.DateTime(),
                    })
                .PrimaryKey(t => t.id);
            
            CreateTable(
                "public.warehouses",
                c => new
                    {
                        id = c.Int(nullable: false, identity: true),
                        company_id = c.Int(nullable: false),
                        code = c.String(nullable: false),
                        name = c.String(nullable: false),
                        description = c.String(),
                        is_deleted = c.Boolean(nullable: false),
                        delete_date = c.DateTime(),
                    })
                .PrimaryKey(t => t.id);
            
        }
        
        public override void Down()
        {
            DropTable("public.warehouses");
            DropTable("public.product_statuses");
            DropTable("public.warehouse_products");
            DropTable("public.product_subgroups");
            DropTable("public.product_groups");
            DropTable("public.product_files");
            DropTable("public.order_item_subgroups");
            DropTable("public.order_item_groups");
            DropTable("public.products");
            DropTable("public.pos");
            DropTable("public.order_items");
            DropTable("public.employees");
            DropTable("public.customers");
            DropTable("public.companies");
            DropTable("public.orders");
        }
    }
}
