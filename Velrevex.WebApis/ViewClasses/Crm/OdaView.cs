/*
 * Room entry with id, name and an optional OdaRefId.
 */
using System;

namespace Velrevex.WebApis.ViewClasses.Crm
{
    public class OdaView
    {
        public int Id { get; set; }
        public string Adi { get; set; }
        public Nullable<int> OdaRefId { get; set; }
    }
}
