/*
 * Receives IModelBilgi values and IValidate values through two void methods. IModelResult.Goster
 * takes an implementation of this interface.
 */
namespace Velrevex.Interface
{
    public interface IHataGosterici
    {
        void BilgiGoster(IModelBilgi Bilgi);

        void HataGoster(IValidate Hata);
    }
}
