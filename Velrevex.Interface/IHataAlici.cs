namespace Velrevex.Interface
{
    /// <summary>
    /// Receives a model's validation errors: a form or a parent model that shows them.
    /// </summary>
    public interface IHataAlici
    {
        /// <summary>
        /// The model whose errors this receiver shows.
        /// </summary>
        EnBaseModel HataAnaModelim();
        void HataGoster(IModelResultList hatalar, EnBaseModel hataobj);
        void HataTamizle(IModelResultList MRlar);
    }
}
