/*
 * One parameterless bool check, inherited by IVarsayilanKaydet, IView and IYenidenFiyatlandir.
 */
namespace Velrevex.Interface
{
    public interface IYetkiliIslem
    {
        bool YetkiIslemKontrol();
    }
}
