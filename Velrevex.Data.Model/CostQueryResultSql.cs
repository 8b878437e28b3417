/*
 * Holds one flat result row: every member is an auto-property with no logic, so it carries only
 * what its filler sets. Unset int, decimal and bool members stay 0 or false, unset strings and
 * nullable members stay null, and the non-nullable stokhrkana_fistarih stays DateTime.MinValue.
 */
using System;
using System.Collections.Generic;
using Velrevex.Interface;

namespace Velrevex.Data.Model
{
    public class CostQueryResultSql
    {
        public int stokmaliyetsema_ordernumber { get; set; }
        public DateTime stokhrkana_fistarih { get; set; }
        public bool delete { get; set; }
        public int stokhrkdetay_id { get; set; }
        public int urun_id { get; set; }
        /// <summary>
        /// Nullable, so a row without this department keeps null. By contrast,
        /// stokhrkdetay_verendepartmanid is non-nullable and reads 0 when unset.
        /// </summary>
        public int? departmanana_id { get; set; }
        public string departmanana_adi { get; set; }
        public int? fistip_id { get; set; }
        public string fistip_kodu { get; set; }
        public decimal prep_stokhrkdetay_iskontolumatrah { get; set; }
        public decimal validation_amount { get; set; }
        public decimal prep_stokhrkdetay_prepmiktar { get; set; }
        public decimal validation_quantity { get; set; }
        public SBelgeTip stokhrkana_belgetipi { get; set; }
        public int stokhrkana_id { get; set; }
        public string stokhrkdetay_alandepartmanadi { get; set; }
        public AmbDep stokhrkdetay_alandepartmanambdep { get; set; }
        /// <summary>
        /// Nullable while the giving department's id is not, so only the receiving department can
        /// be absent here.
        /// </summary>
        public int? stokhrkdetay_alandepartmanid { get; set; }
        public decimal stokhrkdetay_birimfiyat { get; set; }
        public decimal stokhrkdetay_iskontolumatrah { get; set; }
        public decimal stokhrkdetay_kdvdahiltutar { get; set; }
        public decimal stokhrkdetay_kdvtutar { get; set; }
        public decimal stokhrkdetay_matrah { get; set; }
        public decimal stokhrkdetay_miktar { get; set; }
        public decimal stokhrkdetay_toplamiskontotutari { get; set; }
        public string stokhrkdetay_verendepartmanadi { get; set; }
        public AmbDep stokhrkdetay_verendepartmanambdep { get; set; }
        public int stokhrkdetay_verendepartmanid { get; set; }
        public int stokmaliyetsema_id { get; set; }
        public string stokmaliyet_order { get; set; }
        public Velrevex.Data.Model.Stok.Operant stokmaliyetsema_operant { get; set; }
        public string stokmaliyetsema_sematip { get; set; }
        public int stokmaliyet_carpan { get; set; }
        public int? hesap_id { get; set; }
        public string stokhrkana_evrakno { get; set; }
        /// <summary>
        /// Nullable, unlike stokhrkana_fistarih, so a missing document date stays null rather than
        /// becoming DateTime.MinValue.
        /// </summary>
        public DateTime? stokhrkana_evraktarih { get; set; }
        public int stokhrkana_no { get; set; }
        public string urun_adi { get; set; }
        public string validationkey { get; set; }
        /// <summary>
        /// The summary_ decimals are plain stored values. Nothing here derives kalan from giren and
        /// cikan, so each holds only what is assigned to it.
        /// </summary>
        public decimal summary_cikanmiktar { get; set; }
        public decimal summary_sayimmiktar { get; set; }
        public decimal summary_girenmiktar { get; set; }
        public decimal summary_kalanmiktar { get; set; }
        public decimal summary_kalantutar { get; set; }
    }
}
