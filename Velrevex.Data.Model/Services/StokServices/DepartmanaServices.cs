/*
 * Builds the view rows for department lookups. It reads undeleted DepartmanAna records through
 * Data.ReadRam, narrowed by the requested fill style, then pairs each one with its Referans and
 * with the DepartmanAna named by its DepartmanAmbarId. Results keep the read order, one view per
 * record.
 */
using Velrevex.Data.Model.Stok;
using Velrevex.Interface;
using System.Collections.Generic;
using System.Linq;

namespace Velrevex.Data.Model.Services.StokServices
{
    using DepartmanAnaTipi = Velrevex.Interface.AmbDep;
    using Data = Velrevex.Interface.Data;

    public class DepartmanaServices
    {
        public static List<DepartmanAnaView> PrepareDepartmanAnaView(DepartmentLookupFillStyle departmentLookupFillStyle= DepartmentLookupFillStyle.All)
        {
            List<DepartmanAna> departmanAnas = new List<DepartmanAna>();
            List<DepartmanAnaView> tumu = new List<DepartmanAnaView>();
            if (departmentLookupFillStyle== DepartmentLookupFillStyle.All)
            {
                departmanAnas = Data.ReadRam<DepartmanAna>(x => x.Silinmis == false);
            }
            else if (departmentLookupFillStyle== DepartmentLookupFillStyle.OnlyDepartments)
            {
                departmanAnas = Data.ReadRam<DepartmanAna>(x => x.Silinmis == false && x.DepartmanMiAmbarMi == DepartmanAnaTipi.Departman);
            }
            else if (departmentLookupFillStyle == DepartmentLookupFillStyle.OnlyWarehouse)
            {
                departmanAnas = Data.ReadRam<DepartmanAna>(x => x.Silinmis == false && x.DepartmanMiAmbarMi == DepartmanAnaTipi.Ambar);
            }
            else
            {
                departmanAnas = Data.ReadRam<DepartmanAna>(x => x.Silinmis == false);
            }
            // References are read once before the loop, and deleted ones are excluded, so a record
            // pointing at a deleted reference is treated as having none.
            List<Ortak.Referans> referans = Data.ReadRam<Ortak.Referans>(x => x.Silinmis == false);
            Ortak.Referans r = new Ortak.Referans();
            DepartmanAna ambar = new DepartmanAna();
            foreach (var item in departmanAnas)
            {
                // With no match, r is null and the view gets a null ReferansAdi and ReferansId 0.
                r = referans.FirstOrDefault(x => x.Id == item.ReferansId);
                // The linked record is read separately for each item, and DepartmanAmbarAdi is
                // null-guarded in case that read yields null.
                ambar = Data.ReadRam<DepartmanAna>(item.DepartmanAmbarId);
                DepartmanAnaView d = new DepartmanAnaView();
                d.DepartmanAna = item;
                d.DepartmanAnaKodu = item.Kodu;
                d.AmbarDepartman = item.DepartmanMiAmbarMi.ToString();
                d.DepartmanAdi = item.Adi;
                d.DepartmanAnaId = item.Id;
                d.ReferansAdi = r?.Adi;
                d.ReferansId = r?.Id ?? 0;
                d.DepartmanAmbar = ambar;
                d.DepartmanAmbarAdi = ambar?.Adi;
                tumu.Add(d);
            }
            return tumu;
        }
    }
}
