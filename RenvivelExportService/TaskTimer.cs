using System.Timers;

/// <summary>
/// The timer of one export service: it carries the service it runs and how many times it fired.
/// </summary>
public class TaskTimer : Timer
{
    public Velrevex.Data.Model.Ortak.Servisler TaskServisler { get; set; }
    public int Tekrarlanma { get; set; }
}

/// <summary>
/// The timer that checks the PBX link (port reconnect or tellog file) of one SantralPms.
/// </summary>
public class SantralPmsTimer : Timer
{
    public SantralPms TaskSantralPms { get; set; }
}
