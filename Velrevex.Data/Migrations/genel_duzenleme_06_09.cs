/*
 * Moves the database schema forward one step (Up) and back (Down). Up gives several order,
 * agreement and approval tables a company column and company-scoped unique indexes. It regroups
 * sales-group corporate and mail rows under the new child tables satkurumsal and satmail, and adds
 * the siphrkonay table. It also turns a set of required, cascading foreign keys into nullable,
 * non-cascading ones. Up runs in phases: old foreign keys and indexes go first, then new columns
 * are added and filled by SQL, then indexes and keys are built over the filled data, and old
 * columns are dropped last, after their values are copied. Down reverses the schema steps in the
 * opposite order.
 */
namespace Velrevex.Data.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class genel_duzenleme_06_09 : DbMigration
    {
        /// <summary>
        /// Each step depends on earlier ones. Keys and indexes over a column must be gone before
        /// that column is altered or dropped. Data must be in place before a unique index or
        /// foreign key is created over it. If the order changes, an index build or constraint check
        /// can fail partway through.
        /// </summary>
        public override void Up()
        {
            // The rename comes first because later steps, such as the izciid column and the
            // siphrkteklif index, already refer to the table as sipmik.
            RenameTable(name: "public.siphrkmiktar", newName: "sipmik");
            DropForeignKey("public.saturungrupkurumsal", "kurumsalid", "public.kurumsal");
            // This key must be dropped before its column, siphrkteklif.sirketid, is dropped at the
            // end of Up.
            DropForeignKey("public.siphrkteklif", "sirketid", "public.sirket");
            // These keys are dropped so that their columns can be made nullable further down. They
            // are then added back without cascadeDelete.
            DropForeignKey("public.satanlasmadetay", "urunmarkaid", "public.urunmarka");
            DropForeignKey("public.siphrkana", "saturungrupid", "public.saturungrup");
            DropForeignKey("public.siphrkdetay", "onayadimid", "public.onayadim");
            DropForeignKey("public.siphrkdetay", "urunmarkaid", "public.urunmarka");
            DropForeignKey("public.referans", "onbreferansid", "public.onbreferans");
            // The old company-scoped unique indexes are dropped because each is rebuilt with a
            // different column set. In most cases the new set leads with the newly added sirketid.
            DropIndex("public.posadisyon", "SirketKod");
            // posadisyonseriid loses its own index and becomes the last column of the rebuilt
            // posadisyon unique index.
            DropIndex("public.posadisyon", new[] { "posadisyonseriid" });
            DropIndex("public.onayadimkullanici", "SirketKod");
            DropIndex("public.satanlasmaana", "SirketKod");
            DropIndex("public.satanlasmadetay", "SirketKod");
            DropIndex("public.satanlasmadetay", new[] { "urunmarkaid" });
            DropIndex("public.saturungrupkurumsal", "SirketKod");
            DropIndex("public.saturungrupmail", "SirketKod");
            DropIndex("public.siphrkana", "SirketKod");
            DropIndex("public.siphrkana", new[] { "saturungrupid" });
            DropIndex("public.siphrkdetay", "SirketKod");
            // The separate siphrkanaid index is not recreated in Up. The column only appears as
            // the last column of the new siphrkdetay unique index.
            DropIndex("public.siphrkdetay", new[] { "siphrkanaid" });
            DropIndex("public.siphrkdetay", new[] { "urunmarkaid" });
            DropIndex("public.siphrkdetay", new[] { "onayadimid" });
            DropIndex("public.siphrkteklif", "SirketKod");
            DropIndex("public.referans", new[] { "onbreferansid" });
            // This rename must precede the siphrkteklif index below, which names sipmikid.
            RenameColumn(table: "public.siphrkteklif", name: "siphrkmiktarid", newName: "sipmikid");
            // Holds one row per corporate customer of a sales group, replacing the per-customer
            // rows in saturungrupkurumsal. kodu must be unique within a company. The customer and
            // group links are optional and do not cascade, while deleting the company deletes its
            // rows.
            CreateTable(
                "public.satkurumsal",
                c => new
                    {
                        id = c.Int(nullable: false, identity: true),
                        kurumsalid = c.Int(),
                        saturungrupkurumsalid = c.Int(),
                        kodu = c.String(nullable: false),
                        adi = c.String(),
                        pasif = c.Boolean(nullable: false),
                        sirketid = c.Int(nullable: false),
                        izciid = c.Int(),
                        guncellemetarihi = c.DateTime(nullable: false),
                        guncellenebilir = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.id)
                .ForeignKey("public.kurumsal", t => t.kurumsalid)
                .ForeignKey("public.saturungrupkurumsal", t => t.saturungrupkurumsalid)
                .ForeignKey("public.sirket", t => t.sirketid, cascadeDelete: true)
                .Index(t => t.saturungrupkurumsalid)
                .Index(t => t.kurumsalid)
                .Index(t => new { sirketid = t.sirketid, kodu = t.kodu }, unique: true, name: "SirketKod")
                .Index(t => t.guncellemetarihi);
            
            // Mail addresses of a sales mail group, one row per address, ordered by sirano. The
            // address and order columns are copied here and then dropped from saturungrupmail
            // further down. Rows here are deleted together with their saturungrupmail parent.
            CreateTable(
                "public.satmail",
                c => new
                    {
                        id = c.Int(nullable: false, identity: true),
                        saturungrupmailid = c.Int(nullable: false),
                        mailadresi = c.String(),
                        sirano = c.Int(nullable: false),
                        izciid = c.Int(),
                        guncellemetarihi = c.DateTime(nullable: false),
                        guncellenebilir = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.id)
                .ForeignKey("public.saturungrupmail", t => t.saturungrupmailid, cascadeDelete: true)
                .Index(t => t.saturungrupmailid)
                .Index(t => t.guncellemetarihi);
            
            // Holds per-user quantities for an order detail. The index named SirketKod allows one
            // row per detail and user. Deleting the detail or the user removes the row; the
            // optional satkurumsal link does not cascade.
            CreateTable(
                "public.siphrkonay",
                c => new
                    {
                        id = c.Int(nullable: false, identity: true),
                        kullaniciid = c.Int(nullable: false),
                        siphrkdetayid = c.Int(nullable: false),
                        satkurumsalid = c.Int(),
                        miktar = c.Double(nullable: false),
                        izciid = c.Int(),
                        guncellemetarihi = c.DateTime(nullable: false),
                        guncellenebilir = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.id)
                .ForeignKey("public.kullanici", t => t.kullaniciid, cascadeDelete: true)
                .ForeignKey("public.satkurumsal", t => t.satkurumsalid)
                .ForeignKey("public.siphrkdetay", t => t.siphrkdetayid, cascadeDelete: true)
                .Index(t => new { siphrkdetayid = t.siphrkdetayid, kullaniciid = t.kullaniciid }, unique: true, name: "SirketKod")
                .Index(t => t.satkurumsalid)
                .Index(t => t.guncellemetarihi);
            
            // The consent columns are nullable, so existing customer rows get null here rather
            // than a value.
            AddColumn("public.musterikonaklamaek", "iyscontact", c => c.Int());
            AddColumn("public.musterikonaklamaek", "msisdnonay", c => c.Boolean());
            AddColumn("public.musterikonaklamaek", "emailonay", c => c.Boolean());
            AddColumn("public.musterikonaklamaek", "kvkkonay", c => c.Boolean());
            AddColumn("public.musterikonaklamaek", "iysgenelonay", c => c.Boolean());
            // This column is nullable and is indexed and keyed to referans further down without
            // cascadeDelete.
            AddColumn("public.departmanana", "referansid", c => c.Int());
            // These company columns are not nullable, so existing rows receive the column type's
            // default value, 0, when the column is added. The foreign keys to sirket are only added
            // after each row has taken its company below: its sales group's or its header's, else
            // company 1, the default company (OnburoParams.Sid).
            AddColumn("public.onayadimkullanici", "sirketid", c => c.Int(nullable: false));
            // Every izciid column added here is nullable and is left unfilled by this migration.
            AddColumn("public.onayadimkullanici", "izciid", c => c.Int());
            AddColumn("public.satanlasmaana", "sirketid", c => c.Int(nullable: false));
            AddColumn("public.satanlasmaana", "izciid", c => c.Int());
            AddColumn("public.satanlasmadetay", "sirketid", c => c.Int(nullable: false));
            AddColumn("public.satanlasmadetay", "izciid", c => c.Int());
            AddColumn("public.saturungrupkurumsal", "sirketid", c => c.Int(nullable: false));
            AddColumn("public.saturungrupkurumsal", "izciid", c => c.Int());
            AddColumn("public.saturungrupmail", "sirketid", c => c.Int(nullable: false));
            AddColumn("public.saturungrupmail", "izciid", c => c.Int());
            // no takes over from sirano, whose number is copied here before sirano is dropped
            // further down. A header number must be unique only within a company and order date.
            AddColumn("public.siphrkana", "no", c => c.Int(nullable: false));
            Sql("update public.siphrkana set no = sirano");
            AddColumn("public.siphrkana", "sirketid", c => c.Int(nullable: false));
            AddColumn("public.siphrkana", "izciid", c => c.Int());
            AddColumn("public.siphrkdetay", "sirketid", c => c.Int(nullable: false));
            AddColumn("public.siphrkdetay", "izciid", c => c.Int());
            // This uses the new table name, so it depends on the rename at the start of Up.
            AddColumn("public.sipmik", "izciid", c => c.Int());
            // These two tables have no parent to take a company from, so every row gets company 1.
            Sql("update public.onayadimkullanici set sirketid = 1");
            Sql("update public.satanlasmaana set sirketid = 1");
            // This must run after the satanlasmaana update above, because it reads the header's
            // sirketid. For example, a detail whose header has sirketid 2 gets 2. A detail with no
            // matching header gets 1.
            Sql("update public.satanlasmadetay d set sirketid = coalesce((select a.sirketid from public.satanlasmaana a where a.id = d.satanlasmaanaid), 1)");
            // This must run before the siphrkdetay update that follows, which reads the header
            // company set here.
            Sql("update public.siphrkana a set sirketid = coalesce((select g.sirketid from public.saturungrup g where g.id = a.saturungrupid), 1)");
            Sql("update public.siphrkdetay d set sirketid = coalesce((select a.sirketid from public.siphrkana a where a.id = d.siphrkanaid), 1)");
            // These columns become nullable while their foreign keys are absent. The keys are
            // re-added afterwards.
            AlterColumn("public.satanlasmadetay", "urunmarkaid", c => c.Int());
            AlterColumn("public.siphrkana", "saturungrupid", c => c.Int());
            AlterColumn("public.siphrkdetay", "urunmarkaid", c => c.Int());
            AlterColumn("public.siphrkdetay", "onayadimid", c => c.Int());
            AlterColumn("public.referans", "onbreferansid", c => c.Int());
            // The detail line number sirano now needs to be unique only within one header of one
            // company. Before, it had to be unique on its own.
            CreateIndex("public.siphrkdetay", new[] { "sirketid", "sirano", "siphrkanaid" }, unique: true, name: "SirketKod");
            CreateIndex("public.siphrkdetay", "urunmarkaid");
            CreateIndex("public.siphrkdetay", "onayadimid");
            // Building this index needs no and sirketid already filled above. Two headers of the
            // same company and date with the same former sirano would make the build fail.
            CreateIndex("public.siphrkana", new[] { "sirketid", "siphrktarih", "no" }, unique: true, name: "SirketKod");
            CreateIndex("public.siphrkana", "saturungrupid");
            // Each sales group may now appear only once per company in the corporate and mail
            // tables. The per-customer and per-address rows move to satkurumsal and satmail, under
            // the group's first row, which takes the group's company; the group's other rows go.
            Sql("update public.saturungrupkurumsal k set sirketid = g.sirketid from public.saturungrup g where g.id = k.saturungrupid");
            Sql("update public.saturungrupmail m set sirketid = g.sirketid from public.saturungrup g where g.id = m.saturungrupid");
            // Each corporate row becomes a satkurumsal row under its group's lowest
            // saturungrupkurumsal id. The row's own old id, as text, becomes kodu, which keeps
            // kodu unique within the company. For example, group 7 with rows 3 (customer 10) and 5
            // (customer 11) gives (10, parent 3, kodu '3') and (11, parent 3, kodu '5').
            Sql("insert into public.satkurumsal (kurumsalid, saturungrupkurumsalid, kodu, pasif, sirketid, guncellemetarihi, guncellenebilir) select k.kurumsalid, (select min(i.id) from public.saturungrupkurumsal i where i.saturungrupid = k.saturungrupid), k.id::text, false, k.sirketid, k.guncellemetarihi, false from public.saturungrupkurumsal k");
            // Each address row becomes a satmail row with the same address and order number, under
            // its group's lowest saturungrupmail id.
            Sql("insert into public.satmail (saturungrupmailid, mailadresi, sirano, guncellemetarihi, guncellenebilir) select (select min(i.id) from public.saturungrupmail i where i.saturungrupid = m.saturungrupid), m.mailadresi, m.sirano, m.guncellemetarihi, false from public.saturungrupmail m");
            // This must run after the copy above. It keeps only the lowest-id row of each group,
            // which is the only row the new satkurumsal rows point to, so their non-cascading key
            // does not block the delete. In the example, row 5 goes and row 3 stays.
            Sql("delete from public.saturungrupkurumsal k where exists (select 1 from public.saturungrupkurumsal i where i.saturungrupid = k.saturungrupid and i.id < k.id)");
            // The same rule applies to mail rows. The satmail rows reference only the surviving
            // lowest-id row, so the cascade on that key removes none of them.
            Sql("delete from public.saturungrupmail m where exists (select 1 from public.saturungrupmail i where i.saturungrupid = m.saturungrupid and i.id < m.id)");
            // The unique index can be built only after the deletes above, which leave one row per
            // group.
            CreateIndex("public.saturungrupkurumsal", new[] { "sirketid", "saturungrupid" }, unique: true, name: "SirketKod");
            CreateIndex("public.saturungrupmail", new[] { "sirketid", "saturungrupid" }, unique: true, name: "SirketKod");
            CreateIndex("public.departmanana", "referansid");
            CreateIndex("public.referans", "onbreferansid");
            CreateIndex("public.posadisyon", new[] { "sirketid", "adisyonno", "posadisyonseriid" }, unique: true, name: "SirketKod");
            // The rebuilt index leaves out sirketid and kodu because those siphrkteklif columns
            // are dropped at the end of Up.
            CreateIndex("public.siphrkteklif", new[] { "sirano", "sipmikid", "kurumsalid" }, unique: true, name: "SirketKod");
            CreateIndex("public.onayadimkullanici", new[] { "sirketid", "onayadimid", "kullaniciid" }, unique: true, name: "SirketKod");
            CreateIndex("public.satanlasmaana", new[] { "sirketid", "kodu" }, unique: true, name: "SirketKod");
            CreateIndex("public.satanlasmadetay", new[] { "sirketid", "satanlasmaanaid", "sirano" }, unique: true, name: "SirketKod");
            CreateIndex("public.satanlasmadetay", "urunmarkaid");
            // The company keys are added only now, after every row's sirketid has been filled.
            // Deleting a company then cascades to these rows.
            AddForeignKey("public.saturungrupkurumsal", "sirketid", "public.sirket", "id", cascadeDelete: true);
            AddForeignKey("public.saturungrupmail", "sirketid", "public.sirket", "id", cascadeDelete: true);
            AddForeignKey("public.departmanana", "referansid", "public.referans", "id");
            AddForeignKey("public.siphrkana", "sirketid", "public.sirket", "id", cascadeDelete: true);
            AddForeignKey("public.siphrkdetay", "sirketid", "public.sirket", "id", cascadeDelete: true);
            AddForeignKey("public.onayadimkullanici", "sirketid", "public.sirket", "id", cascadeDelete: true);
            AddForeignKey("public.satanlasmadetay", "sirketid", "public.sirket", "id", cascadeDelete: true);
            AddForeignKey("public.satanlasmaana", "sirketid", "public.sirket", "id", cascadeDelete: true);
            // These keys come back without cascadeDelete. Deleting a referenced brand, approval
            // step, sales group or reference no longer removes the rows that point to it.
            AddForeignKey("public.satanlasmadetay", "urunmarkaid", "public.urunmarka", "id");
            AddForeignKey("public.siphrkana", "saturungrupid", "public.saturungrup", "id");
            AddForeignKey("public.siphrkdetay", "onayadimid", "public.onayadim", "id");
            AddForeignKey("public.siphrkdetay", "urunmarkaid", "public.urunmarka", "id");
            AddForeignKey("public.referans", "onbreferansid", "public.onbreferans", "id");
            // The customer id was copied into satkurumsal above, so it can go. The same holds for
            // sirano and mailadresi, copied into satmail, and for sirano, copied into no.
            DropColumn("public.saturungrupkurumsal", "kurumsalid");
            DropColumn("public.saturungrupmail", "sirano");
            DropColumn("public.saturungrupmail", "mailadresi");
            DropColumn("public.siphrkana", "sirano");
            // These siphrkteklif values are not copied anywhere before the columns are dropped.
            DropColumn("public.siphrkteklif", "kodu");
            DropColumn("public.siphrkteklif", "adi");
            DropColumn("public.siphrkteklif", "pasif");
            DropColumn("public.siphrkteklif", "sirketid");
        }
        
        /// <summary>
        /// Down restores the schema but moves no data back. Rows in satkurumsal, satmail and
        /// siphrkonay are lost with their tables, and the re-added columns are not filled from
        /// them.
        /// </summary>
        public override void Down()
        {
            // The columns come back before the keys and indexes below that use them.
            // siphrkteklif.sirketid and saturungrupkurumsal.kurumsalid get keys again, and several
            // of these columns are part of the rebuilt unique indexes.
            AddColumn("public.siphrkteklif", "sirketid", c => c.Int(nullable: false));
            AddColumn("public.siphrkteklif", "pasif", c => c.Boolean(nullable: false));
            AddColumn("public.siphrkteklif", "adi", c => c.String());
            AddColumn("public.siphrkteklif", "kodu", c => c.String(nullable: false));
            AddColumn("public.siphrkana", "sirano", c => c.Int(nullable: false));
            AddColumn("public.saturungrupmail", "mailadresi", c => c.String());
            AddColumn("public.saturungrupmail", "sirano", c => c.Int(nullable: false));
            AddColumn("public.saturungrupkurumsal", "kurumsalid", c => c.Int(nullable: false));
            DropForeignKey("public.referans", "onbreferansid", "public.onbreferans");
            DropForeignKey("public.siphrkdetay", "urunmarkaid", "public.urunmarka");
            DropForeignKey("public.siphrkdetay", "onayadimid", "public.onayadim");
            DropForeignKey("public.siphrkana", "saturungrupid", "public.saturungrup");
            DropForeignKey("public.satanlasmadetay", "urunmarkaid", "public.urunmarka");
            // The keys from and to the three new tables must go before those tables are dropped.
            DropForeignKey("public.siphrkonay", "siphrkdetayid", "public.siphrkdetay");
            DropForeignKey("public.siphrkonay", "satkurumsalid", "public.satkurumsal");
            DropForeignKey("public.siphrkonay", "kullaniciid", "public.kullanici");
            DropForeignKey("public.satanlasmaana", "sirketid", "public.sirket");
            DropForeignKey("public.satanlasmadetay", "sirketid", "public.sirket");
            DropForeignKey("public.onayadimkullanici", "sirketid", "public.sirket");
            DropForeignKey("public.siphrkdetay", "sirketid", "public.sirket");
            DropForeignKey("public.siphrkana", "sirketid", "public.sirket");
            DropForeignKey("public.departmanana", "referansid", "public.referans");
            DropForeignKey("public.saturungrupmail", "sirketid", "public.sirket");
            DropForeignKey("public.satmail", "saturungrupmailid", "public.saturungrupmail");
            DropForeignKey("public.saturungrupkurumsal", "sirketid", "public.sirket");
            DropForeignKey("public.satkurumsal", "sirketid", "public.sirket");
            DropForeignKey("public.satkurumsal", "saturungrupkurumsalid", "public.saturungrupkurumsal");
            DropForeignKey("public.satkurumsal", "kurumsalid", "public.kurumsal");
            // The indexes are dropped before their columns and tables are dropped.
            DropIndex("public.siphrkonay", new[] { "guncellemetarihi" });
            DropIndex("public.siphrkonay", new[] { "satkurumsalid" });
            DropIndex("public.siphrkonay", "SirketKod");
            DropIndex("public.satanlasmadetay", new[] { "urunmarkaid" });
            DropIndex("public.satanlasmadetay", "SirketKod");
            DropIndex("public.satanlasmaana", "SirketKod");
            DropIndex("public.onayadimkullanici", "SirketKod");
            DropIndex("public.siphrkteklif", "SirketKod");
            DropIndex("public.posadisyon", "SirketKod");
            DropIndex("public.referans", new[] { "onbreferansid" });
            DropIndex("public.departmanana", new[] { "referansid" });
            DropIndex("public.satmail", new[] { "guncellemetarihi" });
            DropIndex("public.satmail", new[] { "saturungrupmailid" });
            DropIndex("public.saturungrupmail", "SirketKod");
            DropIndex("public.satkurumsal", new[] { "guncellemetarihi" });
            DropIndex("public.satkurumsal", "SirketKod");
            DropIndex("public.satkurumsal", new[] { "kurumsalid" });
            DropIndex("public.satkurumsal", new[] { "saturungrupkurumsalid" });
            DropIndex("public.saturungrupkurumsal", "SirketKod");
            DropIndex("public.siphrkana", new[] { "saturungrupid" });
            DropIndex("public.siphrkana", "SirketKod");
            DropIndex("public.siphrkdetay", new[] { "onayadimid" });
            DropIndex("public.siphrkdetay", new[] { "urunmarkaid" });
            DropIndex("public.siphrkdetay", "SirketKod");
            // Making these columns required again needs every row to hold a value. A null left
            // from the Up state would stop this step.
            AlterColumn("public.referans", "onbreferansid", c => c.Int(nullable: false));
            AlterColumn("public.siphrkdetay", "onayadimid", c => c.Int(nullable: false));
            AlterColumn("public.siphrkdetay", "urunmarkaid", c => c.Int(nullable: false));
            AlterColumn("public.siphrkana", "saturungrupid", c => c.Int(nullable: false));
            AlterColumn("public.satanlasmadetay", "urunmarkaid", c => c.Int(nullable: false));
            DropColumn("public.sipmik", "izciid");
            DropColumn("public.siphrkdetay", "izciid");
            DropColumn("public.siphrkdetay", "sirketid");
            DropColumn("public.siphrkana", "izciid");
            DropColumn("public.siphrkana", "sirketid");
            DropColumn("public.siphrkana", "no");
            DropColumn("public.saturungrupmail", "izciid");
            DropColumn("public.saturungrupmail", "sirketid");
            DropColumn("public.saturungrupkurumsal", "izciid");
            DropColumn("public.saturungrupkurumsal", "sirketid");
            DropColumn("public.satanlasmadetay", "izciid");
            DropColumn("public.satanlasmadetay", "sirketid");
            DropColumn("public.satanlasmaana", "izciid");
            DropColumn("public.satanlasmaana", "sirketid");
            DropColumn("public.onayadimkullanici", "izciid");
            DropColumn("public.onayadimkullanici", "sirketid");
            DropColumn("public.departmanana", "referansid");
            DropColumn("public.musterikonaklamaek", "iysgenelonay");
            DropColumn("public.musterikonaklamaek", "kvkkonay");
            DropColumn("public.musterikonaklamaek", "emailonay");
            DropColumn("public.musterikonaklamaek", "msisdnonay");
            DropColumn("public.musterikonaklamaek", "iyscontact");
            // siphrkonay goes first because it refers to satkurumsal.
            DropTable("public.siphrkonay");
            DropTable("public.satmail");
            DropTable("public.satkurumsal");
            // The column takes its old name back before the siphrkteklif index below, which names
            // siphrkmiktarid.
            RenameColumn(table: "public.siphrkteklif", name: "sipmikid", newName: "siphrkmiktarid");
            CreateIndex("public.referans", "onbreferansid");
            CreateIndex("public.siphrkteklif", new[] { "sirketid", "kodu", "sirano", "siphrkmiktarid", "kurumsalid" }, unique: true, name: "SirketKod");
            CreateIndex("public.siphrkdetay", "onayadimid");
            CreateIndex("public.siphrkdetay", "urunmarkaid");
            CreateIndex("public.siphrkdetay", "siphrkanaid");
            // The old detail index makes sirano unique across the whole table, not just within one
            // header.
            CreateIndex("public.siphrkdetay", "sirano", unique: true, name: "SirketKod");
            CreateIndex("public.siphrkana", "saturungrupid");
            CreateIndex("public.siphrkana", new[] { "siphrktarih", "sirano" }, unique: true, name: "SirketKod");
            CreateIndex("public.saturungrupmail", new[] { "saturungrupid", "sirano" }, unique: true, name: "SirketKod");
            CreateIndex("public.saturungrupkurumsal", new[] { "saturungrupid", "kurumsalid" }, unique: true, name: "SirketKod");
            CreateIndex("public.satanlasmadetay", "urunmarkaid");
            CreateIndex("public.satanlasmadetay", new[] { "satanlasmaanaid", "sirano" }, unique: true, name: "SirketKod");
            CreateIndex("public.satanlasmaana", "kodu", unique: true, name: "SirketKod");
            CreateIndex("public.onayadimkullanici", new[] { "onayadimid", "kullaniciid" }, unique: true, name: "SirketKod");
            CreateIndex("public.posadisyon", "posadisyonseriid");
            CreateIndex("public.posadisyon", new[] { "sirketid", "adisyonno" }, unique: true, name: "SirketKod");
            // The keys made non-cascading in Up get cascadeDelete back here.
            AddForeignKey("public.referans", "onbreferansid", "public.onbreferans", "id", cascadeDelete: true);
            AddForeignKey("public.siphrkdetay", "urunmarkaid", "public.urunmarka", "id", cascadeDelete: true);
            AddForeignKey("public.siphrkdetay", "onayadimid", "public.onayadim", "id", cascadeDelete: true);
            AddForeignKey("public.siphrkana", "saturungrupid", "public.saturungrup", "id", cascadeDelete: true);
            AddForeignKey("public.satanlasmadetay", "urunmarkaid", "public.urunmarka", "id", cascadeDelete: true);
            AddForeignKey("public.siphrkteklif", "sirketid", "public.sirket", "id", cascadeDelete: true);
            AddForeignKey("public.saturungrupkurumsal", "kurumsalid", "public.kurumsal", "id", cascadeDelete: true);
            // The table name returns last, mirroring its position as the first step of Up.
            RenameTable(name: "public.sipmik", newName: "siphrkmiktar");
        }
    }
}
