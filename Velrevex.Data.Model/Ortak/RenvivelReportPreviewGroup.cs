/*
 * Entity for a preview grouping that owns a list of RenvivelReportPreviewGroupDetail rows. The
 * constructor starts that list empty, and the entity has no other fields of its own.
 */
namespace Velrevex.Data.Model.Ortak
{
    using System;
    using System.Collections.Generic;

    [Serializable]
    [VelrevexTablo(TabloAdi = "asyareportpreviewgrouptype", Ramde = true)]
    public class RenvivelReportPreviewGroup : BaseModel
    {
        public RenvivelReportPreviewGroup()
        {
            asyareportpreviewgroupdetail = new List<RenvivelReportPreviewGroupDetail>();
        }
        public ICollection<RenvivelReportPreviewGroupDetail> asyareportpreviewgroupdetail { get; set; }
    }
}
