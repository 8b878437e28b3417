using Velrevex.Data.Model.muhcaricari_Result;
using Velrevex.Data.Model.Ortak;
using Velrevex.Data.Model.rezFiyat_Result;
using Velrevex.Interface;
using ExpressMapper.Extensions;
using Newtonsoft.Json;
using System;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics.Eventing.Reader;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using DateTime = System.DateTime;

namespace Velrevex.Data.Model.EntegrasyonlarClass.Velrevex2Other
{
    /// <summary>
    /// Static class with no members; it cannot be instantiated, so it only serves as a named type
    /// in this namespace.
    /// </summary>
    [Serializable]
    public static class MahsupHazirla
    {
    }
}
