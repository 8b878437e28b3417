/*
 * One row: Ad, TabloId and IslemId with IslemAdi, plus the bool Yetki flag.
 */
namespace Velrevex.Data.Model.Onburo.Views
{
    public class UserPermission
    {
        public string Ad { get; set; }
        public int TabloId { get; set; }
        public bool Yetki { get; set; }
        public int IslemId { get; set; }
        public string IslemAdi { get; set; }
    }
}
