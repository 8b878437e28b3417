using System.Data.Entity;
using System.Threading;
using System.Threading.Tasks;

namespace Velrevex.Interface
{
    /// <summary>
    /// The type-free part of a repository: a model keeps it as aktifrep and saves through it.
    /// </summary>
    public interface IBaseRepository
    {
        DbContext _dbContext { get; set; }
        IRenvivelDBContext _NotContext { get; set; }
        IBaseModel _NotModel { get; set; }
        void NotIdlerAt();
        int Save();
        Task<int> SaveAsync();
        Task<int> SaveAsync(CancellationToken ct);
        void Add(IBaseModel entity);
        void Attach(IBaseModel entity);
        void Update(IBaseModel entity);
        void Delete(IBaseModel entity);
        void Delete(int id);
        void Detach(IBaseModel entity);
    }
}
