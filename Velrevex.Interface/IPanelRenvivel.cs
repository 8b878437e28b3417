/*
 * Mirrors a subset of panel members (Visible, Location, Tag and BringToFront), so code can place a
 * panel without knowing its concrete type.
 */
using System;
using System.Drawing;
namespace Velrevex.Interface
{
    public interface IPanelRenvivel
    {
        Boolean Visible { get; set; }

        Point Location { get; set; }

        Object Tag { get; set; }

        void BringToFront();
    }
}
