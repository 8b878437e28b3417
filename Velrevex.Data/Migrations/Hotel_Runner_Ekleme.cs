/*
 * Reshapes the address, company, movement, invoice-series and service tables for this EF6
 * code-first migration. Up renames the address foreign-key columns and their indexes to
 * adres-prefixed names, adds name, code and flag columns, links hrk to bilbord, widens the TcknVkn
 * index to two columns and then drops the replaced columns. Down undoes each step in roughly
 * reverse order, so a renamed column or index is restored under its old name.
 */
namespace Velrevex.Data.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public sealed partial class Hotel_Runner_Ekleme : DbMigration
    {
        public override void Up()
        {
            // The TcknVkn index is dropped first so that the same name is free when it is
            // recreated over two columns further down.
            DropIndex("public.kurumsal", "TcknVkn");
            // Renaming keeps the data in these key columns, where a drop and add would lose it;
            // the index renames after these only change index names.
            RenameColumn("public.adresilce", "ilid", "adresilid");
            RenameColumn("public.adresil", "ulkeid", "adresulkeid");
            RenameColumn("public.adres", "ilid", "adresilid");
            RenameColumn("public.adres", "ilceid", "adresilceid");
            RenameColumn("public.adres", "ulkeid", "adresulkeid");
            RenameIndex("public.adres", name: "IX_ilid", newName: "IX_adresilid");
            RenameIndex("public.adres", name: "IX_ilceid", newName: "IX_adresilceid");
            RenameIndex("public.adres", name: "IX_ulkeid", newName: "IX_adresulkeid");
            RenameIndex("public.adresil", name: "IX_ulkeid", newName: "IX_adresulkeid");
            RenameIndex("public.adresilce", name: "IX_ilid", newName: "IX_adresilid");
            // Every column added here is nullable, so existing rows receive null and the add works
            // on tables that already hold data.
            AddColumn("public.kurumsal", "verginotipi", c => c.Int());
            // adi starts empty; the older ad column on this table is dropped at the end without
            // its values being moved into adi.
            AddColumn("public.adresil", "adi", c => c.String());
            AddColumn("public.adresil", "telefonkodu", c => c.String());
            AddColumn("public.adresilce", "adi", c => c.String());
            AddColumn("public.adresulke", "adi", c => c.String());
            AddColumn("public.adresulke", "kodu", c => c.String());
            AddColumn("public.adresulke", "telefonkodu", c => c.String());
            AddColumn("public.hrk", "bilbordid", c => c.Int());
            AddColumn("public.faturaseri", "ciktial", c => c.Boolean());
            AddColumn("public.faturaseri", "seritakip", c => c.Boolean());
            AddColumn("public.servisler", "servistipi", c => c.Int());
            // The index is non-unique, so several rows may share the same tcknvkn and verginotipi
            // pair.
            CreateIndex("public.kurumsal", new[] { "tcknvkn", "verginotipi" }, unique: false, name: "TcknVkn");
            CreateIndex("public.hrk", "bilbordid");
            // With cascadeDelete false, deleting a bilbord row that hrk rows still point at is
            // refused by the constraint rather than removing those rows.
            AddForeignKey("public.hrk", "bilbordid", "public.bilbord", "id", cascadeDelete: false);
            // The drops come after all adds and renames; this is the only step that discards
            // stored data.
            DropColumn("public.adresil", "ilid");
            DropColumn("public.adresil", "ad");
            DropColumn("public.adresilce", "ilceid");
            DropColumn("public.adresilce", "ad");
            DropColumn("public.adresulke", "ulkeid");
            DropColumn("public.adresulke", "ad");
            DropColumn("public.adresulke", "kisakod");
            DropColumn("public.adresulke", "alankodu");
        }
        
        public override void Down()
        {
            // The restored columns hold none of their earlier values.
            AddColumn("public.adresulke", "alankodu", c => c.Int(nullable: false));
            AddColumn("public.adresulke", "kisakod", c => c.String());
            AddColumn("public.adresulke", "ad", c => c.String());
            AddColumn("public.adresulke", "ulkeid", c => c.Int(nullable: false));
            AddColumn("public.adresilce", "ad", c => c.String());
            AddColumn("public.adresilce", "ilceid", c => c.Int(nullable: false));
            AddColumn("public.adresil", "ad", c => c.String());
            AddColumn("public.adresil", "ilid", c => c.Int(nullable: false));
            // The foreign key and then its index are removed before the bilbordid column, since
            // the column cannot be dropped while they depend on it.
            DropForeignKey("public.hrk", "bilbordid", "public.bilbord");
            DropIndex("public.hrk", new[] { "bilbordid" });
            // The two-column index goes before verginotipi is dropped; it is rebuilt on tcknvkn
            // alone as the final step.
            DropIndex("public.kurumsal", "TcknVkn");
            DropColumn("public.servisler", "servistipi");
            DropColumn("public.faturaseri", "seritakip");
            DropColumn("public.faturaseri", "ciktial");
            DropColumn("public.hrk", "bilbordid");
            DropColumn("public.adresulke", "telefonkodu");
            DropColumn("public.adresulke", "kodu");
            DropColumn("public.adresulke", "adi");
            DropColumn("public.adresilce", "adi");
            DropColumn("public.adresil", "telefonkodu");
            DropColumn("public.adresil", "adi");
            DropColumn("public.kurumsal", "verginotipi");
            RenameIndex("public.adresilce", name: "IX_adresilid", newName: "IX_ilid");
            RenameIndex("public.adresil", name: "IX_adresulkeid", newName: "IX_ulkeid");
            RenameIndex("public.adres", name: "IX_adresulkeid", newName: "IX_ulkeid");
            RenameIndex("public.adres", name: "IX_adresilceid", newName: "IX_ilceid");
            RenameIndex("public.adres", name: "IX_adresilid", newName: "IX_ilid");
            // Columns return to their old names after their indexes, mirroring Up where columns
            // were renamed before indexes.
            RenameColumn("public.adres", "adresulkeid", "ulkeid");
            RenameColumn("public.adres", "adresilceid", "ilceid");
            RenameColumn("public.adres", "adresilid", "ilid");
            RenameColumn("public.adresil", "adresulkeid", "ulkeid");
            RenameColumn("public.adresilce", "adresilid", "ilid");
            CreateIndex("public.kurumsal", "tcknvkn", unique: false, name: "TcknVkn");
        }
    }
}
