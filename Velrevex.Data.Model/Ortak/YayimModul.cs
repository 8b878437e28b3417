/*
 * Pairs a MenuModul with a version-check flag.
 */
using Velrevex.Interface;
using System;

namespace Velrevex.Data.Model.Ortak
{
    [Serializable]
    public class YayimModul : BaseModel
    {
        public YayimModul()
        {
        }


        public MenuModul Modul { get; set; }
        public bool VersiyonCheck { get; set; }
    }
}
