/*
 * Reworks the schema so that date and time values are stored directly on crmyorumsira rather than
 * in the separate crmtarihzaman table, and gives several POS tables a link to posgarson and
 * crmyorumana a link to oda. Up adds the new columns, indexes and foreign keys, then drops the old
 * links and the crmtarihzaman table. Down rebuilds crmtarihzaman and its links and removes
 * everything Up added. Each method orders its steps so that a constraint is always removed before
 * the columns or table it references, and is added only after they exist.
 */
namespace Velrevex.Data.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class GenelDuzenlemeler2403 : DbMigration
    {
        /// <summary>
        /// Foreign keys go first, then their indexes, and only then the columns and the table they
        /// point at; the database would refuse to drop a table or column that a constraint still
        /// references.
        /// </summary>
        public override void Up()
        {
            // The constraint from crmtarihzaman to sirket is dropped here too, because the whole
            // table is removed at the end of this method.
            DropForeignKey("public.crmtarihzaman", "sirketid", "public.sirket");
            DropForeignKey("public.crmevent", "crmeventtarihzamanid", "public.crmtarihzaman");
            DropForeignKey("public.crmyorumsira", "crmbildirimtarihzamanid", "public.crmtarihzaman");
            DropForeignKey("public.crmyorumsira", "crmgeridonustarihzamanid", "public.crmtarihzaman");
            DropForeignKey("public.crmyorumsira", "crmsonuctarihzamanid", "public.crmtarihzaman");
            DropIndex("public.crmevent", new[] { "crmeventtarihzamanid" });
            // This index is dropped by its explicit name, SirketKod, which Down gives it; the
            // array forms drop indexes by the default name EF derives from the table and column
            // names.
            DropIndex("public.crmtarihzaman", "SirketKod");
            DropIndex("public.crmtarihzaman", new[] { "guncellemetarihi" });
            DropIndex("public.crmyorumsira", new[] { "crmbildirimtarihzamanid" });
            DropIndex("public.crmyorumsira", new[] { "crmgeridonustarihzamanid" });
            DropIndex("public.crmyorumsira", new[] { "crmsonuctarihzamanid" });
            // This column is nullable, so existing crmyorumana rows get null and need no matching
            // oda row.
            AddColumn("public.crmyorumana", "odaid", c => c.Int());
            // The four date and time pairs replace the three crmtarihzaman references, and a
            // "giris" pair is added alongside them. All eight columns are nullable, unlike their
            // counterparts in crmtarihzaman, so existing rows take null. Nothing in Up copies
            // values from crmtarihzaman into them.
            AddColumn("public.crmyorumsira", "giristarih", c => c.DateTime(storeType: "date"));
            // A precision of 6 keeps fractional seconds to microseconds, and the "time" store type
            // holds only the time of day; the "date" columns hold only the day.
            AddColumn("public.crmyorumsira", "giriszaman", c => c.Time(precision: 6, storeType: "time"));
            AddColumn("public.crmyorumsira", "bildirimtarih", c => c.DateTime(storeType: "date"));
            AddColumn("public.crmyorumsira", "bildirimzaman", c => c.Time(precision: 6, storeType: "time"));
            AddColumn("public.crmyorumsira", "geridonustarih", c => c.DateTime(storeType: "date"));
            AddColumn("public.crmyorumsira", "geridonuszaman", c => c.Time(precision: 6, storeType: "time"));
            AddColumn("public.crmyorumsira", "sonuclanmatarih", c => c.DateTime(storeType: "date"));
            AddColumn("public.crmyorumsira", "sonuclanmazaman", c => c.Time(precision: 6, storeType: "time"));
            // These four columns are non-nullable ints, and each is covered by an index and a
            // foreign key added below.
            AddColumn("public.posgarson", "kullaniciid", c => c.Int(nullable: false));
            AddColumn("public.possipana", "posgarsonid", c => c.Int(nullable: false));
            AddColumn("public.possipdetay", "posgarsonid", c => c.Int(nullable: false));
            AddColumn("public.possipdetayindirimler", "posgarsonid", c => c.Int(nullable: false));
            CreateIndex("public.crmyorumana", "odaid");
            CreateIndex("public.posgarson", "kullaniciid");
            CreateIndex("public.possipana", "posgarsonid");
            CreateIndex("public.possipdetay", "posgarsonid");
            CreateIndex("public.possipdetayindirimler", "posgarsonid");
            // No cascade is set here, so an oda row that crmyorumana still references cannot be
            // deleted.
            AddForeignKey("public.crmyorumana", "odaid", "public.oda", "id");
            // Cascade deletes chain: removing a kullanici row removes its posgarson rows, and
            // through the next three keys, the possipana, possipdetay and possipdetayindirimler
            // rows that reference those posgarson rows.
            AddForeignKey("public.posgarson", "kullaniciid", "public.kullanici", "id", cascadeDelete: true);
            AddForeignKey("public.possipana", "posgarsonid", "public.posgarson", "id", cascadeDelete: true);
            AddForeignKey("public.possipdetay", "posgarsonid", "public.posgarson", "id", cascadeDelete: true);
            AddForeignKey("public.possipdetayindirimler", "posgarsonid", "public.posgarson", "id", cascadeDelete: true);
            // These reference columns can be dropped only now, after their foreign keys and
            // indexes were removed above.
            DropColumn("public.crmevent", "crmeventtarihzamanid");
            DropColumn("public.crmyorumsira", "crmbildirimtarihzamanid");
            DropColumn("public.crmyorumsira", "crmgeridonustarihzamanid");
            DropColumn("public.crmyorumsira", "crmsonuctarihzamanid");
            // The table goes last, once no foreign key points at it.
            DropTable("public.crmtarihzaman");
        }
        
        /// <summary>
        /// Down reverses Up, but the rebuilt crmtarihzaman table starts empty, and values held in
        /// the dropped crmyorumsira date and time columns are not carried back.
        /// </summary>
        public override void Down()
        {
            // The table is created first so the foreign keys at the end of this method have a
            // target to reference.
            CreateTable(
                "public.crmtarihzaman",
                c => new
                    {
                        id = c.Int(nullable: false, identity: true),
                        kodu = c.String(),
                        guncellemetarihi = c.DateTime(nullable: false, storeType: "date"),
                        guncellemesaati = c.Time(nullable: false, precision: 6, storeType: "time"),
                        giristarih = c.DateTime(nullable: false, storeType: "date"),
                        giriszaman = c.Time(nullable: false, precision: 6, storeType: "time"),
                        bildirimtarih = c.DateTime(nullable: false, storeType: "date"),
                        bildirimzaman = c.Time(nullable: false, precision: 6, storeType: "time"),
                        geridonustarih = c.DateTime(nullable: false, storeType: "date"),
                        geridonuszaman = c.Time(nullable: false, precision: 6, storeType: "time"),
                        sonuclanmatarih = c.DateTime(nullable: false, storeType: "date"),
                        sonuclanmazaman = c.Time(nullable: false, precision: 6, storeType: "time"),
                        aciklama = c.String(nullable: false),
                        notlar = c.String(),
                        aktif = c.Boolean(nullable: false),
                        kullaniciid = c.Int(nullable: false),
                        sirketid = c.Int(),
                        ekletarihi = c.DateTime(nullable: false),
                        yanlismi = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.id);
            
            // The three crmyorumsira references come back nullable, matching the non-cascading
            // keys added for them below.
            AddColumn("public.crmyorumsira", "crmsonuctarihzamanid", c => c.Int());
            AddColumn("public.crmyorumsira", "crmgeridonustarihzamanid", c => c.Int());
            AddColumn("public.crmyorumsira", "crmbildirimtarihzamanid", c => c.Int());
            // This column is non-nullable, and its key below uses cascade delete, so removing a
            // crmtarihzaman row would delete the crmevent rows that point to it.
            AddColumn("public.crmevent", "crmeventtarihzamanid", c => c.Int(nullable: false));
            // The posgarson and oda constraints must go before their indexes and columns are
            // dropped.
            DropForeignKey("public.possipdetayindirimler", "posgarsonid", "public.posgarson");
            DropForeignKey("public.possipdetay", "posgarsonid", "public.posgarson");
            DropForeignKey("public.possipana", "posgarsonid", "public.posgarson");
            DropForeignKey("public.posgarson", "kullaniciid", "public.kullanici");
            DropForeignKey("public.crmyorumana", "odaid", "public.oda");
            DropIndex("public.possipdetayindirimler", new[] { "posgarsonid" });
            DropIndex("public.possipdetay", new[] { "posgarsonid" });
            DropIndex("public.possipana", new[] { "posgarsonid" });
            DropIndex("public.posgarson", new[] { "kullaniciid" });
            DropIndex("public.crmyorumana", new[] { "odaid" });
            DropColumn("public.possipdetayindirimler", "posgarsonid");
            DropColumn("public.possipdetay", "posgarsonid");
            DropColumn("public.possipana", "posgarsonid");
            DropColumn("public.posgarson", "kullaniciid");
            DropColumn("public.crmyorumsira", "sonuclanmazaman");
            DropColumn("public.crmyorumsira", "sonuclanmatarih");
            DropColumn("public.crmyorumsira", "geridonuszaman");
            DropColumn("public.crmyorumsira", "geridonustarih");
            DropColumn("public.crmyorumsira", "bildirimzaman");
            DropColumn("public.crmyorumsira", "bildirimtarih");
            DropColumn("public.crmyorumsira", "giriszaman");
            DropColumn("public.crmyorumsira", "giristarih");
            DropColumn("public.crmyorumana", "odaid");
            // Indexes are rebuilt only after the columns they cover exist again.
            CreateIndex("public.crmyorumsira", "crmsonuctarihzamanid");
            CreateIndex("public.crmyorumsira", "crmgeridonustarihzamanid");
            CreateIndex("public.crmyorumsira", "crmbildirimtarihzamanid");
            CreateIndex("public.crmtarihzaman", "guncellemetarihi");
            // A composite unique index on sirketid and kodu lets each sirket use a given kodu only
            // once. Because sirketid is nullable, rows with a null sirketid fall outside that
            // check under PostgreSQL's null handling.
            CreateIndex("public.crmtarihzaman", new[] { "sirketid", "kodu" }, unique: true, name: "SirketKod");
            CreateIndex("public.crmevent", "crmeventtarihzamanid");
            // The foreign keys are added last, since both the rebuilt table and the re-added
            // columns must exist first.
            AddForeignKey("public.crmyorumsira", "crmsonuctarihzamanid", "public.crmtarihzaman", "id");
            AddForeignKey("public.crmyorumsira", "crmgeridonustarihzamanid", "public.crmtarihzaman", "id");
            AddForeignKey("public.crmyorumsira", "crmbildirimtarihzamanid", "public.crmtarihzaman", "id");
            AddForeignKey("public.crmevent", "crmeventtarihzamanid", "public.crmtarihzaman", "id", cascadeDelete: true);
            AddForeignKey("public.crmtarihzaman", "sirketid", "public.sirket", "id", cascadeDelete: true);
        }
    }
}
