/*
 * Wraps a single SipHrkDetay entity, which is null until assigned.
 */
using System;
using System.Collections.Generic;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Services.SatinalmaServices
{
    public class SipHrkDetaySendMailView
    {
        public Velrevex.Data.Model.Stok.SipHrkDetay SipHrkDetay { get; set; }
    }
}
