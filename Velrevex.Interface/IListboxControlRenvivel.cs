using System;
using System.Drawing;
namespace Velrevex.Interface
{
    /// <summary>
    /// The suggestion list box of a form: what BaseForm reads and sets on it.
    /// </summary>
    public interface IListboxControlRenvivel
    {
        Boolean Visible { get; set; }

        void BringToFront();

        int SelectedIndex { get; set; }

        int ItemCount { get; }

        Object SelectedItem { get; set; }

        Object DataSource { get; set; }

        String DisplayMember { get; set; }

        String ValueMember { get; set; }

        Color BackColor { get; set; }

        void BeginUpdate();

        void EndUpdate();
    }
}
