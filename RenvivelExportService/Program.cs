using System.Threading;
using Velrevex.Interface;

/// <summary>
/// Start of the export service: Manager reads the program's arguments (MIRA, SANTRAL, HOTELRUNNER,
/// DATA=id) itself and does its work on timers, so the process only has to stay up.
/// </summary>
public static class Program
{
    public static void Main(string[] args)
    {
        // The database connection comes from the connection file, as Manager's own connection does.
        GenelStaticler.Postgres_Parametreleri_Nereden = GenelStaticler.DatabaseParamLocation.SabitDegerlerden;
        new Manager().Run();
        Thread.Sleep(Timeout.Infinite);
    }
}
