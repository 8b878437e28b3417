/*
 * Detail row on BaseModelData that links optionally to a Recete, a ReceteHrkAna header and a
 * ReceteBaglantiAna. It holds a float Miktar and a double Fiyat, a sequence number, a personnel id
 * and a Silindi flag. Giving and receiving departments and references are recorded separately.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Stok
{
    public class ReceteHrkDetay : BaseModelData
    {
        /// <summary>
        /// AlanDepartman, VerenDepartman and DepartmanAna all point at DepartmanAna, so a row can
        /// name three different departments through three nullable foreign keys.
        /// </summary>
        public int? AlanDepartmanId { get; set; }
        public virtual DepartmanAna AlanDepartman { get; set; }
        public float Miktar { get; set; }
        public double Fiyat { get; set; }
        public int? ReceteId { get; set; }
        public virtual Recete Recete { get; set; }
        public int? Recetehrkanaid { get; set; }
        public virtual ReceteHrkAna Recetehrkana { get; set; }
        public int? Sira { get; set; }
        public int? PersonelId { get; set; }
        public bool Silindi { get; set; }
        public int? ReceteBaglantiAnaId { get; set; }
        public virtual ReceteBaglantiAna ReceteBaglantiAna { get; set; }
        public int? Verenreferansid { get; set; }
        public virtual Velrevex.Data.Model.Ortak.Referans Verenreferans { get; set; }
        public int? VerenDepartmanId { get; set; }
        public virtual DepartmanAna VerenDepartman { get; set; }
        /// <summary>
        /// Verenreferans and AlanReferans both point at Referans through their own nullable ids.
        /// </summary>
        public int? AlanReferansId { get; set; }
        public virtual Velrevex.Data.Model.Ortak.Referans AlanReferans { get; set; }
        public int? DepartmanAnaId { get; set; }
        public virtual DepartmanAna DepartmanAna { get; set; }
    }
}
