/*
 * Holds a rezid, a url, and a local flag that defaults to false.
 */
using Velrevex.Interface;

namespace Velrevex.WebApis.Controllers.Ortak
{
    public class kolayrezdys
    {
        public int rezid { get; set; }
        public string url { get; set; }
        public bool local { get; set; } = false;
    }
}
