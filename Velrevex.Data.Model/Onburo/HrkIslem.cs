/*
 * A record of one operation: its date and time of day, an operation id, key and index texts, an
 * optional numeric kind and a text payload.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Onburo
{
    public class HrkIslem : BaseModelData
    {
        public DateTime Tarih { get; set; }
        public TimeSpan IslemSaati { get; set; }
        public int IslemId { get; set; }
        public string Pkface { get; set; }
        public string Indexler { get; set; }
        public int? Enumislemtip { get; set; }
        public string Data { get; set; }
        public DateTime Guid { get; set; }
    }
}
