namespace Velrevex.Data.Migrations
{
    using System.Data.Entity.Migrations;
    using System.Data.Entity.Migrations.Builders;
    using System.Data.Entity.Migrations.Infrastructure;
    using System.Resources;

    public sealed partial class Pos_Personel_Data : DbMigration, IMigrationMetadata
    {
        private readonly ResourceManager Resources = new ResourceManager(typeof(Pos_Personel_Data));

        public override void Down()
        {
            AddColumn("public.pshift", "tipi", c => c.Int(nullable: false));
            DropForeignKey("public.posvaryant", "sirketid", "public.sirket");
            DropForeignKey("public.possipana", "sirketid", "public.sirket");
            DropForeignKey("public.possipdetay", "possipanaid", "public.possipana");
            DropForeignKey("public.possipdetay", "possatkodid", "public.possatkod");
            DropForeignKey("public.possipdetay", "posdepid", "public.posdep");
            DropForeignKey("public.possipana", "posmasaid", "public.posmasa");
            DropForeignKey("public.posodenmezikram", "sirketid", "public.sirket");
            DropForeignKey("public.posodemetipi", "sirketid", "public.sirket");
            DropForeignKey("public.posmasa", "sirketid", "public.sirket");
            DropForeignKey("public.posmasa", "posdepid", "public.posdep");
            DropForeignKey("public.posiptalsebep", "sirketid", "public.sirket");
            DropForeignKey("public.posgarson", "sirketid", "public.sirket");
            DropForeignKey("public.posdepsaat", "sirketid", "public.sirket");
            DropForeignKey("public.poscondiment", "sirketid", "public.sirket");
            DropForeignKey("public.poscari", "sirketid", "public.sirket");
            DropForeignKey("public.posaltkategoriler", "sirketid", "public.sirket");
            DropForeignKey("public.possatkod", "sirketid", "public.sirket");
            DropForeignKey("public.possatkodfiyat", "possatkodid", "public.possatkod");
            DropForeignKey("public.possatkodfiyat", "posdepid", "public.posdep");
            DropForeignKey("public.posdep", "sirketid", "public.sirket");
            DropForeignKey("public.posfiyat", "PosDep_Id", "public.posdep");
            DropForeignKey("public.possatkod", "posaltkategorilerid", "public.posaltkategoriler");
            DropForeignKey("public.posaltgrup", "sirketid", "public.sirket");
            DropForeignKey("public.pshift", "Tipi_Id", "public.pshifttipi");
            DropForeignKey("public.pshifthrk", "pshifttipiid", "public.pshifttipi");
            DropForeignKey("public.pshifttipi", "sirketid", "public.sirket");
            DropForeignKey("public.pcihaz", "sirketid", "public.sirket");
            DropForeignKey("public.pcihaz", "pcihazgrupid", "public.pcihazgrup");
            DropForeignKey("public.pcihazgrup", "sirketid", "public.sirket");
            DropForeignKey("public.depdevir", "sirketid", "public.sirket");
            DropForeignKey("public.depdevir", "departmananaid", "public.departmanana");
            DropIndex("public.posvaryant", new[] { "guncellemetarihi" });
            DropIndex("public.posvaryant", "SirketKod");
            DropIndex("public.possipdetay", new[] { "guncellemetarihi" });
            DropIndex("public.possipdetay", new[] { "possipanaid" });
            DropIndex("public.possipdetay", new[] { "posdepid" });
            DropIndex("public.possipdetay", new[] { "possatkodid" });
            DropIndex("public.possipana", new[] { "guncellemetarihi" });
            DropIndex("public.possipana", new[] { "posmasaid" });
            DropIndex("public.possipana", "SirketKod");
            DropIndex("public.posodenmezikram", new[] { "guncellemetarihi" });
            DropIndex("public.posodenmezikram", "SirketKod");
            DropIndex("public.posodemetipi", new[] { "guncellemetarihi" });
            DropIndex("public.posodemetipi", "SirketKod");
            DropIndex("public.posmasa", new[] { "guncellemetarihi" });
            DropIndex("public.posmasa", "SirketKod");
            DropIndex("public.posmasa", new[] { "posdepid" });
            DropIndex("public.posiptalsebep", new[] { "guncellemetarihi" });
            DropIndex("public.posiptalsebep", "SirketKod");
            DropIndex("public.posgarson", new[] { "guncellemetarihi" });
            DropIndex("public.posgarson", "SirketKod");
            DropIndex("public.posdepsaat", new[] { "guncellemetarihi" });
            DropIndex("public.posdepsaat", "SirketKod");
            DropIndex("public.poscondiment", new[] { "guncellemetarihi" });
            DropIndex("public.poscondiment", "SirketKod");
            DropIndex("public.poscari", new[] { "guncellemetarihi" });
            DropIndex("public.poscari", "SirketKod");
            DropIndex("public.posfiyat", new[] { "PosDep_Id" });
            DropIndex("public.posfiyat", new[] { "guncellemetarihi" });
            DropIndex("public.posdep", new[] { "guncellemetarihi" });
            DropIndex("public.posdep", "SirketKod");
            DropIndex("public.possatkodfiyat", new[] { "guncellemetarihi" });
            DropIndex("public.possatkodfiyat", "PosDepIdx");
            DropIndex("public.possatkod", new[] { "guncellemetarihi" });
            DropIndex("public.possatkod", "SirketKod");
            DropIndex("public.possatkod", new[] { "posaltkategorilerid" });
            DropIndex("public.posaltkategoriler", new[] { "guncellemetarihi" });
            DropIndex("public.posaltkategoriler", "SirketKod");
            DropIndex("public.posaltgrup", new[] { "guncellemetarihi" });
            DropIndex("public.posaltgrup", "SirketKod");
            DropIndex("public.pshifttipi", new[] { "guncellemetarihi" });
            DropIndex("public.pshifttipi", "SirketKod");
            DropIndex("public.pshifthrk", new[] { "pshifttipiid" });
            DropIndex("public.pshift", new[] { "Tipi_Id" });
            DropIndex("public.pcihazgrup", new[] { "guncellemetarihi" });
            DropIndex("public.pcihazgrup", "SirketKod");
            DropIndex("public.pcihaz", new[] { "guncellemetarihi" });
            DropIndex("public.pcihaz", "SirketKod");
            DropIndex("public.pcihaz", new[] { "pcihazgrupid" });
            DropIndex("public.hakedis", "SirketIcSira");
            DropIndex("public.depdevir", new[] { "guncellemetarihi" });
            DropIndex("public.depdevir", "SirketKod");
            DropColumn("public.pshifthrk", "pshifttipiid");
            DropColumn("public.pshift", "Tipi_Id");
            DropColumn("public.hakedis", "icsira");
            DropColumn("public.hakedis", "kisakod");
            DropTable("public.posvaryant");
            DropTable("public.possipdetay");
            DropTable("public.possipana");
            DropTable("public.posodenmezikram");
            DropTable("public.posodemetipi");
            DropTable("public.posmasa");
            DropTable("public.posiptalsebep");
            DropTable("public.posgarson");
            DropTable("public.posdepsaat");
            DropTable("public.poscondiment");
            DropTable("public.poscari");
            DropTable("public.posfiyat");
            DropTable("public.posdep");
            DropTable("public.possatkodfiyat");
            DropTable("public.possatkod");
            DropTable("public.posaltkategoriler");
            DropTable("public.posaltgrup");
            DropTable("public.pshifttipi");
            DropTable("public.pcihazgrup");
            DropTable("public.pcihaz");
            DropTable("public.depdevir");
        }

        string IMigrationMetadata.Id
        {
            get { return "202102231050059_Pos_Personel_Data"; }
        }

        string IMigrationMetadata.Source
        {
            get { return null; }
        }

        string IMigrationMetadata.Target
        {
            get { return Resources.GetString("Target"); }
        }
    }
}
