using System;
using System.Collections.Generic;
using Velrevex.Interface;

namespace Velrevex.Data.Model.EntegrasyonlarClass.HotelLinkage
{
    public class GetPartners
    {
        public class Envelope
        {
        }
    }
}
