/*
 * Holds a SayimHrkAna with three separate StokhrkAna references, told apart only by their SA, TK
 * and DV suffixes; any of them may be null.
 */
using System;
using System.Collections.Generic;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Services.StokServices
{
    public class SayimHrkAnaView
    {
        public Velrevex.Data.Model.Stok.SayimHrkAna SayimHrkAna { get; set; }
        public Velrevex.Data.Model.Stok.StokhrkAna StokHrkAnaSA { get; set; }
        public Velrevex.Data.Model.Stok.StokhrkAna StokHrkAnaTK { get; set; }
        public Velrevex.Data.Model.Stok.StokhrkAna StokHrkAnaDV { get; set; }
    }
}
