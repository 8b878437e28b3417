/*
 * Request item for GetStokMaliyetSema, pairing a stock line with a base department.
 */
using System;
using System.Collections.Generic;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Services.StokServices
{
    public class StokMaliyetSemaRequestView
    {
        public Velrevex.Data.Model.Stok.StokhrkDetay StokHrkDetay { get; set; }
        /// <summary>
        /// If this matches the line's VerenDepartmanId, the Minus scheme row is picked; any other
        /// value picks Plus.
        /// </summary>
        public int BaseDepartmentId { get; set; }
    }
}
