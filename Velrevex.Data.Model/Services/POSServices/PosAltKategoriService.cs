/*
 * Gives access to the PosAltKategoriler set of the context passed in, and turns sub-category
 * records into views holding only each record's name and Id.
 */
using Velrevex.Data.Model.Pos;
using Velrevex.Data.Model.Pos.Views;
using Velrevex.Data.Model.Services.StokServices;
using Velrevex.Interface;
using ExpressMapper;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq.Expressions;


namespace Velrevex.Data.Model.Services.POSServices
{
    public class PosAltKategoriService
    {
        public IBaseRepository baseRepository;
        /// <summary>
        /// dbSet and baseRepository are public, so callers can query sub-categories through them
        /// directly; SubCategoryProcess does not read either one.
        /// </summary>
        public DbSet<PosAltKategoriler> dbSet;
        private IRenvivelDBContext _renvivelDBContext;

        public PosAltKategoriService(IRenvivelDBContext velrevexContext)
        {
            _renvivelDBContext = velrevexContext;
            baseRepository = new Repository<PosAltKategoriler>(velrevexContext as DbContext);
            dbSet = baseRepository._dbContext.Set<PosAltKategoriler>();
        }

        /// <summary>
        /// Converts only the name and Id into views, keeping the input order. Passing a null list
        /// throws.
        /// </summary>
        public List<CategoryView> SubCategoryProcess(List<PosAltKategoriler> data)
        {

            List<CategoryView> cw = new List<CategoryView>();

            foreach (var posi in data)
            {
                cw.Add(new CategoryView { Adi = posi.Adi, Id = posi.Id });
            }

            // An empty input list gives an empty result list, not null.
            return cw;
        }

    }
}
