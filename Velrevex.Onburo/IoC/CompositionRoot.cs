using Ninject;
using Ninject.Modules;

namespace Velrevex.IoC
{
    /// <summary>
    /// The program's one Ninject kernel, made at start from the modules handed to Wire.
    /// </summary>
    public static class CompositionRoot
    {
        private static IKernel _ninjectKernel;

        public static void Wire(INinjectModule module)
        {
            _ninjectKernel = new StandardKernel(module);
        }
    }
}
