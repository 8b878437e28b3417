/*
 * Turns one operation into a printable row and mails it to the department its work type belongs
 * to. OperasyonDepartmanMailGonder first resolves the department with GetDepartman and checks that
 * a non-deleted crmemaildepartman setting exists for it. It then builds the row with
 * CrmEmailDepartmanRaporSatirOlustur and passes that row to the shared CrmHelperService, which
 * builds the body and sends the mail. Row data comes from a raw SQL query through
 * staticbag.DataSetAl, and type and setting lookups go through Interface.Data.ReadRam and
 * SQL2Model. The helper holder is created lazily and reused for the life of the service.
 */
using Velrevex.Data.Model.Crm;
using Velrevex.Data.Model.Crm.Views;
using Velrevex.Data.Model.Ortak;
using Velrevex.Interface;
using static Velrevex.Interface.datastatic;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Security.Policy;

namespace Velrevex.Data.Model.Services.CrmServices
{
    public class CrmEmailService
    {
        public IBaseRepository baseRepository;
        /// <summary>
        /// Taken from the repository's _dbContext, so this set and baseRepository work on that same
        /// context object.
        /// </summary>
        public System.Data.Entity.DbSet<CrmEmail> dbSet;
        private IRenvivelDBContext _renvivelDBContext;
        CrmCommonWorks CrmCommonWorks;
        /// <summary>
        /// Creates CrmCommonWorks on first access and returns the same instance afterwards, so
        /// every mail sent by one service object goes through one helper.
        /// </summary>
        CrmCommonWorks _CrmCommonWorks
        {
            get
            {
                if (CrmCommonWorks == null)
                {
                    CrmCommonWorks = new CrmCommonWorks();
                }
                return CrmCommonWorks;
            }
        }
        public CrmEmailService(IRenvivelDBContext velrevexContext)
        {
            // Kept as the interface; the repository below receives the same object cast to an
            // Entity Framework DbContext.
            _renvivelDBContext = velrevexContext;
            baseRepository = new Repository<CrmEmail>(velrevexContext as System.Data.Entity.DbContext);
            dbSet = baseRepository._dbContext.Set<CrmEmail>();
        }



        /// <summary>
        /// Builds one print row per operation id; an empty list returns an empty result without
        /// querying.
        /// </summary>
        public List<CrmOperasyonYazdirView> CrmEmailDepartmanRaporSatirOlustur(List<int> idler, int? istipdepId)
        {
            // Starts empty so that an empty id list returns an empty list rather than null.
            List<CrmOperasyonYazdirView> renvivelBakim = new List<CrmOperasyonYazdirView>();
            if (idler.Count() != 0)
            {
                // Ids are joined into an IN list; they are integers, so the text holds only digits
                // and commas.
                var ids = string.Join(",", idler);

                // Every row starts with DurumText "Yeni" in C#; the SQL column is left empty. Type
                // and subject codes outside the listed values show as "Normal" and "Tesis".
                string query = "SELECT '' as DurumText,\r\n" +
           " o.no AS no,\r\n    ot.ilktarih AS ilkTarih,\r\n    ot.ilkzaman AS ilkZaman,\r\n"+
        "        CASE\r\n            WHEN o.turu = 1 THEN 'Acil'::text\r\n"+
            "            WHEN o.turu = 2 THEN 'Planlandı'::text\r\n"+
                "            WHEN o.turu = 3 THEN 'Normal'::text\r\n"+
                "            ELSE 'Normal'::text\r\n"+
                "        END AS turu,\r\n"+
                "        CASE\r\n"+
                    "            WHEN o.konu = 1 THEN 'Tesis'::text\r\n" +
                    "            WHEN o.konu = 2 THEN 'Misafir'::text\r\n"+
                    "            ELSE 'Tesis'::text\r\n"+
                    "        END AS konu,\r\n"+
                "    vbol.bolumadi AS bolumAdi,\r\n"+
        "    vbol.yeradi AS yerAdi,\r\n"+
        "    vbol.odaadi AS odaAdi,\r\n"+
        "    vis.depadi AS istipDepAdi,\r\n"+
        "    vis.istipiadi AS istipAdi,\r\n"+
        "    vis.istipidetayadi AS istipDetayAdi,\r\n" +
        "    ar.adi as arizanedeni,\r\n"+
        "    oe.aciklama AS aciklama,\r\n"+
        "    oe.istek AS istek, \r\n"+
        "    oe.sikayet AS sikayet,\r\n"+
        "    oe.satinalma AS satinalma,\r\n"+
        "    oe.yetkiliservis AS yetkiliservis,\r\n"+
        "    oe.dnd AS dnd,\r\n"+
        "    ot.planlamatarihi AS planlanmaTarihi,\r\n"+
        "    ot.planlamazamani AS planlanmaZamani,\r\n"+
        "    ot.tamamlamatarihi AS tamamlanmaTarihi,\r\n"+
        "    ot.tamamlamazamani AS tamamlanmaZamani,\r\n"+
         "     case when ot.tamamlamatarihi is null and ot.planlamatarihi is null  then\r\n"+
"now() - TO_TIMESTAMP(to_char(ot.ilktarih, 'yyyy-mm-dd') || ' ' || to_char(ot.ilkzaman, 'HH24:MI:SS'), 'yyyy-mm-dd HH24:MI:SS')\r\n"+
"when ot.tamamlamatarihi is null and ot.planlamatarihi is not null then\r\n"+
"TO_TIMESTAMP(to_char(ot.planlamatarihi, 'yyyy-mm-dd') || ' ' || to_char(ot.planlamazamani, 'HH24:MI:SS'), 'yyyy-mm-dd HH24:MI:SS') -\r\n"+
"TO_TIMESTAMP(to_char(ot.ilktarih, 'yyyy-mm-dd') || ' ' || to_char(ot.ilkzaman, 'HH24:MI:SS'), 'yyyy-mm-dd HH24:MI:SS')\r\n"+
                "when ot.tamamlamatarihi is not null and ot.planlamatarihi is null  then\r\n"+
"TO_TIMESTAMP(to_char(ot.tamamlamatarihi, 'yyyy-mm-dd') || ' ' || to_char(ot.tamamlamazamani, 'HH24:MI:SS'), 'yyyy-mm-dd HH24:MI:SS') -\r\n"+
"TO_TIMESTAMP(to_char(ot.ilktarih, 'yyyy-mm-dd') || ' ' || to_char(ot.ilkzaman, 'HH24:MI:SS'), 'yyyy-mm-dd HH24:MI:SS')\r\n"+
"when ot.tamamlamatarihi is not null and ot.planlamatarihi is not null then\r\n"+
"TO_TIMESTAMP(to_char(ot.tamamlamatarihi, 'yyyy-mm-dd') || ' ' || to_char(ot.tamamlamazamani, 'HH24:MI:SS'), 'yyyy-mm-dd HH24:MI:SS') -\r\n" +
"TO_TIMESTAMP(to_char(ot.ilktarih, 'yyyy-mm-dd') || ' ' || to_char(ot.ilkzaman, 'HH24:MI:SS'), 'yyyy-mm-dd HH24:MI:SS')\r\n"+ 
"else null\r\n"+ 
"end as gecenSüre,\r\n" +
        "    dep.adi AS departmanAdi,\r\n"+
        "    oref.id as r\r\n" +
        " FROM operasyon o\r\n" +
        "     LEFT JOIN operasyonek oe ON o.id = oe.id\r\n" +
        "     LEFT JOIN operasyonek2 o2 ON o.id = o2.id\r\n" +
        "     LEFT JOIN operasyontarih ot ON o.id = ot.id\r\n" +
        "     LEFT JOIN departman dep ON o2.departmanid = dep.id\r\n" +
        "     LEFT JOIN viewbolumyeroda vbol ON o.bolumyerid = vbol.id\r\n" +
        "     LEFT JOIN viewistipi vis ON o.istipitumid = vis.id\r\n" +
        "     LEFT JOIN bolumyer b ON b.id = vbol.bolumid\r\n" +
        "     LEFT JOIN arizanedeni ar on ar.id=o2.arizanedeniid \r\n" +
        "     LEFT JOIN onbreferans oref ON b.onbreferansid = oref.id\r\n"+
        " where 1=1  and o.id in (" + ids + ") ";
                // The query's gecenSüre interval runs from the first date and time to completion
                // when completion is set, otherwise to the planned time, otherwise to now; for
                // example a first time of 10:00, a plan at 12:30 and no completion give 02:30:00.
                DataSet ds = new DataSet();
                // PostgreSQL folds unquoted aliases such as ilkTarih to lower case, which is why
                // the mapping below reads lower-case column names.
                ds = staticbag.DataSetAl(query);
                // Non-nullable Field calls throw when no, first date or time, or any flag column
                // is NULL, so such operations cannot be reported.
                renvivelBakim = ds.Tables[0].AsEnumerable().Select(x => new CrmOperasyonYazdirView()
                {
                    DurumText = "Yeni",
                    No = x.Field<int>("no"),
                    ilkTarih = x.Field<DateTime>("ilktarih"),
                    ilkZaman = x.Field<TimeSpan>("ilkzaman"),
                    Türü = x.Field<string>("turu"),
                    Konu = x.Field<string>("konu"),
                    BolumAdi = x.Field<string>("bolumadi"),
                    YerAdi = x.Field<string>("yeradi"),
                    OdaAdi = x.Field<string>("odaadi"),
                    İstipiDepartmanId = istipdepId,
                    İstipiDepartmanAdi = x.Field<string>("istipdepadi"),
                    İstipAdi = x.Field<string>("istipadi"),
                    İstipDetayAdi = x.Field<string>("istipdetayadi"),
                    ArizaNedeni = x.Field<string>("arizanedeni"),
                    Aciklama = x.Field<string>("aciklama"),
                    İstek = x.Field<bool>("istek"),
                    Sikayet = x.Field<bool>("sikayet"),
                    Satinalma = x.Field<bool>("satinalma"),
                    Yetkiliservis = x.Field<bool>("yetkiliservis"),
                    Dnd = x.Field<bool>("dnd"),
                    PlanlanmaTarihi = x.Field<DateTime?>("planlanmatarihi"),
                    PlanlanmaZamani = x.Field<TimeSpan?>("planlanmazamani"),
                    TamamlanmaTarihi = x.Field<DateTime?>("tamamlanmatarihi"),
                    TamamlanmaZamani = x.Field<TimeSpan?>("tamamlanmazamani"),
                    DepartmanAdi = x.Field<string>("departmanadi"),
                    RaporTarihi = DateTime.Now
                }).ToList();
            }
            // Ids with no operasyon row produce no row, and a repeated id gives one row because
            // the IN list matches each operation once.
            return renvivelBakim;
        }


        /// <summary>
        /// Sends the mail only when the operation's type resolves to a department that has an
        /// active e-mail setting; otherwise returns false without sending.
        /// </summary>
        public bool OperasyonDepartmanMailGonder(Model.Crm.Operasyon model)
        {
            // The full type id is the starting point of the parent walk, not necessarily a
            // department itself.
            var istpTipId = model.IstipiTumId;
            // Null here means the walk found no department, and the method then sends nothing.
            var istpdepId = GetDepartman(istpTipId);

            // All active settings are loaded and filtered in memory.
            if (istpdepId.HasValue && Data.Model.Ortak.SQL2Model.readQueryToModel<CrmEmailDepartman>("select * from crmemaildepartman where silinmis = false").Where(x => x.IstipiTumId == istpdepId).Count() > 0)
            {
                // A one-item list lets the single operation reuse the batch row builder.
                List<int> operasyonIdler = new List<int>();
                operasyonIdler.Add(model.Id);
                // The resolved department id is stamped on every row as İstipiDepartmanId, because
                // the query itself does not return it.
                var operasyondMailData = CrmEmailDepartmanRaporSatirOlustur(operasyonIdler, istpdepId);
                // Builds the body from the rows, with a null first argument and the fixed title
                // "Operasyon Kaydı".
                var operasyonMailBody = _CrmCommonWorks.CrmHelperService.MailOperasyonBodySablonOlustur(null, "Operasyon Kaydı", operasyondMailData);
                // The subject gets the current time in the current culture's format, and the
                // helper's result becomes this method's result.
                return _CrmCommonWorks.CrmHelperService.MailEksizGonder(operasyondMailData, "Operasyon Kaydı  - " + DateTime.Now.ToString(), operasyonMailBody, MailIslemTipi.OperasyonDepartmanMail);
            }

            // Also reached when a department is found but it has no active e-mail setting.
            return false;
        }

        /// <summary>
        /// Walks up the parent chain from the given type until it reaches a record of kind
        /// Departman and returns that record's id.
        /// </summary>
        public int? GetDepartman(int? istipId)
        {
            // Set to true only when a Departman record is reached, so it is both the loop guard
            // and the success flag used by the return.
            bool isLastIstip = false;
            // Cursor id that moves from the starting type to each parent in turn.
            int? tutistipId = istipId;
            IstipiTum istipTumRecord;
            // A cycle in the parent links with no department record would loop forever.
            while (!isLastIstip)
            {
                // One cached lookup per level; for example, start 7 with parent 4, where 4 is a
                // Departman: 7 is read and the cursor moves to 4, then 4 is read and matches.
                istipTumRecord = Interface.Data.ReadRam<IstipiTum>(x => x.Silinmis == false && x.Id == tutistipId).FirstOrDefault();
                // A missing or deleted record, or a null id, stops the walk and the method returns
                // null.
                if (istipTumRecord == null)
                    break;
                // The cursor moves to the parent before the kind is checked, so a match has to put
                // the record's own id back.
                tutistipId = istipTumRecord.UstIstipiTumId;
                if (istipTumRecord.Istipi == Istipi.Departman)
                {
                    // Undoes the move above so the department's own id is returned, not its
                    // parent's.
                    tutistipId = istipTumRecord.Id;
                    isLastIstip = true;
                }
            }
            // A starting id that is itself a department returns unchanged after one lookup; a walk
            // that ends without a match returns null.
            return isLastIstip == true ? tutistipId : default(int?);
        }

    }
}
