/*
 * Holds a company's e-invoice identity: its login code and password, tax number and office, trade
 * title, registry numbers and NACE activity code, with its address and contact details kept in two
 * linked records. Editing goes through the form named in IEditGetSecenekler.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Muhasebe
{
    public class EFaturaSirket : BaseModelData, IEdit, IEkle
    {
        /// <summary>
        /// The list holds a single entry, the name of the edit form.
        /// </summary>
        public override List<string> IEditGetSecenekler() { return new List<string> { "FrmEFaturaSirketTanim" }; }
        /// <summary>A new row belongs to the current company (OnburoParams.Sid), as the other company records do.</summary>
        public EFaturaSirket() { SirketId = OnburoParams.Sid; }
        public virtual EFaturaSirketAdres EFaturaSirketAdres { get; set; }
        public virtual EFaturaSirketIletisim EFaturaSirketIletisim { get; set; }
        public string KullaniciKodu { get; set; }
        public string KullaniciSifre { get; set; }
        public string VergiNo { get; set; }
        public string SirketUnvani { get; set; }
        public string VergiDairesi { get; set; }
        public string MersisNo { get; set; }
        public string SicilNo { get; set; }
        public string NaceKodu { get; set; }
    }
}
