/*
 * Rolls the database schema back for a migration that added tables for breakdown, approval-step,
 * POS ticket, claim, sales-agreement, sales-group and order records, plus several columns and
 * indexes on existing tables. The Entity Framework 6 migration pipeline reads the
 * IMigrationMetadata members to identify and order the migration, then calls Down. Down works in
 * dependency order: foreign keys first, then indexes, then columns, then tables, and finally it
 * recreates indexes on two surviving tables. Every row held in the dropped tables and columns is
 * discarded.
 */
namespace Velrevex.Data.Migrations
{
    using System.Data.Entity.Migrations;
    using System.Data.Entity.Migrations.Infrastructure;
    using System.Resources;
    
    public sealed partial class genel_duzenleme_07_08 : DbMigration, IMigrationMetadata
    {
        /// <summary>
        /// Looks up resources by this class's type, so it reads the resource set compiled alongside
        /// this migration; only the Target property below uses it.
        /// </summary>
        private readonly ResourceManager Resources = new ResourceManager(typeof(genel_duzenleme_07_08));
        
        /// <summary>
        /// The pipeline records this string in its history table to tell whether the migration has
        /// been applied, and orders migrations by the leading digits, so it must stay unique and
        /// unchanged once the migration has run anywhere.
        /// </summary>
        string IMigrationMetadata.Id
        {
            get { return "202108070851426_genel_duzenleme_07_08"; }
        }
        
        /// <summary>
        /// A null Source means no model snapshot from before this migration ships with it; the
        /// pipeline takes the previous migration's Target as the starting model instead.
        /// </summary>
        string IMigrationMetadata.Source
        {
            get { return null; }
        }
        
        string IMigrationMetadata.Target
        {
            // Reads the entry named "Target" from the resource set; this is the model snapshot the
            // pipeline compares against when it scaffolds or checks the next migration.
            get { return Resources.GetString("Target"); }
        }
        
        /// <summary>
        /// A table or column can't be dropped while a foreign key still points at it, and a column
        /// can't be dropped while an index still covers it. That is why all constraint drops come
        /// first and all table drops come last. Reordering these groups makes the rollback fail
        /// part way.
        /// </summary>
        public override void Down()
        {
            // This key references the same table it sits on, so it has to go before its column is
            // dropped further down.
            DropForeignKey("public.stokhrkana", "uststokhrkanaid", "public.stokhrkana");
            DropForeignKey("public.siphrkdetay", "urunmarkaid", "public.urunmarka");
            DropForeignKey("public.siphrkdetay", "urunid", "public.urun");
            DropForeignKey("public.siphrkteklif", "sirketid", "public.sirket");
            // Constraints between the new tables themselves are dropped here too (siphrkteklif to
            // siphrkmiktar, siphrkmiktar to siphrkdetay). Once every foreign key is gone, the
            // table drops below no longer depend on each other's order.
            DropForeignKey("public.siphrkteklif", "siphrkmiktarid", "public.siphrkmiktar");
            DropForeignKey("public.siphrkteklif", "kurumsalid", "public.kurumsal");
            DropForeignKey("public.siphrkmiktar", "siphrkdetayid", "public.siphrkdetay");
            DropForeignKey("public.siphrkmiktar", "departmanid", "public.departman");
            DropForeignKey("public.siphrkdetay", "siphrkanaid", "public.siphrkana");
            DropForeignKey("public.siphrkdetay", "onayadimid", "public.onayadim");
            DropForeignKey("public.siphrkana", "saturungrupid", "public.saturungrup");
            DropForeignKey("public.saturungrup", "sirketid", "public.sirket");
            DropForeignKey("public.saturungrupurun", "urunid", "public.urun");
            DropForeignKey("public.saturungrupurun", "saturungrupid", "public.saturungrup");
            DropForeignKey("public.saturungrupurun", "envanterid", "public.envanter");
            DropForeignKey("public.saturungrupmail", "saturungrupid", "public.saturungrup");
            DropForeignKey("public.saturungrupkurumsal", "saturungrupid", "public.saturungrup");
            DropForeignKey("public.saturungrupkurumsal", "kurumsalid", "public.kurumsal");
            DropForeignKey("public.satanlasmadetay", "urunmarkaid", "public.urunmarka");
            DropForeignKey("public.satanlasmadetay", "urunid", "public.urun");
            DropForeignKey("public.satanlasmadetay", "satanlasmaanaid", "public.satanlasmaana");
            DropForeignKey("public.satanlasmaana", "kurumsalid", "public.kurumsal");
            DropForeignKey("public.reklamasyon", "talepid", "public.talep");
            DropForeignKey("public.talep", "sirketid", "public.sirket");
            DropForeignKey("public.reklamasyon", "sirketid", "public.sirket");
            DropForeignKey("public.reklamasyon", "sikayetid", "public.sikayet");
            DropForeignKey("public.sikayet", "sirketid", "public.sirket");
            DropForeignKey("public.reklamasyon", "rezid", "public.rez");
            DropForeignKey("public.reklamasyon", "odaid", "public.oda");
            DropForeignKey("public.reklamasyon", "musteriid", "public.musteri");
            DropForeignKey("public.reklamasyon", "kullaniciid", "public.kullanici");
            // This key must be removed before its posdepid column is dropped from
            // posyazicibaglanti later on.
            DropForeignKey("public.posyazicibaglanti", "posdepid", "public.posdep");
            DropForeignKey("public.posadisyon", "sirketid", "public.sirket");
            DropForeignKey("public.posadisyon", "possipanaid", "public.possipana");
            DropForeignKey("public.posadisyon", "posgarsonid", "public.posgarson");
            DropForeignKey("public.posadisyon", "posadisyonseriid", "public.posadisyonseri");
            DropForeignKey("public.posadisyonseri", "sirketid", "public.sirket");
            DropForeignKey("public.posadisyonseri", "posgarsonid", "public.posgarson");
            DropForeignKey("public.posadisyonseri", "posdepid", "public.posdep");
            DropForeignKey("public.onayadimkullanici", "onayadimid", "public.onayadim");
            DropForeignKey("public.onayadimkullanici", "kullaniciid", "public.kullanici");
            DropForeignKey("public.onayadim", "sirketid", "public.sirket");
            DropForeignKey("public.breakdownhrk", "sirketid", "public.sirket");
            DropForeignKey("public.breakdownhrk", "dovizid", "public.doviz");
            DropForeignKey("public.breakdownhrk", "breakmalzemeid", "public.breakmalzeme");
            DropForeignKey("public.breakdownhrk", "breakdownid", "public.breakdown");
            // pansiyon and acenta are tables that outlive this rollback, but each holds a key into
            // breakdown. Both keys are dropped here so that breakdown can be dropped at the end.
            DropForeignKey("public.pansiyon", "breakdownid", "public.breakdown");
            DropForeignKey("public.breakdowndagilim", "sirketid", "public.sirket");
            DropForeignKey("public.breakdowndagilim", "hrkid", "public.hrk");
            DropForeignKey("public.breakdowndagilim", "breakmalzemeid", "public.breakmalzeme");
            DropForeignKey("public.breakmalzeme", "sirketid", "public.sirket");
            DropForeignKey("public.breakmalzeme", "dovizid", "public.doviz");
            DropForeignKey("public.breakmalzeme", "depkodid", "public.depkod");
            DropForeignKey("public.acenta", "breakdownid", "public.breakdown");
            DropForeignKey("public.breakdown", "sirketid", "public.sirket");
            // The array overload finds the index by the default name derived from the listed
            // columns. The string overload further down finds it by the explicit name "SirketKod".
            DropIndex("public.stokhrkana", new[] { "uststokhrkanaid" });
            DropIndex("public.siphrkteklif", new[] { "guncellemetarihi" });
            DropIndex("public.siphrkteklif", "SirketKod");
            DropIndex("public.siphrkmiktar", new[] { "guncellemetarihi" });
            DropIndex("public.siphrkmiktar", "SirketKod");
            DropIndex("public.siphrkdetay", new[] { "guncellemetarihi" });
            DropIndex("public.siphrkdetay", new[] { "onayadimid" });
            DropIndex("public.siphrkdetay", new[] { "urunmarkaid" });
            DropIndex("public.siphrkdetay", new[] { "urunid" });
            DropIndex("public.siphrkdetay", new[] { "siphrkanaid" });
            DropIndex("public.siphrkdetay", "SirketKod");
            DropIndex("public.siphrkana", new[] { "guncellemetarihi" });
            DropIndex("public.siphrkana", new[] { "saturungrupid" });
            DropIndex("public.siphrkana", "SirketKod");
            DropIndex("public.saturungrupurun", new[] { "guncellemetarihi" });
            DropIndex("public.saturungrupurun", new[] { "urunid" });
            DropIndex("public.saturungrupurun", new[] { "envanterid" });
            DropIndex("public.saturungrupurun", "SirketKod");
            DropIndex("public.saturungrupmail", new[] { "guncellemetarihi" });
            DropIndex("public.saturungrupmail", "SirketKod");
            DropIndex("public.saturungrupkurumsal", new[] { "guncellemetarihi" });
            DropIndex("public.saturungrupkurumsal", "SirketKod");
            DropIndex("public.saturungrup", new[] { "guncellemetarihi" });
            DropIndex("public.saturungrup", "SirketKod");
            DropIndex("public.satanlasmadetay", new[] { "guncellemetarihi" });
            DropIndex("public.satanlasmadetay", new[] { "urunmarkaid" });
            DropIndex("public.satanlasmadetay", new[] { "urunid" });
            DropIndex("public.satanlasmadetay", "SirketKod");
            DropIndex("public.satanlasmaana", new[] { "guncellemetarihi" });
            DropIndex("public.satanlasmaana", new[] { "kurumsalid" });
            DropIndex("public.satanlasmaana", "SirketKod");
            DropIndex("public.talep", new[] { "guncellemetarihi" });
            DropIndex("public.talep", "SirketKod");
            DropIndex("public.sikayet", new[] { "guncellemetarihi" });
            DropIndex("public.sikayet", "SirketKod");
            DropIndex("public.reklamasyon", new[] { "guncellemetarihi" });
            DropIndex("public.reklamasyon", new[] { "talepid" });
            DropIndex("public.reklamasyon", new[] { "sikayetid" });
            DropIndex("public.reklamasyon", new[] { "rezid" });
            DropIndex("public.reklamasyon", new[] { "musteriid" });
            DropIndex("public.reklamasyon", new[] { "kullaniciid" });
            DropIndex("public.reklamasyon", new[] { "odaid" });
            DropIndex("public.reklamasyon", "SirketKod");
            // These two tables stay in place, but the "SirketKod" indexes this migration gave them
            // are dropped first, so that the earlier definitions can be recreated under the same
            // name at the end of the method.
            DropIndex("public.posyazicibaglanti", "SirketKod");
            DropIndex("public.postingtarih", "SirketKod");
            DropIndex("public.posadisyonseri", new[] { "guncellemetarihi" });
            DropIndex("public.posadisyonseri", "SirketKod");
            DropIndex("public.posadisyonseri", new[] { "posgarsonid" });
            DropIndex("public.posadisyonseri", new[] { "posdepid" });
            DropIndex("public.posadisyon", new[] { "guncellemetarihi" });
            DropIndex("public.posadisyon", new[] { "posgarsonid" });
            DropIndex("public.posadisyon", new[] { "posadisyonseriid" });
            DropIndex("public.posadisyon", new[] { "possipanaid" });
            DropIndex("public.posadisyon", "SirketKod");
            DropIndex("public.onayadimkullanici", new[] { "guncellemetarihi" });
            DropIndex("public.onayadimkullanici", "SirketKod");
            DropIndex("public.onayadim", new[] { "guncellemetarihi" });
            DropIndex("public.onayadim", "SirketKod");
            DropIndex("public.breakdownhrk", new[] { "guncellemetarihi" });
            DropIndex("public.breakdownhrk", "SirketKod");
            // The indexes on the breakdownid columns have to go before those columns are dropped
            // below.
            DropIndex("public.pansiyon", new[] { "breakdownid" });
            DropIndex("public.breakmalzeme", new[] { "guncellemetarihi" });
            DropIndex("public.breakmalzeme", new[] { "depkodid" });
            DropIndex("public.breakmalzeme", "SirketKod");
            DropIndex("public.breakdowndagilim", new[] { "guncellemetarihi" });
            DropIndex("public.breakdowndagilim", new[] { "breakmalzemeid" });
            DropIndex("public.breakdowndagilim", "SirketKod");
            DropIndex("public.breakdown", new[] { "guncellemetarihi" });
            DropIndex("public.breakdown", "SirketKod");
            DropIndex("public.acenta", new[] { "breakdownid" });
            // Columns are dropped only after their foreign keys and indexes are gone. Any values
            // stored in them are lost, and running the forward step again recreates them empty.
            DropColumn("public.stokhrkana", "uststokhrkanaid");
            DropColumn("public.posyazicibaglanti", "posyazicitipi");
            DropColumn("public.posyazicibaglanti", "posdepid");
            DropColumn("public.pansiyon", "breakdownid");
            DropColumn("public.acenta", "breakdownid");
            // Child tables are listed before their parents, for example siphrkteklif before
            // siphrkmiktar before siphrkdetay before siphrkana. breakdown comes last because
            // breakdowndagilim, breakdownhrk, pansiyon and acenta all referenced it.
            DropTable("public.siphrkteklif");
            DropTable("public.siphrkmiktar");
            DropTable("public.siphrkdetay");
            DropTable("public.siphrkana");
            DropTable("public.saturungrupurun");
            DropTable("public.saturungrupmail");
            DropTable("public.saturungrupkurumsal");
            DropTable("public.saturungrup");
            DropTable("public.satanlasmadetay");
            DropTable("public.satanlasmaana");
            DropTable("public.talep");
            DropTable("public.sikayet");
            DropTable("public.reklamasyon");
            DropTable("public.posadisyonseri");
            DropTable("public.posadisyon");
            DropTable("public.onayadimkullanici");
            DropTable("public.onayadim");
            DropTable("public.breakdownhrk");
            DropTable("public.breakmalzeme");
            DropTable("public.breakdowndagilim");
            DropTable("public.breakdown");
            // Restores uniqueness over the combination of four columns. Two rows may share
            // sirketid if any one of the other three values differs. If rows added since the
            // migration ran repeat all four values, index creation fails and the rollback stops
            // here.
            CreateIndex("public.posyazicibaglanti", new[] { "sirketid", "poskategoritip", "posaltkategorilerid", "possatkodid" }, unique: true, name: "SirketKod");
            // Unique on sirketid alone, so postingtarih can hold at most one row for each sirketid
            // value. Two rows with the same sirketid make this step fail.
            CreateIndex("public.postingtarih", "sirketid", unique: true, name: "SirketKod");
            // A non-unique index, so no duplicate check applies. Its name comes from the default
            // that the column list produces.
            CreateIndex("public.postingtarih", "depkodid");
        }
    }
}
