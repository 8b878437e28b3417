/*
 * Creates and numbers POS bills and lists the bills of the current POS day. CreateBill fills a new
 * unsaved bill from the POS date parameter and the session's waiter and company. SetBillNo then
 * attaches it to a serial and gives it the next number, which is the highest stored number in that
 * serial plus one. Serials come from Data.ReadRam, while bills come from the DbSet that the
 * repository's context exposes.
 */
using Velrevex.Data.Model.Ortak;
using Velrevex.Data.Model.Pos;
using Velrevex.Interface;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;

namespace Velrevex.Data.Model.Pos
{
    using OnbParams = Velrevex.Interface.OnbParamTip;
    public class PosAdisyonService
    {
        /// <summary>
        /// Repository built over the same context as dbSet, so both see the same tracked entities.
        /// </summary>
        public IBaseRepository baseRepository;
        public DbSet<PosAdisyon> dbSet;
        private IRenvivelDBContext _renvivelDBContext;
        public PosAdisyonService(IRenvivelDBContext velrevexContext)
        {
            _renvivelDBContext = velrevexContext;
            // The context must also be an EF DbContext; the repository is built from that cast.
            baseRepository = new Repository<PosAdisyon>(velrevexContext as DbContext);
            dbSet = baseRepository._dbContext.Set<PosAdisyon>();
        }
        /// <summary>
        /// Returns the next number for a serial from stored bills only; bills not yet saved are not
        /// counted. With no bills, DefaultIfEmpty(0) gives 0 and numbering starts after the
        /// serial's BaslangicNo. For example, a start of 1000 gives 1001, and a stored maximum of
        /// 1057 gives 1058.
        /// </summary>
        public int FindLastBillNo(int SerialId)
        {
            var bill = dbSet.Where(x => x.PosAdisyonSeriId == SerialId).Select(x => x.AdisyonNo).DefaultIfEmpty(0).Max();
            if (bill == 0)
            {
                var serial = Velrevex.Interface.Data.ReadRam<PosAdisyonSeri>(SerialId);
                return serial.BaslangicNo + 1;
            }
            return bill.Value + 1 ;
        }
        public int FindLastBillNoManuelSerial(int departmentId)
        {
            // Takes the first manual serial of the department; with none, no bills can exist and
            // the result is 1.
            var serial = GetSeriesByDepartmentManuel(Convert.ToInt32(departmentId)).FirstOrDefault();
            if (serial == null)
            {
                return 1;
            }

            // Unlike FindLastBillNo, an existing serial with no bills yields 0 + 1 = 1, not
            // BaslangicNo + 1.
            return dbSet.Where(x => x.PosAdisyonSeriId == serial.Id).Select(x => x.AdisyonNo).DefaultIfEmpty(0).Max().Value + 1;
        }

        /// <summary>
        /// Returns true when no stored bill carries BillNo and false when one does. The count is
        /// not limited to one serial or department.
        /// </summary>
        public bool CheckManuelSerialIfExist(int BillNo)
        {
            var billCount = dbSet.Count(x => x.AdisyonNo == BillNo);
            if (billCount > 0)
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// Returns only non-deleted FisAdisyonu serials of the department;
        /// FindLastBillNoManuelSerial uses the first of them.
        /// </summary>
        public List<PosAdisyonSeri> GetSeriesByDepartmentManuel(int DepartmentId)
        {
            return Velrevex.Interface.Data.ReadRam<PosAdisyonSeri>(x => x.Silinmis == false && x.PosDepId == DepartmentId && x.PosAdisyonTuru == PosAdisyonTuru.FisAdisyonu);
        }
        /// <summary>
        /// Same filter as above, but for serials of type Adisyon.
        /// </summary>
        public List<PosAdisyonSeri> GetSeriesByDepartment(int DepartmentId)
        {
            return Velrevex.Interface.Data.ReadRam<PosAdisyonSeri>(x => x.Silinmis == false && x.PosDepId == DepartmentId && x.PosAdisyonTuru == PosAdisyonTuru.Adisyon);
        }
        /// <summary>
        /// The bill date is the POS date parameter, parsed from its Deger text, while the time is
        /// taken from the clock. The bill is neither numbered nor added to dbSet here, so SetBillNo
        /// and saving must follow.
        /// </summary>
        public PosAdisyon CreateBill(int PosSipAnaId)
        {
            var posTarih = DateTime.Parse(Velrevex.Interface.Data.ReadWrite<OnbParam>(x => x.Parametre == OnbParams.PosTarih).DataList.FirstOrDefault().Deger);
            PosAdisyon posAdisyon = new PosAdisyon();
            posAdisyon.FaturaDurumu = FaturaDurumu.Odenmemis;
            posAdisyon.PosGarsonId = OnburoParams.GarsonId;
            posAdisyon.Tarih = posTarih;
            posAdisyon.Saat = DateTime.Now.TimeOfDay;
            posAdisyon.SirketId = OnburoParams.Sid;
            posAdisyon.PosSipAnaId = PosSipAnaId;
            return posAdisyon;
        }

        public PosAdisyon SetBillNo(PosAdisyon posAdisyon, int SerialId)
        {
            posAdisyon.PosAdisyonSeriId = SerialId;
            posAdisyon.AdisyonNo = FindLastBillNo(SerialId);
            return posAdisyon;
        }
        public List<PosAdisyon> GetDailyBillList()
        {
            var posTarih = DateTime.Parse(Velrevex.Interface.Data.ReadWrite<OnbParam>(x => x.Parametre == OnbParams.PosTarih).DataList.FirstOrDefault().Deger);
            // Matches Tarih exactly against the POS date. It eager-loads the order with its
            // details, table and table department, plus the serial, and returns the newest time
            // first.
            return dbSet.Where(x => x.Tarih == posTarih).Include(x => x.PosSipAna.PosSipDetaylar)
                .Include(y => y.PosAdisyonSeri).Include(x => x.PosSipAna).Include(x => x.PosSipAna.PosMasa).
                Include(x => x.PosSipAna.PosMasa.PosDep).OrderByDescending(x => x.Saat).ToList();
        }
    }
}
