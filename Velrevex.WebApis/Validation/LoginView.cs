/*
 * Carries the user name and plain password posted to the POS login.
 */
namespace Velrevex.WebApis.Validation
{
    public class LoginView
    {
        public string UserName { get; set; }

        public string Password { get; set; }
    }
}
