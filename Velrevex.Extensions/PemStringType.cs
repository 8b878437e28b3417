/*
 * Names two kinds of PEM-encoded content: a certificate or an RSA private key.
 */
namespace Velrevex.Extensions
{
    public enum PemStringType
    {
        Certificate,
        RsaPrivateKey
    }
}
