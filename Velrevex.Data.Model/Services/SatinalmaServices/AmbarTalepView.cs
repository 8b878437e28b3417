/*
 * Holds an AmbarTalep entity as a single settable reference, null until assigned.
 */
using System;
using System.Collections.Generic;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Services.SatinalmaServices
{
    public class AmbarTalepView
    {
        public Velrevex.Data.Model.Stok.AmbarTalep AmbarTalep { get; set; }
    }
}
