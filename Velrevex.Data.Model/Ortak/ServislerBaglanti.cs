/*
 * Attaches an address with its own code and name to a Servisler record, which lists these rows in
 * ServislerBaglantilar.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Ortak
{
    public class ServislerBaglanti : BaseModelData
    {
        /// <summary>
        /// Nullable, so a row can exist without a parent service.
        /// </summary>
        public int? ServislerId { get; set; }
        public virtual Servisler Servisler { get; set; }
        public string Adres { get; set; }
        public string Kodu { get; set; }
        public string Adi { get; set; }
    }
}
