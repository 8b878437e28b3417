/*
 * Replaces two database-enforced links, from anamenu.raporid to rapor and from
 * raporfiltre.rapormanuelveriid to rapormanuelveri, with text code columns, and adds boolean flag
 * columns to rapor, rapormanuelveri and raporsqldizayn. The id columns themselves stay; only their
 * foreign keys and indexes are removed. Down undoes each step in reverse order.
 */
namespace Velrevex.Data.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class genel_duzenleme_11_10_14_20 : DbMigration
    {
        public override void Up()
        {
            // Each foreign key is dropped before its index, and Down recreates the index before it
            // adds the key back.
            DropForeignKey("public.anamenu", "raporid", "public.rapor");
            DropForeignKey("public.raporfiltre", "rapormanuelveriid", "public.rapormanuelveri");
            DropIndex("public.anamenu", new[] { "raporid" });
            DropIndex("public.raporfiltre", new[] { "rapormanuelveriid" });
            // The new code columns are added empty, and nothing here fills them from the old id
            // links.
            AddColumn("public.anamenu", "raporkodu", c => c.String());
            AddColumn("public.rapor", "ozelislem", c => c.Boolean());
            AddColumn("public.raporfiltre", "rapormanuelverikodu", c => c.String());
            AddColumn("public.rapormanuelveri", "kodu", c => c.String());
            AddColumn("public.rapormanuelveri", "ozelislem", c => c.Boolean());
            AddColumn("public.raporsqldizayn", "ozeldizayn", c => c.Boolean());
        }
        
        public override void Down()
        {
            DropColumn("public.raporsqldizayn", "ozeldizayn");
            DropColumn("public.rapormanuelveri", "ozelislem");
            DropColumn("public.rapormanuelveri", "kodu");
            DropColumn("public.raporfiltre", "rapormanuelverikodu");
            DropColumn("public.rapor", "ozelislem");
            DropColumn("public.anamenu", "raporkodu");
            CreateIndex("public.raporfiltre", "rapormanuelveriid");
            CreateIndex("public.anamenu", "raporid");
            AddForeignKey("public.raporfiltre", "rapormanuelveriid", "public.rapormanuelveri", "id");
            AddForeignKey("public.anamenu", "raporid", "public.rapor", "id");
        }
    }
}
