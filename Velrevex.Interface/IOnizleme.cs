/*
 * Declares one handler with the (object, EventArgs) signature, so it can be attached to an
 * EventHandler delegate.
 */
using System;

namespace Velrevex.Interface
{
    public interface IOnizleme
    {
        void OnOnizleme(object sender, EventArgs e);
    }
}
