/*
 * Plain field holder for user, password, certificate, key and Ssl text, plus a count, a
 * description and an update time.
 */
using System;

namespace Velrevex.Data.Model.Ortak
{
    public class UserBilgileri
    {
        public string User;
        public string Password;
        public string CaRoot;
        public string UserCert;
        public string UserKey;
        public string Ssl;
        public string Ek;

        public int Sayi;
        public string Aciklama;
        public DateTime UpdateTime;

    }
}
