using Velrevex.Data.Model.Ortak;
using Velrevex.Interface;
using ExpressMapper.Extensions;
using Newtonsoft.Json;
using System;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics.Eventing.Reader;
using System.Runtime.Serialization.Formatters.Binary;
using DateTime = System.DateTime;

namespace Velrevex.Data.Model.EntegrasyonlarClass.Velrevex2Other
{
    /// <summary>
    /// Static class with no members; it cannot be instantiated, so it only serves as a named type
    /// in this namespace.
    /// </summary>
    public static partial class MahsupHazirla
    {
    }
}
