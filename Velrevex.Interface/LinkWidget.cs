namespace Velrevex.Interface
{
    /// <summary>
    /// Adı üstünde widget.
    /// </summary>
    public class LinkWidget
    {
        /// <summary>
        /// Row and column counts are stored as given; nothing here checks their range.
        /// </summary>
        public int WidgetId;
        public LinkIGraph LinkIGraph;
        public string MaximizedControl;
        public int SatirSay;
        public int SutunSay;

        /// <summary>
        /// Modül hangisine ait bilgileri buraya kaydedeceği için bu da boook mark u yapıyor aslında
        /// </summary>
        public MenuModul Modul = MenuModul.Onburo;

        public string Baslik;
        public bool oklu;
    }
}
