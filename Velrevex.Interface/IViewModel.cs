/*
 * Exposes a _secili flag, a method returning an IBaseModel, and a parameterless KaydetHazirlik
 * step.
 */
namespace Velrevex.Interface
{
    public interface IViewModel
    {
        bool _secili { get; set; }
        IBaseModel GetAnaModel();

        void KaydetHazirlik();
    }
}
