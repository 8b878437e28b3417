/*
 * Pairs a field's name with its .NET type.
 */
using System;

namespace Velrevex.Data
{
    public class TabloVeAlanAdlari
    {
        public string AlanAdi { get; set; }
        public Type AlanTipi { get; set; }
    }
}
