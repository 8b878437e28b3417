/*
 * Event arguments passed to the popup-menu start and finish events. The constructor fills the
 * record id, the parameter object and the two types. The form and the result are left unset, so a
 * raiser sets them separately.
 */
using Velrevex.Extensions;
using Velrevex.Interface;
using System;

namespace Velrevex.Data.Model.Services.OrtakServices
{
    public class PopupMenuButtonClickEventArgs : EventArgs
    {
        public IRenvivelParam RenvivelParam { get; set; }
        public object DataModelId { get; set; }
        public Type DataModelType { get; set; }
        public Type InterfaceType { get; set; }
        public IBaseForm IBaseForm { get; set; }

        public ServiceOperationResult<object> ServiceOperationResult { get; set; }

        public string RunOrRunable { get; set; }

        /// <summary>
        /// Only these four values are set here; IBaseForm, ServiceOperationResult and RunOrRunable
        /// stay null until a caller assigns them.
        /// </summary>
        public PopupMenuButtonClickEventArgs(IRenvivelParam RenvivelParamM, object DataModelIdM, Type DataModelTypeM, Type InterfaceTypeM)
        {
            RenvivelParam = RenvivelParamM;
            DataModelId = DataModelIdM;
            DataModelType = DataModelTypeM;
            InterfaceType = InterfaceTypeM;
        }
    }
}
