/*
 * Defines an Entity Framework 6 schema migration for the public schema. Up creates seven tables,
 * and Down first removes PersonelGrup's foreign keys and indexes, then drops the tables in reverse
 * order. PersonelGrup references public.Grup, which Up does not create, so that table must already
 * exist when Up runs.
 */
using System.Data.Entity.Migrations;

namespace Velrevex.Data.Migrations
{
	public partial class Pos_Personel_Data : DbMigration
	{
		public override void Up()
		{
			// Personel rows get a database-generated identity key, and Kod and Uid are required,
			// so inserts without them fail.
			CreateTable(
				"public.Personel",
				c => new
				{
					PersonelId = c.Int(nullable: false, identity: true),
					Kod = c.String(nullable: false, maxLength: 150),
					Ad = c.String(maxLength: 250),
					Uid = c.String(nullable: false, maxLength: 250),
					Girmez = c.Boolean(nullable: false),
					Otoskip = c.Int(nullable: false),
					Otoskiptime = c.Int(),
					EklenmeZamani = c.DateTime(nullable: false),
					Silindi = c.Boolean(nullable: false),
				})
				.PrimaryKey(t => t.PersonelId);
			
			// PersonelGrup links Personel to Grup through two required foreign keys, and each key
			// column gets its own index.
			CreateTable(
				"public.PersonelGrup",
				c => new
				{
					PersonelGrupId = c.Int(nullable: false, identity: true),
					PersonelId = c.Int(nullable: false),
					GrupId = c.Int(nullable: false),
					EklenmeZamani = c.DateTime(nullable: false),
					Silindi = c.Boolean(nullable: false),
				})
				.PrimaryKey(t => t.PersonelGrupId)
				.ForeignKey("public.Grup", t => t.GrupId)
				.ForeignKey("public.Personel", t => t.PersonelId)
				.Index(t => t.PersonelId)
				.Index(t => t.GrupId);
			
			// PosId has no identity option, so the inserting code must supply each key value; the
			// string columns are non-Unicode with no length limit.
			CreateTable(
				"public.Pos",
				c => new
				{
					PosId = c.Int(nullable: false),
					PosAdi = c.String(unicode: false),
					PosAdi2 = c.String(unicode: false),
					Ip = c.String(unicode: false),
					Model = c.Int(nullable: false),
					Aciklama = c.Int(nullable: false),
					PosSilindi = c.Int(nullable: false),
					BakimModu = c.Int(nullable: false),
					BakimaGirisZamani = c.Int(),
					EklenmeZamani = c.DateTime(nullable: false),
					Silindi = c.Boolean(nullable: false),
				})
				.PrimaryKey(t => t.PosId);
			
			// PosId is declared only as a plain column here, so the database does not enforce that
			// it matches a row in Pos.
			CreateTable(
				"public.PosDoor",
				c => new
				{
					PosDoorId = c.Int(nullable: false, identity: true),
					PosId = c.Int(nullable: false),
					DoorId = c.Double(nullable: false),
					DoorAdi = c.Double(nullable: false),
					DoorGirisCihazi = c.Double(nullable: false),
					DoorCikisCihazi = c.Int(nullable: false),
					DoorDurumSensoru = c.Int(nullable: false),
					DoorRolesiKitlemeSuresi = c.Int(nullable: false),
					DoorRolesiUzatmaSuresi = c.Int(nullable: false),
					DoorAcikKalmaSuresi = c.Int(nullable: false),
					KartOkutmaTipi = c.Int(nullable: false),
					DogrulamaZamani = c.Int(nullable: false),
					EklenmeZamani = c.DateTime(nullable: false),
					Silindi = c.Boolean(nullable: false),
				})
				.PrimaryKey(t => t.PosDoorId);
			
			// As with Pos, the PosGrup key is not generated, so callers assign it.
			CreateTable(
				"public.PosGrup",
				c => new
				{
					PosGrupId = c.Int(nullable: false),
					GrupAdi = c.String(nullable: false, maxLength: 100, unicode: false),
					EklenmeZamani = c.DateTime(nullable: false),
					Silindi = c.Boolean(nullable: false),
				})
				.PrimaryKey(t => t.PosGrupId);
			
			// UstTanimId is nullable and has no foreign key, so a row can have no parent and the
			// parent value is not checked.
			CreateTable(
				"public.Tanim",
				c => new
				{
					TanimId = c.Int(nullable: false, identity: true),
					KategoriId = c.Int(nullable: false),
					TipId = c.Int(nullable: false),
					Kod = c.String(nullable: false, maxLength: 150),
					Ad = c.String(nullable: false, maxLength: 150),
					UstTanimId = c.Int(),
					EklenmeZamani = c.DateTime(nullable: false),
					Silindi = c.Boolean(nullable: false),
				})
				.PrimaryKey(t => t.TanimId);
			
			CreateTable(
				"public.ZoneAntiPassback",
				c => new
				{
					ZoneId = c.Int(nullable: false, identity: true),
					OzellikId = c.Int(nullable: false),
					EklenmeZamani = c.DateTime(nullable: false),
					Silindi = c.Boolean(nullable: false),
				})
				.PrimaryKey(t => t.ZoneId);
			
		}
		
		/// <summary>
		/// Undoes Up, leaving public.Grup in place.
		/// </summary>
		public override void Down()
		{
			// The foreign keys are removed before any table is dropped, so no constraint still
			// points at Personel when it goes.
			DropForeignKey("public.PersonelGrup", "PersonelId", "public.Personel");
			DropForeignKey("public.PersonelGrup", "GrupId", "public.Grup");
			DropIndex("public.PersonelGrup", new[] { "GrupId" });
			DropIndex("public.PersonelGrup", new[] { "PersonelId" });
			DropTable("public.ZoneAntiPassback");
			DropTable("public.Tanim");
			DropTable("public.PosGrup");
			DropTable("public.PosDoor");
			DropTable("public.Pos");
			// PersonelGrup is dropped before Personel because it holds the referencing column.
			DropTable("public.PersonelGrup");
			DropTable("public.Personel");
		}
	}
}
