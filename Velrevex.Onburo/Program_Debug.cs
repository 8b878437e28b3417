using Velrevex.Interface;

namespace Velrevex.Onburo
{
    /// <summary>
    /// Turns the debug tools (GenelStaticler.DebugMode, e.g. FuncButon's) on when the program runs
    /// under a debugger.
    /// </summary>
    internal class Program_Debug
    {
        public void DebugEt(string modul)
        {
            GenelStaticler.DebugMode = GenelStaticler.AreYouInVisualStudio;
            if (GenelStaticler.DebugMode)
                System.Diagnostics.Debug.WriteLine(modul + ": debug mode");
        }
    }
}
