/*
 * Declares an empty class with no members, fields or behaviour.
 */
using System;
using System.Collections.Generic;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Pos.Views
{
    public class BaseTrackingView
    {
    }
}
