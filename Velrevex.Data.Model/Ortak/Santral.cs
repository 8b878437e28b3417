/*
 * Holds one exchange's settings as an editable, addable record. It stores connection details over
 * IP or a serial COM port, paired Bas/Bit integers for room, unit, number, time and duration, and
 * optional currency and Depkod links. It also keeps cost and sale amounts.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Ortak
{
    public class Santral : BaseModelTanim, IEdit, IEkle
    {
        /// <summary>
        /// The edit screen receives a single option key, "SantralTanim", in place of the base
        /// model's list.
        /// </summary>
        public override List<string> IEditGetSecenekler() { return new List<string> { "SantralTanim" }; }
        public int KontorSaniye { get; set; }
        public int IslemeTipi { get; set; }
        public int? TemizOdaBas { get; set; }
        public int? TemizOdaBit { get; set; }
        public bool? TellogOdaTemiz { get; set; }
        public string TellogTemizKod { get; set; }
        public string TellogKirliKod { get; set; }
        /// <summary>
        /// Both links are optional: a null DovizId or DepkodId leaves the matching navigation
        /// property unset.
        /// </summary>
        public int? DovizId { get; set; }
        public virtual Doviz Doviz { get; set; }
        public int? DepkodId { get; set; }
        public virtual Velrevex.Data.Model.Onburo.Depkod Depkod { get; set; }
        public SantralBaglanti Baglanti { get; set; }
        public SantralMarka Marka { get; set; }
        /// <summary>
        /// IP address with port, and COM port with its line settings, sit side by side as separate
        /// fields.
        /// </summary>
        public string IpAdress { get; set; }
        public int IpPort { get; set; }
        public string ComPort { get; set; }
        public int ComBaudrate { get; set; }
        public int ComParity { get; set; }
        public int ComFlowControl { get; set; }
        public int ComDataBit { get; set; }
        public int ComStopBit { get; set; }
        public int OdaBas { get; set; }
        public int OdaBit { get; set; }
        public int KontorBas { get; set; }
        public int KontorBit { get; set; }
        public int TelBas { get; set; }
        public int TelBit { get; set; }
        public int ZamanBas { get; set; }
        public int ZamanBit { get; set; }
        public int SureBas { get; set; }
        public int SureBit { get; set; }
        public double? Maliyet { get; set; }
        public double? Satis { get; set; }
        public string TellogAdres { get; set; }
    }
}
