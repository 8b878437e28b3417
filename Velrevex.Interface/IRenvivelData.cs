/*
 * Data service contract: callers get new contexts, build view models by type from an id, a link
 * entity or include paths, register change receivers per model type, and read in-memory rows of a
 * model type by id, predicate or at random.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq.Expressions;
using System.Threading.Tasks;

namespace Velrevex.Interface
{
    /// <summary>
    /// The data service the program sets at start (GenelStaticler.RenvivelData): new contexts,
    /// models for forms, the memory cache and its change receivers.
    /// </summary>
    public interface IRenvivelData
    {
        bool AutoUpdateAcik { get; set; }
        DbContext CreateNewContext();
        IRenvivelDBContext CreateNewRenvivelContext();
        IViewModel CreateModel(Type tip, LinkIViewModel entity);
        IViewModel CreateModel(Type tip, LinkIViewModel entity, params string[] Incler);
        /// <summary>
        /// Both i and gelencont have defaults, so a caller may pass only the type.
        /// </summary>
        IViewModel CreateModel(Type tip, int i = 0, IRenvivelDBContext gelencont = null);
        IViewModel CreateModel(Type tip, string[] Incler, int i = 0, IRenvivelDBContext gelencont = null);
        Task<IViewModel> CreateModelAsyc(Type tip, LinkIViewModel entity);
        Task<IViewModel> CreateModelAsyc(Type tip, LinkIViewModel entity, string[] Incler);
        void SetAction<T>(IDataUpdateAlici alici) where T : EnBaseModel;
        void UnSetAction<T>(IDataUpdateAlici alici) where T : EnBaseModel;
        T GetTableListTek<T>(int id) where T : EnBaseModel, new();
        /// <summary>
        /// Unlike GetTableListTek, T needs no parameterless constructor here, so abstract model
        /// types may be used too.
        /// </summary>
        T GetTableListTeknullli<T>(int id) where T : EnBaseModel;
        List<T> GetTableListPredicate<T>(Expression<Func<T, bool>> predicate) where T : EnBaseModel;
        T GetRandom<T>(Expression<Func<T, bool>> predicate, Random rand) where T : EnBaseModel;
    }
}
