// Stand-in for System.Deployment.Application.ApplicationDeployment (network-deployed, "ClickOnce", programs),
// which Mono does not have: only the members the suite calls. A program run under Mono is never network
// deployed, so IsNetworkDeployed is false and CurrentDeployment refuses, as for any program started on its own.
using System;

namespace System.Deployment.Application
{
    public class ApplicationDeployment
    {
        private ApplicationDeployment() { }

        public static bool IsNetworkDeployed => false;

        public static ApplicationDeployment CurrentDeployment
            => throw new InvalidDeploymentException("Application identity is not set.");

        public Version CurrentVersion => throw new InvalidDeploymentException("Application identity is not set.");
        public bool CheckForUpdate() => throw new InvalidDeploymentException("Application identity is not set.");
        public bool Update() => throw new InvalidDeploymentException("Application identity is not set.");
    }

    public class InvalidDeploymentException : SystemException
    {
        public InvalidDeploymentException(string message) : base(message) { }
    }
}
