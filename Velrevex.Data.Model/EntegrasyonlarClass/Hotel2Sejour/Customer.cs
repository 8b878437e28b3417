/*
 * Plain data holder for one guest; BirthDate stays null when unknown, while Age is always a
 * number, zero when not set.
 */
using System;
using System.Collections.Generic;
using Velrevex.Interface;

namespace Velrevex.Data.Model.EntegrasyonlarClass.Hotel2Sejour
{
    /// <summary>A guest of a tour operator reservation.</summary>
    public class Customer
    {
        public string Name { get; set; }
        public int Age { get; set; }
        public DateTime? BirthDate { get; set; }
        public string Nationality { get; set; }
    }
}
