/*
 * Declares one handler with the (object, EventArgs) signature, so it can be attached to an
 * EventHandler delegate.
 */
using System;

namespace Velrevex.Interface
{
    public interface IPreviewAt
    {
        void OnPreview(object sender, EventArgs e);
    }
}
