/*
 * Holds company or facility data, kept mostly as text: codes, references, sender and receiver,
 * executor, traceability, product, weight, volume, document, name, and facility name and address.
 * Each row is linked to an OnbReferans.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Onburo
{
    public class SirketBilgi : BaseModelData
    {
        /// <summary>Kept in RAM: the named list "SirketBilgi" (BagliSirketBilgiGetirRAM) and the invoice list read it from there.</summary>
        public override bool GetRamde() { return true; }
        public string Kodu { get; set; }
        public string Aciklama { get; set; }
        /// <summary>
        /// Aktifmi and Gecerlimi are strings, not bools, so any check on them compares text.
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
        /// <summary>
        /// Referans1 to Referans3 are separate text fields kept beside Referans.
        /// </summary>
        public string Referans1 { get; set; }
        public string Referans2 { get; set; }
        public string Referans3 { get; set; }
        public string Belge { get; set; }
        /// <summary>
        /// OnbReferansId is a non-nullable int, so every row carries a reference id, and
        /// OnbReferans is its navigation.
        /// </summary>
        public int OnbReferansId { get; set; }
        public virtual OnbReferans OnbReferans { get; set; }
        public string TesisAdresi { get; set; }
        public string Adi { get; set; }
        public string TesisAdi { get; set; }
    }
}
