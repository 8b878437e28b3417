/*
 * Plain wrapper carrying one KalanHes value.
 */
using System;
using System.Collections.Generic;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Stok
{
    public class VirtualValidation
    {
        public KalanHes KalanHes { get; set; }
    }
}
