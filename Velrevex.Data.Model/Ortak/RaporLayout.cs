/*
 * Entity that describes a report layout file by its description, a DosyaDiskte flag, a file name,
 * the file bytes and a TipRaporLayout kind.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrevex.Data.Model.Ortak
{
    [Serializable]
    public class RaporLayout : BaseModel
    {
        public string Aciklama { get; set; }
        public bool DosyaDiskte { get; set; }
        public string DosyaAdi { get; set; }
        public byte[] DosyaIcerik { get; set; }
        public TipRaporLayout TipRaporLayout { get; set; }
    }
}
