using System;
using System.Collections.Generic;

namespace Velrevex.Base.Components.UserContol
{
    /// <summary>The outcome of validating an edited grid row (OnValidation / OnAfterSuccessValidation).</summary>
    public class ValidationEventArgs : EventArgs
    {
        public List<ErrorList> ErrorList { get; set; }
        public object Data { get; set; }
        public ValidationType ValidationType { get; set; }
    }
}
