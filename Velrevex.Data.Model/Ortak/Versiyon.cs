using System;

namespace Velrevex.Data.Model.Ortak
{
    /// <summary>A DLL and its version, as the version check keeps it (serialized to JSON, not a table).</summary>
    public class Versiyon
    {
        public string Dll { get; set; }
        public string VerString { get; set; }
        public string Build { get; set; }
        public DateTime LastUpdate { get; set; }
    }
}
