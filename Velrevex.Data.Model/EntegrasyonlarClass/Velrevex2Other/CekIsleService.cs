using System.Xml.Serialization;

namespace Velrevex.Data.Model.EntegrasyonlarClass.Velrevex2Other
{
    /// <summary>
    /// A charge another system posts to a folio over SOAP: the transaction element of its
    /// PostTransaction call (CekGir's GET), posted by Hrk.CekIsleService.
    /// </summary>
    [XmlRoot("transaction", Namespace = "http://tempuri.org/")]
    public class CekIsleService
    {
        public int FolioId { get; set; }
        public int DepID { get; set; }
        public int DovizId { get; set; }
        public string Aciklama { get; set; }
        public double? Tutar { get; set; }
        public double? TutarDv { get; set; }
        public string CekNo { get; set; }
    }
}
