/*
 * SadeceNetMiktar is 1, so TarihselMiktar takes 2; zero names neither.
 */
namespace Velrevex.Interface
{
  public enum MiktarKontrolSistemi { SadeceNetMiktar = 1, TarihselMiktar }
}
