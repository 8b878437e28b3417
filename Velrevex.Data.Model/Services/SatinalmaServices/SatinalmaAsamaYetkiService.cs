/*
 * Manages per-user purchase stage permissions (SatAsamaYetki) and answers whether the current user
 * may work at a given stage. CreateModel and CreateModelIqueryable read rules with their user and
 * customer loaded, GetDataList and GetKullaniciList supply rule and user lists, and
 * CreateNewSatinalmaAsamaYetki and CommitSatinalmaAsamaYetki create or update a rule and save it
 * through the context from datastatic. CheckUserStage reads rules through
 * Velrevex.Interface.Data.ReadRam and matches a stage enum value to a boolean property by name.
 * The injected context backs the repository, the DbSet and the default queries, and is released in
 * Dispose.
 */
using Velrevex.Data.Model.Ortak;
using Velrevex.Data.Model.Stok;
using Velrevex.Data.Model.Services.StokServices;
using Velrevex.Interface;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;

namespace Velrevex.Data.Model.Services.SatinalmaServices
{
    public class SatinalmaAsamaYetkiService : BaseRenvivelService
    {
        #region Variables

        /// <summary>
        /// The repository and dbSet come from the injected context cast to DbContext in the
        /// constructor and share it with the default queries.
        /// </summary>
        public IBaseRepository baseRepository;
        public DbSet<SatAsamaYetki> dbSet;
        IRenvivelDBContext _renvivelDBContext;

        bool IsDisposed = false;

        #endregion Variables

        #region Constructioning
        public SatinalmaAsamaYetkiService(IRenvivelDBContext velrevexContext) : base(velrevexContext)
        {
            _renvivelDBContext = velrevexContext;
            baseRepository = new Repository<SatAsamaYetki>(velrevexContext as DbContext);
            dbSet = baseRepository._dbContext.Set<SatAsamaYetki>();
        }
        #endregion

        #region Create

        /// <summary>
        /// Falls back to the service's own context when none is passed and executes the query built
        /// by CreateModelIqueryable.
        /// </summary>
        public List<SatAsamaYetki> CreateModel(Expression<Func<SatAsamaYetki, bool>> expression, IRenvivelDBContext _renvivelDBContextParam = null, List<string> Includes = null)
        {
            if (_renvivelDBContextParam == null)
            {
                _renvivelDBContextParam = _renvivelDBContext;
            }

            IQueryable<SatAsamaYetki> modelList = CreateModelIqueryable(expression, _renvivelDBContextParam, Includes);
            return modelList.ToList();
        }

        /// <summary>
        /// Builds a deferred query that always loads Kullanici.Musteri and then any extra include
        /// paths; the context must be a DbContext, with GetContext used when none is given, and
        /// unlike the notes service no soft-delete filter is applied here.
        /// </summary>
        public IQueryable<SatAsamaYetki> CreateModelIqueryable(Expression<Func<SatAsamaYetki, bool>> expression, IRenvivelDBContext renvivelDBContext = null, List<string> Includes = null)
        {
            if (renvivelDBContext == null)
            {
                renvivelDBContext = GetContext as IRenvivelDBContext;
            }

            var model = (renvivelDBContext as DbContext).Set<SatAsamaYetki>().Include("Kullanici.Musteri").Where(expression);

            if (Includes != null)
            {
                foreach (string include in Includes)
                {
                    model = model.Include(include);
                }
            }

            return model;
        }

        #endregion Create

        #region CreateNewSatinalmaAsamaYetki

        /// <summary>
        /// A new rule starts with TumAsamalar set, so until it is narrowed it grants every stage;
        /// it is not added to any context.
        /// </summary>
        public ServiceOperationResult<SatAsamaYetki> CreateNewSatinalmaAsamaYetki()
        {
            SatAsamaYetki satAsamaYetki = new SatAsamaYetki();
            satAsamaYetki.TumAsamalar = true;
            return new ServiceOperationResult<SatAsamaYetki>(true, false, satAsamaYetki);
        }
        #endregion

        #region Commit

        /// <summary>
        /// Id 0 means insert: the passed object itself is added to the datastatic context. Any
        /// other Id expects an existing row, which is loaded through that same context so that the
        /// copied values below are tracked and written by the same save.
        /// </summary>
        public ServiceOperationResult<SatAsamaYetki> CommitSatinalmaAsamaYetki(SatAsamaYetki satAsamaYetki)
        {
            SatAsamaYetki currentAsamaYetki = new SatAsamaYetki();

            var _dbContextyeni = datastatic._dbContextyeni;

            if (satAsamaYetki.Id == 0)
            {
                currentAsamaYetki = satAsamaYetki;
                _dbContextyeni.Set<SatAsamaYetki>().Add(currentAsamaYetki);
            } 
            else
            {
                currentAsamaYetki = CreateModel(x=> x.Id == satAsamaYetki.Id, _dbContextyeni as IRenvivelDBContext).FirstOrDefault();
                // The user, every stage flag, TumAsamalar and Silinmis are copied field by field
                // onto the tracked row, so a new flag on SatAsamaYetki is only saved on update if
                // it is also copied here.
                currentAsamaYetki.KullaniciId = satAsamaYetki.KullaniciId;
                currentAsamaYetki.YeniSatinalma                     = satAsamaYetki.YeniSatinalma;
                currentAsamaYetki.DepoGirisYapildi                  = satAsamaYetki.DepoGirisYapildi;
                currentAsamaYetki.FiyatlandirmaAsamasi              = satAsamaYetki.FiyatlandirmaAsamasi;
                currentAsamaYetki.FiyatTeklifiGonderildi            = satAsamaYetki.FiyatTeklifiGonderildi;
                currentAsamaYetki.KapanmisSatinalma                 = satAsamaYetki.KapanmisSatinalma;
                currentAsamaYetki.OnayAsamasi                       = satAsamaYetki.OnayAsamasi;
                currentAsamaYetki.Ret                               = satAsamaYetki.Ret;
                currentAsamaYetki.SaticiEklemeAsamasi               = satAsamaYetki.SaticiEklemeAsamasi;
                currentAsamaYetki.SatinalmaKontrolAsamasi           = satAsamaYetki.SatinalmaKontrolAsamasi;
                currentAsamaYetki.Silinmis                          = satAsamaYetki.Silinmis;
                currentAsamaYetki.SiparisGonderildi                 = satAsamaYetki.SiparisGonderildi;
                currentAsamaYetki.SiparisGonderimBekleniyor         = satAsamaYetki.SiparisGonderimBekleniyor;
                currentAsamaYetki.SiparisTeslimEdildi               = satAsamaYetki.SiparisTeslimEdildi;
                currentAsamaYetki.TumAsamalar                       = satAsamaYetki.TumAsamalar;
            }

            // Every commit result except Failed counts as success; on failure the result carries a
            // fixed message plus the context's own message and still returns the entity.
            var saveContext = (_dbContextyeni as IRenvivelDBContext).SaveChangesDetailReturn();
            if(saveContext.ContextCommitResult != ContextCommitResult.Failed)
            {
                return new ServiceOperationResult<SatAsamaYetki>(true, true, currentAsamaYetki);
            }
            else
            {
                return new ServiceOperationResult<SatAsamaYetki>(false, true, currentAsamaYetki, new List<string>() { "İşlem Başarısız", saveContext.ContextCommitResultMessage });
            }
            
        }
        #endregion

        #region Read
        /// <summary>
        /// Loads users that are neither deleted nor passive, together with their Musteri, and wraps
        /// each in a KullaniciView that holds both.
        /// </summary>
        public ServiceOperationResult<List<KullaniciView>> GetKullaniciList()
        {
            List<KullaniciView> kullaniciViewList = new List<KullaniciView>();
            List<Kullanici> kullaniciList = GetContext.Set<Kullanici>().Include("Musteri").Where(x => x.Silinmis == false && x.Pasif == false).ToList();
            foreach(Kullanici kullanici in kullaniciList)
            {
                KullaniciView kullaniciView = new KullaniciView();
                kullaniciView.Musteri = kullanici.Musteri;
                kullaniciView.Kullanici = kullanici;
                kullaniciViewList.Add(kullaniciView);
            }
            ServiceOperationResult<List<KullaniciView>> serviceResult = new ServiceOperationResult<List<KullaniciView>>(true, false, kullaniciViewList);
            return serviceResult; 
        }

        /// <summary>
        /// Returns the non-deleted rules read through the service's own context.
        /// </summary>
        public ServiceOperationResult<List<SatAsamaYetki>> GetDataList()
        {
            var list = CreateModel(x => x.Silinmis == false);
            return new ServiceOperationResult<List<SatAsamaYetki>>(true, false, list);
        }
        #endregion

        #region AuthorizationProcess
        /// <summary>
        /// Completed stages are always allowed. Otherwise the user's first non-deleted rule
        /// decides: no rule or TumAsamalar set means allowed. Else the rule's property whose name
        /// equals the enum value's name, ignoring case, gives the answer; for a value named
        /// OnayAsamasi the OnayAsamasi flag is returned. A stage with no matching property, or a
        /// null value, is denied.
        /// </summary>
        public bool CheckUserStage(SipHrkDetayAsamaTur sipHrkDetayAsamaTur)
        {
            if(sipHrkDetayAsamaTur == SipHrkDetayAsamaTur.SatTamamlandi)
            {
                return true;
            }
            int userId = OnburoParams.KullaniciId;
            var list = Velrevex.Interface.Data.ReadRam<SatAsamaYetki>(x => x.KullaniciId == userId && x.Silinmis == false);

            // If several rules exist for the same user, only the first one returned is consulted.
            var userSatAsamaYetki = list.FirstOrDefault(); 
            if (userSatAsamaYetki == null)
            {
                return true;   //Kullanıcıya aşama yetkilerinde hiçbir şekilde kural atanmamışsa tüm aşamalarda yetkilidir.          
            }
            else
            {            
                if (userSatAsamaYetki.TumAsamalar == true)
                {
                    return true; //Kullanıcının tüm asamalar checkboxı dolu ise tüm aşamalarda yetkilidir.
                }
                Type typeObject = userSatAsamaYetki.GetType();
                PropertyInfo propAsamaTur = null;

                PropertyInfo[] fieldsObject = typeObject.GetProperties();

                foreach (var field in fieldsObject)
                {
                    // Matching relies on the enum member and the property having the same name, so
                    // renaming either one turns the check into a denial.
                    if (field.Name.ToLower() == sipHrkDetayAsamaTur.ToString().ToLower())
                    {
                        propAsamaTur = field;
                        break;
                    }
                }

                if (propAsamaTur == null)
                {
                    return false;
                }
                else
                {
                    var propValue = propAsamaTur.GetValue(userSatAsamaYetki);
                    if (propValue != null)
                    {
                        return Convert.ToBoolean(propValue);
                    }
                    else
                    {
                        return false;
                    }
                }

            }
        }
        #endregion

        #region Dispose
        /// <summary>
        /// Disposes the injected context only on the first call; base.Dispose runs every time.
        /// </summary>
        protected override void Dispose(bool disposedStatus)
        {
            if (!IsDisposed)
            {
                IsDisposed = true;
                if (disposedStatus)
                {
                    if (_renvivelDBContext != null) _renvivelDBContext.Dispose();
                }
            }
            base.Dispose(disposedStatus);
        }
        #endregion

    }
}
