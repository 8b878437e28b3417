/*
 * Row derived from BaseModel that gives an optional SatKurumsal a SatKurumsalMailTip value and a
 * Varsayilan flag; SatKurumsal keeps these rows in SatKurumsalMailler.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Stok
{
    public class SatKurumsalMail : BaseModel
    {
        public int? SatKurumsalId { get; set; }
        public virtual SatKurumsal SatKurumsal { get; set; }
        public SatKurumsalMailTip SatKurumsalMailTip { get; set; }
        public bool Varsayilan { get; set; }
    }
}
