/*
 * Carries UserName, Password and VergiNo as plain string properties for a purchasing login.
 */
namespace Velrevex.WebApis.Controllers.VelrevexApp.Satinalma
{
    public class ViewSatinalmaLogin
    {
        public string UserName { get; set; }
        public string Password { get; set; }
        public string VergiNo { get; set; }
    }
}
