using System;
using System.Threading;
using System.Threading.Tasks;

namespace Velrevex.Interface
{
    /// <summary>
    /// A model (entity) as forms and lists handle it.
    /// </summary>
    public interface IBaseModel : IViewModel
    {
        int Id { get; set; }
        IBaseRepository aktifrep { get; set; }
        IBaseRepository GetRep();
        IBaseRepository GetRep(bool yeni);
        /// <summary>
        /// Id of the model's table in the rights tables (0 when it has none).
        /// </summary>
        int TablId();
        IModelResultList ModelValidate(string s = "");
        string modellisteadi();
        string kayitlisteadi();
        void SetHataAlici(IHataAlici alici, IHataGosterici gosterici = null);
        void UnSetHataAlici(IHataAlici alici);
        /// <summary>
        /// Reads the notes of the record for the action notInterface and shows them.
        /// </summary>
        Task NotOku(Type notInterface, CancellationToken ct = default(CancellationToken));
    }
}
