/*
 * Extends the context with entity sets for stock, purchasing, approval and market data, Fluent API
 * relationship and decimal-precision settings, and a single-record read. OnModelStokCreating is
 * protected and not an override, so its settings take effect only when it is called while the
 * model is being built. TamOkuRezLight first queries one Rez by id, then loads that Rez's Geceleme
 * rows whose Gun equals GenelStaticler.NullDay into the same context, and hands the context to the
 * result.
 */
using Velrevex.Data.Context;
using Velrevex.Data.Model;
using Velrevex.Data.Model.Onburo;
using Velrevex.Data.Model.Stok;
using Velrevex.Interface;
using System.Data.Entity;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Linq;

namespace Velrevex.Data.Context
{
    public partial class VelrevexContext : DbContext, IRenvivelDBContext
    {
        public DbSet<OnayAdim> OnayAdim { get; set; }
        public DbSet<OnayAdimKullanici> OnayAdimKullanici { get; set; }

        public DbSet<SatAnlasmaAna> SatAnlasmaAna { get; set; }
        public DbSet<SatAnlasmaDetay> SatAnlasmaDetay { get; set; }
        public DbSet<SatUrunGrup> SatUrunGrup { get; set; }
        public DbSet<SatUrunGrupKurumsal> SatUrunGrupKurumsal { get; set; }
        public DbSet<SatUrunGrupMail> SatUrunGrupMail { get; set; }
        public DbSet<SipHrkAna> SipHrkAna { get; set; }
        public DbSet<SipHrkOnay> SipHrkOnay { get; set; }
        public DbSet<SipHrkDetay> SipHrkDetay { get; set; }
        public DbSet<SipMik> SipMik { get; set; }
        public DbSet<SipHrkTeklif> SipHrkTeklif { get; set; }
        public DbSet<SatKurumsal> SatKurumsal { get; set; }
        public DbSet<SipHrkDetayBaglanti> SipHrkDetayBaglanti { get; set; }
        public DbSet<SipTalep> SipTalep { get; set; }
        public DbSet<SatAsamaYetki> SatinalmaAsamaYetki { get; set; }
        public DbSet<StokDepartmanYetki> StokDepartmanYetki { get; set; }
        public DbSet<SatNotlar> SatNotlar { get; set; }

        public DbSet<StokMaliyetSema> StokMaliyetSema { get; set; }

        public DbSet<SatMailIcerik> SatMailIcerik { get; set; }
        public DbSet<MarketHrkAna> MarketHrkAna { get; set; }
        public DbSet<MarketOdemeTip> MarketOdemeTip { get; set; }
        public DbSet<MarketOdenmezIkram> MarketOdenmezIkram { get; set; }
        public DbSet<MarketKasaCikisTipi> MarketKasaCikisTipi { get; set; }
        public DbSet<MarketKasaCikisHrk> MarketKasaCikisHrk { get; set; }
        public DbSet<IrsaliyePlaka> IrsaliyePlaka { get; set; }
        public DbSet<IrsaliyeSofor> IrsaliyeSofor { get; set; }

        public DbSet<EirsaliyeHrk> EirsaliyeHrk { get; set; }


        #region set metot OnModelCreating toplama metodu

        protected void OnModelStokCreating(DbModelBuilder modelBuilder)
        {
            // StokhrkDetay has two separate one-to-many links to the same link entity, one through
            // StokhrkDetayId and one through UstStokhrkDetayId. With two links between the same
            // types, EF cannot tell which navigations pair up, so each is mapped explicitly.
            modelBuilder.Entity<StokhrkDetay>().HasMany(x => x.StokhrkDetayBaglantiAna).WithRequired(x => x.StokhrkDetay).HasForeignKey(x => x.StokhrkDetayId);
            modelBuilder.Entity<StokhrkDetay>().HasMany(x => x.StokhrkDetayBaglantiUst).WithRequired(x => x.UstStokhrkDetay).HasForeignKey(x => x.UstStokhrkDetayId);
            // This is a required one-to-one with StokhrkDetay as the principal, so by EF6
            // convention the StokhrkDetayAyrinti row uses its StokhrkDetay's key as its own
            // primary key.
            modelBuilder.Entity<StokhrkDetay>().HasRequired(s => s.StokhrkDetayAyrinti).WithRequiredPrincipal(ad => ad.StokhrkDetay);

            modelBuilder.Entity<SipHrkAna>().HasMany(x => x.SipHrkAnaBaglantilar).WithRequired(x => x.SipHrkAna).HasForeignKey(x => x.SipHrkAnaId);
            modelBuilder.Entity<StokhrkAna>().HasMany(x => x.StokhrkAnaBaglantilar).WithRequired(x => x.StokhrkAna).HasForeignKey(x => x.StokhrkAnaId);
            // StokhrkAna points to the same link type twice: through StokhrkAnaId and through
            // StokhrkAnaIliskiId.
            modelBuilder.Entity<StokhrkAna>().HasMany(x => x.StokhrkAnaBaglantilarDiger).WithRequired(x => x.StokhrkAnaIliski).HasForeignKey(x => x.StokhrkAnaIliskiId);
            modelBuilder.Entity<SipHrkDetay>().HasMany(x => x.SipHrkDetayBaglantilar).WithRequired(x => x.SipHrkDetay).HasForeignKey(x => x.SipHrkDetayId);

            modelBuilder.Entity<AmbarTalep>().HasMany(x => x.AmbarTalepOnaylar).WithRequired(x => x.AmbarTalep).HasForeignKey(x => x.AmbarTalepId);
            // These are optional links, so the approved and rejected approval ids are nullable and
            // an AmbarTalep can exist with neither set.
            modelBuilder.Entity<AmbarTalep>().HasOptional(x => x.AmbarTalepOnaylanan).WithMany(x => x.AmbarTalepOnaylananlar).HasForeignKey(x => x.AmbarTalepOnaylananId);
            modelBuilder.Entity<AmbarTalep>().HasOptional(x => x.RetAmbarTalepOnay).WithMany(x => x.AmbarTalepReddedilenler).HasForeignKey(x => x.RetAmbarTalepOnayId);

            // DepDevir and DepartmanAna are joined in both directions. Each DepDevir must
            // reference one DepartmanAna, and a DepartmanAna may point back to a DepDevir through
            // the nullable DepDevirId.
            modelBuilder.Entity<DepDevir>().HasRequired(x => x.DepartmanAna).WithMany(x => x.DepDevirler).HasForeignKey(x => x.DepartmanAnaId);
            modelBuilder.Entity<DepDevir>().HasMany(x => x.DepartmanAnalar).WithOptional(x => x.DepDevir).HasForeignKey(x => x.DepDevirId);

            // A SipHrkDetay may reference one approval record as approved and, separately, one as
            // rejected. Both foreign keys are optional.
            modelBuilder.Entity<SipHrkDetay>().HasOptional(x => x.SipHrkOnay).WithMany(x => x.SipHrkDetaylar).HasForeignKey(x => x.SipHrkOnayId);
            modelBuilder.Entity<SipHrkDetay>().HasOptional(x => x.RetSipHrkOnay).WithMany(x => x.RetSipHrkDetaylar).HasForeignKey(x => x.RetSipHrkOnayId);

            // The columns become decimal(29,16), giving 13 integer digits and 16 fractional
            // digits. Without this, EF6 maps decimal to decimal(18,2), so a quantity of 0.125
            // would be stored as 0.13.
            modelBuilder.Entity<StokhrkDetay>().Property(x => x.BirimFiyat).HasPrecision(29, 16);
            modelBuilder.Entity<StokhrkDetay>().Property(x => x.Miktar).HasPrecision(29, 16);
            modelBuilder.Entity<StokhrkDetay>().Property(x => x.BirimTuruMiktar).HasPrecision(29, 16);
            modelBuilder.Entity<StokhrkDetay>().Property(x => x.BirinciSayimMiktar).HasPrecision(29, 16);
            modelBuilder.Entity<StokhrkDetay>().Property(x => x.IkinciSayimMiktar).HasPrecision(29, 16);
            modelBuilder.Entity<StokhrkDetay>().Property(x => x.UcuncuSayimMiktar).HasPrecision(29, 16);
            modelBuilder.Entity<StokhrkDetay>().Property(x => x.Matrah).HasPrecision(29, 16);
            modelBuilder.Entity<StokhrkDetay>().Property(x => x.IskontoluMatrah).HasPrecision(29, 16);
            modelBuilder.Entity<StokhrkDetay>().Property(x => x.KdvTutar).HasPrecision(29, 16);
            modelBuilder.Entity<StokhrkDetay>().Property(x => x.KdvDahilTutar).HasPrecision(29, 16);
            modelBuilder.Entity<StokhrkDetay>().Property(x => x.KdvDahilTutarHam).HasPrecision(29, 16);
            modelBuilder.Entity<StokhrkDetay>().Property(x => x.ToplamIskontoTutari).HasPrecision(29, 16);
            modelBuilder.Entity<ReceteIcerik>().Property(x => x.MiktarKisi).HasPrecision(29, 16);
            modelBuilder.Entity<ReceteIcerik>().Property(x => x.ToplamMiktar).HasPrecision(29, 16);
            modelBuilder.Entity<ReceteIcerik>().Property(x => x.VBMiktarKisi).HasPrecision(29, 16);
            modelBuilder.Entity<ReceteIcerik>().Property(x => x.VBToplamMiktar).HasPrecision(29, 16);

            // This maps the reverse direction of detail-to-detail links, keyed by
            // SipHrkDetayKaynakId.
            modelBuilder.Entity<SipHrkDetay>().HasMany(x => x.SipHrkDetayTersBaglantilar).WithRequired(x => x.SipHrkDetayKaynak).HasForeignKey(x => x.SipHrkDetayKaynakId);
        }
        #endregion


        #region OzelOkuma
        /// <summary>
        /// The Rez comes back from the query. Its Geceleme rows are only loaded into the context,
        /// so they reach the caller through the tracked entities rather than as a return value.
        /// </summary>
        public IViewModel TamOkuRezLight(int id, string[] RezIncler, string[] GecelemeIncler)
        {
            // Sends every SQL command this context runs to debug output. The delegate is
            // reassigned on every call and stays in place after the method returns.
            Database.Log = (s) => Debug.WriteLine(s);
            BaseModel donus;

            // Only null skips Includela; an empty array still goes through the Includela branch.
            if (RezIncler != null)
            {
                donus = Rez.Where(s => s.Id == id).Includela(RezIncler).FirstOrDefault();
            }
            else
            {
                donus = Rez.Where(s => s.Id == id).FirstOrDefault();
            }


            // The id must exist. If no Rez matches, donus is null and reading donus.Id for this
            // query throws.
            if (GecelemeIncler != null)
            {
                // Load runs the query and attaches the matching rows to the context without
                // returning them.
                Geceleme.Where(x=>x.RezId == donus.Id && x.Gun==GenelStaticler.NullDay).Includela(GecelemeIncler).Load();
            }
            else
            {
                Geceleme.Where(x => x.RezId == donus.Id && x.Gun == GenelStaticler.NullDay).Load();
            }

            // SetContext is called after both queries, so the model receives a context that
            // already holds the loaded rows.
            donus.SetContext(this);
            return donus;
        }

        #endregion
    }
}
