/*
 * Entity that logs the first and last values, as strings, used for one RaporFiltre within a
 * RaporLog. RaporFiltreId is nullable, so a log row may have no filter link.
 */
namespace Velrevex.Data.Model.Ortak
{
    using Velrevex.Interface;
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;

    [Serializable]
    [VelrevexTablo(TabloAdi = "raporfiltrelog", Ramde = true, Editvalue = "Id", Displayvalue = "Adi")]
    public class RaporFiltreLog : BaseModel
    {
        public int? RaporFiltreId { get; set; }
        public virtual RaporFiltre RaporFiltre { get; set; }
        public string IlkDeger { get; set; }
        public string SonDeger { get; set; }
        public int RaporLogId { get; set; }
        public virtual RaporLog RaporLog { get; set; }
    }
}
