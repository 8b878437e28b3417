/*
 * Pairs a settable integer Position with an untyped DataSource.
 */
using System;

namespace Velrevex.Interface
{
    public interface INavigator
    {
        int Position { get; set; }
        Object DataSource { get; set; }
    }
}
