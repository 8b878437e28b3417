/*
 * Entity that names a base layout file by its description, file name and DosyaDiskte flag.
 * VelrevexTablo registers it with TabloAdi asyareportbaselayout.
 */
namespace Velrevex.Data.Model.Ortak
{
    using Velrevex.Interface;
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;

    [Serializable]
    [VelrevexTablo(TabloAdi = "asyareportbaselayout", Ramde = true)]
    public class RenvivelReportBaseLayout : BaseModel
    {
        public string Aciklama { get; set; }
        public bool DosyaDiskte { get; set; }
        public string DosyaAdi { get; set; }
    }
}
