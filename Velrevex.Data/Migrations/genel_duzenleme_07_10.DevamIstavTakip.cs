/*
 * Adds 78 columns to the table dbo.mlz85_t2_rpt_devam_istavtakip in one EF6 code-based migration,
 * and gives the exact reverse. The partial class joins this DbMigration part with the
 * IMigrationMetadata part. That part's Id places the migration among the others, and its Target
 * resource holds the model snapshot that the migrator compares with the current model. Up runs
 * when the database is moved to or past this migration, and Down runs when it is rolled back below
 * it. Down must drop exactly the columns Up added, so any column added or renamed here needs the
 * same change in both methods.
 */
namespace Velrevex.Data.Migrations
{
    using System;
    using System.Data.Entity.Migrations;

    public partial class genel_duzenleme_07_10 : DbMigration
    {
        /// <summary>
        /// Each AddColumn call is queued as one migration operation, and the provider turns it into
        /// an ALTER TABLE statement in the order written. No builder passes nullable: false or a
        /// default value, so every new column is nullable. Rows already in the table get NULL in
        /// each new column, so the migration can run on a filled table without supplying values. A
        /// column that already exists in the table makes its statement fail.
        /// </summary>
        public override void Up()
        {
            // These four columns stand outside the first/second pattern below. All are strings
            // with no declared length, so the database stores whatever text is written and applies
            // no format check to it.
            AddColumn("dbo.mlz85_t2_rpt_devam_istavtakip", "gkptarihi", c => c.String());
            AddColumn("dbo.mlz85_t2_rpt_devam_istavtakip", "gkpsaati", c => c.String());
            AddColumn("dbo.mlz85_t2_rpt_devam_istavtakip", "iscibastrh", c => c.String());
            AddColumn("dbo.mlz85_t2_rpt_devam_istavtakip", "iscibitistrh", c => c.String());
            // This starts the "first" group of 46 columns, all prefixed firstcmp or firstcmd. The
            // matching "second" group below has only 28 and leaves out several of these suffixes,
            // such as the cb, gb, b6t, k6t, m6t and yr4 to yr7 ones. Code that maps both groups
            // therefore cannot assume they have the same set of properties.
            AddColumn("dbo.mlz85_t2_rpt_devam_istavtakip", "firstcmpi", c => c.String());
            AddColumn("dbo.mlz85_t2_rpt_devam_istavtakip", "firstcmpo", c => c.String());
            AddColumn("dbo.mlz85_t2_rpt_devam_istavtakip", "firstcmps", c => c.String());
            AddColumn("dbo.mlz85_t2_rpt_devam_istavtakip", "firstcmdcpi", c => c.String());
            AddColumn("dbo.mlz85_t2_rpt_devam_istavtakip", "firstcmdcpo", c => c.String());
            AddColumn("dbo.mlz85_t2_rpt_devam_istavtakip", "firstcmdcps", c => c.String());
            // firstcmpa6t is the only column of the first group typed as int rather than string.
            // Int() without nullable: false creates a nullable integer column, so the model
            // property read from it has to accept null for existing rows.
            AddColumn("dbo.mlz85_t2_rpt_devam_istavtakip", "firstcmpa6t", c => c.Int());
            AddColumn("dbo.mlz85_t2_rpt_devam_istavtakip", "firstcmpa3t", c => c.String());
            AddColumn("dbo.mlz85_t2_rpt_devam_istavtakip", "firstcmpb6t", c => c.String());
            AddColumn("dbo.mlz85_t2_rpt_devam_istavtakip", "firstcmpb3t", c => c.String());
            AddColumn("dbo.mlz85_t2_rpt_devam_istavtakip", "firstcmpk6t", c => c.String());
            AddColumn("dbo.mlz85_t2_rpt_devam_istavtakip", "firstcmpk3t", c => c.String());
            AddColumn("dbo.mlz85_t2_rpt_devam_istavtakip", "firstcmpm6t", c => c.String());
            AddColumn("dbo.mlz85_t2_rpt_devam_istavtakip", "firstcmpc6b", c => c.String());
            AddColumn("dbo.mlz85_t2_rpt_devam_istavtakip", "firstcmpg6b", c => c.String());
            AddColumn("dbo.mlz85_t2_rpt_devam_istavtakip", "firstcmpcb1", c => c.String());
            AddColumn("dbo.mlz85_t2_rpt_devam_istavtakip", "firstcmpcb2", c => c.String());
            AddColumn("dbo.mlz85_t2_rpt_devam_istavtakip", "firstcmpcb3", c => c.String());
            AddColumn("dbo.mlz85_t2_rpt_devam_istavtakip", "firstcmpcb4", c => c.String());
            AddColumn("dbo.mlz85_t2_rpt_devam_istavtakip", "firstcmpcb5", c => c.String());
            AddColumn("dbo.mlz85_t2_rpt_devam_istavtakip", "firstcmpgb1", c => c.String());
            AddColumn("dbo.mlz85_t2_rpt_devam_istavtakip", "firstcmpgb2", c => c.String());
            AddColumn("dbo.mlz85_t2_rpt_devam_istavtakip", "firstcmpgb3", c => c.String());
            AddColumn("dbo.mlz85_t2_rpt_devam_istavtakip", "firstcmpgb4", c => c.String());
            AddColumn("dbo.mlz85_t2_rpt_devam_istavtakip", "firstcmpgb5", c => c.String());
            // firstcmpgba2 is its own column. It stays distinct from firstcmpgba2x20 added further
            // down, and each is dropped separately in Down.
            AddColumn("dbo.mlz85_t2_rpt_devam_istavtakip", "firstcmpgba2", c => c.String());
            AddColumn("dbo.mlz85_t2_rpt_devam_istavtakip", "firstcmprk", c => c.String());
            AddColumn("dbo.mlz85_t2_rpt_devam_istavtakip", "firstcmpyt1", c => c.String());
            AddColumn("dbo.mlz85_t2_rpt_devam_istavtakip", "firstcmpyt3", c => c.String());
            AddColumn("dbo.mlz85_t2_rpt_devam_istavtakip", "firstcmpyr2", c => c.String());
            AddColumn("dbo.mlz85_t2_rpt_devam_istavtakip", "firstcmpyr4", c => c.String());
            AddColumn("dbo.mlz85_t2_rpt_devam_istavtakip", "firstcmpyr5", c => c.String());
            AddColumn("dbo.mlz85_t2_rpt_devam_istavtakip", "firstcmpyr6", c => c.String());
            AddColumn("dbo.mlz85_t2_rpt_devam_istavtakip", "firstcmpyr7", c => c.String());
            AddColumn("dbo.mlz85_t2_rpt_devam_istavtakip", "firstcmp3t", c => c.String());
            AddColumn("dbo.mlz85_t2_rpt_devam_istavtakip", "firstcmp2tr", c => c.String());
            AddColumn("dbo.mlz85_t2_rpt_devam_istavtakip", "firstcmp4t", c => c.String());
            AddColumn("dbo.mlz85_t2_rpt_devam_istavtakip", "firstcmp6t", c => c.String());
            AddColumn("dbo.mlz85_t2_rpt_devam_istavtakip", "firstcmp5t", c => c.String());
            // The x20 suffix is part of the column name. The second group has no plain gba2 column
            // and uses gba2x32 and gba2x40 instead.
            AddColumn("dbo.mlz85_t2_rpt_devam_istavtakip", "firstcmpgba2x20", c => c.String());
            AddColumn("dbo.mlz85_t2_rpt_devam_istavtakip", "firstcmp1", c => c.String());
            AddColumn("dbo.mlz85_t2_rpt_devam_istavtakip", "firstcmp2", c => c.String());
            AddColumn("dbo.mlz85_t2_rpt_devam_istavtakip", "firstcmpel", c => c.String());
            AddColumn("dbo.mlz85_t2_rpt_devam_istavtakip", "firstcmp", c => c.String());
            // firstcmpkey is one of just two string columns given maxLength: 100; every other
            // string column here has no declared length. On SQL Server this gives nvarchar(100)
            // instead of nvarchar(max), and the database rejects an insert or update with a longer
            // value.
            AddColumn("dbo.mlz85_t2_rpt_devam_istavtakip", "firstcmpkey", c => c.String(maxLength: 100));
            AddColumn("dbo.mlz85_t2_rpt_devam_istavtakip", "firstcmpprev", c => c.String());
            // This starts the 28-column "second" group. It repeats the first group's opening i, o,
            // s and dcp columns and its a6t/a3t pair, then diverges from it.
            AddColumn("dbo.mlz85_t2_rpt_devam_istavtakip", "secondcmpi", c => c.String());
            AddColumn("dbo.mlz85_t2_rpt_devam_istavtakip", "secondcmpo", c => c.String());
            AddColumn("dbo.mlz85_t2_rpt_devam_istavtakip", "secondcmps", c => c.String());
            AddColumn("dbo.mlz85_t2_rpt_devam_istavtakip", "secondcmdcpi", c => c.String());
            AddColumn("dbo.mlz85_t2_rpt_devam_istavtakip", "secondcmdcpo", c => c.String());
            AddColumn("dbo.mlz85_t2_rpt_devam_istavtakip", "secondcmdcps", c => c.String());
            // secondcmpa6t mirrors firstcmpa6t. It is a nullable int and the only non-string
            // column of the second group.
            AddColumn("dbo.mlz85_t2_rpt_devam_istavtakip", "secondcmpa6t", c => c.Int());
            AddColumn("dbo.mlz85_t2_rpt_devam_istavtakip", "secondcmpa3t", c => c.String());
            // secondcmpgba2x32 sits where the first group has firstcmpgba2, but under a different
            // name. Code copying values between the groups cannot pair them by suffix alone.
            AddColumn("dbo.mlz85_t2_rpt_devam_istavtakip", "secondcmpgba2x32", c => c.String());
            AddColumn("dbo.mlz85_t2_rpt_devam_istavtakip", "secondcmprk", c => c.String());
            AddColumn("dbo.mlz85_t2_rpt_devam_istavtakip", "secondcmpyt1", c => c.String());
            AddColumn("dbo.mlz85_t2_rpt_devam_istavtakip", "secondcmpyt3", c => c.String());
            AddColumn("dbo.mlz85_t2_rpt_devam_istavtakip", "secondcmpyr2", c => c.String());
            // yr8 to yr10 exist only in the second group, and yr4 to yr7 only in the first. Both
            // groups share yr2, yt1 and yt3.
            AddColumn("dbo.mlz85_t2_rpt_devam_istavtakip", "secondcmpyr8", c => c.String());
            AddColumn("dbo.mlz85_t2_rpt_devam_istavtakip", "secondcmpyr9", c => c.String());
            AddColumn("dbo.mlz85_t2_rpt_devam_istavtakip", "secondcmpyr10", c => c.String());
            AddColumn("dbo.mlz85_t2_rpt_devam_istavtakip", "secondcmp3t", c => c.String());
            AddColumn("dbo.mlz85_t2_rpt_devam_istavtakip", "secondcmp2tr", c => c.String());
            AddColumn("dbo.mlz85_t2_rpt_devam_istavtakip", "secondcmp4t", c => c.String());
            AddColumn("dbo.mlz85_t2_rpt_devam_istavtakip", "secondcmp6t", c => c.String());
            AddColumn("dbo.mlz85_t2_rpt_devam_istavtakip", "secondcmp5t", c => c.String());
            AddColumn("dbo.mlz85_t2_rpt_devam_istavtakip", "secondcmpgba2x40", c => c.String());
            AddColumn("dbo.mlz85_t2_rpt_devam_istavtakip", "secondcmp1", c => c.String());
            AddColumn("dbo.mlz85_t2_rpt_devam_istavtakip", "secondcmp2", c => c.String());
            AddColumn("dbo.mlz85_t2_rpt_devam_istavtakip", "secondcmpel", c => c.String());
            AddColumn("dbo.mlz85_t2_rpt_devam_istavtakip", "secondcmp", c => c.String());
            // This has the same 100-character limit as firstcmpkey. Changing the limit later needs
            // a new migration rather than an edit here, because databases that have already
            // applied this migration are recorded in the history table and will not run it again.
            AddColumn("dbo.mlz85_t2_rpt_devam_istavtakip", "secondcmpkey", c => c.String(maxLength: 100));
            AddColumn("dbo.mlz85_t2_rpt_devam_istavtakip", "secondcmpprev", c => c.String());
        }
        
        /// <summary>
        /// Down drops all 78 columns added by Up, in the reverse order. Dropping a column discards
        /// whatever the rows held in it, so a rollback past this migration loses that data. Running
        /// Up again brings the columns back with NULL in every row. When Down finishes, the
        /// migrator removes this migration's Id from its history table.
        /// </summary>
        public override void Down()
        {
            // The second group goes first, starting with its last-added column, so each list here
            // reads as Up's list turned upside down. Keeping that mirror makes it easy to check,
            // line by line, that no column is missed or dropped twice.
            DropColumn("dbo.mlz85_t2_rpt_devam_istavtakip", "secondcmpprev");
            DropColumn("dbo.mlz85_t2_rpt_devam_istavtakip", "secondcmpkey");
            DropColumn("dbo.mlz85_t2_rpt_devam_istavtakip", "secondcmp");
            DropColumn("dbo.mlz85_t2_rpt_devam_istavtakip", "secondcmpel");
            DropColumn("dbo.mlz85_t2_rpt_devam_istavtakip", "secondcmp2");
            DropColumn("dbo.mlz85_t2_rpt_devam_istavtakip", "secondcmp1");
            DropColumn("dbo.mlz85_t2_rpt_devam_istavtakip", "secondcmpgba2x40");
            DropColumn("dbo.mlz85_t2_rpt_devam_istavtakip", "secondcmp5t");
            DropColumn("dbo.mlz85_t2_rpt_devam_istavtakip", "secondcmp6t");
            DropColumn("dbo.mlz85_t2_rpt_devam_istavtakip", "secondcmp4t");
            DropColumn("dbo.mlz85_t2_rpt_devam_istavtakip", "secondcmp2tr");
            DropColumn("dbo.mlz85_t2_rpt_devam_istavtakip", "secondcmp3t");
            DropColumn("dbo.mlz85_t2_rpt_devam_istavtakip", "secondcmpyr10");
            DropColumn("dbo.mlz85_t2_rpt_devam_istavtakip", "secondcmpyr9");
            DropColumn("dbo.mlz85_t2_rpt_devam_istavtakip", "secondcmpyr8");
            DropColumn("dbo.mlz85_t2_rpt_devam_istavtakip", "secondcmpyr2");
            DropColumn("dbo.mlz85_t2_rpt_devam_istavtakip", "secondcmpyt3");
            DropColumn("dbo.mlz85_t2_rpt_devam_istavtakip", "secondcmpyt1");
            DropColumn("dbo.mlz85_t2_rpt_devam_istavtakip", "secondcmprk");
            DropColumn("dbo.mlz85_t2_rpt_devam_istavtakip", "secondcmpgba2x32");
            DropColumn("dbo.mlz85_t2_rpt_devam_istavtakip", "secondcmpa3t");
            DropColumn("dbo.mlz85_t2_rpt_devam_istavtakip", "secondcmpa6t");
            DropColumn("dbo.mlz85_t2_rpt_devam_istavtakip", "secondcmdcps");
            DropColumn("dbo.mlz85_t2_rpt_devam_istavtakip", "secondcmdcpo");
            DropColumn("dbo.mlz85_t2_rpt_devam_istavtakip", "secondcmdcpi");
            DropColumn("dbo.mlz85_t2_rpt_devam_istavtakip", "secondcmps");
            DropColumn("dbo.mlz85_t2_rpt_devam_istavtakip", "secondcmpo");
            DropColumn("dbo.mlz85_t2_rpt_devam_istavtakip", "secondcmpi");
            // From here the 46 first-group columns are dropped, running from firstcmpprev back to
            // firstcmpi, the reverse of their order in Up.
            DropColumn("dbo.mlz85_t2_rpt_devam_istavtakip", "firstcmpprev");
            DropColumn("dbo.mlz85_t2_rpt_devam_istavtakip", "firstcmpkey");
            DropColumn("dbo.mlz85_t2_rpt_devam_istavtakip", "firstcmp");
            DropColumn("dbo.mlz85_t2_rpt_devam_istavtakip", "firstcmpel");
            DropColumn("dbo.mlz85_t2_rpt_devam_istavtakip", "firstcmp2");
            DropColumn("dbo.mlz85_t2_rpt_devam_istavtakip", "firstcmp1");
            DropColumn("dbo.mlz85_t2_rpt_devam_istavtakip", "firstcmpgba2x20");
            DropColumn("dbo.mlz85_t2_rpt_devam_istavtakip", "firstcmp5t");
            DropColumn("dbo.mlz85_t2_rpt_devam_istavtakip", "firstcmp6t");
            DropColumn("dbo.mlz85_t2_rpt_devam_istavtakip", "firstcmp4t");
            DropColumn("dbo.mlz85_t2_rpt_devam_istavtakip", "firstcmp2tr");
            DropColumn("dbo.mlz85_t2_rpt_devam_istavtakip", "firstcmp3t");
            DropColumn("dbo.mlz85_t2_rpt_devam_istavtakip", "firstcmpyr7");
            DropColumn("dbo.mlz85_t2_rpt_devam_istavtakip", "firstcmpyr6");
            DropColumn("dbo.mlz85_t2_rpt_devam_istavtakip", "firstcmpyr5");
            DropColumn("dbo.mlz85_t2_rpt_devam_istavtakip", "firstcmpyr4");
            DropColumn("dbo.mlz85_t2_rpt_devam_istavtakip", "firstcmpyr2");
            DropColumn("dbo.mlz85_t2_rpt_devam_istavtakip", "firstcmpyt3");
            DropColumn("dbo.mlz85_t2_rpt_devam_istavtakip", "firstcmpyt1");
            DropColumn("dbo.mlz85_t2_rpt_devam_istavtakip", "firstcmprk");
            DropColumn("dbo.mlz85_t2_rpt_devam_istavtakip", "firstcmpgba2");
            DropColumn("dbo.mlz85_t2_rpt_devam_istavtakip", "firstcmpgb5");
            DropColumn("dbo.mlz85_t2_rpt_devam_istavtakip", "firstcmpgb4");
            DropColumn("dbo.mlz85_t2_rpt_devam_istavtakip", "firstcmpgb3");
            DropColumn("dbo.mlz85_t2_rpt_devam_istavtakip", "firstcmpgb2");
            DropColumn("dbo.mlz85_t2_rpt_devam_istavtakip", "firstcmpgb1");
            DropColumn("dbo.mlz85_t2_rpt_devam_istavtakip", "firstcmpcb5");
            DropColumn("dbo.mlz85_t2_rpt_devam_istavtakip", "firstcmpcb4");
            DropColumn("dbo.mlz85_t2_rpt_devam_istavtakip", "firstcmpcb3");
            DropColumn("dbo.mlz85_t2_rpt_devam_istavtakip", "firstcmpcb2");
            DropColumn("dbo.mlz85_t2_rpt_devam_istavtakip", "firstcmpcb1");
            DropColumn("dbo.mlz85_t2_rpt_devam_istavtakip", "firstcmpg6b");
            DropColumn("dbo.mlz85_t2_rpt_devam_istavtakip", "firstcmpc6b");
            DropColumn("dbo.mlz85_t2_rpt_devam_istavtakip", "firstcmpm6t");
            DropColumn("dbo.mlz85_t2_rpt_devam_istavtakip", "firstcmpk3t");
            DropColumn("dbo.mlz85_t2_rpt_devam_istavtakip", "firstcmpk6t");
            DropColumn("dbo.mlz85_t2_rpt_devam_istavtakip", "firstcmpb3t");
            DropColumn("dbo.mlz85_t2_rpt_devam_istavtakip", "firstcmpb6t");
            DropColumn("dbo.mlz85_t2_rpt_devam_istavtakip", "firstcmpa3t");
            // DropColumn takes only the table and column name. The int column firstcmpa6t is
            // therefore dropped the same way as the string columns, and so is its counterpart
            // secondcmpa6t above.
            DropColumn("dbo.mlz85_t2_rpt_devam_istavtakip", "firstcmpa6t");
            DropColumn("dbo.mlz85_t2_rpt_devam_istavtakip", "firstcmdcps");
            DropColumn("dbo.mlz85_t2_rpt_devam_istavtakip", "firstcmdcpo");
            DropColumn("dbo.mlz85_t2_rpt_devam_istavtakip", "firstcmdcpi");
            DropColumn("dbo.mlz85_t2_rpt_devam_istavtakip", "firstcmps");
            DropColumn("dbo.mlz85_t2_rpt_devam_istavtakip", "firstcmpo");
            DropColumn("dbo.mlz85_t2_rpt_devam_istavtakip", "firstcmpi");
            // The four standalone columns are dropped last, since Up added them first. After the
            // final call the table has the same columns it had before this migration ran.
            DropColumn("dbo.mlz85_t2_rpt_devam_istavtakip", "iscibitistrh");
            DropColumn("dbo.mlz85_t2_rpt_devam_istavtakip", "iscibastrh");
            DropColumn("dbo.mlz85_t2_rpt_devam_istavtakip", "gkpsaati");
            DropColumn("dbo.mlz85_t2_rpt_devam_istavtakip", "gkptarihi");
        }
    }
}
