/*
 * Groups several point-of-sale services on one shared VelrevexContext, so changes made through any
 * of them are saved by Complete or dropped by DiscardChanges together. The parameterless
 * constructor creates its own context. Dispose releases whichever context the object holds.
 */
using System;
using Velrevex.Data.Context;
using Velrevex.Data.Model.Pos;
using Velrevex.Interface;
using System.Data.Entity;

namespace Velrevex.Pos
{
    public class PosCommonWorks : IDisposable
    {
        private VelrevexContext _VelrevexContext;
        public PosCommonWorks() : this(new VelrevexContext())
        {
        }
        /// <summary>
        /// Every service is built on the given context, and Dispose will dispose it too, so a
        /// caller passing its own context should not keep using it afterwards.
        /// </summary>
        public PosCommonWorks(VelrevexContext velrevexContext)
        {
            _VelrevexContext = velrevexContext;
            PosOperationServices = new PosOperationServices(_VelrevexContext);
            PosSatKodOperationService = new PosSatKodOperationService(_VelrevexContext);
            PosOdemelerService = new PosOdemelerService(_VelrevexContext);
            PosMasaService = new PosMasaService(_VelrevexContext);
            PosSipDetayService = new PosSipDetayService(_VelrevexContext);
            PosOdemeTipiService = new PosOdemeTipiService(_VelrevexContext);
            PosYaziciBaglantiService = new PosYaziciBaglantiService(_VelrevexContext);
            PosDepService = new PosDepService(_VelrevexContext);
            // PosAdisyonService takes a repository instead of the context, but that repository is
            // made from the same context.
            PosAdisyonService = new PosAdisyonService(GenerateGenericRepository<PosAdisyon>());

        }
        /// <summary>
        /// Each call returns a new Repository over the shared context.
        /// </summary>
        public Repository<T> GenerateGenericRepository<T>() where T : EnBaseModel
        {
            return new Repository<T>(_VelrevexContext);
        }
        /// <summary>
        /// Nesnenin durumunu değişmemiş olarak işaretler
        /// </summary>
        public T SetAsUnchanged<T>(T Model) where T : class
        {
            if (Model == null) return null;
            // Marking the entity Unchanged means a later Complete writes none of its current
            // values.
            _VelrevexContext.Entry(Model).State = EntityState.Unchanged;
            return Model;
        }
        public int Complete()
        {
            // Returns the number of entries Entity Framework wrote, or zero when nothing was
            // pending.
            return _VelrevexContext.SaveChanges();
        }
        public void DiscardChanges()
        {
            GetContext.DiscardChanges();
        }
        public void Dispose()
        {
            _VelrevexContext.Dispose();
        }
        public VelrevexContext GetContext { get { return _VelrevexContext; } }
        /// <summary>
        /// The setters are public, so a replaced service may not use the shared context.
        /// </summary>
        public PosSipDetayService PosSipDetayService { get; set; }
        public PosOperationServices PosOperationServices { get; set; }
        public PosSatKodOperationService PosSatKodOperationService { get; set; }
        public PosOdemelerService PosOdemelerService { get; set; }
        public PosMasaService PosMasaService { get; set; }
        public PosOdemeTipiService PosOdemeTipiService { get; set; }
        public PosYaziciBaglantiService PosYaziciBaglantiService { get; set; }
        public PosDepService PosDepService { get; set; }
        public PosAdisyonService PosAdisyonService { get; set; }
    }
}
