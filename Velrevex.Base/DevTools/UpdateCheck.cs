using System.Deployment.Application;

namespace Velrevex.Base.DevTools
{
    /// <summary>
    /// Checks a network-deployed program for a newer version at start-up and installs it; a
    /// program not deployed that way is left as it is.
    /// </summary>
    public class UpdateCheck
    {
        public bool CheckAndUpdate(string modul)
        {
            // Mono's System.Deployment has no ApplicationDeployment: a program run there is not network-deployed.
            try { return Guncelle(); } catch (System.TypeLoadException) { return false; }
        }

        private bool Guncelle()
        {
            if (!ApplicationDeployment.IsNetworkDeployed) return false;
            var deployment = ApplicationDeployment.CurrentDeployment;
            if (!deployment.CheckForUpdate()) return false;
            return deployment.Update();
        }
    }
}
