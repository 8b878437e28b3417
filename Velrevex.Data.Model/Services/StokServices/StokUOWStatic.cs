using Velrevex.Interface;
using System.Linq.Expressions;
using System.Data.Entity;
using Newtonsoft.Json;
using System.Dynamic;
using Velrevex.Extensions;

namespace Velrevex.Data.Model.Services.StokServices
{
    public static class StokUOWStatic
    {
        /// <summary>
        /// One StokUOW instance is kept per thread, created on first use against the caller's
        /// context.
        /// </summary>
        [System.ThreadStatic]
        private static StokUOW _StokUOW;

        public static StokUOW GetStokUOW(IRenvivelDBContext renvivelDBContext)
        {
            // Each later call repoints this thread's instance; a context that is not a DbContext is
            // passed on as null.
            if (_StokUOW == null)
                _StokUOW = new StokUOW(renvivelDBContext as DbContext);
            else
                _StokUOW.ChangeContext(renvivelDBContext as DbContext);
            return _StokUOW;
        }
    }
}
