using Ninject.Modules;

namespace Velrevex.IoC
{
    /// <summary>
    /// The front office's bindings. The forms make their services themselves (new ...) and the
    /// main form opens a menu's form with Activator, so no type is resolved from the kernel and
    /// none is bound here.
    /// </summary>
    public class ApplicationModule : NinjectModule
    {
        public override void Load()
        {
        }
    }
}
