/*
 * Desktop is 1, then Web 2, Kiosk 3, Entegrasyon 4; WEB aliases Web.
 */
namespace Velrevex.Interface
{
    public enum KayitTipi
    {
        Desktop = 1, Web, Kiosk, Entegrasyon,
        WEB = Web
    }
}
