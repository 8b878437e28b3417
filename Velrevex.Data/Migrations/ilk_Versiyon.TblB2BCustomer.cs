namespace Velrevex.Data.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EntityFramework.Migrations", "6.4.0")]
    public sealed partial class ilk_Versiyon : DbMigration
    {
        public override void Up()
        {
            CreateTable(
                "public.tblCustomer",
                c => new
                    {
                        CustomerId = c.Int(nullable: false, identity: true),
                        CompanyName = c.String(nullable: false, maxLength: 50, defaultValue: "Company Name Goes Here"),
                        ContactName = c.String(maxLength: 50, defaultValue: "Contact Name Goes Here"),
                        Fax = c.String(),
                        Phone = c.String(),
                        City = c.String(),
                        SalesRepID = c.Int(nullable: false),
                        TotalOrdered = c.Int(nullable: false),
                        FirstOrderDate = c.DateTime(nullable: false),
                        IsActive = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.CustomerId);
            
            CreateTable(
                "public.TBLCUSTOMERADDRESSBOOK",
                c => new
                    {
                        CustomerId = c.Int(nullable: false, identity: true),
                        AddressBookName = c.String(maxLength: 50),
                        RouteId = c.Int(nullable: false),
                        SalespersonId = c.Int(nullable: false),
                        DefaultWarehouseId = c.Int(nullable: false),
                        CreditLimit = c.Double(),
                        CreditDays = c.Int(nullable: false),
                        TelephoneNo1 = c.String(maxLength: 512),
                        TelephoneNo2 = c.String(maxLength: 512),
                        Email = c.String(maxLength: 512),
                        Website = c.String(),
                        VatNo = c.String(maxLength: 25),
                        Discount = c.Double(),
                        IsActive = c.Boolean(nullable: false),
                        TaxIDNo = c.String(maxLength: 25),
                        ParentId = c.Int(nullable: false),
                    })
                .PrimaryKey(t => t.CustomerId)
                .Index(t => t.AddressBookName);
            
            CreateTable(
                "public.tblCustomerInfo",
                c => new
                    {
                        CustomerId = c.Int(nullable: false, identity: true),
                        AddressBookNo = c.Int(nullable: false),
                        IsDefault = c.Boolean(nullable: false),
                        Money = c.Single(),
                        Discount = c.Double(),
                        Code = c.Int(nullable: false),
                        LocalCode = c.Int(nullable: false),
                        AddressBookName = c.String(maxLength: 50),
                        RouteId = c.Int(nullable: false),
                        SalespersonId = c.Int(nullable: false),
                        DefaultWarehouseId = c.Int(nullable: false),
                        CreditLimit = c.Double(),
                        CreditDays = c.Int(nullable: false),
                        TelephoneNo1 = c.String(maxLength: 512),
                        Email = c.String(maxLength: 512),
                        Website = c.String(),
                        VatNo = c.String(maxLength: 25),
                        IsActive = c.Boolean(nullable: false),
                        TaxIDNo = c.String(maxLength: 25),
                        ParentId = c.Int(nullable: false),
                        ParentName = c.String(maxLength: 50),
                    })
                .PrimaryKey(t => t.CustomerId);
            
            CreateTable(
                "public.tblDepartments",
                c => new
                    {
                        B2BDataTransferLogId = c.Int(nullable: false, identity: true),
                        ERPID = c.Int(nullable: false),
                        B2BID = c.Int(nullable: false),
                        IsRecordDeleted = c.Boolean(nullable: false),
                        LastCheck = c.DateTime(nullable: false, storeType: "date"),
                        LastSend = c.DateTime(nullable: false, storeType: "date"),
                        B2BModulId = c.Int(nullable: false),
                        TransferDataTypeId = c.Int(nullable: false),
                        Record_ErrorId = c.Int(nullable: false),
                        TryCount = c.Int(nullable: false),
                        StatusDate = c.DateTime(nullable: false, storeType: "date"),
                        Description = c.String(),
                        IsTransferCheck = c.Int(nullable: false),
                        IsCompanyDataTransfer = c.Int(nullable: false),
                        OutCount = c.Int(nullable: false),
                        InCount = c.Int(nullable: false),
                        TransferDirectionId = c.Int(nullable: false),
                        TransferStatusId = c.Int(nullable: false),
                        DataQueryDate = c.DateTime(nullable: false, storeType: "date"),
                    })
                .PrimaryKey(t => t.B2BDataTransferLogId);
            
            CreateTable(
                "public.tblImportSalesOrder",
                c => new
                    {
                        IntegrationRefNo = c.String(nullable: false, maxLength: 30),
                        Version = c.Int(nullable: false),
                        BusinessUnitCode = c.String(maxLength: 5),
                        RouteCode = c.String(maxLength: 5),
                        PlannedVisitId = c.Int(nullable: false),
                        IntegrationTableNo = c.Int(nullable: false),
                        BUid = c.Int(nullable: false),
                    })
                .PrimaryKey(t => t.IntegrationRefNo);
            
            CreateTable(
                "public.tblManagers",
                c => new
                    {
                        Level = c.Int(nullable: false, identity: true),
                        Level1Id = c.Int(nullable: false),
                        Level2Id = c.Int(nullable: false),
                        Level3Id = c.Int(nullable: false),
                        Level4Id = c.Int(nullable: false),
                        Level5Id = c.Int(nullable: false),
                    })
                .PrimaryKey(t => t.Level);
            
            CreateTable(
                "public.tblSalespersons",
                c => new
                    {
                        BusinessUnitId = c.Int(nullable: false, identity: true),
                        BusinessUnitTypeId = c.Int(nullable: false),
                        B2BID = c.Int(nullable: false),
                        ERPID = c.Int(nullable: false),
                        RouteID = c.Int(nullable: false),
                        Orginization = c.Int(nullable: false),
                        Name = c.String(nullable: false, maxLength: 50),
                        Password = c.String(nullable: false, maxLength: 50),
                        Code = c.String(maxLength: 25),
                        UserType = c.Int(nullable: false),
                        Status = c.Boolean(nullable: false),
                        LicenceNo = c.Int(nullable: false),
                        Phone = c.String(maxLength: 25),
                        Address = c.String(maxLength: 300),
                        MainMenu = c.Int(nullable: false),
                        Contact = c.String(maxLength: 100),
                        ContactPhone = c.String(maxLength: 25),
                        ContactPeriod = c.Int(nullable: false),
                        Approve = c.String(),
                        User = c.Int(nullable: false),
                        UserName = c.String(maxLength: 100),
                        IsDeleted = c.Boolean(nullable: false),
                        CompanyInfo = c.String(),
                        Province = c.String(),
                        Towns = c.String(),
                        Cities = c.String(),
                    })
                .PrimaryKey(t => t.BusinessUnitId);
            
            CreateTable(
                "public.tblSampleSalesOrders",
                c => new
                    {
                        CompanyID = c.Int(nullable: false),
                        ERPID = c.Int(nullable: false),
                        B2BId = c.Int(nullable: false),
                        OrderNo = c.String(nullable: false, maxLength: 30),
                        Version = c.Int(nullable: false),
                        UploadDate = c.DateTime(nullable: false),
                        OrderDate = c.DateTime(nullable: false),
                        DeliveryDate = c.DateTime(nullable: false),
                        AddressBookNo = c.Int(nullable: false),
                        BusinessUnitId = c.Int(nullable: false),
                        Status = c.Int(nullable: false),
                        TransactionNo = c.String(maxLength: 30),
                        ReferenceNo = c.String(maxLength: 30),
                        TransactionType = c.Int(nullable: false),
                        GeneratedOrderNo = c.String(),
                        AppDescription = c.String(),
                        ProcStatus = c.Int(nullable: false),
                        OrderSuccess = c.Boolean(nullable: false),
                        ErrorDescription = c.String(),
                        VanSaleRefNo = c.String(maxLength: 30),
                        IntegrationRefNo = c.String(maxLength: 30),
                        Imported = c.Boolean(nullable: false),
                        ErpDocNo = c.String(),
                        CollectionPaymentProcesId = c.Int(nullable: false),
                        InvStatus = c.Int(nullable: false),
                        Route = c.Int(nullable: false),
                        BranchCode = c.Int(nullable: false),
                        WareHouseCode = c.Int(nullable: false),
                        AccountCode = c.Int(nullable: false),
                        WareHouseCode_Initial = c.Int(nullable: false),
                    })
                .PrimaryKey(t => t.OrderNo);
            
            CreateTable(
                "public.tblSysConfig",
                c => new
                    {
                        B2BConfigId = c.Int(nullable: false, identity: true),
                        ConfigType = c.Int(nullable: false),
                    })
                .PrimaryKey(t => t.B2BConfigId);
            
            CreateTable(
                "public.tblTerritories",
                c => new
                    {
                        B2BTerritoryId = c.Int(nullable: false, identity: true),
                        TerritoryName = c.String(maxLength: 512),
                        Code = c.String(maxLength: 25),
                        BULevel1Id = c.Int(nullable: false),
                        BULevel2Id = c.Int(nullable: false),
                        BULevel3Id = c.Int(nullable: false),
                        BULevel4Id = c.Int(nullable: false),
                        BULevel5Id = c.Int(nullable: false),
                        Level = c.Int(nullable: false),
                        MainMenu = c.Int(nullable: false),
                        B2BModulId = c.Int(nullable: false),
                        CompanyId = c.Int(nullable: false),
                        CreatedByBU = c.Int(nullable: false),
                        CreateDate = c.DateTime(nullable: false, storeType: "date"),
                        IsRecordDeleted = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.B2BTerritoryId);
            
            CreateTable(
                "public.tblUomConversion",
                c => new
                    {
                        UomConversionID = c.Int(nullable: false, identity: true),
                        ERPID = c.Int(nullable: false),
                        FromUOM = c.Int(nullable: false),
                        UOM = c.Int(nullable: false),
                        Ratio = c.Int(nullable: false),
                    })
                .PrimaryKey(t => t.UomConversionID);
            
            CreateTable(
                "public.tblUpload",
                c => new
                    {
                        Version = c.Int(nullable: false, identity: true),
                        CustomerId = c.Int(nullable: false),
                        ItemID = c.Int(nullable: false),
                        UnitPrice = c.Int(nullable: false),
                        Quantity = c.Int(nullable: false),
                        Discount = c.Int(nullable: false),
                        TransactionDate = c.Int(nullable: false),
                        BusinessUnitID = c.Int(nullable: false),
                        TransactionType = c.Int(nullable: false),
                        TransactionNo = c.String(maxLength: 30),
                        OrderNo = c.Int(nullable: false),
                        ReferenceNo = c.String(maxLength: 30),
                        VanSaleRefNo = c.String(maxLength: 30),
                        IntegrationRefNo = c.String(maxLength: 30),
                        WarehouseCode_Initial = c.Int(nullable: false),
                        WarehouseCode = c.Int(nullable: false),
                        UnitCost = c.Int(nullable: false),
                        UomCode = c.Int(nullable: false),
                        SalesPersonCode = c.Int(nullable: false),
                        Cost = c.Int(nullable: false),
                        CostAmount = c.Int(nullable: false),
                        InventoryType = c.Int(nullable: false),
                        RouteCode = c.Int(nullable: false),
                        BranchCode = c.Int(nullable: false),
                        AccountCode = c.Int(nullable: false),
                    })
                .PrimaryKey(t => t.Version);
            
            CreateTable(
                "public.users",
                c => new
                    {
                        userid = c.Int(nullable: false, identity: true),
                        username = c.String(nullable: false, maxLength: 25, defaultValue: "Demo User"),
                        password = c.String(nullable: false, maxLength: 25),
                        accesslevel = c.Int(nullable: false),
                        accesslevelname = c.String(maxLength: 25),
                        isdeleted = c.Boolean(nullable: false),
                        deleted = c.String(),
                        createdby = c.String(),
                        createddate = c.DateTime(nullable: false),
                        updatedby = c.String(),
                        updateddate = c.DateTime(nullable: false),
                    })
                .PrimaryKey(t => t.userid);
            
            CreateTable(
                "public.tblItemPrices",
                c => new
                    {
                        ItemPriceId = c.Int(nullable: false, identity: true),
                        Price = c.Single(),
                        Discount = c.Double(),
                        UomId = c.Int(),
                        CreateDate = c.DateTime(nullable: false),
                        IsRecordDeleted = c.Boolean(nullable: false),
                        CreatedByBU = c.Int(),
                    })
                .PrimaryKey(t => t.ItemPriceId);
            
            CreateTable(
                "public.tblB2BModules",
                c => new
                    {
                        B2BModulId = c.Int(nullable: false, identity: true),
                        IsActive = c.Boolean(nullable: false),
                        ParentId = c.Int(),
                        ModulName = c.String(nullable: false),
                        Description = c.String(),
                        IsVisible = c.Boolean(nullable: false),
                        CompanyId = c.Int(nullable: false),
                        CreatedByBU = c.Int(),
                        CreateDate = c.DateTime(nullable: false),
                        IsRecordDeleted = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.B2BModulId);
            
            CreateTable(
                "public.tblB2BConfigTypes",
                c => new
                    {
                        ConfigTypeId = c.Int(nullable: false, identity: true),
                        CompanyId = c.Int(nullable: false),
                        ConfigTypeName = c.String(nullable: false),
                        Description = c.String(),
                        IsActive = c.Boolean(nullable: false),
                        B2BModulId = c.Int(nullable: false),
                        CreatedByBU = c.Int(),
                        CreateDate = c.DateTime(nullable: false),
                        IsRecordDeleted = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.ConfigTypeId);
            
            CreateTable(
                "public.tblB2BMenus",
                c => new
                    {
                        B2BMenuId = c.Int(nullable: false, identity: true),
                        ParentId = c.Int(),
                        OrderNo = c.Int(),
                        MenuName = c.String(nullable: false),
                        Description = c.String(),
                        IsActive = c.Boolean(nullable: false),
                        B2BModulId = c.Int(nullable: false),
                        CreatedByBU = c.Int(),
                        CreateDate = c.DateTime(nullable: false),
                        IsRecordDeleted = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.B2BMenuId);
            
            CreateTable(
                "public.tblB2BTransferSchedules",
                c => new
                    {
                        TransferScheduleId = c.Int(nullable: false, identity: true),
                        ParentId = c.Int(),
                        B2BModulId = c.Int(nullable: false),
                        StartDate = c.DateTime(nullable: false, storeType: "date"),
                        EndDate = c.DateTime(nullable: false, storeType: "date"),
                        TransferDataTypeId = c.Int(nullable: false),
                        TransferDirectionId = c.Int(nullable: false),
                        PeriodMinute = c.Int(nullable: false),
                        LastRunDate = c.DateTime(nullable: false, storeType: "date"),
                        Description = c.String(),
                        TryCount = c.Int(),
                        CompanyId = c.Int(nullable: false),
                        CreatedByBU = c.Int(),
                        CreateDate = c.DateTime(nullable: false),
                        IsRecordDeleted = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.TransferScheduleId);
            
            CreateTable(
                "public.tblB2BUserModules",
                c => new
                    {
                        UserModulId = c.Int(nullable: false, identity: true),
                        BusinessUnitId = c.Int(nullable: false),
                        B2BModulId = c.Int(nullable: false),
                        CreatedByBU = c.Int(),
                        CreateDate = c.DateTime(nullable: false),
                        IsRecordDeleted = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.UserModulId);
            
            CreateTable(
                "public.tblB2BSessions",
                c => new
                    {
                        SessionId = c.Int(nullable: false, identity: true),
                        LoginDate = c.DateTime(nullable: false),
                        LastActivityDate = c.DateTime(nullable: false),
                        BusinessUnitId = c.Int(nullable: false),
                        B2BModulId = c.Int(nullable: false),
                        CompanyId = c.Int(nullable: false),
                        Description = c.String(),
                        StatusId = c.Int(),
                        CreateDate = c.DateTime(nullable: false),
                        IsRecordDeleted = c.Boolean(nullable: false),
                        CreatedByBU = c.Int(),
                    })
                .PrimaryKey(t => t.SessionId);
            
        }
        
        public override void Down()
        {
        }
    }
}
