/*
 * Holds one numbered model version with its date, active flag, note and an observable list of
 * detail entries.
 */
using Newtonsoft.Json;
using System;
using System.Collections.ObjectModel;

namespace Velrevex.Data.Model
{
    public class ModelVersions
    {
        public int Version { get; set; }
        public DateTime Date { get; set; }
        public bool IsActive { get; set; }
        /// <summary>
        /// Starts empty rather than null.
        /// </summary>
        public ObservableCollection<VersionDetails> VersionDetails { get; set; } = new ObservableCollection<VersionDetails>();
        public string Note { get; set; }
    }
}
