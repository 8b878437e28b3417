/*
 * A parameter bag of public fields: report id and optional design id, a count, a data source, a
 * WhitePage type and action, an extra parameter, and an export flag, type and MemoryStream.
 */
using Velrevex.Interface;
using System.IO;

namespace Velrevex.Data.Model.Ortak
{
    public class VaytpeycmngSettings : BaseModel
    {
        public int RaporId;
        public int? DizaynId;
        public int Adet;
        public object DataSource;
        public WhitePageTip Tipi;
        public WhitePageIslem Islem;
        public RaporSqlDizayn RaporSqlDizayn;
        public bool IslemYapCik;
        public object EkParam;
        public bool Export;
        public ReportExportType ExportType;
        public MemoryStream ExportMemoryStream;
    }
}
