/*
 * Bundles a validation result and its message with the receive and delivery VirtualValidation
 * records and the StokhrkDetay line they concern.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

using Velrevex.Interface;
using Velrevex.Data.Model.Ortak;
using Z.EntityFramework.Plus;

namespace Velrevex.Data.Model.Stok
{
    public class VirtualValidationResultObjects
    {

        public bool ValidationResult { get; set; }
        public string ValidationResultMessage { get; set; }
        public VirtualValidation VirtualValidationReceive { get; set; }
        public VirtualValidation VirtualValidationDelivery { get; set; }
        public StokhrkDetay StokhrkDetay { get; set; } 
    }
}
