/*
 * The plain outcome of a check: failed or not, its message, and whether it is only a warning.
 */
using System;
using System.Collections.Generic;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Onburo
{
    public class HataAliciSonuc
    {
        public bool ErrorState { get; set; }
        public string ErrorText { get; set; }
        public bool Warning { get; set; }
    }
}
