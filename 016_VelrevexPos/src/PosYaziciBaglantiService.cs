/*
 * Reads PosYaziciBaglanti records through a repository built on the given VelrevexContext,
 * querying that context's set directly.
 */
using System.Collections.Generic;
using System.Linq;
using System.Data.Entity;
using Velrevex.Data.Context;
using Velrevex.Data.Model.Pos;
using DevExpress.XtraEditors;
using Velrevex.Interface;
using System.Windows.Forms;
using DevExpress.XtraLayout;
using Velrevex.ExceptionConstants;
using Velrevex.Resources;

namespace Velrevex.Pos
{
    public class PosYaziciBaglantiService
    {
        public IBaseRepository baseRepository;
        private DbSet<PosYaziciBaglanti> dbSet;

        public PosYaziciBaglantiService(VelrevexContext velrevexContext)
        {
            baseRepository = new Repository<PosYaziciBaglanti>(velrevexContext);
            dbSet = this.baseRepository._dbContext.Set<PosYaziciBaglanti>();
        }

        public VelrevexContext GetContext
        {
            get
            {
                return this.baseRepository._dbContext as VelrevexContext;
            }
        }

        /// <summary>
        /// Returns only rows not flagged Silinmis, with PosYazicilar and PosYaziciDizayn loaded.
        /// Because of AsNoTracking, edits to the results are not saved through this context.
        /// </summary>
        public List<PosYaziciBaglanti> GetAll()
        {
            return dbSet.Include("PosYazicilar")
                .Include("PosYaziciDizayn")
                .Where(x => x.Silinmis == false).AsNoTracking().ToList();
        }
    }
}
