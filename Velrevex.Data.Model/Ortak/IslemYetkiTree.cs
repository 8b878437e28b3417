using System.ComponentModel;

namespace Velrevex.Data.Model.Ortak
{
    /// <summary>
    /// One row of the permission tree (menu, report or operation rights): the row itself, its
    /// parent (UstId), the user's own right (Yetki), the right its groups give (GrupYetki) and
    /// the one that results (SonucYetki). A change of Yetki or Sifre is reported through
    /// PropertyChanged, so the tree writes it back to the edited permission list.
    /// </summary>
    public class IslemYetkiTree : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        public int Id { get; set; }
        public int? UstId { get; set; }
        public string IslemAdi { get; set; }
        public int? IslemId { get; set; }
        public int ModelId { get; set; }
        public string ModelAdi { get; set; }
        public int MenuId { get; set; }
        public string RaporKodu { get; set; }
        public string RaporAdi { get; set; }

        bool? _yetki;
        public bool? Yetki
        {
            get => _yetki;
            set { if (_yetki != value) { _yetki = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Yetki))); } }
        }
        public bool? GrupYetki { get; set; }
        public bool? SonucYetki { get; set; }

        string _sifre;
        public string Sifre
        {
            get => _sifre;
            set { if (_sifre != value) { _sifre = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Sifre))); } }
        }
        public int? SirketId { get; set; }
        public int? IslemYetkiId { get; set; }
        public int? MenuYetkiId { get; set; }
        public int? RaporYetkiId { get; set; }
        public IslemYetki IslemYetki { get; set; }
        public MenuYetki MenuYetki { get; set; }
        public RaporYetki RaporYetki { get; set; }
        public AnaMenu AnaMenu { get; set; }
    }
}
