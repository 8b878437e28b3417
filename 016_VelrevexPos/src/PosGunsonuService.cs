/*
 * Manages the POS business day, which is stored as the PosTarihi parameter and compared with the
 * SistemTarihi parameter. The two CanBe methods read both dates from the in-memory parameter cache
 * and ask the department service for permission on the system date's departments. ConfirmEndOfDay
 * moves the stored POS date one day forward and opens all departments. CancelEndOfDay moves it one
 * day back and closes them. Both save through the shared PosCommonWorks unit of work and then
 * refresh the static OnburoParams.PosTarihi.
 */
using Velrevex.Data;
using Velrevex.Data.Context;
using Velrevex.Data.Model.Pos;
using Velrevex.Interface;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Velrevex.Pos
{
    public class PosGunsonuService
    {
        /// <summary>
        /// Shared unit of work: the department service and the context used here both come from it,
        /// so one Complete call saves all their changes together.
        /// </summary>
        private PosCommonWorks _PosCommonWorks;
        public PosGunsonuService()
        {
            _PosCommonWorks = new PosCommonWorks();
        }

        public bool CanBeEndOfDay()
        {
            DateTime? PosTarihi = DateTime.Parse(Interface.Data.ReadRam<Data.Model.Ortak.OnbParam>(x => x.Parametre == ParamAdi.PosTarihi).FirstOrDefault()?.Deger);
            DateTime? SistemTarihi = DateTime.Parse(Interface.Data.ReadRam<Data.Model.Ortak.OnbParam>(x => x.Parametre == ParamAdi.SistemTarihi).FirstOrDefault()?.Deger);

            // The stored values are date-only strings, so this is a whole number of days, e.g. 1
            // when the POS date is one day ahead of the system date.
            double DayCount = (PosTarihi.Value - SistemTarihi.Value).TotalDays;

            // A POS date exactly one day ahead means end of day has already been run for the
            // system date, so it can't be run again.
            if (DayCount == 1)
            {
                return false;
            }
            // The same system date is passed as both range bounds, so only that single day's
            // department records are checked.
            var PosDepList = _PosCommonWorks.PosDepService.GetPosDepViewForRegister(SistemTarihi.Value, SistemTarihi.Value);
            bool per = _PosCommonWorks.PosDepService.PermissionEndOfDay(PosDepList);
            if (per == true)
            {
                return true;
            }
            else
            {
                return false;
            }


        }

        public bool CanBeCancelEndOfDay()
        {
            DateTime? PosTarihi = DateTime.Parse(Interface.Data.ReadRam<Data.Model.Ortak.OnbParam>(x => x.Parametre == ParamAdi.PosTarihi).FirstOrDefault()?.Deger);
            DateTime? SistemTarihi = DateTime.Parse(Interface.Data.ReadRam<Data.Model.Ortak.OnbParam>(x => x.Parametre == ParamAdi.SistemTarihi).FirstOrDefault()?.Deger);
            double DayCount = (PosTarihi.Value - SistemTarihi.Value).TotalDays;
            // Cancelling is allowed only in the state ConfirmEndOfDay leaves behind: the POS date
            // exactly one day after the system date.
            if (PosTarihi > SistemTarihi && DayCount == 1)
            {
                var PosDepList = _PosCommonWorks.PosDepService.GetPosDepViewForRegister(SistemTarihi.Value, SistemTarihi.Value);
                bool per = _PosCommonWorks.PosDepService.PermissionCancelEndOfDay(PosDepList);
                if (per == true)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
        }
        public bool ConfirmEndOfDay()
        {
            // The parameter is read through the tracked context, not the RAM cache, so the change
            // to Deger is saved by Complete.
            var dt = _PosCommonWorks.GetContext.OnbParam.Where(x => x.Parametre == ParamAdi.PosTarihi).FirstOrDefault();
            var po = DateTime.Parse(dt.Deger);
            // Written back in the same yyyy-MM-dd form that the CanBe methods parse.
            dt.Deger = po.AddDays(1).ToString("yyyy-MM-dd");
            List<PosDep> PosDepList1 = _PosCommonWorks.PosDepService.OpenAllDepartments();
            // Saves the date change and the department openings together; the static copy below is
            // updated only when rows were written.
            int result = _PosCommonWorks.Complete();
            if (result > 0)
            {
                OnburoParams.PosTarihi = DateTime.Parse(dt.Deger);
                return true;
            }
            else
            {
                return false;
            }
        }

        public bool CancelEndOfDay()
        {
            var dt = _PosCommonWorks.GetContext.OnbParam.Where(x => x.Parametre == ParamAdi.PosTarihi).FirstOrDefault();
            var po = DateTime.Parse(dt.Deger);
            // Reverses ConfirmEndOfDay: the date goes back one day and departments are closed
            // rather than opened, all in the same save.
            dt.Deger = po.AddDays(-1).ToString("yyyy-MM-dd");
            _PosCommonWorks.PosDepService.CloseAllDepartments();
            int result = _PosCommonWorks.Complete();
            if (result > 0)
            {
                OnburoParams.PosTarihi = DateTime.Parse(dt.Deger);
                return true;
            }
            else
            {
                return false;
            }

        }
    }
}
