/*
 * Declares an empty class with no fields, methods or state.
 */
using System.Net.Http.Headers;
using System.Runtime.Serialization.Json;

namespace Velrevex.Data.Model.EntegrasyonlarClass.KbsCommon
{
    public class KbsDataManager
    {
    }
}
