/*
 * A WinForms Label subtype that adds no members or behaviour.
 */
using System.Windows.Forms;

namespace Velrevex.Base.Components
{
    public class VelrevexLabel : Label
    {
        public VelrevexLabel()
        {
        }
    }
}
