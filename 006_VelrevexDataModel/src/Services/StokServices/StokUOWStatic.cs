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
        /// One StokUOW instance is shared by every caller for the process lifetime, created against
        /// datastatic._dbContextyeni.
        /// </summary>
        private static StokUOW _StokUOW = new StokUOW(Velrevex.Interface.datastatic._dbContextyeni);

        public static StokUOW GetStokUOW(IRenvivelDBContext renvivelDBContext)
        {
            // Each call repoints that shared instance; a context that is not a DbContext is passed
            // on as null.
            _StokUOW.ChangeContext(renvivelDBContext as DbContext);
            return _StokUOW;
        }
    }
}
