/*
 * Reads, adds, updates and validates SatAnlasmaDetay rows through an Entity Framework context.
 * CreateModel runs the query built by CreateModelIqueryable and turns it into a list.
 * CommitNewSatAnlasmaDetay either adds a new row or copies fields onto a tracked one, and saves
 * only when asked. ValidationCreateNewModel checks a row before it is committed. The context given
 * to the constructor is kept in a field, serves as the default for reads, and is disposed with the
 * service.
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
    public class SatAnlasmaDetayServices : BaseRenvivelService
    {
        /// <summary>
        /// Kept so that CreateModel has a default context and Dispose can release it; the same
        /// instance is also handed to the base class.
        /// </summary>
        private IRenvivelDBContext _renvivelDBContext;
        public SatAnlasmaDetayServices(IRenvivelDBContext velrevexContext) : base(velrevexContext)
        {
            _renvivelDBContext = velrevexContext;
        }

        /// <summary>
        /// Guards Dispose so this class releases its context at most once, even if Dispose is
        /// called again.
        /// </summary>
        private bool IsDisposed = false;

        public List<SatAnlasmaDetay> CreateModel(Expression<Func<Velrevex.Data.Model.Stok.SatAnlasmaDetay, bool>> expression, IRenvivelDBContext _renvivelDBContextParam = null, bool IncludeDeletedRows = false, List<string> Includes = null)
        {
            // A null argument falls back to the constructor's context, so the GetContext fallback
            // in CreateModelIqueryable is reached only if the constructor itself received null.
            if (_renvivelDBContextParam == null)
            {
                _renvivelDBContextParam = _renvivelDBContext;
            }
            var q = CreateModelIqueryable(expression, _renvivelDBContextParam, IncludeDeletedRows, Includes);
            // The query is deferred until here; ToList runs it against the database with every
            // include applied.
            List<SatAnlasmaDetay> lst = q.ToList();
            return lst;
        }

        public IQueryable<SatAnlasmaDetay> CreateModelIqueryable(Expression<Func<Velrevex.Data.Model.Stok.SatAnlasmaDetay, bool>> expression, IRenvivelDBContext renvivelDBContext = null, bool IncludeDeleted = false, List<string> Includes = null)
        {
            if (renvivelDBContext == null)
            {
                renvivelDBContext = GetContext as IRenvivelDBContext;
            }
            // Every query eagerly loads Urun with its Envanter and SatUrunGrup, UrunMarka, and
            // SatAnlasmaAna with its SatKurumsal, then applies the caller's filter; nothing runs
            // until the result is enumerated.
            IQueryable<SatAnlasmaDetay> q = (renvivelDBContext as DbContext).Set<SatAnlasmaDetay>().Include("Urun").Include("Urun.Envanter").Include("Urun.SatUrunGrup").Include("UrunMarka").Include("SatAnlasmaAna").Include("SatAnlasmaAna.SatKurumsal").Where(expression);
            if (IncludeDeleted == false)
            {
                q = q.Where(x => x.Silinmis == false);
            }
            else
            {
                q = q.Where(x => x.Silinmis == false);
            }
            // Extra navigation paths from Includes are appended after the fixed ones; a null or
            // empty list adds none.
            if (Includes != null)
            {
                foreach (string inc in Includes)
                {
                    q = q.Include(inc);
                }
            }
            return q;
        }

        public ServiceOperationResult<SatAnlasmaDetay> CommitNewSatAnlasmaDetay(SatAnlasmaDetay satAnlasmaDetay, bool AutoSave, IRenvivelDBContext renvivelDBContext)
        {
            // Falls back to the base class context; the entity is added to or looked up in
            // whichever context is chosen here, and that same context is the one saved when
            // AutoSave is set.
            if (renvivelDBContext == null)
            {
                renvivelDBContext = GetContext as IRenvivelDBContext;
            }

            SatAnlasmaDetay satAnlasmaDetayModel = new SatAnlasmaDetay();
            // An Id of 0 marks a new row, and the caller's own instance is both added to the set
            // and returned.
            if (satAnlasmaDetay.Id == 0)
            {
                satAnlasmaDetayModel = satAnlasmaDetay;
                (renvivelDBContext as DbContext).Set<SatAnlasmaDetay>().Add(satAnlasmaDetay);
            }
            else
            {
                // Reads the set directly, so soft-deleted rows are found as well. An Id that is
                // missing gives null here and is reported as a failed operation.
                satAnlasmaDetayModel  =  (renvivelDBContext as DbContext).Set<SatAnlasmaDetay>().FirstOrDefault(x => x.Id == satAnlasmaDetay.Id);
                if (satAnlasmaDetayModel == null)
                {
                    return new ServiceOperationResult<SatAnlasmaDetay>(false, false, satAnlasmaDetay);
                }
                // Only these seven fields are copied onto the tracked row, and any other property
                // set on the argument is ignored. Copying Silinmis lets this call hide a row from
                // CreateModelIqueryable or bring it back.
                satAnlasmaDetayModel.UrunId = satAnlasmaDetay.UrunId;
                satAnlasmaDetayModel.UrunMarkaId = satAnlasmaDetay.UrunMarkaId;
                satAnlasmaDetayModel.Miktar = satAnlasmaDetay.Miktar;
                satAnlasmaDetayModel.BirimFiyat = satAnlasmaDetay.BirimFiyat;
                satAnlasmaDetayModel.SatAnlasmaAnaId = satAnlasmaDetay.SatAnlasmaAnaId;
                satAnlasmaDetayModel.Silinmis = satAnlasmaDetay.Silinmis;
                satAnlasmaDetayModel.Aciklama = satAnlasmaDetay.Aciklama;
            }

            // Without AutoSave the change stays pending in the context and the result reports
            // success with its second flag false; the caller has to save the context later.
            if (AutoSave)
            {
                var commitResult = renvivelDBContext.SaveChangesDetailReturn();
                // Only a validation failure counts as failure, and its commit message is returned
                // in a one-item list with the second flag true. Any other commit result is
                // reported as success.
                if (commitResult.ContextCommitResult != ContextCommitResult.FailForValidation)
                {
                    return new ServiceOperationResult<SatAnlasmaDetay>(true, true, satAnlasmaDetayModel);
                }
                else
                {
                    var lst = new List<string> { commitResult.ContextCommitResultMessage };
                    return new ServiceOperationResult<SatAnlasmaDetay>(false, true, satAnlasmaDetayModel, lst);
                }
            }
            else
            {
                return new ServiceOperationResult<SatAnlasmaDetay>(true, false, satAnlasmaDetayModel);
            }
        }

        /// <summary>
        /// Builds an unsaved row linked to the given header through the navigation property only;
        /// SatAnlasmaAnaId is not set here and nothing is added to a context.
        /// </summary>
        public SatAnlasmaDetay CreateNewModel(SatAnlasmaAna satAnlasmaAna)
        {
            SatAnlasmaDetay satAnlasmaDetay = new SatAnlasmaDetay();
            satAnlasmaDetay.SatAnlasmaAna = satAnlasmaAna;
            return satAnlasmaDetay;
        }

        public ServiceOperationResult<SatAnlasmaDetay> ValidationCreateNewModel(SatAnlasmaDetay satAnlasmaDetay)
        {
            // All three checks run, so several errors can be reported together.
            List<ValidationRowView> rowlist = new List<ValidationRowView>();
            if (satAnlasmaDetay.UrunId == 0)
            {
                rowlist.Add(new ValidationRowView { ValidationOrder = 1, ValidationType = ValidationType.Error, ValidationText = "Ürün Boş Geçilemez. Lütfen Ürün Seçiniz" });
            }

            if (satAnlasmaDetay.BirimFiyat == 0)
            {
                rowlist.Add(new ValidationRowView { ValidationOrder = 2, ValidationText = "Birim Fiyat 0 (Sıfır) Olamaz. Lütfen Birim Fiyat Giriniz.", ValidationType = ValidationType.Error });
            }

            if (satAnlasmaDetay.Miktar == 0)
            {
                rowlist.Add(new ValidationRowView { ValidationOrder = 3, ValidationText = "Miktar 0 (Sıfır) Olamaz. Lütfen Miktar Giriniz.", ValidationType = ValidationType.Error });
            }

            // For example, UrunId 0 and Miktar 0 give rows with ValidationOrder 1 and 3 and a
            // failed result. The list is returned even when it is empty.
            if (rowlist.Any(x => x.ValidationType == ValidationType.Error) == true)
            {
                return new ServiceOperationResult<SatAnlasmaDetay>(false, false, satAnlasmaDetay, null, rowlist);
            }
            else
            {
                return new ServiceOperationResult<SatAnlasmaDetay>(true, false, satAnlasmaDetay, null, rowlist);
            }
        }

        /// <summary>
        /// Disposes the constructor's context only on a disposing call, then always passes the call
        /// on to the base class.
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
                }
            }
            base.Dispose(disposedStatus);
        }
    }
}
