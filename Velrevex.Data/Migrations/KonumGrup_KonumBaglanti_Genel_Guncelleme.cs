/*
 * Entity Framework 6 migration that adds two tables in the "public" schema and removes them again.
 * Up creates konumgrup first, because konumgrupbaglanti has a foreign key to it. Down undoes the
 * work in reverse order: foreign keys, then indexes, then tables.
 */
namespace Velrevex.Data.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public sealed partial class KonumGrup_KonumBaglanti_Genel_Guncelleme : DbMigration
    {
        public override void Up()
        {
            // The id column is an identity key. The unique "SirketKod" index pairs sirketid with
            // kodu, so a code can repeat across companies but not within one. Deleting a sirket
            // row cascades to its groups.
            CreateTable(
                        "public.konumgrup",
                        p => new
                            {
                                id = p.Int(false, true),
                                sirketid = p.Int(false),
                                kodu = p.String(),
                                dogrulamagerekli = p.Boolean(false),
                                stokkonum = p.Int(false),
                                prseverity = p.Int(),
                                guncellemetarihi = p.DateTime(false),
                                aktif = p.Boolean(false),
                            })
                        .PrimaryKey(t => t.id)
                        .ForeignKey("public.sirket", t => t.sirketid, cascadeDelete: true)
                        .Index(t => new { t.sirketid, t.kodu }, name: "SirketKod", unique: true)
                        .Index(t => t.guncellemetarihi);
            
            // A row is deleted when any of its three parents (konumgrup, odakonum or sirket) is
            // deleted. The unique index allows only one row for each combination of company,
            // konumtipbirles, group and odakonum. The index name "SirketKod" matches the one on
            // konumgrup, but the two are on different tables.
            CreateTable(
                        "public.konumgrupbaglanti",
                        p => new
                            {
                                id = p.Int(false, true),
                                sirketid = p.Int(false),
                                konumtipbirles = p.Int(false),
                                konumgrupid = p.Int(false),
                                odakonumid = p.Int(false),
                                kullanici = p.Int(),
                                guncellemetarihi = p.DateTime(false),
                                aktif = p.Boolean(false),
                            })
                        .PrimaryKey(t => t.id)
                        .ForeignKey("public.konumgrup", t => t.konumgrupid, cascadeDelete: true)
                        .ForeignKey("public.odakonum", t => t.odakonumid, cascadeDelete: true)
                        .ForeignKey("public.sirket", t => t.sirketid, cascadeDelete: true)
                        .Index(t => new { t.sirketid, t.konumtipbirles, t.konumgrupid, t.odakonumid }, name: "SirketKod", unique: true)
                        .Index(t => t.guncellemetarihi);
            
        }
        
        public override void Down()
        {
            // Foreign keys are dropped before the indexes and tables they depend on.
            DropForeignKey("public.konumgrupbaglanti", "sirketid", "public.sirket");
            DropForeignKey("public.konumgrupbaglanti", "odakonumid", "public.odakonum");
            DropForeignKey("public.konumgrupbaglanti", "konumgrupid", "public.konumgrup");
            DropForeignKey("public.konumgrup", "sirketid", "public.sirket");
            DropIndex("public.konumgrupbaglanti", new[] {"guncellemetarihi"});
            DropIndex("public.konumgrupbaglanti", "SirketKod");
            DropIndex("public.konumgrup", new[] {"guncellemetarihi"});
            DropIndex("public.konumgrup", "SirketKod");
            // konumgrupbaglanti is dropped before konumgrup, since it references that table.
            DropTable("public.konumgrupbaglanti");
            DropTable("public.konumgrup");
        }
    }
}
