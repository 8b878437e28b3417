using System;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Net.Http.Headers;

namespace Velrevex.Interface
{
  /// <summary>
  /// Database context contract; it is IDisposable, so every YeniContext result must be disposed by
  /// its user.
  /// </summary>
  public  interface IRenvivelDBContext:IDisposable
    {
        IViewModel TamOku(Type ModelTip, int id);
        /// <summary>
        /// The incler names are the related data to load along with the entity.
        /// </summary>
        IViewModel TamOku(Type ModelTip, int id,params string[] incler);
        /// <summary>
        /// Reservation read with separate include lists for the reservation and its nights.
        /// </summary>
        IViewModel TamOkuRezLight(int id, string[] RezIncler, string[] GecelemeIncler);
        void NotDbSeti(IBaseModel model);
        int SaveChanges();
        /// <summary>
        /// Saves and tells how it went (saved, nothing changed, failed with the message).
        /// </summary>
        ContextComplete SaveChangesDetailReturn();
        /// <summary>
        /// The web user the changes are recorded under.
        /// </summary>
        int WebUserId { get; set; }
        /// <summary>
        /// Returns another context; changes tracked in this context are not saved by it.
        /// </summary>
        IRenvivelDBContext YeniContext();

        /// <summary>
        /// Same shape as Entity Framework's DbContext.Entry, giving access to an entity's tracked
        /// state.
        /// </summary>
        DbEntityEntry<TEntity> Entry<TEntity>(TEntity entity) where TEntity:class;
    }
}
