namespace Velrevex.Onburo
{
    /// <summary>
    /// A room row of the maid assignment screen (FrmHkMaidTanim): the room with its floor,
    /// location, cleaning state, features and the maid it is given to.
    /// </summary>
    public class MaidListesi
    {
        public int Id { get; set; }
        public int OdaId { get; set; }
        public string Oda { get; set; }
        public int? KatId { get; set; }
        public string Kat { get; set; }
        public int? OdaKonumId { get; set; }
        public string OdaKonumu { get; set; }
        public int? OdaTemizId { get; set; }
        public string OdaTemizKodu { get; set; }
        public string OdaOzellik { get; set; }
        public int? MaidId { get; set; }
        public string MaidKodu { get; set; }
    }
}
