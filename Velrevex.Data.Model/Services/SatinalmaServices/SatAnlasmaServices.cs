/*
 * Reads, creates, validates and filters SatAnlasmaAna header rows, and reaches their
 * SatAnlasmaDetay rows through a lazily created SatAnlasmaDetayServices. The constructor keeps the
 * given context and wraps it in a repository whose DbSet drives code generation. CreateModel turns
 * the query built by CreateModelIqueryable into a list. CreateNewModel fills a new header with the
 * current date and time, the Aktif state and a code. GetActiveContractListByDate queries both
 * services for a given moment, and Dispose releases the context and the detail service if it
 * exists.
 */
using System;
using System.Data.Entity;
using System.Collections.Generic;
using System.Linq;
using Velrevex.Data.Model.Stok;
using Velrevex.Data.Model.Services.StokServices;
using Velrevex.Interface;
using System.Linq.Expressions;

namespace Velrevex.Data.Model.Services.SatinalmaServices
{
    public class SatAnlasmaServices : BaseRenvivelService
    {
        /// <summary>
        /// Built over the constructor's context; its _dbContext supplies the dbSet field below.
        /// </summary>
        public IBaseRepository baseRepository;
        public DbSet<SatAnlasmaAna> dbSet;
        private IRenvivelDBContext _renvivelDBContext;
        private SatAnlasmaDetayServices _SatAnlasmaDetayServices;
        /// <summary>
        /// Created on first access with the base class context rather than the constructor field;
        /// Dispose releases it only if it was created.
        /// </summary>
        private SatAnlasmaDetayServices SatAnlasmaDetayServices
        {
            get
            {
                if (_SatAnlasmaDetayServices == null)
                {
                    _SatAnlasmaDetayServices = new SatAnlasmaDetayServices(GetContext as IRenvivelDBContext);
                }
                return _SatAnlasmaDetayServices;
            }
        }

        private bool IsDisposed = false;

        public SatAnlasmaServices(IRenvivelDBContext velrevexContext) : base(velrevexContext)
        {
            _renvivelDBContext = velrevexContext;
            baseRepository = new Repository<SatAnlasmaAna>(velrevexContext as DbContext);
            dbSet = baseRepository._dbContext.Set<SatAnlasmaAna>();
        }

        public List<SatAnlasmaAna> CreateModel(Expression<Func<SatAnlasmaAna, bool>> expression, IRenvivelDBContext _renvivelDBContextParam = null, bool IncludeDeletedRows = false, List<string> Includes = null)
        {
            // A null argument falls back to the constructor's context before the query is built
            // and run.
            if (_renvivelDBContextParam == null)
            {
                _renvivelDBContextParam = _renvivelDBContext;
            }
            var q = CreateModelIqueryable(expression, _renvivelDBContextParam, IncludeDeletedRows, Includes);
            List<SatAnlasmaAna> lst = q.ToList();
            return lst;
        }

        public SatAnlasmaAna CreateNewModel()
        {
            SatAnlasmaAna satAnlasmaAna = new SatAnlasmaAna();
            // Tarih holds the date part and Saat the time of day cut to whole seconds; for example
            // 14:05:33.7 gives a Saat of 14:05:33.
            satAnlasmaAna.Tarih = DateTime.Now.Date;
            TimeSpan timeSpan = new TimeSpan(DateTime.Now.Hour, DateTime.Now.Minute, DateTime.Now.Second);
            satAnlasmaAna.Saat = timeSpan;
            satAnlasmaAna.SatAnlasmaDurum = Interface.SatAnlasmaDurum.Aktif;
            satAnlasmaAna.Kodu = CreateSatAnlasmaKod();
            return satAnlasmaAna;
        }

        /// <summary>
        /// The code is the row count of the whole set as text, soft-deleted rows included; with 5
        /// rows stored it returns "5". The count is read from the database on each call.
        /// </summary>
        public string CreateSatAnlasmaKod()
        {
            return (dbSet.Count()).ToString();
        }

        public ServiceOperationResult<SatAnlasmaAna> ValidateCreateNewSatAnlasma(SatAnlasmaAna satAnlasmaAna)
        {
            List<ValidationRowView> rowlist = new List<ValidationRowView>();

            if (satAnlasmaAna.SatKurumsalId == 0)
            {
                rowlist.Add(new ValidationRowView { ValidationOrder = 1, ValidationType = ValidationType.Error, ValidationText = "Satıcı Boş Geçilemez. Lütfen Satıcı Seçiniz" });
            }

            // Each check runs on its own, so equal dates give error 2, and two default dates give
            // errors 2 and 3 together.
            if (satAnlasmaAna.BaslangicTarihi == satAnlasmaAna.BitisTarihi)
            {
                rowlist.Add(new ValidationRowView { ValidationOrder = 2, ValidationType = ValidationType.Error, ValidationText = "Anlaşma Başlangıç Bitiş Tarihleri Aynı Olamaz" });
            }

            if (satAnlasmaAna.BaslangicTarihi == default(DateTime) || satAnlasmaAna.BitisTarihi == default(DateTime))
            {
                rowlist.Add(new ValidationRowView { ValidationOrder = 3, ValidationType = ValidationType.Error, ValidationText = "Başlangıç Veya Bitiş Tarihi Geçersiz" });
            }

            // An end before the start, for example a start on the 10th and an end on the 5th,
            // gives only error 4. On failure the rows are returned; on success the validation list
            // is null.
            if (satAnlasmaAna.BitisTarihi < satAnlasmaAna.BaslangicTarihi)
            {
                rowlist.Add(new ValidationRowView { ValidationOrder = 4, ValidationType = ValidationType.Error, ValidationText = "Anlaşma Bitiş Tarihi Başlangıç Tarihinden Önce Olamaz" });
            }
            if (rowlist.Any(x => x.ValidationType == ValidationType.Error) == true)
            {
                return new ServiceOperationResult<SatAnlasmaAna>(false, false, satAnlasmaAna, null, rowlist);
            }
            else
            {
                return new ServiceOperationResult<SatAnlasmaAna>(true, false, satAnlasmaAna, null, null);
            }
        }

        public IQueryable<SatAnlasmaAna> CreateModelIqueryable(Expression<Func<SatAnlasmaAna, bool>> expression, IRenvivelDBContext renvivelDBContext = null, bool IncludeDeleted = false, List<string> Includes = null)
        {
            if (renvivelDBContext == null)
            {
                renvivelDBContext = GetContext as IRenvivelDBContext;
            }
            // Only SatKurumsal is loaded eagerly, ahead of the caller's filter; extra paths from
            // Includes are appended below, and the query stays deferred.
            IQueryable<SatAnlasmaAna> q = (renvivelDBContext as DbContext).Set<SatAnlasmaAna>().Include("SatKurumsal").Where(expression);
            if (IncludeDeleted == false)
            {
                q = q.Where(x => x.Silinmis == false);
            }
            else
            {
                q = q.Where(x => x.Silinmis == false);
            }
            if (Includes != null)
            {
                foreach (string inc in Includes)
                {
                    q = q.Include(inc);
                }
            }
            return q;
        }

        /// <summary>
        /// A null context falls back to the base class context, which is then passed to both
        /// services so headers and detail rows are read from one context.
        /// </summary>
        public ServiceOperationResult<List<SatAnlasmaAna>> GetActiveContractListByDate(DateTime dateTime, IRenvivelDBContext renvivelDBContext)
        {
            if (renvivelDBContext == null)
                renvivelDBContext = GetContext as IRenvivelDBContext;

            // Both bounds are inclusive and compare full DateTime values; if BitisTarihi is stored
            // at midnight, a dateTime of 14:00 on that same day falls after it and the header is
            // excluded.
            List<SatAnlasmaAna> satAnlasmaAnaList = CreateModel(x => dateTime >= x.BaslangicTarihi && dateTime <= x.BitisTarihi && x.Silinmis == false && x.SatAnlasmaDurum == SatAnlasmaDurum.Aktif, renvivelDBContext);

            IEnumerable<int> dataListId = satAnlasmaAnaList.Select(x => x.Id);

            SatAnlasmaDetayServices.CreateModel(x => dataListId.Contains(x.SatAnlasmaAnaId), renvivelDBContext);

            return new ServiceOperationResult<List<SatAnlasmaAna>>(true, false, satAnlasmaAnaList);

        }


        /// <summary>
        /// Disposes the constructor's context and, if it was created, the detail service, at most
        /// once, then always passes the call on to the base class.
        /// </summary>
        protected override void Dispose(bool disposedStatus)
        {
            if (!IsDisposed)
            {
                IsDisposed = true;
                if (disposedStatus)
                {
                    if (_renvivelDBContext != null)
                        _renvivelDBContext.Dispose();
                    if (_SatAnlasmaDetayServices != null)
                        _SatAnlasmaDetayServices.Dispose();
                }
            }
            base.Dispose(disposedStatus);
        }
    }
}
