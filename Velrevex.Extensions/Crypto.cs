using System;
using System.IO;
using System.Security.Cryptography;

namespace Velrevex.Extensions
{
    /// <summary>
    /// Key helpers for the client certificates of the database connection.
    /// </summary>
    public static class Crypto
    {
        /// <summary>
        /// Reads an RSA private key in PKCS#1 DER form (the body of a "BEGIN RSA PRIVATE KEY"
        /// block): SEQUENCE { version, n, e, d, p, q, dp, dq, qinv }.
        /// </summary>
        public static RSACryptoServiceProvider DecodeRsaPrivateKey(byte[] der)
        {
            using (var okuyucu = new BinaryReader(new MemoryStream(der)))
            {
                if (okuyucu.ReadByte() != 0x30) throw new CryptographicException("RSA anahtarı SEQUENCE ile başlamıyor");
                UzunlukOku(okuyucu);
                byte[] surum = TamsayiOku(okuyucu);
                if (surum.Length != 1 || surum[0] != 0) throw new CryptographicException("Desteklenmeyen RSA anahtar sürümü");
                var p = new RSAParameters();
                p.Modulus = TamsayiOku(okuyucu);
                p.Exponent = TamsayiOku(okuyucu);
                int boy = p.Modulus.Length;
                p.D = Hizala(TamsayiOku(okuyucu), boy);
                p.P = Hizala(TamsayiOku(okuyucu), (boy + 1) / 2);
                p.Q = Hizala(TamsayiOku(okuyucu), (boy + 1) / 2);
                p.DP = Hizala(TamsayiOku(okuyucu), (boy + 1) / 2);
                p.DQ = Hizala(TamsayiOku(okuyucu), (boy + 1) / 2);
                p.InverseQ = Hizala(TamsayiOku(okuyucu), (boy + 1) / 2);
                var rsa = new RSACryptoServiceProvider();
                rsa.ImportParameters(p);
                return rsa;
            }
        }

        static int UzunlukOku(BinaryReader r)
        {
            int b = r.ReadByte();
            if (b < 0x80) return b;
            int adet = b & 0x7F, uzunluk = 0;
            for (int i = 0; i < adet; i++) uzunluk = (uzunluk << 8) | r.ReadByte();
            return uzunluk;
        }

        /// <summary>
        /// An INTEGER without its leading zero byte (the sign byte of a positive number).
        /// </summary>
        static byte[] TamsayiOku(BinaryReader r)
        {
            if (r.ReadByte() != 0x02) throw new CryptographicException("INTEGER bekleniyordu");
            int uzunluk = UzunlukOku(r);
            byte[] deger = r.ReadBytes(uzunluk);
            int bas = 0;
            while (bas < deger.Length - 1 && deger[bas] == 0) bas++;
            if (bas == 0) return deger;
            byte[] kisa = new byte[deger.Length - bas];
            Array.Copy(deger, bas, kisa, 0, kisa.Length);
            return kisa;
        }

        /// <summary>
        /// Left-pads with zeros to the length the key import needs.
        /// </summary>
        static byte[] Hizala(byte[] deger, int boy)
        {
            if (deger.Length >= boy) return deger;
            byte[] uzun = new byte[boy];
            Array.Copy(deger, 0, uzun, boy - deger.Length, deger.Length);
            return uzun;
        }
    }
}
