/*
 * Manages PosPansiyonDerece records, allowing one per PansiyonId, on the context given to the
 * constructor. CreateNewValidation rejects a PansiyonId that already exists, and CreateNew only
 * adds to the set without saving. GetAll reads the set with no filter applied here. RevertChanges
 * reloads stored values from a separate context onto a given instance.
 */
using Velrevex.Data.Model;
using Velrevex.Data.Model.Ortak;
using Velrevex.Data.Model.Services.StokServices;
using Velrevex.Interface;
using System.Collections.Generic;
using System.Linq;
using System.Data.Entity;
using System.Linq.Expressions;
using Velrevex.Data.Model.Pos;

namespace Velrevex.Data.Model.Services.POSServices
{
    public class PosPansiyonDereceService : BaseRenvivelService
    {

        public IBaseRepository baseRepository;
        private DbSet<PosPansiyonDerece> dbSet;
        private IRenvivelDBContext _renvivelDBContext;
        PosDepService _PosDepService;


        public PosPansiyonDereceService(IRenvivelDBContext velrevexContext) : base(velrevexContext)
        {
            _renvivelDBContext = velrevexContext;
            baseRepository = new Repository<PosSipAna>(velrevexContext as DbContext);
            dbSet = baseRepository._dbContext.Set<PosPansiyonDerece>();
            _PosDepService = new PosDepService(_renvivelDBContext);

        }

        public ServiceOperationResult<List<PosPansiyonDerece>> GetAll()
        {
            var data = dbSet.ToList();
            return new ServiceOperationResult<List<PosPansiyonDerece>>(true, false, data, null, null);
        }


        /// <summary>
        /// Meant to be called before CreateNew; the result carries the message and a false success
        /// flag when the PansiyonId is taken.
        /// </summary>
        public ServiceOperationResult<PosPansiyonDerece> CreateNewValidation(PosPansiyonDerece posPansiyonDerece)
        {

            // No Silinmis filter is applied, so a soft-deleted row with the same PansiyonId also
            // makes this check fail.
            var ara = dbSet.Any(x => x.PansiyonId == posPansiyonDerece.PansiyonId);

            if (ara)
            {
                return new ServiceOperationResult<PosPansiyonDerece>(false, false, posPansiyonDerece, new List<string>() { "Tanımlı Pansiyon Derecesi Tekrar Tanımlanamaz. Mevcudu Düzenleyiniz" }, null);
            }



            return new ServiceOperationResult<PosPansiyonDerece>(true, false, posPansiyonDerece, null, null);
        }

        public ServiceOperationResult<PosPansiyonDerece> CreateNew(PosPansiyonDerece posPansiyonDerece1)
        {
            // The entity is only marked as added; it is inserted when SaveChanges is later called
            // on this same context.
            dbSet.Add(posPansiyonDerece1);

            return new ServiceOperationResult<PosPansiyonDerece>(true, false, posPansiyonDerece1, null, null);
        }


        /// <summary>
        /// Overwrites the given instance's editable fields with the values stored in the database,
        /// discarding edits made to it.
        /// </summary>
        public ServiceOperationResult<PosPansiyonDerece> RevertChanges(PosPansiyonDerece posPansiyonDerece)
        {
            // A separate context is used so the read returns the stored row rather than the
            // possibly modified instance tracked by this service's context.
            using (var context = datastatic._dbContextyeni)
            {
                var currentDBPosPansiyonDerece = context.Set<PosPansiyonDerece>().FirstOrDefault(x => x.Id == posPansiyonDerece.Id);

                // If no row has this Id, such as for a record never saved, the instance is
                // returned unchanged and still reported as success.
                if (currentDBPosPansiyonDerece != null)
                {
                    posPansiyonDerece.PansiyonId = currentDBPosPansiyonDerece.PansiyonId;
                    posPansiyonDerece.Oran = currentDBPosPansiyonDerece.Oran;
                    posPansiyonDerece.Derece = currentDBPosPansiyonDerece.Derece;
                    posPansiyonDerece.Silinmis = currentDBPosPansiyonDerece.Silinmis;
                }
            }

            return new ServiceOperationResult<PosPansiyonDerece>(true, false, posPansiyonDerece, null, null);
        }

    }
}
