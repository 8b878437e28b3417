/*
 * Manages bills: it hands out the next bill number per series or per department, finds bill series
 * by department and type, builds unsaved bills from the current session, and lists the bills of
 * the POS date. Numbering comes from the highest stored number, so a bill built by CreateBill gets
 * its number only when SetBillNo is called on it.
 */
using Velrevex.Data.Model.Pos;
using Velrevex.Interface;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;

namespace Velrevex.Pos
{
    public class PosAdisyonService : PosBaseService<PosAdisyon>
    {
        public PosAdisyonService(Repository<PosAdisyon> repository) : base(repository) { }
        /// <summary>
        /// Returns one past the highest bill number stored in the given series. If the series has
        /// no bills, DefaultIfEmpty makes the maximum 0, and the start number of the series from
        /// the in-memory data is used instead: with BaslangicNo 1000 the first bill gets 1001, and
        /// with an existing maximum of 1005 the next gets 1006.
        /// </summary>
        public int FindLastBillNo(int SerialId)
        {
            var LastValue = Queryable().Where(x => x.PosAdisyonSeriId == SerialId).Select(x => x.AdisyonNo).DefaultIfEmpty(0).Max();
            if (LastValue == 0)
            {
                PosAdisyonSeri posAdisyonSeri = Interface.Data.ReadRam<PosAdisyonSeri>(SerialId);
                return posAdisyonSeri.BaslangicNo + 1;
            }
            return (int)LastValue + 1;
        }
        /// <summary>
        /// Takes the maximum over every series belonging to the department's tables, not just one
        /// series, so a department with no bills yields 0 + 1 = 1.
        /// </summary>
        public int FindLastBillNoManuelSerial(int departmentId)
        {
            return (int)Queryable().Where(x => x.PosAdisyonSeri.PosDepId == departmentId).Select(x => x.AdisyonNo).DefaultIfEmpty(0).Max() + 1;
        }
        /// <summary>
        /// Returns true only when no bill in any series already uses the number; the count is not
        /// limited to one series or department.
        /// </summary>
        public bool CheckManuelSerialIfExist(int BillNo)
        {
            var count = Queryable().Count(x => x.AdisyonNo == BillNo);
            if (count > 0)
            {
                return false;
            }
            return true;
        }
        public List<PosAdisyonSeri> GetSeriesByDepartmentManuel(int DepartmentId)
        {
            return Interface.Data.ReadRam<PosAdisyonSeri>(x => x.Silinmis == false && x.PosDepId == DepartmentId && (int)x.PosAdisyonTuru == (int)PosAdisyonStatus.Manuel);
        }
        public List<PosAdisyonSeri> GetSeriesByDepartment(int DepartmentId)
        {
            return Interface.Data.ReadRam<PosAdisyonSeri>(x => x.Silinmis == false && x.PosDepId == DepartmentId && (int)x.PosAdisyonTuru == (int)PosAdisyonStatus.Otomatik);
        }
        /// <summary>
        /// Builds the bill in memory only, in the preparation invoice state, with waiter, date and
        /// company from OnburoParams and the time from the local clock; it has no series or number
        /// until SetBillNo runs.
        /// </summary>
        public PosAdisyon CreateBill(int PosSipAnaId)
        {
            PosAdisyon posAdisyon = new PosAdisyon();
            posAdisyon.FaturaDurumu = FaturaDurumu.Hazirlik;
            posAdisyon.PosGarsonId = OnburoParams.GarsonId;
            posAdisyon.Tarih = OnburoParams.PosTarihi;
            posAdisyon.Saat = DateTime.Now.TimeOfDay;
            posAdisyon.SirketId = OnburoParams.Sid;
            posAdisyon.PosSipAnaId = PosSipAnaId;
            return posAdisyon;
        }
        /// <summary>
        /// Changes the passed instance and returns that same object.
        /// </summary>
        public PosAdisyon SetBillNo(PosAdisyon posAdisyon, int SerialId)
        {
            posAdisyon.PosAdisyonSeriId = SerialId;
            posAdisyon.AdisyonNo = FindLastBillNo(SerialId);
            return posAdisyon;
        }
        /// <summary>
        /// The eager loads pull the order lines, series, table and department in one query; the
        /// newest time of day comes first.
        /// </summary>
        public List<PosAdisyon> GetDailyBillList()
        {
            return Queryable().Where(x => x.Tarih == OnburoParams.PosTarihi).Include(x => x.PosSipAna.PosSipDetaylar).Include(x => x.PosAdisyonSeri).Include(x => x.PosSipAna).Include(x => x.PosSipAna.PosMasa).Include(x => x.PosSipAna.PosMasa.PosDep).OrderByDescending(x => x.Saat).ToList();
        }
    }
}
