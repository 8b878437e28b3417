/*
 * Holds the postal address of an e-invoice company, split into street, building name and number,
 * door number, Mevkii, postal code, province, district and country, and linked back to its
 * EFaturaSirket.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Muhasebe
{
    public class EFaturaSirketAdres : BaseModel
    {
        public virtual EFaturaSirket EFaturaSirket { get; set; }
        public string CaddeAdi { get; set; }
        public string BinaAdi { get; set; }
        public string BinaNo { get; set; }
        public string KapiNo { get; set; }
        public string Mevkii { get; set; }
        public string PostaKodu { get; set; }
        public string Il { get; set; }
        public string Ilce { get; set; }
        public string Ulke { get; set; }
    }
}
