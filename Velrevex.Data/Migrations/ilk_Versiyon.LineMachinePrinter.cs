/*
 * Defines the initial database schema as an Entity Framework code-based migration, where Up
 * creates eleven tables with their keys, foreign keys and indexes and Down removes them again.
 * File is the hub that both BaskiList and Line point to, and Line also points to BaskiList. Three
 * tables extend Line one-to-one by sharing its ID. Machine and Printer are linked many-to-many
 * through a join table. Down undoes Up in three passes: foreign keys first, then indexes, then
 * tables.
 */
namespace Velrevex.Data.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class ilk_Versiyon : DbMigration
    {
        /// <summary>
        /// Builds every table through CreateTable, and each chained PrimaryKey, ForeignKey and
        /// Index call adds a constraint or index to the table it follows. Foreign keys declared
        /// without cascadeDelete get no cascading delete, so a referenced row cannot be deleted
        /// while rows still point at it.
        /// </summary>
        public override void Up()
        {
            // File_ID is nullable, so a BaskiList row may exist without a File. Explanation is
            // capped at 5 characters, while InputList has no length limit.
            CreateTable(
                "dbo.BaskiList",
                c => new
                    {
                        ID = c.Int(nullable: false, identity: true),
                        PrintType = c.Int(nullable: false),
                        InputList = c.String(),
                        Explanation = c.String(maxLength: 5),
                        File_ID = c.Int(),
                    })
                .PrimaryKey(t => t.ID)
                .ForeignKey("dbo.File", t => t.File_ID)
                .Index(t => t.File_ID);
            
            // FileName is the only required string column in the whole schema. CreatedDate is a
            // non-null DateTime, so every insert must supply it.
            CreateTable(
                "dbo.File",
                c => new
                    {
                        ID = c.Int(nullable: false, identity: true),
                        FileName = c.String(nullable: false),
                        LineCount = c.Int(nullable: false),
                        CreatedDate = c.DateTime(nullable: false),
                    })
                .PrimaryKey(t => t.ID);
            
            // Both foreign keys are nullable, so a Line may belong to a File, to a BaskiList, to
            // both or to neither. Each foreign key column gets its own non-unique index for
            // lookups by parent.
            CreateTable(
                "dbo.Line",
                c => new
                    {
                        ID = c.Int(nullable: false, identity: true),
                        File_ID = c.Int(),
                        BaskiList_ID = c.Int(),
                    })
                .PrimaryKey(t => t.ID)
                .ForeignKey("dbo.BaskiList", t => t.BaskiList_ID)
                .ForeignKey("dbo.File", t => t.File_ID)
                .Index(t => t.File_ID)
                .Index(t => t.BaskiList_ID);
            
            // The unique index AK_Machine_Name stops two machines from sharing a Name. Name itself
            // is nullable and capped at 32 characters.
            CreateTable(
                "dbo.Machine",
                c => new
                    {
                        ID = c.Int(nullable: false, identity: true),
                        Name = c.String(maxLength: 32),
                        LICENSE = c.String(maxLength: 32),
                        Defined_BrowserType = c.Int(nullable: false),
                        BrowserType = c.Int(nullable: false),
                    })
                .PrimaryKey(t => t.ID)
                .Index(t => t.Name, unique: true, name: "AK_Machine_Name");
            
            CreateTable(
                "dbo.Printer",
                c => new
                    {
                        ID = c.Int(nullable: false, identity: true),
                        Name = c.String(maxLength: 32),
                        Password = c.String(maxLength: 32),
                        IPAddress = c.String(maxLength: 15),
                        SnmpCommunityPublic = c.String(maxLength: 64),
                        Defined_PrinterType = c.Int(),
                        Defined_StatusType = c.Int(),
                        ADRESS_LINEFEED = c.Int(),
                        ADRESS_FORWARD = c.Int(),
                        ADRESS_BACK = c.Int(),
                        Label_Height = c.Int(),
                        Labet_Base = c.Int(),
                        Head_Base = c.Int(),
                    })
                .PrimaryKey(t => t.ID)
                .Index(t => t.Name, unique: true, name: "AK_Printer_Name");
            
            // Has no foreign keys and is not referenced by any other table here. The 32 numbered H
            // and F columns are all required integers, so an insert must set each of them or rely
            // on a default set elsewhere. The trailing layout columns are nullable.
            CreateTable(
                "dbo.Table",
                c => new
                    {
                        ID = c.Int(nullable: false, identity: true),
                        NAME = c.String(maxLength: 32),
                        DBTYPE = c.Int(nullable: false),
                        H1 = c.Int(nullable: false),
                        H2 = c.Int(nullable: false),
                        H3 = c.Int(nullable: false),
                        H4 = c.Int(nullable: false),
                        H5 = c.Int(nullable: false),
                        H6 = c.Int(nullable: false),
                        H7 = c.Int(nullable: false),
                        H8 = c.Int(nullable: false),
                        H9 = c.Int(nullable: false),
                        H10 = c.Int(nullable: false),
                        H11 = c.Int(nullable: false),
                        H12 = c.Int(nullable: false),
                        H13 = c.Int(nullable: false),
                        H14 = c.Int(nullable: false),
                        H15 = c.Int(nullable: false),
                        H16 = c.Int(nullable: false),
                        F1 = c.Int(nullable: false),
                        F2 = c.Int(nullable: false),
                        F3 = c.Int(nullable: false),
                        F4 = c.Int(nullable: false),
                        F5 = c.Int(nullable: false),
                        F6 = c.Int(nullable: false),
                        F7 = c.Int(nullable: false),
                        F8 = c.Int(nullable: false),
                        F9 = c.Int(nullable: false),
                        F10 = c.Int(nullable: false),
                        F11 = c.Int(nullable: false),
                        F12 = c.Int(nullable: false),
                        F13 = c.Int(nullable: false),
                        F14 = c.Int(nullable: false),
                        F15 = c.Int(nullable: false),
                        F16 = c.Int(nullable: false),
                        CurrentNumber = c.Int(),
                        LINEFEED = c.Int(),
                        CHARHIGH = c.Int(),
                        FORWARD = c.Int(),
                        BACK = c.Int(),
                        TiteHigh = c.Int(),
                        TiteHighForColor = c.Int(),
                        TiteBase = c.Int(),
                        TiteBaseForColor = c.Int(),
                        Type = c.Int(nullable: false),
                        AutoPrintable = c.Boolean(nullable: false),
                        PrintDirectBelowLine = c.Int(nullable: false),
                        CanCBaskiAgainIfHaveChange = c.Boolean(nullable: false),
                        Mode = c.Int(nullable: false),
                    })
                .PrimaryKey(t => t.ID);
            
            // Stands alone like Table, with no relations. Unlike the other named tables, Name here
            // has no length cap and no unique index.
            CreateTable(
                "dbo.View",
                c => new
                    {
                        ID = c.Int(nullable: false, identity: true),
                        Name = c.String(),
                        Height = c.Int(nullable: false),
                        Width = c.Int(nullable: false),
                        Base = c.Int(nullable: false),
                        Total_ForPC = c.Int(nullable: false),
                        LineFeed_Page = c.Int(nullable: false),
                        PageCount = c.Int(nullable: false),
                        Type = c.Int(nullable: false),
                    })
                .PrimaryKey(t => t.ID);
            
            // ID is not an identity column; it is both the primary key and a foreign key to Line,
            // so each row must reuse the ID of an existing Line row and at most one row can exist
            // per Line. Removing that Line fails while this row still exists.
            CreateTable(
                "dbo.Line_BuildIn",
                c => new
                    {
                        ID = c.Int(nullable: false),
                        StartsFromHEX = c.Int(nullable: false),
                        EndsTo = c.Int(nullable: false),
                    })
                .PrimaryKey(t => t.ID)
                .ForeignKey("dbo.Line", t => t.ID)
                .Index(t => t.ID);
            
            // Follows the same shared-key pattern as Line_BuildIn, adding only an unbounded
            // NetworkPath string to a Line.
            CreateTable(
                "dbo.Line_ByLine",
                c => new
                    {
                        ID = c.Int(nullable: false),
                        NetworkPath = c.String(),
                    })
                .PrimaryKey(t => t.ID)
                .ForeignKey("dbo.Line", t => t.ID)
                .Index(t => t.ID);
            
            // Also shares its key with Line. A single Line ID may appear in Line_BuildIn,
            // Line_ByLine and Line_File at the same time, because nothing in the schema prevents
            // it.
            CreateTable(
                "dbo.Line_File",
                c => new
                    {
                        ID = c.Int(nullable: false),
                        Spliter = c.String(),
                        LocalPath = c.String(),
                    })
                .PrimaryKey(t => t.ID)
                .ForeignKey("dbo.Line", t => t.ID)
                .Index(t => t.ID);
            
            // The composite primary key allows each machine–printer pair only once. Cascade delete
            // means that deleting a Machine or a Printer removes its link rows, but not the row on
            // the other side.
            CreateTable(
                "dbo.MachinePrinter",
                c => new
                    {
                        Machine_ID = c.Int(nullable: false),
                        Printer_ID = c.Int(nullable: false),
                    })
                .PrimaryKey(t => new { t.Machine_ID, t.Printer_ID })
                .ForeignKey("dbo.Machine", t => t.Machine_ID, cascadeDelete: true)
                .ForeignKey("dbo.Printer", t => t.Printer_ID, cascadeDelete: true)
                .Index(t => t.Machine_ID)
                .Index(t => t.Printer_ID);
            
        }
        
        /// <summary>
        /// Reverses Up. Foreign key names are resolved from the dependent table, the column and the
        /// principal table, so these arguments must match the ForeignKey calls in Up.
        /// </summary>
        public override void Down()
        {
            // All eight foreign keys are dropped before any table is removed. Once they are gone,
            // nothing references another table, and the later DropTable calls can run in any
            // order.
            DropForeignKey("dbo.MachinePrinter", "Printer_ID", "dbo.Printer");
            DropForeignKey("dbo.MachinePrinter", "Machine_ID", "dbo.Machine");
            DropForeignKey("dbo.Line", "File_ID", "dbo.File");
            DropForeignKey("dbo.Line_File", "ID", "dbo.Line");
            DropForeignKey("dbo.Line_ByLine", "ID", "dbo.Line");
            DropForeignKey("dbo.Line_BuildIn", "ID", "dbo.Line");
            DropForeignKey("dbo.Line", "BaskiList_ID", "dbo.BaskiList");
            DropForeignKey("dbo.BaskiList", "File_ID", "dbo.File");
            // Indexes created without a name are identified by their column list, while the two
            // unique indexes are identified by the names given in Up.
            DropIndex("dbo.MachinePrinter", new[] { "Printer_ID" });
            DropIndex("dbo.MachinePrinter", new[] { "Machine_ID" });
            DropIndex("dbo.Line_File", new[] { "ID" });
            DropIndex("dbo.Line_ByLine", new[] { "ID" });
            DropIndex("dbo.Line_BuildIn", new[] { "ID" });
            DropIndex("dbo.Printer", "AK_Printer_Name");
            DropIndex("dbo.Machine", "AK_Machine_Name");
            DropIndex("dbo.Line", new[] { "BaskiList_ID" });
            DropIndex("dbo.Line", new[] { "File_ID" });
            DropIndex("dbo.BaskiList", new[] { "File_ID" });
            // Every table Up created is dropped here, which leaves the database with none of this
            // migration's schema.
            DropTable("dbo.MachinePrinter");
            DropTable("dbo.Line_File");
            DropTable("dbo.Line_ByLine");
            DropTable("dbo.Line_BuildIn");
            DropTable("dbo.View");
            DropTable("dbo.Table");
            DropTable("dbo.Printer");
            DropTable("dbo.Machine");
            DropTable("dbo.Line");
            DropTable("dbo.File");
            DropTable("dbo.BaskiList");
        }
    }
}
