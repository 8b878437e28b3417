/*
 * Payroll settings of one employment: wage, overtime, work state, bank details and the keys to the
 * work group, law and document codes. Each code has a nullable key mapped to the database and a
 * not-mapped int view over it. Each nullable key is bound to its navigation by ForeignKey. The
 * Required link to PersonelSirket means a record can't be saved without its employment.
 */
using System;
using System.Collections.Generic;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Personel
{
    /// <summary>
    /// The payroll settings of an employment (same id as its PersonelSirket): work group, law and document numbers.
    /// </summary>
    public class PersonelSirketEk : BaseModel
    {
        /// <summary>
        /// Not-mapped view over PkanunId: reads a null key as 0, and a write stores the value as
        /// given. Setting 0 therefore stores 0, not null, which the foreign key then has to match.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.NotMapped] public int Pkanunid { get => PkanunId ?? 0; set => PkanunId = value; }
        public decimal Ucretiusd { get; set; }
        /// <summary>
        /// Same view over PbelgeId: null reads as 0, and any written value, 0 included, is stored
        /// as is.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.NotMapped] public int Pbelgeid { get => PbelgeId ?? 0; set => PbelgeId = value; }
        public int Fazlamesaioran { get; set; }
        public bool Fazlamesaicalismadi { get; set; }
        public bool Basardiligiprimicalismadi { get; set; }
        public int Inakdayitutari { get; set; }
        public int Gunayagibakilacakucret { get; set; }
        public string Giydirilmisucretbrutmu { get; set; }
        public int? Belgecalismadi { get; set; }
        public bool Aktif { get; set; }
        /// <summary>
        /// Same view over PcalgrupId: null reads as 0, and a written 0 stays 0 rather than null.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.NotMapped] public int Pcalgrupid { get => PcalgrupId ?? 0; set => PcalgrupId = value; }
        public int Ucrethestipi { get; set; }
        public int? Pgorevid { get; set; }
        public int? Ppozisyonid { get; set; }
        public string Bankahesap { get; set; }
        public string Bankasube { get; set; }
        public string Bankaiban { get; set; }
        public int Caldurumu { get; set; }
        public int Istdurumu { get; set; }
        public int Ogrenimdurumu { get; set; }
        public int Sakatlikdurumu { get; set; }
        public int Persakatliksahip { get; set; }
        public int? Piskoluid { get; set; }
        public int? Piskurid { get; set; }
        public int? Psigortaid { get; set; }
        public int? PcalgrupId { get; set; }
        public int? PkanunId { get; set; }
        public int? PbelgeId { get; set; }
        /// <summary>
        /// Binds the navigation to the nullable key, so a null PcalgrupId means no work group.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.ForeignKey("PcalgrupId")]
        public virtual Pcalgrup Pcalgrup { get; set; }
        [System.ComponentModel.DataAnnotations.Schema.ForeignKey("PkanunId")]
        public virtual Pkanun Pkanun { get; set; }
        [System.ComponentModel.DataAnnotations.Schema.ForeignKey("PbelgeId")]
        public virtual Pbelge Pbelge { get; set; }
        /// <summary>
        /// Required makes the employment link mandatory when the entity is validated and saved.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Required]
        public virtual PersonelSirket PersonelSirket { get; set; }
    }
}
