/*
 * Holds an error flag alongside its message text.
 */
using System.Windows.Forms;

namespace Velrevex.Base.Components.UserContol
{
    public class ErrorList
    {
        public bool ErrorState { get; set; }
        public string ErrorText { get; set; }

        /// <summary>
        /// Sets nothing, so ErrorState starts false and ErrorText null.
        /// </summary>
        public ErrorList()
        {

        }
    }
}
