/*
 * Lazily creates one VelrevexContext per factory and disposes of it when the factory is disposed.
 * Disposable supplies the dispose pattern, running DisposeCore at most once and only on an
 * explicit Dispose.
 */
using System;

namespace Velrevex.Data.Infrastructure
{
    public class DatabaseFactory : Disposable, IDatabaseFactory
    {
        private Context.VelrevexContext dbContext;

        public Context.VelrevexContext Get()
        {
            // The first call creates the context with the argument "Factory", and later calls
            // return that same instance.
            return dbContext ?? (dbContext = new Context.VelrevexContext("Factory"));
        }

        protected override void DisposeCore()
        {
            if (dbContext != null)
                dbContext.Dispose();
        }
    }

    public class Disposable : IDisposable
    {
        private bool isDisposed;

        ~Disposable()
        {
            Dispose(false);
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        private void Dispose(bool disposing)
        {
            // The finalizer passes false, so DisposeCore is skipped there; isDisposed stops a
            // second explicit Dispose from repeating it.
            if (!isDisposed && disposing)
            {
                DisposeCore();
            }

            isDisposed = true;
        }

        // Ovveride this to dispose custom objects
        protected virtual void DisposeCore()
        {
        }
    }
}
