// Stand-in for the ClickOnce runtime's System.Deployment.Application.ApplicationDeployment, which
// Mono's System.Deployment does not have. Only the members the program calls are here; the version
// reported is the program's own assembly version.

namespace System.Deployment.Application
{
    public class ApplicationDeployment
    {
        public static ApplicationDeployment CurrentDeployment
        {
            get { return new ApplicationDeployment(); }
        }

        public Version CurrentVersion
        {
            get { return typeof(ApplicationDeployment).Assembly.GetName().Version; }
        }
    }
}
