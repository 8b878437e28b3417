/*
 * Exposes a read-only DevExpress LayoutControl, so callers can reach a form's layout through this
 * interface.
 */
using DevExpress.XtraLayout;
namespace Velrevex.Interface
{
    public interface ILayoutluForm
    {
        LayoutControl AnaLayaout { get; }
    }
}
