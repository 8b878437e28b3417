/*
 * Manages SipMik rows, which split an order detail's quantity across departments. It creates or
 * loads rows and validates new rows against their sibling rows on the same SipHrkDetay. Deletion
 * is a two-step flow: validate that the parent detail exists, then either drop an unsaved row from
 * tracking or soft-delete a saved one. Neither step saves. The add/edit form is opened through the
 * shared form launcher with the header, the save flag and the context passed as parameters.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using Velrevex.Data.Model.Services.StokServices;
using Velrevex.Data.Model.Stok;
using Velrevex.Data.Model.View;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Services.SatinalmaServices
{
    public class SipMikService : BaseRenvivelService
    {
        public IBaseRepository baseRepository;
        DbSet<SipMik> dbSet;
        private IRenvivelDBContext _renvivelDBContext;

        public SipMikService(IRenvivelDBContext velrevexContext) : base(velrevexContext)
        {
            this._renvivelDBContext = velrevexContext;
            this.baseRepository = new Repository<SipMik>(velrevexContext as DbContext);
            this.dbSet = this.baseRepository._dbContext.Set<SipMik>();
        }

        public SipMik CreateModel(int SipMikId)
        {
            // A new SipMik gets an empty SipHrkDetay so callers can bind to it right away. Unlike
            // the other services, it is not added to the set.
            if (SipMikId == 0)
            {
                SipMik sipMik = new SipMik();
                sipMik.SipHrkDetay = new SipHrkDetay();
                return sipMik;
            }
            else
            {
                // Loads the order detail, department and unit together so they can be read without
                // extra queries. Returns null for an unknown id.
                var sipMik = dbSet
                    .Include(x => x.SipHrkDetay)
                    .Include(x => x.DepartmanAna)
                    .Include(x => x.UrunBirim)
                    .FirstOrDefault(x => x.Id == SipMikId);

                return sipMik;
            }
        }

        public ServiceOperationResult<SipMik> SipMikDeleteValidation(SipMik sipMik)
        {
            // The detail service shares this service's context, so the lookup sees the same
            // tracked entities.
            var _SipHrkDetayService = new SipHrkDetayService(GetContext as IRenvivelDBContext);

            var _SipHrkDetay = _SipHrkDetayService.CreateModel(x => x.Id == sipMik.SipHrkDetayId, null).FirstOrDefault();

            // A row whose SipHrkDetayId matches no detail fails validation with a message, and the
            // SipMik is returned unchanged.
            if (_SipHrkDetay == null)
            {
                return new ServiceOperationResult<SipMik>(false, false, sipMik, new List<string> { "SipMik Data Parçası Null Olamaz - [SipHrkDetay]" });
            }

            return new ServiceOperationResult<SipMik>(true, false, sipMik);
        }

        public ServiceOperationResult<SipMik> SipMikDeleteOperation(SipMik sipMik)
        {
            // Id 0 means the row was never saved. Detaching it removes it from the change tracker
            // so SaveChanges will not insert it.
            if (sipMik.Id == 0)
            {
                GetContext.Entry(sipMik).State = EntityState.Detached;
            }
            else
            {
                // Saved rows are only flagged as deleted. The flag is written on the caller's next
                // SaveChanges.
                sipMik.Silinmis = true;
            }

            return new ServiceOperationResult<SipMik>(true, false, sipMik);
        }

        public IBaseForm OpenAddEditForm(SipHrkAna sipHrkAna, int Id, bool SaveChangesAfterComplete, DbContext dbContext)
        {
            IRenvivelParam param = new BasitParams();
            param.PutParam("SipHrkAna", sipHrkAna);
            param.PutParam("SaveChangesAfterComplete", SaveChangesAfterComplete);
            param.PutParam("context", dbContext);
            // The dictionary keys the SipMik type to the id that the form should open.
            var _dicCeKme = new Dictionary<System.Type, int>();
            _dicCeKme.Add(typeof(SipMik), Id);
            var model = new LinkIViewModel(typeof(SipMik), _dicCeKme, param);

            // param is passed by reference, so the launcher may replace it. The form is returned
            // as the launcher produced it.
            var openEditAddForm = EnBaseModel.IcFormAc("FrmTalepEkle", model, ref param);


            return openEditAddForm;
        }

        public ServiceOperationResult<SipMik> CreateNewSipMikValidation(SipHrkDetay SipHrkDetay, SipMik sipMik)
        {
            // Checks run in order and the first failure wins. A row with no department is rejected
            // before the duplicate and quantity checks.
            if (sipMik.DepartmanAnaId == null)
            {
                return new ServiceOperationResult<SipMik>(false, false, sipMik, new List<string>() { "Departman Boş Geçilemez" });
            }

            // Uses reference inequality to skip the row being validated, and ignores soft-deleted
            // siblings. For example, if an active sibling already has department 5, a new row for
            // department 5 is refused, while a deleted sibling with department 5 would not block
            // it.
            var isAyniDepartmanVar = SipHrkDetay.SipMikler.Any(x => x.DepartmanAnaId == sipMik.DepartmanAnaId && x != sipMik && x.Silinmis == false);

            if (isAyniDepartmanVar)
            {
                return new ServiceOperationResult<SipMik>(false, false, sipMik, new List<string>() { "Aynı ürün için aynı departman birden fazla tanımlamaz." });
            }
            else if (sipMik.Miktar == 0)
            {
                return new ServiceOperationResult<SipMik>(false, false, sipMik, new List<string>() { "Talep Edilen Departman Miktarı 0 Olamaz." });
            }

            return new ServiceOperationResult<SipMik>(true, false, sipMik);
        }

        public ServiceOperationResult<SipMik> UpdateQuantity(SipMik _SipMik, SipHrkDetayAsamaTur _SipHrkDetayAsamaTur)
        {
            return new ServiceOperationResult<SipMik>(true, false, _SipMik);
        }
    }
}
