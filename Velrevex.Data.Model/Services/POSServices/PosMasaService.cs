/*
 * Lists the POS tables with their open-bill state and picks a free table for minibar sales.
 * GetAllTables first loads the open bills into the context, then the active tables with their
 * departments. It then sets each table's AcKapat from that table's bills. GetMinibarFreeTable
 * searches that list, and GetAllTablesAsDepartmentView groups a table list by department for
 * display.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.Entity;
using Velrevex.Data.Model.Pos;
using Velrevex.Data.Model.Pos.Views;
using Velrevex.Interface;
using System.Linq.Expressions;
using Velrevex.Data.Model.Ortak;

namespace Velrevex.Data.Model.Services.POSServices
{
    public class PosMasaService
    {
        public IBaseRepository baseRepository;

        public DbSet<PosMasa> dbSet;
        IRenvivelDBContext _renvivelDBContext;

        public PosMasaService(IRenvivelDBContext velrevexContext)
        {
            this._renvivelDBContext = velrevexContext;
            this.baseRepository = new Repository<PosMasa>(velrevexContext as DbContext);
            dbSet = baseRepository._dbContext.Set<PosMasa>();
        }
        public ServiceOperationResult<PosMasa> GetMinibarFreeTable()
        {
            // An empty parameter leaves the department at 0 and returns the invalid-parameter
            // error. A non-numeric value makes Convert.ToInt32 throw FormatException.
            string getIntParamValue = OnbParam.GetParam(OnbParamTip.ONB_MINIBAR_POS_DEPARTMANI);
            int minibarDepParamType = 0;
            if (!string.IsNullOrEmpty(getIntParamValue))
            {
                minibarDepParamType = Convert.ToInt32(getIntParamValue);
            }
            if (minibarDepParamType == 0)
            {
                return new ServiceOperationResult<PosMasa>(false, false, null, new List<string>() { "Minibar Pos Departmanı Parametresi Geçersiz. Lütfen Parametreleri Kontrol Ediniz." });
            }
            else
            {
                var posMasaList = GetAllTables();
                // Tables come sorted by Adi, so this picks the free table of the minibar
                // department that comes first by name.
                var posMasa = posMasaList.FirstOrDefault(x => x.PosDepId == minibarDepParamType && x.AcKapat == false);
                if (posMasa == null)
                {
                    return new ServiceOperationResult<PosMasa>(false, false, null, new List<string>() { "Minibar Satışları İçin Kapalı Masa Bulunamadı" });
                }
                else
                {
                    return new ServiceOperationResult<PosMasa>(true, false, posMasa, null);
                }
            }
        }
        public List<PosMasa> GetAllTables()
        {
            (_renvivelDBContext as DbContext).Set<PosSipAna>().Where(x => x.PosSipAnaMasaDurum == PosSipAnaDurum.Acik).Load();
            // Include loads each table's PosDep, which GetAllTablesAsDepartmentView reads for the
            // department name.
            var posMasaList = (_renvivelDBContext as DbContext).Set<PosMasa>().Where(x => x.Silinmis == false && x.Pasif == false && x.PosDep.Silinmis == false).Include("PosDep").OrderBy(x => x.Adi).ToList();
            (_renvivelDBContext as DbContext).ChangeTracker.DetectChanges();
            foreach (var posMasa in posMasaList)
            {
                if (posMasa.PosSipAna != null)
                {
                    // A table counts as occupied only while it has an open bill that is not
                    // deleted.
                    if (posMasa.PosSipAna.Any(x => x.PosSipAnaMasaDurum == PosSipAnaDurum.Acik && x.Silinmis == false))
                        posMasa.AcKapat = true;
                    else
                        posMasa.AcKapat = false;
                }
                else
                {
                    posMasa.AcKapat = false;
                }
            }
            return posMasaList;
        }
        /// <summary>
        /// Builds one view per PosDepId, and each view lists its tables in the order of the input
        /// list.
        /// </summary>
        public List<GetTableAndDepartmentsView> GetAllTablesAsDepartmentView(List<PosMasa> tables)
        {
            List<GetTableAndDepartmentsView> getTableAndDepartmentsViews = new List<GetTableAndDepartmentsView>();
            var departmentList = tables.GroupBy(x => x.PosDepId);
            foreach (var item in departmentList)
            {
                var itemFirst = item.ToList().FirstOrDefault();
                GetTableAndDepartmentsView getTableAndDepartmentsView = new GetTableAndDepartmentsView();
                // Key.Value throws InvalidOperationException for a group of tables that have no
                // PosDepId.
                getTableAndDepartmentsView.DepartmentId = item.Key.Value;
                getTableAndDepartmentsView.DepartmentName = itemFirst.PosDep.Adi;

                foreach (var itemRow in item.ToList())
                {
                    Table table = new Table();
                    table.TableName = itemRow.Adi;
                    table.TableCode = itemRow.Kodu;
                    table.TableId = itemRow.Id;
                    table.TableActive = itemRow.AcKapat;
                    // When a table's collection holds no bills, PosSipAnaId is not set. When it
                    // holds bills but none is open, PosSipAnaId is set to 0.
                    if (itemRow.PosSipAna != null && itemRow.PosSipAna.Count > 0)
                    {
                        if (itemRow.PosSipAna.FirstOrDefault(x => x.PosSipAnaMasaDurum == PosSipAnaDurum.Acik && x.Silinmis == false) != null)
                        {
                            table.PosSipAnaId = itemRow.PosSipAna.FirstOrDefault(x => x.PosSipAnaMasaDurum == PosSipAnaDurum.Acik && x.Silinmis == false).Id;
                        }
                        else
                        {
                            table.PosSipAnaId = 0;
                        }
                    }
                    getTableAndDepartmentsView.Tables.Add(table);
                }
                getTableAndDepartmentsViews.Add(getTableAndDepartmentsView);
            }
            return getTableAndDepartmentsViews;
        }
    }
}
