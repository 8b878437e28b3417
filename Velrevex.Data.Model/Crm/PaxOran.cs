/*
 * Plain holder of four double values, Pax, Child, Beb and Free, with no behaviour.
 */
using System;
using System.Collections.Generic;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Crm
{
    public class PaxOran
    {
        public double Pax { get; set; }
        public double Child { get; set; }
        public double Beb { get; set; }
        public double Free { get; set; }
    }
}
