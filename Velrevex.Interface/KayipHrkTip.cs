/*
 * Seven kinds numbered 1 to 7, all with explicit values.
 */
namespace Velrevex.Interface
{
public enum KayipHrkTip{ Kayip = 1,Bulundu=2,Teslim=3,Hibe=4,Zayi=5,
        Secilmemis = 6,
        TesliimKaydi = 7,
}
}
