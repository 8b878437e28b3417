/*
 * Groups two services over one context so their changes are saved together. The constructor hands
 * the same context to both services, and Complete calls SaveChanges once on it, turning the
 * affected-row count or any exception into a UOWComplete value instead of throwing.
 */
using Velrevex.Interface;
using System.Data.Entity;
using System;
using Velrevex.Data.Model.Services.StokServices;

namespace Velrevex.Data.Model.Services.MarketServices
{
    public class MarketUOW
    {
        private IRenvivelDBContext _IRenvivelDbContext;

        public MarketHrkAnaServices MarketHrkAnaServices { get; }
        public UrunFiyatTipiServices UrunFiyatTipiServices { get; }


        /// <summary>
        /// Uses whatever context datastatic._dbContextyeni holds when the constructor runs, so
        /// units built this way share that context.
        /// </summary>
        public MarketUOW() : this(datastatic._dbContextyeni)
        {

        }

        public MarketUOW(DbContext _IRenvivelDbContextParam)
        {
            // The context must also implement IRenvivelDBContext. Otherwise the cast gives null and
            // both services are built with a null context.
            _IRenvivelDbContext = _IRenvivelDbContextParam as IRenvivelDBContext;
            MarketHrkAnaServices = new MarketHrkAnaServices(_IRenvivelDbContext);
            UrunFiyatTipiServices= new UrunFiyatTipiServices(_IRenvivelDbContext);
        }

        public UOWComplete Complete()
        {
            try
            {
                // SaveChanges returns the number of entries written. Example: changing two
                // UrunFiyatTipi rows gives 2 and UOWCommitResult.True; nothing tracked as changed
                // gives 0 and NoChange.
                int result = (_IRenvivelDbContext as DbContext).SaveChanges();
                if (result == 0)
                {
                    return new UOWComplete(UOWCommitResult.NoChange, "Değiştirilecek Kayıt Bulunamadı");
                }
                else if (result > 0)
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
                // The exception is swallowed; callers see a failure only by checking for
                // UOWCommitResult.False, with the full exception text as the message.
                return new UOWComplete(UOWCommitResult.False, ex.ToString());

            }
        }
        public class UOWComplete
        {
            public UOWComplete(UOWCommitResult _UOWCommitResult, string _CommitResultMessage)
            {
                UOWCommitResult = _UOWCommitResult;
                UOWCommitResultMessage = _CommitResultMessage;
            }
            public UOWCommitResult UOWCommitResult { get; set; }
            public string UOWCommitResultMessage { get; set; }
        }

        public enum UOWCommitResult
        {
           True=1,
            False=2,
            NoChange=3,
        }


    }
}
