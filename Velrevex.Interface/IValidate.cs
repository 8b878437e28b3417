/*
 * Carries one validation outcome: flags, the model and update condition checked, names, error and
 * solution texts.
 */
using System;

namespace Velrevex.Interface
{
    public interface IValidate : IModelResult, IDataUpdateAlici
    {
        bool sonuc { get; set; }
        bool warning { get; set; }
        EnBaseModel Model { get; set; }
        IBaseUpdateSart UpdateSart { get; set; }
        string modelname { get; set; }
        string propertyname { get; set; }
        string propertyguzelad { get; set; }
        string HataText { get; set; }
        string CozumText { get; set; }
        /// <summary>
        /// An Action, so a solution can be run as code, not only shown as text.
        /// </summary>
        Action CozumLink { get; set; }
        IRenvivelControl Kontrol { get; set; }
    }
}
