namespace Velrevex.Interface
{
  public delegate bool UpdateForm(LinkIViewModel entity, int pos);

    public enum RezervasyondaMasaKapasitesiFazlaligiKontrolEdilsin
    {
        Evet = 1,
        Hayir = 2
    }

    public enum IstekDurum
    {
        Acildi = 1, Tamamlandi
    }
}
