/*
 * Holds a person's name, email, mobile number and birth date with an OK flag, as plain settable
 * properties without validation.
 */
using System;

namespace Velrevex.Data.Model.EntegrasyonlarClass.Velrevex2Other
{
    public class IcibotSend
    {
        public string Adi { get; set; }
        public string Soyadi { get; set; }
        public string Email { get; set; }
        public string Mobile { get; set; }
        public DateTime DogTar { get; set; }
        public bool OK { get; set; }
    }
}
