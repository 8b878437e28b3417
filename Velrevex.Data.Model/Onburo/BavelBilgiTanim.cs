/*
 * Defines a setup record that is kept in the in-memory store. It holds codes, flags, sender,
 * recipient and reference texts, supplier and hotel details, an output format and a required
 * OnbReferans. Most fields are free strings, while Pasif and Pp3DovizEkle are real booleans.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Onburo
{
    public class BavelBilgiTanim : BaseModelData, IEdit, IEkle
    {
        public override List<string> IEditGetSecenekler() { return new List<string> { "FrmBavelBilgiTanim" }; }
        /// <summary>Kept in RAM: the named list "BavelBilgiTanim" (BagliBavelBilgiGetirRAM) reads it from there.</summary>
        public override bool GetRamde() { return true; }
        public string Kodu { get; set; }
        public string Aciklama { get; set; }
        /// <summary>
        /// Aktifmi and Gecerlimi are strings, not booleans, so any check on them has to compare
        /// text, and nothing here limits the text they hold.
        /// </summary>
        public string Aktifmi { get; set; }
        public string Gecerlimi { get; set; }
        public string Referans { get; set; }
        public string Gonderici { get; set; }
        public string Gonderilen { get; set; }
        public string Yurutucu { get; set; }
        public string Izlenebilirlik { get; set; }
        public string Urun { get; set; }
        public string Agirlik { get; set; }
        public string Hacim { get; set; }
        public string KG { get; set; }
        public string Referans1 { get; set; }
        public string Referans2 { get; set; }
        public string Referans3 { get; set; }
        public string Bdb { get; set; }
        public string Onboarded { get; set; }
        /// <summary>
        /// Non-nullable, so each row must point to an OnbReferans, unlike FiyatKonum, whose
        /// OnbReferansId is optional.
        /// </summary>
        public int OnbReferansId { get; set; }
        public virtual OnbReferans OnbReferans { get; set; }
        public CiktiFormati CiktiFormati { get; set; }
        public string Adi { get; set; }
        public string SupplierKodu { get; set; }
        public string Company { get; set; }
        public string TaxNumber { get; set; }
        public string UnitName { get; set; }
        public string UnitAdress { get; set; }
        public string Address { get; set; }
        public string City { get; set; }
        public string Province { get; set; }
        public string Country { get; set; }
        public string Zip { get; set; }
        public string Email { get; set; }
        public string Destination { get; set; }
        public bool Pp3DovizEkle { get; set; }
        public string HotelCode { get; set; }
        public string HotelName { get; set; }
        public string UnitNo { get; set; }
        /// <summary>
        /// As a plain bool it is false on a new object, so a row starts out not passive until this
        /// is set.
        /// </summary>
        public bool Pasif { get; set; }
    }
}
