/*
 * A shared group with an integer Kodu, a name, a description, a StokMu flag, an optional
 * OrtakGrupModel, a Harptipi text and a Durum flag. It owns its OrtakGrupDetay rows, starting with
 * an empty list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Onburo
{
    public class OrtakGrup : BaseModelData
    {
        public int Kodu { get; set; }
        public string Ortakgrupadi { get; set; }
        public string Aciklama { get; set; }
        public bool StokMu { get; set; }
        public OrtakGrupModel? OrtakGrupModel { get; set; }
        public string Harptipi { get; set; }
        public bool Durum { get; set; }
        public virtual List<OrtakGrupDetay> OrtakGrupDetaylar { get; set; } = new List<OrtakGrupDetay>();
    }
}
