/*
 * Declares a memberless enum; only its default value zero exists.
 */
using System;
using System.Collections.Generic;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Enumeration
{
    public enum VersionDetailType
    {
    }
}
