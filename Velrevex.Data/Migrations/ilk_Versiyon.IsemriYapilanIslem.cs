/*
 * An Entity Framework 6 migration that builds a stock and order schema in the "public" schema,
 * along with tables that log operations and their errors. Up creates seven tables, each with an
 * identity integer primary key. Every foreign-key column also gets an index. Every table carries
 * the same versiyon, versiyon_onceki and kayit_tarihi columns. Down undoes Up in three passes:
 * first the foreign keys, then the indexes, then the tables.
 */
using System;
using System.Data.Entity.Migrations;
using System.Data.Entity.Migrations.Infrastructure;

namespace Velrevex.Data.Migrations
{
	public sealed partial class ilk_Versiyon : DbMigration, IMigrationMetadata
	{
		public override void Up()
		{
			// stok_kodu is the only required string here; the other strings accept null. Both
			// ss_isemri and ss_isemri_detay point at stok_id, so a stok row cannot be deleted
			// while either of them references it.
			CreateTable(
					"public.stok",
					c => new
						{
								stok_id = c.Int(nullable: false, identity: true),
								stok_kodu = c.String(nullable: false),
								stok_adi = c.String(),
								birim = c.String(),
								websitesi_gonderim = c.Boolean(nullable: false),
								versiyon = c.Int(nullable: false),
								versiyon_onceki = c.Int(nullable: false),
								kayit_tarihi = c.DateTime(nullable: false),
								durum = c.Boolean(nullable: false),
						})
				.PrimaryKey(t => t.stok_id);
			
			// Each row is tied through kaynak_tablo_id to one yapilan_islem_tanim row. durum and
			// islem_zamani are nullable here, while kaynak_id is a plain required integer with no
			// foreign key behind it.
			CreateTable(
					"public.yapilan_islem",
					c => new
						{
								yapilan_islem_id = c.Int(nullable: false, identity: true),
								kaynak_tablo_id = c.Int(nullable: false),
								durum = c.Boolean(),
								islem_zamani = c.DateTime(),
								kaynak_id = c.Int(nullable: false),
								versiyon = c.Int(nullable: false),
								versiyon_onceki = c.Int(nullable: false),
								kayit_tarihi = c.DateTime(nullable: false),
								kaynak = c.String(),
						})
				.PrimaryKey(t => t.yapilan_islem_id)
				.ForeignKey("public.yapilan_islem_tanim", t => t.kaynak_tablo_id)
				.Index(t => t.kaynak_tablo_id);
			
			// The four scheduling columns (son_gonderim_tarihi, gonderim_suresi, aktarim_adedi,
			// tekrar_sayisi) are non-nullable and get no default. Every insert must therefore
			// supply them, or the insert fails.
			CreateTable(
					"public.yapilan_islem_tanim",
					c => new
						{
								yapilan_islem_tanim_id = c.Int(nullable: false, identity: true),
								yapilan_islem_tipi = c.String(),
								tablo_ad = c.String(),
								versiyon = c.Int(nullable: false),
								versiyon_onceki = c.Int(nullable: false),
								kayit_tarihi = c.DateTime(nullable: false),
								aciklama = c.String(),
								durum = c.Boolean(),
								son_gonderim_tarihi = c.DateTime(nullable: false),
								gonderim_suresi = c.Int(nullable: false),
								aktarim_adedi = c.Int(nullable: false),
								tekrar_sayisi = c.Int(nullable: false),
								zamanlayici = c.String(),
						})
				.PrimaryKey(t => t.yapilan_islem_tanim_id);
			
			// Each error row hangs off one yapilan_islem row through kaynak_yapilan_islem_id.
			// donus_kodu is a required integer, and donus_mesaji may be null.
			CreateTable(
					"public.yapilan_islem_hata_istatistigi",
					c => new
						{
								yapilan_islem_hata_istatistigi_id = c.Int(nullable: false, identity: true),
								kaynak_yapilan_islem_id = c.Int(nullable: false),
								istek = c.String(),
								yapilan_islem_tarihi = c.DateTime(),
								versiyon = c.Int(nullable: false),
								versiyon_onceki = c.Int(nullable: false),
								kayit_tarihi = c.DateTime(nullable: false),
								donus_kodu = c.Int(nullable: false),
								donus_mesaji = c.String(),
								durum = c.Boolean(),
						})
				.PrimaryKey(t => t.yapilan_islem_hata_istatistigi_id)
				.ForeignKey("public.yapilan_islem", t => t.kaynak_yapilan_islem_id)
				.Index(t => t.kaynak_yapilan_islem_id);
			
			// Unlike the other six tables, siparis_baslik has no durum column. It is the parent of
			// both ss_isemri and ss_isemri_detay.
			CreateTable(
					"public.siparis_baslik",
					c => new
						{
								siparis_baslik_id = c.Int(nullable: false, identity: true),
								siparis_tarihi = c.DateTime(nullable: false),
								siparis_teslim_tarihi = c.DateTime(nullable: false),
								aciklama = c.String(),
								musteri = c.String(),
								versiyon = c.Int(nullable: false),
								versiyon_onceki = c.Int(nullable: false),
								kayit_tarihi = c.DateTime(nullable: false),
						})
				.PrimaryKey(t => t.siparis_baslik_id);
			
			// Each work order references both an order header and a stok row, and both foreign
			// keys are indexed. isemri_no and toplanan are required integers.
			CreateTable(
					"public.ss_isemri",
					c => new
						{
								ss_isemri_id = c.Int(nullable: false, identity: true),
								siparis_baslik_id = c.Int(nullable: false),
								birim = c.String(),
								isemri_aciklamasi = c.String(),
								musteri = c.String(),
								isemri_tarihi = c.DateTime(nullable: false),
								isemri_teslim_tarihi = c.DateTime(nullable: false),
								urun = c.String(),
								stok_id = c.Int(nullable: false),
								isemri_no = c.Int(nullable: false),
								toplanan = c.Int(nullable: false),
								websitesi_gonderim = c.Boolean(nullable: false),
								versiyon = c.Int(nullable: false),
								versiyon_onceki = c.Int(nullable: false),
								kayit_tarihi = c.DateTime(nullable: false),
								durum = c.Boolean(nullable: false),
						})
				.PrimaryKey(t => t.ss_isemri_id)
				.ForeignKey("public.siparis_baslik", t => t.siparis_baslik_id)
				.ForeignKey("public.stok", t => t.stok_id)
				.Index(t => t.siparis_baslik_id)
				.Index(t => t.stok_id);
			
			// A detail row stores siparis_baslik_id directly as well as ss_isemri_id. No
			// constraint forces that header to match the one on the referenced ss_isemri, so the
			// two can disagree.
			CreateTable(
					"public.ss_isemri_detay",
					c => new
						{
								ss_isemri_detay_id = c.Int(nullable: false, identity: true),
								siparis_baslik_id = c.Int(nullable: false),
								ss_isemri_id = c.Int(nullable: false),
								stok_id = c.Int(nullable: false),
								miktar = c.Int(nullable: false),
								ambar_no = c.String(),
								palet_no = c.String(),
								versiyon = c.Int(nullable: false),
								versiyon_onceki = c.Int(nullable: false),
								kayit_tarihi = c.DateTime(nullable: false),
								durum = c.Boolean(nullable: false),
						})
				.PrimaryKey(t => t.ss_isemri_detay_id)
				.ForeignKey("public.siparis_baslik", t => t.siparis_baslik_id)
				.ForeignKey("public.ss_isemri", t => t.ss_isemri_id)
				.ForeignKey("public.stok", t => t.stok_id)
				.Index(t => t.siparis_baslik_id)
				.Index(t => t.ss_isemri_id)
				.Index(t => t.stok_id);
			
		}
		
		/// <summary>
		/// Every foreign key is removed before any table is dropped. After that, no table is still
		/// referenced when DropTable runs, so the order of the DropTable calls is free.
		/// </summary>
		public override void Down()
		{
			DropForeignKey("public.ss_isemri_detay", "stok_id", "public.stok");
			DropForeignKey("public.ss_isemri_detay", "ss_isemri_id", "public.ss_isemri");
			DropForeignKey("public.ss_isemri_detay", "siparis_baslik_id", "public.siparis_baslik");
			DropForeignKey("public.ss_isemri", "stok_id", "public.stok");
			DropForeignKey("public.ss_isemri", "siparis_baslik_id", "public.siparis_baslik");
			DropForeignKey("public.yapilan_islem_hata_istatistigi", "kaynak_yapilan_islem_id", "public.yapilan_islem");
			DropForeignKey("public.yapilan_islem", "kaynak_tablo_id", "public.yapilan_islem_tanim");
			// The indexes are dropped explicitly, one per foreign-key column that Up indexed. Each
			// one mirrors an Index call in Up.
			DropIndex("public.ss_isemri_detay", new[] { "stok_id" });
			DropIndex("public.ss_isemri_detay", new[] { "ss_isemri_id" });
			DropIndex("public.ss_isemri_detay", new[] { "siparis_baslik_id" });
			DropIndex("public.ss_isemri", new[] { "stok_id" });
			DropIndex("public.ss_isemri", new[] { "siparis_baslik_id" });
			DropIndex("public.yapilan_islem_hata_istatistigi", new[] { "kaynak_yapilan_islem_id" });
			DropIndex("public.yapilan_islem", new[] { "kaynak_tablo_id" });
			// By this point every constraint between the tables is gone. Each DropTable therefore
			// removes its table along with all of its data.
			DropTable("public.ss_isemri_detay");
			DropTable("public.ss_isemri");
			DropTable("public.siparis_baslik");
			DropTable("public.yapilan_islem_hata_istatistigi");
			DropTable("public.yapilan_islem_tanim");
			DropTable("public.yapilan_islem");
			DropTable("public.stok");
		}
	}
}
