/*
 * One named layout of a WhitePage, stored as report XML and linked by WhitePageId. GetRamde
 * returns false, as it does for the parent.
 */
using Velrevex.Interface;
using System;

namespace Velrevex.Data.Model.Ortak
{
    [Serializable]
    public class WhitePageDizayn : BaseModel
    {
        public WhitePageDizayn()
        {
        }

        public string Adi { get; set; }
        public string ReportXml { get; set; }
        public int WhitePageId { get; set; }
        public virtual WhitePage Whitepage { get; set; }

        public override bool GetRamde() { return false; }
    }
}
