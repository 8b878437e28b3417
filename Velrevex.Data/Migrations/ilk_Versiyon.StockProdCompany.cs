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
				"Identity.User",
				c => new
					{
						Id = c.Int(nullable: false, identity: true),
						EmployeeId = c.Int(),
						LastLogin = c.DateTime(nullable: false),
						IsActive = c.Boolean(nullable: false),
					})
				.PrimaryKey(t => t.Id);
			
			CreateTable(
				"Company.CompanyStructure",
				c => new
					{
						Id = c.Int(nullable: false, identity: true),
						FactoryName = c.String(),
						AdminUserId = c.Int(nullable: false),
						ParentId = c.Int(),
						LocalCreateDate = c.DateTime(nullable: false),
						IsProdConsIntegrated = c.Boolean(nullable: false),
					})
				.PrimaryKey(t => t.Id);
			
			CreateTable(
				"Stock.StockWarehouse",
				c => new
					{
						Id = c.Int(nullable: false, identity: true),
						Code = c.String(nullable: false),
						Name = c.String(),
						IsActive = c.Boolean(nullable: false),
						LocalId = c.Int(nullable: false),
						LocalYear = c.Int(),
						LocalCreateDate = c.DateTime(nullable: false),
						SyncFlag = c.Boolean(nullable: false),
					})
				.PrimaryKey(t => t.Id);
			
			CreateTable(
				"Stock.StockWarehouseModel",
				c => new
					{
						Id = c.Int(nullable: false, identity: true),
						Type = c.Int(nullable: false),
						ModelId = c.Int(),
						StockWarehouseId = c.Int(),
						ParentId = c.Int(),
						Code = c.String(nullable: false),
						Conditions = c.String(),
						IsActive = c.Boolean(nullable: false),
						LocalId = c.Int(nullable: false),
						LocalYear = c.Int(),
						LocalCreateDate = c.DateTime(nullable: false),
						SyncFlag = c.Boolean(nullable: false),
					})
				.PrimaryKey(t => t.Id);
			
			CreateTable(
				"Stock.StockWarehouseUser",
				c => new
					{
						Id = c.Int(nullable: false, identity: true),
						UserType = c.String(),
						UserId = c.Int(nullable: false),
						StockWarehouseId = c.Int(nullable: false),
						LocalId = c.Int(nullable: false),
						LocalYear = c.Int(),
						LocalCreateDate = c.DateTime(nullable: false),
						SyncFlag = c.Boolean(nullable: false),
					})
				.PrimaryKey(t => t.Id);
			
			CreateTable(
				"Prod.ProductionCount",
				c => new
					{
						Id = c.Int(nullable: false, identity: true),
						MachineId = c.Int(nullable: false),
						ProductionDate = c.DateTime(nullable: false, storeType: "date"),
						Quantity = c.Int(nullable: false),
						Description = c.String(),
						LocalId = c.Int(nullable: false),
						LocalYear = c.Int(),
						LocalCreateDate = c.DateTime(nullable: false),
						SyncFlag = c.Boolean(nullable: false),
					})
				.PrimaryKey(t => t.Id);
			
			CreateTable(
				"Prod.MachineShift",
				c => new
					{
						Id = c.Int(nullable: false),
						IsFirstShiftActive = c.Boolean(nullable: false),
						FirstShiftDate = c.DateTime(nullable: false, storeType: "date"),
						FirstShiftTime = c.Time(precision: 6, storeType: "time"),
						SecondShiftUserId = c.Int(),
						IsSecondShiftActive = c.Boolean(nullable: false),
						SecondShiftDate = c.DateTime(nullable: false, storeType: "date"),
						SecondShiftTime = c.Time(precision: 6, storeType: "time"),
						ThirdShiftUserId = c.Int(),
						IsThirdShiftActive = c.Boolean(nullable: false),
						ThirdShiftDate = c.DateTime(nullable: false, storeType: "date"),
						ThirdShiftTime = c.Time(precision: 6, storeType: "time"),
						Description = c.String(),
						LocalId = c.Int(),
						LocalYear = c.Int(),
						LocalCreateDate = c.DateTime(nullable: false),
						SyncFlag = c.Boolean(nullable: false),
					})
				.PrimaryKey(t => t.Id);
			
			CreateTable(
				"Prod.Machine",
				c => new
					{
						Id = c.Int(nullable: false),
						Name = c.String(),
						MachineId = c.String(),
						MacAddress = c.String(),
						IpAddress = c.String(),
						MachineGroupId = c.Int(),
						LocalId = c.Int(nullable: false),
						LastConnectionDate = c.DateTime(),
						LocalYear = c.Int(),
						LocalCreateDate = c.DateTime(nullable: false),
						SyncFlag = c.Boolean(nullable: false),
					})
				.PrimaryKey(t => t.Id);
			
		}
		
		public override void Down()
		{
			DropTable("Prod.Machine");
			DropTable("Prod.MachineShift");
			DropTable("Prod.ProductionCount");
			DropTable("Stock.StockWarehouseUser");
			DropTable("Stock.StockWarehouseModel");
			DropTable("Stock.StockWarehouse");
			DropTable("Company.CompanyStructure");
			DropTable("Identity.User");
		}
	}
}
