/*
 * Declares a guest category enum and four one-method contracts for foreign and citizen check-in
 * and check-out. Each contract takes its own request type from VelrevexJandarmaWebService and
 * returns that service's Sonuc.
 */
namespace Velrevex.Data.Model.EntegrasyonlarClass.JandarmaKbs.Enums
{
    /// <summary>
    /// Starts at 1, so the default value 0 names neither guest kind.
    /// </summary>
    public enum RenvivelGuestEnum
    {
        Citizen = 1,
        Foreign
    }
}


namespace Velrevex.Data.Model.EntegrasyonlarClass.JandarmaKbs.Interfaces
{
    public interface IForeignCheckIn
    {
        Model.VelrevexJandarmaWebService.Sonuc CheckIn(VelrevexJandarmaWebService.MusteriYabanciGirisTalep guest);
    }

    public interface IForeignCheckOut
    {
        Model.VelrevexJandarmaWebService.Sonuc CheckOut(VelrevexJandarmaWebService.MusteriYabanciCikisTalep guest);
    }

    public interface ICitizenCheckIn
    {
        Model.VelrevexJandarmaWebService.Sonuc CheckIn(
            VelrevexJandarmaWebService.MusteriKimlikNoGirisTalep guest);
    }

    public interface ICitizenCheckOut
    {
        Model.VelrevexJandarmaWebService.Sonuc CheckOut(
            VelrevexJandarmaWebService.MusteriKimlikNoCikisTalep guest);
    }
}
