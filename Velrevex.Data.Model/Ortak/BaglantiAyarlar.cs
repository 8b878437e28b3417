using System;

namespace Velrevex.Data.Model.Ortak
{
    /// <summary>
    /// One saved database connection (a row of the desktop's registry entry or of the connection
    /// file asyaconnection.cfg): Id is the Guid string GenelStaticler.Postgres_HangiBaglantiId
    /// names, Password the MD5Encrypt'ed text, Param9 the hotel code.
    /// </summary>
    public class BaglantiAyarlar
    {
        public string Id { get; set; }
        public string Adi { get; set; }
        public string Server { get; set; }
        public string Port { get; set; }
        public string Username { get; set; }
        public string Password { get; set; }
        public string Database { get; set; }
        public bool SSL { get; set; }
        public bool Silinmis { get; set; }
        public string Param9 { get; set; }
    }
}
