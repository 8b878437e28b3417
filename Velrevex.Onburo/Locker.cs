namespace Velrevex.Onburo
{
    /// <summary>
    /// Counts the calls that enter and that get past the lock of the accounting export
    /// (TestForm.MahsupBilgiDonXml), so that only one runs at a time.
    /// </summary>
    public static class Locker
    {
        public static int Girissayac = 0;
        public static int Locksayac = 0;
        public static object Kilit = new object();
    }
}
