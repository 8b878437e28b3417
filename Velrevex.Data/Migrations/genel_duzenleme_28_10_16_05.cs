/*
 * Adds nullable int columns that link public.stokhrkana and public.recetehrkana to
 * public.posodenmezikram, and public.stokhrkdetay and public.receteicerik to public.urunbirim.
 * Each link column is indexed and gets a foreign key to the target's id. Up also adds belgetipi
 * and vbmiktarkisi, and Down undoes all of it in reverse order.
 */
namespace Velrevex.Data.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public sealed partial class genel_duzenleme_28_10_16_05 : DbMigration
    {
        public override void Up()
        {
            AddColumn("public.stokhrkana", "posodenmezikramid", c => c.Int());
            AddColumn("public.recetehrkana", "posodenmezikramid", c => c.Int());
            AddColumn("public.recetehrkana", "belgetipi", c => c.Int());
            AddColumn("public.stokhrkdetay", "urunbirimid", c => c.Int());
            AddColumn("public.receteicerik", "urunbirimid", c => c.Int());
            // This column is declared non-nullable, unlike the other five columns added here.
            AddColumn("public.receteicerik", "vbmiktarkisi", c => c.Single(nullable: false));
            // Each of the four new link columns gets its own single-column index before its
            // foreign key is added.
            CreateIndex("public.stokhrkana", "posodenmezikramid");
            CreateIndex("public.recetehrkana", "posodenmezikramid");
            CreateIndex("public.stokhrkdetay", "urunbirimid");
            CreateIndex("public.receteicerik", "urunbirimid");
            // Foreign keys are added only after their columns exist, and because the columns are
            // nullable, a null value refers to no row.
            AddForeignKey("public.stokhrkana", "posodenmezikramid", "public.posodenmezikram", "id");
            AddForeignKey("public.recetehrkana", "posodenmezikramid", "public.posodenmezikram", "id");
            AddForeignKey("public.stokhrkdetay", "urunbirimid", "public.urunbirim", "id");
            AddForeignKey("public.receteicerik", "urunbirimid", "public.urunbirim", "id");
        }
        
        public override void Down()
        {
            // Foreign keys are removed before indexes and columns, the reverse of the order in
            // which Up created them.
            DropForeignKey("public.receteicerik", "urunbirimid", "public.urunbirim");
            DropForeignKey("public.stokhrkdetay", "urunbirimid", "public.urunbirim");
            DropForeignKey("public.recetehrkana", "posodenmezikramid", "public.posodenmezikram");
            DropForeignKey("public.stokhrkana", "posodenmezikramid", "public.posodenmezikram");
            DropIndex("public.receteicerik", new[] { "urunbirimid" });
            DropIndex("public.stokhrkdetay", new[] { "urunbirimid" });
            DropIndex("public.recetehrkana", new[] { "posodenmezikramid" });
            DropIndex("public.stokhrkana", new[] { "posodenmezikramid" });
            // Dropping these columns discards any values stored in them, and running Up again does
            // not restore those values.
            DropColumn("public.receteicerik", "vbmiktarkisi");
            DropColumn("public.receteicerik", "urunbirimid");
            DropColumn("public.stokhrkdetay", "urunbirimid");
            DropColumn("public.recetehrkana", "belgetipi");
            DropColumn("public.recetehrkana", "posodenmezikramid");
            DropColumn("public.stokhrkana", "posodenmezikramid");
        }
    }
}
