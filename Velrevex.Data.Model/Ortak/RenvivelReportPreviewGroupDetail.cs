/*
 * Entity for one detail row of a RenvivelReportPreviewGroup, which it references by id and
 * navigation. The column list is kept as a single string in Kolonlar.
 */
namespace Velrevex.Data.Model.Ortak
{
    using System;
    using System.ComponentModel.DataAnnotations.Schema;

    [Serializable]
    [VelrevexTablo(TabloAdi = "asyareportpreviewgroupdetail", Ramde = true)]
    public class RenvivelReportPreviewGroupDetail : BaseModel
    {
        public string Kolonlar { get; set; }
        public int RenvivelReportPreviewGroupId { get; set; }
        public virtual RenvivelReportPreviewGroup RenvivelReportPreviewGroup { get; set; }
    }
}
