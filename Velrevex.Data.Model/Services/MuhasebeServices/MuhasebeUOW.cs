/*
 * Groups four services on one context so that their changes are committed together by a single
 * SaveChanges call. The constructor builds each service on the given context, and GetContext hands
 * out that same instance. Complete saves it and turns the saved-entry count, or any exception,
 * into a UOWComplete result instead of throwing. The parameterless constructor and CreateContext
 * both use the static _dbContextyeni field of datastatic, so every unit built without an argument
 * shares one context.
 */
using System;
using System.Data.Entity;
using Velrevex.Interface;
using Velrevex.Data.Model.Services.SatinalmaServices;
using System.Data.Entity.Validation;
using System.Data.Entity.Core.Objects;

namespace Velrevex.Data.Model.Services.MuhasebeServices
{
    public class MuhasebeUOW
    {
        private IRenvivelDBContext _IRenvivelDbContext;
        public MuhasebeUOW() : this(datastatic._dbContextyeni)
        {


        }
        public MuhasebeUOW(DbContext _IRenvivelDbContextParam)
        {
            // If the given context does not implement IRenvivelDBContext, this becomes null and every
            // service gets a null context.
            _IRenvivelDbContext = _IRenvivelDbContextParam as IRenvivelDBContext;
            KurumsalHesapService = new KurumsalHesapService(_IRenvivelDbContext);
            FaturaUrunEslestirmeService = new FaturaUrunEslestirmeService(_IRenvivelDbContext);
            EFaturaService = new EFaturaService(_IRenvivelDbContext);
            EFaturaSirketTanimService = new EFaturaSirketTanimService(_IRenvivelDbContext);
        }
        public DbContext GetContext
        {

            get {
               
                return _IRenvivelDbContext as DbContext; }

        }
        public KurumsalHesapService KurumsalHesapService { get; set; }
        public FaturaUrunEslestirmeService FaturaUrunEslestirmeService { get; set; }
        public EFaturaSirketTanimService EFaturaSirketTanimService { get; set; }
        public EFaturaService EFaturaService { get; set; }

        /// <summary>
        /// SaveChanges reports how many entries were written, so zero maps to NoChange and any
        /// positive count maps to True. An exception, such as a validation failure, becomes a False
        /// result that carries ex.ToString().
        /// </summary>
        public UOWComplete Complete()
        {
            try
            {
                int changeCount = (_IRenvivelDbContext as DbContext).SaveChanges();

                if (changeCount == 0)
                {
                    return new UOWComplete(UOWCommitResult.NoChange, "Değiştirilecek Kayıt Bulunamadı");
                }
                else if (changeCount > 0)
                {
                    return new UOWComplete(UOWCommitResult.True, "Kaydetme İşlemi Başarılı");
                }
                else
                {
                    return new UOWComplete(UOWCommitResult.False, "Kaydetme İşlemi Başarısız");
                }
            }
            catch (Exception ex)
            {
                return new UOWComplete(UOWCommitResult.False, ex.ToString());
            }
        }
        /// <summary>
        /// Uses the same mapping as Complete() but commits the supplied context, which need not be
        /// the one the services were built on.
        /// </summary>
        public UOWComplete Complete(IRenvivelDBContext Context)
        {
            try
            {
                int changeCount = (Context as DbContext).SaveChanges();

                if (changeCount == 0)
                {
                    return new UOWComplete(UOWCommitResult.NoChange, "Değiştirilecek Kayıt Bulunamadı");
                }
                else if (changeCount > 0)
                {
                    return new UOWComplete(UOWCommitResult.True, "Kaydetme İşlemi Başarılı");
                }
                else
                {
                    return new UOWComplete(UOWCommitResult.False, "Kaydetme İşlemi Başarısız");
                }
            }
            catch (Exception ex)
            {
                return new UOWComplete(UOWCommitResult.False, ex.ToString());
            }
        }
        /// <summary>
        /// Returns the shared static context rather than a new one, which is the same instance the
        /// parameterless constructor uses.
        /// </summary>
        public DbContext CreateContext()
        {


            return datastatic._dbContextyeni;
        }
    }
}
