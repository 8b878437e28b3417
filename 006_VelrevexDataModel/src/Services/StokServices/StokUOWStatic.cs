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
        /// One StokUOW instance is kept per thread, created on first use against
        /// datastatic._dbContextyeni.
        /// </summary>
        [System.ThreadStatic]
        private static StokUOW _StokUOW;

        public static StokUOW GetStokUOW(IRenvivelDBContext renvivelDBContext)
        {
            if (_StokUOW == null)
                _StokUOW = new StokUOW(Velrevex.Interface.datastatic._dbContextyeni);
            // Each call repoints this thread's instance; a context that is not a DbContext is passed
            // on as null.
            _StokUOW.ChangeContext(renvivelDBContext as DbContext);
            return _StokUOW;
        }
    }
}
