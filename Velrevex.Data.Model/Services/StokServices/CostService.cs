/*
 * Computes stock quantity and cost balances per product and department from the rows returned by
 * the database function getmaliyethesapliste. The central GetCost overload builds the SQL call,
 * maps rows with GetCostQueryResultSqlList and groups them into one KalanHes per product and
 * department, calling ReCalculate on each. X_VirtualValidation merges unsaved or edited
 * StokhrkDetay lines into those balances before testing net and dated quantities against two stock
 * parameters. Preview and summary methods then fill running summary_ totals, CreateShortReport
 * condenses a KalanHes into totals, and ReCalculateCost rewrites line amounts from recalculated
 * net cost. The static methods reach data through datastatic and Interface.Data, not through
 * instance state.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Velrevex.Interface;
using Velrevex.Data.Model;
using System.Data;
using Velrevex.Data.Model.Stok;
using System.Xml;
using Velrevex.Data.Model.Ortak;

namespace Velrevex.Data.Model.Services.StokServices
{
    using Operant = Velrevex.Data.Model.Stok.Operant;
    /// <summary>
    /// Almost every member is static. The constructor only records a database context, which the
    /// static methods never read.
    /// </summary>
    public class CostService
    {

        public IBaseRepository baseRepository;
        /// <summary>
        /// Set by the constructor. Static methods that need a context cast
        /// datastatic._dbContextyeni themselves instead of using this field.
        /// </summary>
        private IRenvivelDBContext _renvivelDBContext;

        public CostService(IRenvivelDBContext velrevexContext)
        {
            this._renvivelDBContext = velrevexContext;
        }

        /// <summary>
        /// Selects how X_VirtualValidation treats rows already stored for the lines it checks.
        /// Normal is 1 and RemoveValidation is therefore 2.
        /// </summary>
        public enum ValidationType
        {
            Normal = 1,
            RemoveValidation
        }

        /// <summary>
        /// Single product and department form of the list overload. The transfer date stays null,
        /// so history is read from 1900-01-01. The reference movement id becomes the exclusion
        /// list, so that movement's own stored rows leave the balance. A null reference becomes 0,
        /// which excludes only rows whose stokhrkdetay_id is 0.
        /// </summary>
        public static OperationResult GetCost(int ProductId, int DepartmentId, DateTime _OperationDate, int? ReferenceMovementId = null)
        {
            if (!ReferenceMovementId.HasValue)
            {
                ReferenceMovementId = 0;
            }

            // _OperationDate reaches KalanHes.Tarih only. It does not limit which rows the query
            // returns.
            var result = GetCost(new List<int> { ProductId }, 
                new List<int> { DepartmentId }, 
                _OperationDate, 
                null,
                new List<int> { ReferenceMovementId.Value });

            // With one product and one department the list holds exactly one KalanHes when the
            // query produced a table. If no table came back, the list is empty and data is null,
            // yet the result still reports success.
            var data = result.GetData().FirstOrDefault();
            return new OperationResult(true, false, data);
        }


        /// <summary>
        /// Builds a report over every product and every department, because array_agg collects all
        /// ids of urun and departmanana, with history from 1900-01-01. The inner query sums rows
        /// per fistip_kodu and stokmaliyet_carpan into DV, carpan 1 and carpan -1 columns plus the
        /// signed prep sums. The outer query sums those per department and product and joins codes
        /// and names. maliyet is kalantutar divided by kalanmiktar only when both are positive,
        /// otherwise 0. For example, 4 units worth 100 give 25, and 0 units give 0 with no
        /// division.
        /// </summary>
        public static List<CostResult> GetCostFromSql()
        {

            var ds = datastatic.staticbag.DataSetAl(
                        @"
                                                select
                                                departmanana_id,
                                                departmanana_adi,
                                                d2.kodu as departmanana_kodu,
                                                u.kodu as urun_kodu,
                                                urun_id,
                                                u.adi as urun_adi,
                                                e.kodu as envanter_kodu,
                                                e.adi as envanter_adi,
                                                sum(devirmiktar) as devirmiktar,
                                                sum(devirtutar) as devirtutar,
                                                sum(girismiktar) as girismiktar,
                                                sum(giristutar) as giristutar,
                                                sum(cikismiktar) as cikismiktar,
                                                sum(cikistutar) as cikistutar,
                                                sum(kalanmiktar) as kalanmiktar,
                                                sum(kalantutar) as kalantutar,
                                                case when sum(kalanmiktar)::decimal > 0 and sum(kalantutar)::decimal > 0 
                                                then 
                                                sum(kalantutar) / sum(kalanmiktar)
                                                else 0 end as maliyet
                                                from
                                                (select
                                                --case when stokmaliyet_carpan = 1 then 'Giriş' else 'Çıkış' end  as tip,
                                                departmanana_id,
                                                departmanana_adi,
                                                urun_id,
                                                urun_adi,
                                                case when fistip_kodu = 'DV' then sum(stokhrkdetay_iskontolumatrah) else 0 end as devirtutar,
                                                case when fistip_kodu = 'DV' then sum(stokhrkdetay_miktar) else 0 end as devirmiktar,
                                                case when stokmaliyet_carpan = 1  then sum(stokhrkdetay_iskontolumatrah) else 0 end  as giristutar,
                                                case when stokmaliyet_carpan = -1 then sum(stokhrkdetay_iskontolumatrah) else 0 end  as cikistutar,
                                                case when stokmaliyet_carpan = 1 then sum(stokhrkdetay_miktar) else 0 end  as girismiktar,
                                                case when stokmaliyet_carpan = -1 then sum(stokhrkdetay_miktar) else 0 end  as cikismiktar,
                                                sum(prep_stokhrkdetay_prepmiktar) as kalanmiktar,
                                                sum(prep_stokhrkdetay_iskontolumatrah) as kalantutar
                                                from getmaliyethesapliste((select array_agg(id) from urun),(select array_agg(id) from departmanana),'1900-01-01')
                                                group by
                                                fistip_kodu,
                                                stokmaliyet_carpan,
                                                departmanana_id,
                                                urun_id,
                                                departmanana_adi,
                                                urun_adi
                                                ) as rapor
                                                left join urun u on u.id = urun_id
                                                left join envanter e on e.id = u.envanterid
                                                left join departmanana d2 on d2.id = rapor.departmanana_id
                                                group by
                                                u.kodu,
                                                departmanana_id,
                                                urun_id,
                                                departmanana_adi,
                                                u.adi,
                                                envanter_adi,
                                                envanter_kodu,
                                                d2.kodu
                                                ");


            List<KalanHes> kalanhesler = new List<KalanHes>();

            DataTable dataTable = null;

            // A data set without tables yields an empty list rather than an exception.
            if (ds.Tables.Count > 0)
                dataTable = ds.Tables[0];
            else
                return new List<CostResult>();

            // Every numeric column is read with a non-nullable Field call, so a database NULL in
            // any of them throws InvalidCastException while the list is being built.
            var resultList = from data in dataTable.AsEnumerable()
                             select new CostResult
                             {
                                 urun_kodu = data.Field<string>("urun_kodu"),
                                 departmanana_kodu = data.Field<string>("departmanana_kodu"),
                                 departmanana_adi = data.Field<string>("departmanana_adi"),
                                 urun_adi = data.Field<string>("urun_adi"),
                                 urun_id = data.Field<int>("urun_id"),
                                 departmanana_id = data.Field<int>("departmanana_id"),
                                 devirmiktar = data.Field<decimal>("devirmiktar"),
                                 devirtutar = data.Field<decimal>("devirtutar"),
                                 girismiktar = data.Field<decimal>("girismiktar"),
                                 cikismiktar = data.Field<decimal>("cikismiktar"),
                                 cikistutar = data.Field<decimal>("cikistutar"),
                                 giristutar = data.Field<decimal>("giristutar"),
                                 kalanmiktar = data.Field<decimal>("kalanmiktar"),
                                 kalantutar = data.Field<decimal>("kalantutar"),
                                 maliyet = data.Field<decimal>("maliyet"),
                                 envanter_adi = data.Field<string>("envanter_adi"),
                                 envanter_kodu = data.Field<string>("envanter_kodu")
                             };


            return resultList.ToList();
        }

        /// <summary>
        /// The main balance loader. The database function gets each distinct product id and
        /// department id once. Its rows are mapped, optionally filtered by detail id, and split
        /// into one KalanHes per product and department pair. OperationDate is not part of the
        /// query; it is only stored in each KalanHes.Tarih.
        /// </summary>
        public static ServiceOperationResult<List<KalanHes>> GetCost(
            List<int> ProductIdList,
            List<int> DepartmentIdList,
            DateTime OperationDate,
            DateTime? TransferDate = null,
            List<int> ExcludeStokHrkDetayIdList = null)
        {
            // A missing transfer date means history from 1900-01-01, the same default that
            // LastTransferDate returns.
            if (!TransferDate.HasValue)
            {
                TransferDate = new DateTime(1900, 1, 1);
            }


            List<KalanHes> KalanHesler = new List<KalanHes>();

            // Duplicates are dropped with GroupBy before the ids are joined into PostgreSQL array
            // literals. For example, products [5,5,7], department [2] and no transfer date produce
            // select * from getmaliyethesapliste(array[5,7],array[2],'1900-01-01').
            var ds = datastatic.staticbag.DataSetAl(
                @"select * from getmaliyethesapliste(" +
                "array[" + string.Join(",", ProductIdList.GroupBy(x => x).Select(x => x.Key.ToString())) + "]," +
                "array[" + string.Join(",", DepartmentIdList.GroupBy(x => x).Select(x => x.Key)) + "]," +
                "'" + Convert.ToDateTime(TransferDate).ToString("yyyy-MM-dd") + "')");

            DataTable dataTable = null;

            // When no table comes back, the result carries false as its first flag and an empty
            // list, so callers that take the first element get null.
            if (ds.Tables.Count > 0)
                dataTable = ds.Tables[0];
            else
                return new ServiceOperationResult<List<KalanHes>>(false, false, new List<KalanHes>());

            var returnObjectList = GetCostQueryResultSqlList(dataTable);

            // Exclusion happens in memory after mapping, so the excluded movement's rows never
            // reach any KalanHes or its ReCalculate.
            if (ExcludeStokHrkDetayIdList != null)
            {
                returnObjectList = returnObjectList.Where(x => !ExcludeStokHrkDetayIdList.Contains(x.stokhrkdetay_id)).ToList();
            }

            // Products are iterated as given, while departments are deduplicated. Products [5,5]
            // with departments [2,2] therefore give two KalanHes for (5,2), and both lists hold
            // the same row objects.
            foreach (var ProductIdListIteration in ProductIdList)
            {
                foreach (var DepartmentIdListIteration in DepartmentIdList.GroupBy(x => x).Select(x => x.Key))
                {
                    KalanHes kalanHesSingle = new KalanHes();
                    kalanHesSingle.CostQueryResultsSql = new List<CostQueryResultSql>();
                    kalanHesSingle.UrunId = ProductIdListIteration;
                    kalanHesSingle.DepartmanId = DepartmentIdListIteration;
                    // SonDevirTarih is stamped with the current clock, not with the transfer date
                    // passed in.
                    kalanHesSingle.Tarih = OperationDate;
                    kalanHesSingle.SonDevirTarih = DateTime.Now;
                    // Each pair gets its own list holding only its rows. A pair with no movements
                    // still gets a KalanHes, with an empty list.
                    kalanHesSingle.CostQueryResultsSql = returnObjectList
                        .Where(x => x.urun_id == ProductIdListIteration 
                        && x.departmanana_id == DepartmentIdListIteration).ToList();

                    // ReCalculate runs after the rows are attached, so the totals read later
                    // reflect exactly these rows.
                    kalanHesSingle.ReCalculate();
                    KalanHesler.Add(kalanHesSingle);
                }
            }

            return new ServiceOperationResult<List<KalanHes>>(true, false, KalanHesler);
        }

        /// <summary>
        /// Nullable ids are unwrapped with .Value, so a null entry throws
        /// InvalidOperationException. The wrapper always reports success, even when GetCost found
        /// no table.
        /// </summary>
        public static OperationResult GetCostOfCollection(List<int?> UrunIdList, List<int?> DepartmanIdList, DateTime OperationDate)
        {
            var kalanHesResult = GetCost(
                UrunIdList.Select(x => x.Value).ToList(),
                DepartmanIdList.Select(x => x.Value).ToList(),
                OperationDate,
                null);

            var kalanHesData = kalanHesResult.GetData();
            return new OperationResult(true, false, kalanHesData);
        }

        /// <summary>
        /// Turns in-memory movement lines into the same row shape the database function returns, so
        /// unsaved lines can be merged into balances. Each line yields a request for its giving
        /// department and, if AlanDepartmanId is set, a second request for the receiving one.
        /// StokMaliyetSemaService decides which schema applies to each request. One row is produced
        /// per returned item, so the output count follows the service, not the number of lines.
        /// </summary>
        public static List<CostQueryResultSql> GetCostQueryResultSqlListFromStokHrkDetay(List<StokhrkDetay> StokHrkDetayList)
        {
            // The as cast gives null when the shared context is not an IRenvivelDBContext. The
            // service then receives null.
            var _renvivelDBContext = datastatic._dbContextyeni as IRenvivelDBContext;
            StokMaliyetSemaService service = new StokMaliyetSemaService(_renvivelDBContext);



            List<CostQueryResultSql> returnObject = new List<CostQueryResultSql>();
            List<StokMaliyetSemaRequestView> requestList = new List<StokMaliyetSemaRequestView>();

            foreach (var StokHrkDetayListStokHrkDetay in StokHrkDetayList)
            {
                StokMaliyetSemaRequestView request = new StokMaliyetSemaRequestView();
                request.StokHrkDetay = StokHrkDetayListStokHrkDetay;
                request.BaseDepartmentId = StokHrkDetayListStokHrkDetay.VerenDepartmanId;
                requestList.Add(request);
                if (StokHrkDetayListStokHrkDetay.AlanDepartmanId.HasValue)
                {
                    StokMaliyetSemaRequestView DeliverRequest = new StokMaliyetSemaRequestView();
                    DeliverRequest.StokHrkDetay = StokHrkDetayListStokHrkDetay;
                    DeliverRequest.BaseDepartmentId = StokHrkDetayListStokHrkDetay.AlanDepartmanId.Value;
                    requestList.Add(DeliverRequest);
                }
            }

            var result = service.GetStokMaliyetSema(requestList);
            foreach (var item in result)
            {
                var sqlResult = GetCostQueryResultSqFromStokHrkDetayInner(item.StokHrkDetay, item.StokMaliyetSema, item.BaseDepartmanAna);
                returnObject.Add(sqlResult);
            }
            return returnObject;
        }

        /// <summary>
        /// Builds one row for a movement line under one cost schema and one base department. The
        /// Minus operant negates quantity and amount and sets carpan to -1. For example, Miktar 3
        /// and IskontoluMatrah 30 under Minus give prep values -3 and -30. validation_amount and
        /// validation_quantity copy the signed prep values. stokmaliyetsema_ordernumber is 0 for
        /// every row built here.
        /// </summary>
        public static CostQueryResultSql GetCostQueryResultSqFromStokHrkDetayInner(
            StokhrkDetay stokhrkDetay,
            StokMaliyetSema stokMaliyetSema,
            DepartmanAna BaseDepartmanAna
            )
        {
            // Only AlanDepartmanAna is null-checked below. The giving department, FisTip and Urun
            // must all resolve, and StokhrkAna must be loaded, or a NullReferenceException
            // follows.
            var AlanDepartmanAna = Interface.Data.ReadRam<DepartmanAna>(stokhrkDetay.AlanDepartmanId);
            var VerenDepartmanAna = Interface.Data.ReadRam<DepartmanAna>(stokhrkDetay.VerenDepartmanId);
            var FisTip = Interface.Data.ReadRam<FisTip>(stokhrkDetay.StokhrkAna.FisTipId);
            var Urun = Interface.Data.ReadRam<Urun>(stokhrkDetay.UrunId);
            
            var returnObject = new CostQueryResultSql();
            returnObject.departmanana_adi = BaseDepartmanAna.Adi;
            returnObject.departmanana_id = BaseDepartmanAna.Id;
            returnObject.fistip_id = stokhrkDetay.StokhrkAna.FisTipId;
            returnObject.fistip_kodu = FisTip.Kodu;
            returnObject.prep_stokhrkdetay_iskontolumatrah = stokMaliyetSema.Operant == Operant.Minus ? stokhrkDetay.IskontoluMatrah * (-1) : stokhrkDetay.IskontoluMatrah;
            returnObject.validation_amount = returnObject.prep_stokhrkdetay_iskontolumatrah;
            returnObject.prep_stokhrkdetay_prepmiktar = stokMaliyetSema.Operant == Operant.Minus ? stokhrkDetay.Miktar * (-1) : stokhrkDetay.Miktar;
            returnObject.validation_quantity = returnObject.prep_stokhrkdetay_prepmiktar;
            // A missing BelgeTipi falls back to the enum's default value instead of failing.
            returnObject.stokhrkana_belgetipi = stokhrkDetay.StokhrkAna.BelgeTipi.HasValue ? stokhrkDetay.StokhrkAna.BelgeTipi.Value : default(SBelgeTip);
            returnObject.stokhrkana_fistarih = stokhrkDetay.StokhrkAna.FisTarih;
            returnObject.stokhrkana_id = stokhrkDetay.StokhrkAnaId;
            returnObject.stokhrkdetay_alandepartmanadi = AlanDepartmanAna?.Adi;
            // Lines without a receiving department get a null name and the default AmbDep value.
            returnObject.stokhrkdetay_alandepartmanambdep = AlanDepartmanAna == null ? default(AmbDep) : AlanDepartmanAna.DepartmanMiAmbarMi;
            returnObject.stokhrkdetay_alandepartmanid = stokhrkDetay.AlanDepartmanId;
            returnObject.stokhrkdetay_birimfiyat = stokhrkDetay.BirimFiyat;
            returnObject.stokhrkdetay_id = stokhrkDetay.Id;
            returnObject.stokhrkdetay_iskontolumatrah = stokhrkDetay.IskontoluMatrah;
            returnObject.stokhrkdetay_kdvdahiltutar = stokhrkDetay.KdvDahilTutar;
            returnObject.stokhrkdetay_kdvtutar = stokhrkDetay.KdvTutar;
            returnObject.stokhrkdetay_matrah = stokhrkDetay.Matrah;
            returnObject.stokhrkdetay_miktar = stokhrkDetay.Miktar;
            returnObject.stokhrkdetay_toplamiskontotutari = stokhrkDetay.ToplamIskontoTutari;
            returnObject.stokhrkdetay_verendepartmanadi = VerenDepartmanAna.Adi;
            returnObject.stokhrkdetay_verendepartmanambdep = VerenDepartmanAna.DepartmanMiAmbarMi;
            returnObject.stokhrkdetay_verendepartmanid = stokhrkDetay.VerenDepartmanId;
            returnObject.stokmaliyetsema_id = stokMaliyetSema.Id;
            returnObject.stokmaliyet_order = stokMaliyetSema.Order;
            returnObject.stokmaliyetsema_operant = stokMaliyetSema.Operant;
            returnObject.stokmaliyetsema_sematip = stokMaliyetSema.SemaTip;
            returnObject.stokmaliyet_carpan = stokMaliyetSema.Operant == Operant.Minus ? -1 : 1;
            returnObject.stokmaliyetsema_ordernumber = 0;
            returnObject.hesap_id = stokhrkDetay.StokhrkAna.HesapId;
            returnObject.stokhrkana_evrakno = stokhrkDetay.StokhrkAna.EvrakNo;
            returnObject.stokhrkana_evraktarih = stokhrkDetay.StokhrkAna.EvrakTarih;
            returnObject.stokhrkana_no = stokhrkDetay.StokhrkAna.No;
            returnObject.urun_adi = Urun.Adi;
            returnObject.urun_id = Urun.Id;
            returnObject.validationkey = stokhrkDetay.ValidationKey;
            return returnObject;
        }

        /// <summary>
        /// Maps each row of getmaliyethesapliste into a CostQueryResultSql. validation_amount and
        /// validation_quantity are read from the same columns as the prep values. They therefore
        /// keep the stored signed figures after X_VirtualValidation overwrites the prep values. The
        /// belgetipi, alandepartmanambdep and operant columns are unwrapped with .Value, so a NULL
        /// in any of them throws.
        /// </summary>
        public static List<CostQueryResultSql> GetCostQueryResultSqlList(DataTable dataTable)
        {
            var resultList = from data in dataTable.AsEnumerable()
                             select new CostQueryResultSql
                             {
                                 departmanana_adi = data.Field<string>("departmanana_adi"),
                                 departmanana_id = data.Field<int>("departmanana_id"),
                                 fistip_id = data.Field<int>("fistip_id"),
                                 fistip_kodu = data.Field<string>("fistip_kodu"),
                                 prep_stokhrkdetay_iskontolumatrah = data.Field<decimal>("prep_stokhrkdetay_iskontolumatrah"),
                                 validation_amount = data.Field<decimal>("prep_stokhrkdetay_iskontolumatrah"),
                                 prep_stokhrkdetay_prepmiktar = data.Field<decimal>("prep_stokhrkdetay_prepmiktar"),
                                 validation_quantity = data.Field<decimal>("prep_stokhrkdetay_prepmiktar"),
                                 stokhrkana_belgetipi = (SBelgeTip)data.Field<int?>("stokhrkana_belgetipi").Value,
                                 stokhrkana_fistarih = data.Field<DateTime>("stokhrkana_fistarih"),
                                 stokhrkana_id = data.Field<int>("stokhrkana_id"),
                                 stokhrkdetay_alandepartmanadi = data.Field<string>("stokhrkdetay_alandepartmanadi"),
                                 stokhrkdetay_alandepartmanambdep = (AmbDep)data.Field<int?>("stokhrkdetay_alandepartmanambdep").Value,
                                 stokhrkdetay_alandepartmanid = data.Field<int?>("stokhrkdetay_alandepartmanid"),
                                 stokhrkdetay_birimfiyat = data.Field<decimal>("stokhrkdetay_birimfiyat"),
                                 stokhrkdetay_id = data.Field<int>("stokhrkdetay_id"),
                                 stokhrkdetay_iskontolumatrah = data.Field<decimal>("stokhrkdetay_iskontolumatrah"),
                                 stokhrkdetay_kdvdahiltutar = data.Field<decimal>("stokhrkdetay_kdvdahiltutar"),
                                 stokhrkdetay_kdvtutar = data.Field<decimal>("stokhrkdetay_kdvtutar"),
                                 stokhrkdetay_matrah = data.Field<decimal>("stokhrkdetay_matrah"),
                                 stokhrkdetay_miktar = data.Field<decimal>("stokhrkdetay_miktar"),
                                 stokhrkdetay_toplamiskontotutari = data.Field<decimal>("stokhrkdetay_toplamiskontotutari"),
                                 stokhrkdetay_verendepartmanadi = data.Field<string>("stokhrkdetay_verendepartmanadi"),
                                 stokhrkdetay_verendepartmanambdep = data.Field<AmbDep>("stokhrkdetay_verendepartmanambdep"),
                                 stokhrkdetay_verendepartmanid = data.Field<int>("stokhrkdetay_verendepartmanid"),
                                 stokmaliyetsema_id = data.Field<int>("stokmaliyetsema_id"),
                                 stokmaliyet_order = data.Field<string>("stokmaliyetsema_order"),
                                 stokmaliyetsema_operant = (Operant)data.Field<int?>("stokmaliyetsema_operant").Value,
                                 stokmaliyetsema_sematip = data.Field<string>("stokmaliyetsema_sematip"),
                                 stokmaliyet_carpan = data.Field<int>("stokmaliyet_carpan"),
                                 stokmaliyetsema_ordernumber = data.Field<int>("stokmaliyetsema_ordernumber"),
                                 hesap_id = data.Field<int?>("hesap_id"),
                                 stokhrkana_evrakno = data.Field<string>("stokhrkana_evrakno"),
                                 stokhrkana_evraktarih = data.Field<DateTime?>("stokhrkana_evraktarih"),
                                 stokhrkana_no = data.Field<int>("stokhrkana_no"),
                                 urun_adi = data.Field<string>("urun_adi"),
                                 urun_id = data.Field<int>("urun_id"),
                             };

            return resultList.ToList();
        }



        /// <summary>
        /// Returns the latest DevirTarih among non-deleted DepDevir records of the department. When
        /// there are none, it returns 1900-01-01, which matches the default GetCost uses when no
        /// transfer date is given.
        /// </summary>
        public static DateTime LastTransferDate(int DepId)
        {
            var result = Interface.Data.ReadRam<DepDevir>(x => x.Silinmis == false && x.DepartmanAnaId == DepId)
                        .OrderByDescending(x => x.DevirTarih)
                        .FirstOrDefault();


            if (result != null)
            {
                return result.DevirTarih;
            }

            return new DateTime(1900, 1, 1);
        }

        /// <summary>
        /// Checks whether saving, editing or removing the given lines would drive stock negative.
        /// Stored balances are loaded for every product and for the giving and receiving
        /// departments. The lines' effect is then applied in memory to those balances, and each
        /// line is judged on the recalculated net and dated quantities. Results come back per line
        /// in ValidationResult, while the wrapper itself always reports success.
        /// </summary>
        public static ServiceOperationResult<List<VirtualValidationResultObjects>> X_VirtualValidation
            (
                List<StokhrkDetay> StokHrkDetayList,
                ValidationType ValidationType,
                DateTime OperationDate,
                List<StokhrkAna> EditedStokhrkAnaList = null
            )
        {
            List<VirtualValidationResultObjects> returnObjectList = new List<VirtualValidationResultObjects>();

            var PreventNegativeAuthorization = StokParam.GetParam(StokParamTip.KayitControl);

            var PreventHistoricalNegativeAuthorization = StokParam.GetParam(StokParamTip.HistoryKayitControl);


            // A missing parameter counts as true, so both checks are enforced unless a parameter
            // is explicitly set to false.
            bool PreventNegative = PreventNegativeAuthorization != null ? Convert.ToBoolean(PreventNegativeAuthorization) : true;

            bool PreventHistoricalNegative = PreventHistoricalNegativeAuthorization != null ? Convert.ToBoolean(PreventHistoricalNegativeAuthorization) : true;



            List<CostQueryResultSql> sqlResult = new List<CostQueryResultSql>();

            // Products are not deduplicated, so lines sharing a product give repeated KalanHes for
            // each pair. The FirstOrDefault lookups below always use the first of these.
            var productIdList = StokHrkDetayList.Select(x => x.UrunId);

            var RootDepartmendId = new List<int>();
            RootDepartmendId.AddRange(StokHrkDetayList.Select(x=>x.VerenDepartmanId).ToList());
            RootDepartmendId.AddRange(StokHrkDetayList.Where(x => x.AlanDepartmanId.HasValue).Select(x => x.AlanDepartmanId.Value).ToList());

            // History is read from 1900-01-01. OperationDate only becomes KalanHes.Tarih.
            var KalanHesler = CostService.GetCost(productIdList.ToList(), RootDepartmendId, OperationDate, null).GetData();


            // These are the stored rows of lines that already exist, and they are the same objects
            // held inside KalanHesler. Editing or flagging them here changes the balances that
            // ReCalculate sees later.
            var sqlResultExtra = KalanHesler.SelectMany(x=>x.CostQueryResultsSql)
                                            .Where(x=> StokHrkDetayList.Select(y=>y.Id).Contains(x.stokhrkdetay_id))
                                            .Select(x=>x)
                                            .ToList();

            // Keys must exist before the in-memory rows are built, because each row copies its
            // line's ValidationKey and the new-line matching below selects rows by that key.
            StokHrkDetayList.RenvivelCreateValidationKey();

            sqlResult = GetCostQueryResultSqlListFromStokHrkDetay(StokHrkDetayList);

            // For removal, the stored rows are only flagged with delete, and no in-memory rows are
            // merged. PrepareProductMovementSummaryInner leaves flagged rows out of its running
            // totals.
            if (ValidationType == ValidationType.RemoveValidation)
            {
                foreach (var item in sqlResultExtra)
                {
                    item.delete = true;
                }
            }
            else if (ValidationType == ValidationType.Normal)
            {

                foreach (var StokHrkDetayListIteration in StokHrkDetayList)
                {

                    // An Id above 0 marks a line that already has stored rows. These rows are
                    // updated in place rather than duplicated.
                    if (StokHrkDetayListIteration.Id > 0)
                    {
                        var editedCostQueryResultSqqlList = sqlResultExtra.Where(x => x.stokhrkdetay_id == StokHrkDetayListIteration.Id);
                        foreach (var editedCostQueryResultSqq in editedCostQueryResultSqqlList)
                        {
                            // The new quantity and amount keep each row's sign. For example, an
                            // edit to Miktar 5 and IskontoluMatrah 50 on a row with carpan -1
                            // gives -5 and -50, with the amount rounded.
                            editedCostQueryResultSqq.prep_stokhrkdetay_prepmiktar = StokHrkDetayListIteration.Miktar * editedCostQueryResultSqq.stokmaliyet_carpan;
                            editedCostQueryResultSqq.prep_stokhrkdetay_iskontolumatrah = (StokHrkDetayListIteration.IskontoluMatrah * editedCostQueryResultSqq.stokmaliyet_carpan).RenvivelRoundAmount();

                        }
                    }
                    else
                    {
                        // The validation key keeps a line from picking up rows built for another
                        // new line of the same product and department. The department then
                        // separates the giving-side row from the receiving-side row.
                        var DeliverSqlQueryResult = sqlResult.Where(x => x.urun_id == StokHrkDetayListIteration.UrunId && x.departmanana_id == StokHrkDetayListIteration.VerenDepartmanId && x.validationkey == StokHrkDetayListIteration.ValidationKey);
                        var ReceiveSqlQueryResult = sqlResult.Where(x => x.urun_id == StokHrkDetayListIteration.UrunId && x.departmanana_id == StokHrkDetayListIteration.AlanDepartmanId  && x.validationkey == StokHrkDetayListIteration.ValidationKey);

                        var DeliverStokKalanHes = KalanHesler.FirstOrDefault(x => x.UrunId == StokHrkDetayListIteration.UrunId && x.DepartmanId == StokHrkDetayListIteration.VerenDepartmanId);
                        var ReceiveStokKalanHes = KalanHesler.FirstOrDefault(x => x.UrunId == StokHrkDetayListIteration.UrunId && x.DepartmanId == StokHrkDetayListIteration.AlanDepartmanId);

                        // The giving KalanHes is dereferenced without a check. When GetCost found
                        // no table, KalanHesler is empty and this throws.
                        DeliverStokKalanHes.CostQueryResultsSql.AddRange(DeliverSqlQueryResult);

                        // Lines without AlanDepartmanId match no KalanHes here, so only the giving
                        // side receives rows.
                        if (ReceiveStokKalanHes != null)
                        {
                            ReceiveStokKalanHes.CostQueryResultsSql.AddRange(ReceiveSqlQueryResult);
                        }
                    }
                }

                // Header edits move the stored rows of those documents to the new FisTarih, so the
                // dated balance is computed on the edited dates. Only rows in sqlResultExtra are
                // touched.
                if (EditedStokhrkAnaList != null)
                {
                    var idList = EditedStokhrkAnaList.Select(x => x.Id);
                    var FindedStokhrkAnaList = sqlResultExtra.Where(x => idList.Contains(x.stokhrkana_id)).ToList();
                    foreach (var item in FindedStokhrkAnaList)
                    {
                        var EditedStokhrkAna = EditedStokhrkAnaList.FirstOrDefault(x => x.Id == item.stokhrkana_id);
                        item.stokhrkana_fistarih = EditedStokhrkAna.FisTarih;
                    }
                }
            }


            bool HasDeliverNegative = false;
            bool HasReceiveNegative = false;

            // All merging above has finished before this loop starts, so each ReCalculate here
            // sees every line's changes at once.
            foreach (var _StokHrkDetayListIteration in StokHrkDetayList)
            {

                HasDeliverNegative = false;
                HasReceiveNegative = false;
                var rd = new VirtualValidationResultObjects();
                rd.VirtualValidationDelivery = new VirtualValidation();
                rd.VirtualValidationReceive = new VirtualValidation();
                rd.StokhrkDetay = _StokHrkDetayListIteration;
                returnObjectList.Add(rd);


                // NetKalanMiktar is read before ReCalculate, so it holds the previous calculation.
                // A balance that was already negative sets the flag and does not block the line;
                // only a balance that turns negative does. For example, -2 going to -5 passes,
                // while 3 going to -1 fails. For a second line on the same pair, the previous
                // calculation is this loop's earlier ReCalculate.
                var DeliverStokKalanHes = KalanHesler.FirstOrDefault(x => x.UrunId == _StokHrkDetayListIteration.UrunId && x.DepartmanId == _StokHrkDetayListIteration.VerenDepartmanId);
                if (DeliverStokKalanHes.NetKalanMiktar < 0)
                {
                    HasDeliverNegative = true;
                }
                DeliverStokKalanHes.ReCalculate();

                // Gives the checks and messages below an object to read when the line has no
                // receiving department.
                var ReceiveStokKalanHes = new KalanHes();

                if (_StokHrkDetayListIteration.AlanDepartmanId.HasValue)
                {
                    ReceiveStokKalanHes = KalanHesler.FirstOrDefault(x => x.UrunId == _StokHrkDetayListIteration.UrunId && x.DepartmanId == _StokHrkDetayListIteration.AlanDepartmanId);
                    if (ReceiveStokKalanHes.NetKalanMiktar < 0)
                    {
                        HasReceiveNegative = true;
                    }
                    ReceiveStokKalanHes.ReCalculate();
                }

                rd.VirtualValidationDelivery.KalanHes = DeliverStokKalanHes;
                rd.VirtualValidationReceive.KalanHes = ReceiveStokKalanHes;

                // With negative prevention off, every line passes and the dated check is skipped
                // as well.
                if (!PreventNegative)
                {
                    rd.ValidationResult = true;
                }
                else
                {
                    // The net balance is checked first. The message reports the document date and
                    // the dated and net quantities of the giving department with five decimals,
                    // then of the receiving department when one exists.
                    if ((DeliverStokKalanHes.NetKalanMiktar < 0 && HasDeliverNegative == false)  || (ReceiveStokKalanHes.NetKalanMiktar < 0 && HasReceiveNegative == false))
                    {
                        rd.ValidationResult = false;
                        rd.ValidationResultMessage = "Yapılan değişiklik stok miktarını  eksiye düşecektir  , Tarih : " + _StokHrkDetayListIteration.StokhrkAna.FisTarih.Date.ToShortDateString() +
                     " , " + DeliverStokKalanHes.DepartmanAdi + " Tarihsel Miktar : " + DeliverStokKalanHes.TarihKalanMiktar.ToString("n5") +
                        " , " + DeliverStokKalanHes.DepartmanAdi + " Net Miktar : " + DeliverStokKalanHes.NetKalanMiktar.ToString("n5") +
                        " , ";


                        if (_StokHrkDetayListIteration.AlanDepartmanId.HasValue)
                        {
                            rd.ValidationResultMessage = rd.ValidationResultMessage + "Tarih : " + _StokHrkDetayListIteration.StokhrkAna.FisTarih.Date.ToShortDateString() +
                               " , " + ReceiveStokKalanHes.DepartmanAdi + " Tarihsel Miktar : " + ReceiveStokKalanHes.TarihKalanMiktar.ToString("n5") +
                               " , " + ReceiveStokKalanHes.DepartmanAdi + " Net Miktar : " + ReceiveStokKalanHes.NetKalanMiktar.ToString("n5");

                        }



                    }
                    else
                    {

                        // Reached only when the net balances passed. It fails when a dated balance
                        // turns negative, and only if the historical parameter is on.
                        if (PreventHistoricalNegative && ((DeliverStokKalanHes.TarihKalanMiktar < 0 && HasDeliverNegative == false) || (ReceiveStokKalanHes.TarihKalanMiktar < 0 && HasReceiveNegative == false)))
                        {
                            rd.ValidationResult = false;
                            rd.ValidationResultMessage = "Yapılan değişiklik stok miktarını  eksiye düşecektir  - Tarih : " + _StokHrkDetayListIteration.StokhrkAna.FisTarih.Date.ToShortDateString() +
                                    " , " + DeliverStokKalanHes.DepartmanAdi + " Tarihsel Miktar : " + DeliverStokKalanHes.TarihKalanMiktar.ToString("n5") +
                       " , " + DeliverStokKalanHes.DepartmanAdi + " Net Miktar : " + DeliverStokKalanHes.NetKalanMiktar.ToString("n5") +
                       " , ";


                            if (_StokHrkDetayListIteration.AlanDepartmanId.HasValue)
                            {
                                rd.ValidationResultMessage = rd.ValidationResultMessage + "Tarih : " + _StokHrkDetayListIteration.StokhrkAna.FisTarih.Date.ToShortDateString() +
                                   " - " + ReceiveStokKalanHes.DepartmanAdi + " Tarihsel Miktar : " + ReceiveStokKalanHes.TarihKalanMiktar.ToString("n5") +
                                   " , " + ReceiveStokKalanHes.DepartmanAdi + " Net Miktar : " + ReceiveStokKalanHes.NetKalanMiktar.ToString("n5");
                            }
                        }
                        else
                        {
                            rd.ValidationResult = true;
                        }

                    }

                }

            }

            // The caller has to inspect each ValidationResult, because the outer result is
            // successful even when lines fail.
            return new ServiceOperationResult<List<VirtualValidationResultObjects>>(true, false, returnObjectList);
        }

        /// <summary>
        /// Runs one line through validation dated now and then fills its summary columns. The
        /// returned list holds the receiving KalanHes followed by the giving one.
        /// </summary>
        public static ServiceOperationResult<List<KalanHes>> GetProductMovementPreview
                (StokhrkDetay stokhrkDetay, ValidationType validationType)
        {
            var KalanHesList = PrepareCostQueryResultSqlListForPreviewAndValidation(new List<StokhrkDetay> { stokhrkDetay }, validationType);
            PrepareProductMovementSummaryInner(KalanHesList, true);

            return new ServiceOperationResult<List<KalanHes>>(true, false, KalanHesList);
        }

        /// <summary>
        /// For each validated line, its receiving KalanHes is added before its giving one. A line
        /// without a receiving department contributes the blank KalanHes created in
        /// X_VirtualValidation.
        /// </summary>
        public static List<KalanHes> PrepareCostQueryResultSqlListForPreviewAndValidation(List<StokhrkDetay> StokHrkDetayList, ValidationType validationType)
        {
            List<KalanHes> filteredKalanHesList = new List<KalanHes>();
            var Result = X_VirtualValidation(StokHrkDetayList, validationType, DateTime.Now);
            filteredKalanHesList.AddRange(Result.GetData().Select(x => x.VirtualValidationReceive.KalanHes));
            filteredKalanHesList.AddRange(Result.GetData().Select(x => x.VirtualValidationDelivery.KalanHes));
            return filteredKalanHesList;
        }

        /// <summary>
        /// Fills each row's summary columns. Rows with a negative carpan go to summary_cikanmiktar
        /// as a positive number. Positive rows with fistip_kodu SA put stokhrkdetay_miktar into
        /// summary_sayimmiktar, and all other positive rows go to summary_girenmiktar. Remaining
        /// quantity and amount are running sums over rows whose ordernumber is not above the
        /// current row's. When ViewUnitId is set, quantity columns are converted from the stock
        /// unit into that unit.
        /// </summary>
        public static ServiceOperationResult<List<KalanHes>> PrepareProductMovementSummaryInner(List<KalanHes> KalanHesList, bool IsPreview, int? ViewUnitId = null)
        {
            foreach (var KalanHesListFirst in KalanHesList)
            {
                // Skips KalanHes objects that have no row list, such as the blank receiving side
                // of a line without AlanDepartmanId.
                if (KalanHesListFirst.CostQueryResultsSql == null)
                    continue;

                KalanHesListFirst.ReCalculate();

             // Rows flagged by RemoveValidation are left out of every running total and get no
             // summary values.
             var filteredResults = KalanHesListFirst.CostQueryResultsSql.Where(x => x.delete == false).ToList();

                foreach (var item in filteredResults)
                {
                    // Running sums are keyed by ordernumber, not by list position. Order numbers
                    // 1, 2 and 3 with quantities 10, -4 and 3 give remaining 10, 6 and 9. Rows
                    // that share an order number get the same totals.
                    var listss = filteredResults.Where(x => x.stokmaliyetsema_ordernumber <= item.stokmaliyetsema_ordernumber);

                    var miktar = item.prep_stokhrkdetay_prepmiktar;

                    if (item.stokmaliyet_carpan < 0)
                    {
                        item.summary_cikanmiktar = miktar * (-1);
                    }
                    else
                    {
                        if (item.fistip_kodu == "SA")
                        {
                            item.summary_sayimmiktar = item.stokhrkdetay_miktar;
                        }
                        else
                        {
                            item.summary_girenmiktar = miktar;
                        }
                    }

                    decimal tutar = listss.Sum(x => x.prep_stokhrkdetay_iskontolumatrah);
                    item.summary_kalanmiktar = listss.Sum(x => x.prep_stokhrkdetay_prepmiktar);
                    item.summary_kalantutar = listss.Sum(x => x.prep_stokhrkdetay_iskontolumatrah);
                }

                // Only quantities are converted. The summary_kalantutar amount stays as calculated
                // above.
                if (ViewUnitId.HasValue)
                {
                    foreach (var filteredResultsItem in filteredResults)
                    {
                        filteredResultsItem.summary_girenmiktar = UrunBirimService.QuantityTransform(filteredResultsItem.summary_girenmiktar, filteredResultsItem.urun_id, UrunBirimService.GetUrunBirim(filteredResultsItem.urun_id, BirimTuru.Stok).Id, ViewUnitId);
                        filteredResultsItem.summary_sayimmiktar = UrunBirimService.QuantityTransform(filteredResultsItem.summary_sayimmiktar, filteredResultsItem.urun_id, UrunBirimService.GetUrunBirim(filteredResultsItem.urun_id, BirimTuru.Stok).Id, ViewUnitId);
                        filteredResultsItem.summary_cikanmiktar = UrunBirimService.QuantityTransform(filteredResultsItem.summary_cikanmiktar, filteredResultsItem.urun_id, UrunBirimService.GetUrunBirim(filteredResultsItem.urun_id, BirimTuru.Stok).Id, ViewUnitId);
                        filteredResultsItem.summary_kalanmiktar = UrunBirimService.QuantityTransform(filteredResultsItem.summary_kalanmiktar, filteredResultsItem.urun_id, UrunBirimService.GetUrunBirim(filteredResultsItem.urun_id, BirimTuru.Stok).Id, ViewUnitId);
                        filteredResultsItem.stokhrkdetay_miktar = UrunBirimService.QuantityTransform(filteredResultsItem.stokhrkdetay_miktar, filteredResultsItem.urun_id, UrunBirimService.GetUrunBirim(filteredResultsItem.urun_id, BirimTuru.Stok).Id, ViewUnitId);
                    }
                }
            }

            return new ServiceOperationResult<List<KalanHes>>(true, false, KalanHesList);
        }




        /// <summary>
        /// Summarises one product in one department from TransferDate up to today. Rows are
        /// returned in the order OrderRenvivel produces. When the query returned no table,
        /// costResult is null and the calls below throw.
        /// </summary>
        public static ServiceOperationResult<List<CostQueryResultSql>> GetProductMovementSummary(int ProductId, int DepartmentId, DateTime TransferDate, int? ViewUnitId)
        {
            var costResult = GetCost(
                new List<int> { ProductId },
                new List<int> { DepartmentId }, DateTime.Now.Date,
                TransferDate).GetData().FirstOrDefault();

            PrepareProductMovementSummaryInner(new List<KalanHes> { costResult }, false, ViewUnitId);

            return new ServiceOperationResult<List<CostQueryResultSql>>(true, false, costResult.CostQueryResultsSql.OrderRenvivel().ToList());
        }

        /// <summary>
        /// Loads several products in one department from TransferDate. Summary columns are filled
        /// only for a KalanHes that has a row with a negative stored amount. Every KalanHes's rows
        /// are still appended, ordered per product, so rows of products without such a row come
        /// back without summary values.
        /// </summary>
        public static ServiceOperationResult<List<CostQueryResultSql>> DevirProductNegativeGetProductMovementSummary(
            List<int> ProductIds,
            int DepartmentId,
            DateTime TransferDate,
            int? ViewUnitId)
        {
            List<CostQueryResultSql> returnObjectList = new List<CostQueryResultSql>();

            var kalans = GetCost(ProductIds,
                new List<int> { DepartmentId },
                DateTime.Now.Date, TransferDate).GetData();

            foreach (var kalan in kalans)
            {
                foreach (var q in kalan.CostQueryResultsSql)
                {
                    // validation_amount still holds the stored signed amount, so a negative value
                    // marks a row with a negative carpan. break stops the search after the first
                    // one, so each KalanHes is summarised at most once.
                    if (q.validation_amount < 0)
                    {
                        PrepareProductMovementSummaryInner(new List<KalanHes> { kalan }, false, ViewUnitId);
                        break;
                    }
                }
                returnObjectList.AddRange(kalan.CostQueryResultsSql.OrderRenvivel());

            }

            return new ServiceOperationResult<List<CostQueryResultSql>>(true, false, returnObjectList);
        }

        /// <summary>
        /// Builds the report from a KalanHes the caller already holds, so no query is run.
        /// </summary>
        public static ShortReport CreateShortReport(int ProductId, int DepartmentId, DateTime OperationDate, KalanHes _KalanHes)
        {
            var _kalandHes = _KalanHes;



            return CreateShortReportInner(ProductId, DepartmentId, OperationDate, _kalandHes);
        }

        /// <summary>
        /// DV rows give the transfer totals. Incoming totals use positive non-DV rows dated on or
        /// before OperationDate. Outgoing totals use every negative row, turned positive. Net and
        /// dated figures come straight from the KalanHes, and HareketSayisi counts all rows. For
        /// example, DV +10/100, an earlier purchase +5/60 and a sale -3/-36 give DevirMiktar 10,
        /// GirenMiktar 5, GirenTutar 60, CikanMiktar 3, CikanTutar 36 and HareketSayisi 3.
        /// </summary>
        private static ShortReport CreateShortReportInner(int ProductId, int DepartmentId, DateTime OperationDate, KalanHes kalanHesFromOps)
        {
            ShortReport shortReport = new ShortReport();
            var stokHesDevirler = kalanHesFromOps.CostQueryResultsSql.Where(x => x.fistip_kodu == "DV");
            // Without DV rows the transfer fields keep their initial values.
            if (stokHesDevirler.Count() > 0)
            {
                shortReport.DevirTutar = stokHesDevirler.Sum(x => x.prep_stokhrkdetay_iskontolumatrah);
                shortReport.DevirMiktar = stokHesDevirler.Sum(x => x.prep_stokhrkdetay_prepmiktar);
            }
            shortReport.GirenMiktar = kalanHesFromOps.CostQueryResultsSql.Where(x => x.prep_stokhrkdetay_prepmiktar > 0 && x.fistip_kodu != "DV" && x.stokhrkana_fistarih <= OperationDate).Sum(x => x.prep_stokhrkdetay_prepmiktar);
            shortReport.GirenTutar = kalanHesFromOps.CostQueryResultsSql.Where(x => x.prep_stokhrkdetay_iskontolumatrah > 0 && x.fistip_kodu != "DV" && x.stokhrkana_fistarih <= OperationDate).Sum(x => x.prep_stokhrkdetay_iskontolumatrah).RenvivelRoundAmount();
            shortReport.CikanMiktar = kalanHesFromOps.CostQueryResultsSql.Where(x => x.prep_stokhrkdetay_prepmiktar < 0).Sum(x => x.prep_stokhrkdetay_prepmiktar) * (-1);
            // CikanTutar starts from its initial value, so += adds the rounded, sign-flipped sum
            // of negative amounts to it.
            shortReport.CikanTutar += kalanHesFromOps.CostQueryResultsSql.Where(x => x.prep_stokhrkdetay_iskontolumatrah < 0).Sum(x => x.prep_stokhrkdetay_iskontolumatrah).RenvivelRoundAmount() * (-1);
            shortReport.NetMiktar = kalanHesFromOps.NetKalanMiktar;
            shortReport.NetTutar = kalanHesFromOps.NetKalanTutar;
            shortReport.TarihMiktar = kalanHesFromOps.TarihKalanMiktar;
            shortReport.TarihTutar = kalanHesFromOps.TarihKalanTutar;
            shortReport.HareketSayisi = kalanHesFromOps.CostQueryResultsSql.Count;
            return shortReport;
        }

        /// <summary>
        /// Queries the balance from 1900-01-01 first. If no table came back, kalanHes is null and
        /// CreateShortReportInner throws on it.
        /// </summary>
        public static ShortReport CreateShortReport(int ProductId, int DepartmentId, DateTime OperationDate)
        {
            ShortReport shortReport = new ShortReport();

            var KalanHesler = CostService.GetCost(
              new List<int> { ProductId },
              new List<int> { DepartmentId }, OperationDate, null).GetData();

            var kalanHes = KalanHesler.FirstOrDefault();


            return CreateShortReportInner(ProductId, DepartmentId, OperationDate, kalanHes);
        }



        /// <summary>
        /// Multiplies a unit cost by a quantity through the RenvivelMultiplication extension, so
        /// any rounding follows that helper.
        /// </summary>
        public static decimal MaliyetCarp(decimal Maliyet, decimal Miktar)
        {
            var val = Maliyet.RenvivelMultiplication(Miktar);
            return val;
        }

        
        /// <summary>
        /// Reprices the given lines from recalculated unit cost. Balances are loaded now for their
        /// distinct products and departments. Lines are processed by FisTarih and then Id. Each
        /// line's new amount is written into the shared rows, so a later line's cost calculation
        /// already includes it. Lines whose giving side has no rows are skipped and left out of the
        /// result.
        /// </summary>
        public static List<StokhrkDetay> ReCalculateCost(List<StokhrkDetay> stokhrkdetaylist)
        {
            StokhrkDetayService service = new StokhrkDetayService(datastatic._dbContextyeni as IRenvivelDBContext);
            var departmanIds = new List<int>();
            departmanIds.AddRange(stokhrkdetaylist.GroupBy(x=>x.VerenDepartmanId).Select(x=>x.Key));
            departmanIds.AddRange(stokhrkdetaylist.Where(x=>x.AlanDepartmanId.HasValue).GroupBy(x=>x.AlanDepartmanId).Select(x=>x.Key.Value));
            departmanIds = departmanIds.GroupBy(x=>x).Select(x=>x.Key).ToList();
            var costlist = GetCost(stokhrkdetaylist.GroupBy(x=>x.UrunId).Select(x=>x.Key).ToList(),
                                    departmanIds,
                                    DateTime.Now,
                                    null).
                                    GetData<List<KalanHes>>();
            List<StokhrkDetay> returnObject = new List<StokhrkDetay>(); 
            foreach (var StokHrkDetayListIteration in stokhrkdetaylist.OrderBy(x=>x.StokhrkAna.FisTarih).ThenBy(x=>x.Id).ToList())
            {
                // EskiMatrah and EskiBirimFiyat are filled only while they are 0, so the first
                // values seen are kept on later recalculations.
                if (StokHrkDetayListIteration.EskiMatrah == 0)
                {
                    StokHrkDetayListIteration.EskiMatrah = StokHrkDetayListIteration.IskontoluMatrah;
                }

                if (StokHrkDetayListIteration.EskiBirimFiyat == 0)
                {
                    StokHrkDetayListIteration.EskiBirimFiyat = StokHrkDetayListIteration.BirimFiyat;
                }

                // GetCost creates a KalanHes for every requested pair, so this lookup finds one
                // whenever the query returned a table.
                var hes = costlist.Where(x => x.DepartmanId == StokHrkDetayListIteration.VerenDepartmanId
                                      && x.UrunId == StokHrkDetayListIteration.UrunId).FirstOrDefault();

                if(hes.CostQueryResultsSql.Count == 0)
                {
                    continue;
                }

                // The line must already have a stored row. A line with no stored row leaves
                // sqlQueryResult null, and the next statement throws.
                var sqlQueryResult = hes.CostQueryResultsSql.FirstOrDefault(x => x.stokhrkdetay_id == StokHrkDetayListIteration.Id);

                // The row's ordernumber is passed to ReCalculate, and the returned NetMaliyet
                // becomes the unit cost for this line.
                var costChange = hes.ReCalculate(sqlQueryResult.stokmaliyetsema_ordernumber); 

                // The stored amount becomes cost times quantity, and the prep amount takes the
                // row's sign. For example, NetMaliyet 12.5, quantity 4 and carpan -1 give 50 and
                // -50.
                sqlQueryResult.stokhrkdetay_iskontolumatrah = MaliyetCarp(costChange.NetMaliyet, sqlQueryResult.stokhrkdetay_miktar);
                sqlQueryResult.prep_stokhrkdetay_iskontolumatrah = sqlQueryResult.stokhrkdetay_iskontolumatrah * sqlQueryResult.stokmaliyet_carpan;
                StokHrkDetayListIteration.RenvivelSetBasePriceFromUnitPrice(costChange.NetMaliyet);
                returnObject.Add(StokHrkDetayListIteration);

                // For transfers, the receiving department's matching row takes the same value, so
                // the amount leaving one department equals the amount entering the other.
                if (StokHrkDetayListIteration.AlanDepartmanId.HasValue)
                {
                    var data = costlist.Where(x => x.DepartmanId == StokHrkDetayListIteration.AlanDepartmanId
                                      && x.UrunId == StokHrkDetayListIteration.UrunId).FirstOrDefault();

                    var sqlQueryResult2 = data.CostQueryResultsSql.FirstOrDefault(x => x.stokhrkdetay_id == StokHrkDetayListIteration.Id);
                    // The line is already in the result list, so skipping here only leaves the
                    // receiving side untouched.
                    if (sqlQueryResult2 == null)
                        continue;

                    sqlQueryResult2.prep_stokhrkdetay_iskontolumatrah = sqlQueryResult.prep_stokhrkdetay_iskontolumatrah;
                    // The receiving row gets the giver's unsigned amount times its own carpan. For
                    // example, 50 with carpan 1 gives +50.
                    sqlQueryResult2.prep_stokhrkdetay_iskontolumatrah = sqlQueryResult.stokhrkdetay_iskontolumatrah * sqlQueryResult2.stokmaliyet_carpan;
                }
            }
           
            return returnObject;
        }

    }
}
