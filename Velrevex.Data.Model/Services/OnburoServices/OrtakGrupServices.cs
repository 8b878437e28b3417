/*
 * Builds a checklist for an OrtakGrup and records the user's ticks as detail rows.
 * GetOrtakGrup(OrtakGrup) uses reflection to pick the entity type named by the group's
 * OrtakGrupModel, then calls PrepareLookup, which lists every non-deleted record of that type and
 * marks the ones the group's details already point to. Rows from that list are later passed one at
 * a time to AddOrUpdate, together with the same OrtakGrup. AddOrUpdate creates a detail or flips
 * its Silinmis flag in memory and saves nothing to the context.
 */
#region AutomaticUsingStatementsByTT

using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using Velrevex.Data.Model.Onburo;
using Velrevex.Extensions;

#endregion

using Velrevex.Interface;
using System.Data;
using EntityState = System.Data.Entity.EntityState;

namespace Velrevex.Data.Model.Services.OnburoServices
{
    public class OrtakGrupServices
    {

        public IBaseRepository baseRepository;
        DbSet<OrtakGrup> dbSet;
        private IRenvivelDBContext _renvivelDBContext;
        private Assembly ModelDomain;
        public OrtakGrupServices(IRenvivelDBContext velrevexContext)
        {
            _renvivelDBContext = velrevexContext;
            baseRepository = new Repository<Rate>(velrevexContext as DbContext);

            dbSet = baseRepository._dbContext.Set<OrtakGrup>();

            // ExecuteGenericStaticMethodInNonGenericClass looks up entity types in this assembly,
            // so it must already be loaded when the constructor runs; otherwise FirstOrDefault
            // leaves ModelDomain null.
            ModelDomain = AppDomain.CurrentDomain.GetAssemblies().Where(x=>x.FullName.Contains("Velrevex.Data.Model")).FirstOrDefault();
        }

        public DbContext GetContext { get { return _renvivelDBContext as DbContext; } }

        public OrtakGrupViewMain GetOrtakGrup(int id)
        {
            var ortakGrup = dbSet.Where(x => x.Id == id).Include(x => x.OrtakGrupDetaylar).ToList();
            return new OrtakGrupViewMain();
        }

        /// <summary>
        /// Selecting a row with no detail adds a new detail to AnaModelAsFormType and stores it on
        /// the row, so a second toggle flips Silinmis instead of adding a duplicate. Deselecting
        /// soft-deletes an existing detail and leaves a row without one unchanged. Every path
        /// returns the same OperationResult.
        /// </summary>
        public OperationResult AddOrUpdate(OrtakGrupView rowData, OrtakGrup AnaModelAsFormType)
        {
            if (rowData.Selection)
            {
                if (rowData.OrtakGrupDetay == null)
                {
                    OrtakGrupDetay ortakGrupDetay = new OrtakGrupDetay();
                    ortakGrupDetay.OrtakId = (rowData.DataModel as EnBaseModel).Id;
                    ortakGrupDetay.SirketId = 1;
                    // This needs OrtakGrupDetaylar to be non-null; PrepareLookup sets an empty
                    // list when the group had none.
                    AnaModelAsFormType.OrtakGrupDetaylar.Add(ortakGrupDetay);
                    rowData.OrtakGrupDetay = ortakGrupDetay;
                }
                else rowData.OrtakGrupDetay.Silinmis = false;
            }
            else
            {
                if (rowData.OrtakGrupDetay == null)
                {
                    return new OperationResult(true, false, rowData);
                }
                else rowData.OrtakGrupDetay.Silinmis = true;
            }

            return new OperationResult(true, false, rowData);
        }

        public OrtakGrupViewMain GetOrtakGrup(OrtakGrup ortakGrup)
        {
            OrtakGrupViewMain ortakGrupViewMain = new OrtakGrupViewMain();
            ortakGrupViewMain.OrtakGrup = ortakGrup;

            OrtakGrupViewMain s = ExecuteGenericStaticMethodInNonGenericClass(ortakGrup);

            return s;
        }

        /// <summary>
        /// The entity type is the first type in ModelDomain whose simple Name equals
        /// OrtakGrupModel.ToString(), so namespaces are ignored.
        /// </summary>
        private OrtakGrupViewMain ExecuteGenericStaticMethodInNonGenericClass(OrtakGrup ortakGrup)
        {
            // Get the type of the lookupmodel entity type
            Type entityType =
            ModelDomain.GetTypes()
                .Where(x => (x.Name == ortakGrup.OrtakGrupModel.ToString()))
                .FirstOrDefault();
            // Now make a generic method
            Type t = entityType;
            // The method is looked up by its name string, so PrepareLookup has to stay public and
            // keep that exact name. MakeGenericMethod throws if the type found does not meet the
            // EnBaseModel constraint.
            MethodInfo method = typeof(OrtakGrupServices).GetMethod("PrepareLookup");
            MethodInfo generic = method.MakeGenericMethod(t);


            object result = generic.Invoke(this, new object[] { ortakGrup });
            return result as OrtakGrupViewMain;
        }

        public OrtakGrupViewMain PrepareLookup<Y>(OrtakGrup ortakGrup) where Y : EnBaseModel
        {
            OrtakGrupViewMain ortakGrupViewMain = new OrtakGrupViewMain();
            ortakGrupViewMain.OrtakGrup = ortakGrup;
            // Each row starts unselected and without a detail; the loop below fills in the rows
            // that already have a link.
            List<OrtakGrupView> ortakGrupViews = Velrevex.Interface.Data.ReadRam<Y>(x => x.Silinmis == false).Select(x => new OrtakGrupView() { DataModel = x, Selection = false, OrtakGrupDetay = null }).ToList();
            if (ortakGrup.OrtakGrupDetaylar != null && ortakGrup.OrtakGrupDetaylar.Count > 0)
            {
                foreach (var item in ortakGrup.OrtakGrupDetaylar)
                {
                    // Details are matched to rows by Id, and details whose OrtakId is not in the
                    // list are skipped. For example, details for Id 3 (Silinmis false) and Id 7
                    // (Silinmis true) leave row 3 selected and row 7 unselected. Row 7 still keeps
                    // its detail, so selecting it again clears the flag.
                    var siradaki = ortakGrupViews.FirstOrDefault(x => ((x.DataModel as EnBaseModel).Id) == item.OrtakId);
                    if (siradaki != null)
                    {
                        if (item.Silinmis)
                        {
                            siradaki.Selection = false;
                        }
                        else
                        {
                            siradaki.Selection = true;
                        }
                        siradaki.OrtakGrupDetay = item;
                    }
                }
            }
            else
            {
                ortakGrup.OrtakGrupDetaylar = new List<OrtakGrupDetay>();
            }

            ortakGrupViewMain.OrtakGrupView = ortakGrupViews;

            return ortakGrupViewMain;
        }
    }

    public class OrtakGrupViewMain
    {
        public OrtakGrupViewMain()
        {
            OrtakGrupView = new List<OrtakGrupView>();
        }
        public OrtakGrup OrtakGrup { get; set; }

        public List<OrtakGrupView> OrtakGrupView { get; set; }
    }

    /// <summary>
    /// DataModel holds one record of the looked-up type; code casts it to EnBaseModel to read its
    /// Id.
    /// </summary>
    public class OrtakGrupView {
        public object DataModel { get; set; }
        public OrtakGrupDetay OrtakGrupDetay { get; set; }
        public bool Selection { get; set; }
    }

   

}
