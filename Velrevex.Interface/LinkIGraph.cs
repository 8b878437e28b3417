using System;

namespace Velrevex.Interface
{
    /// <summary>
    /// control sınfının özellğiyle buna bağlı olarka grafiği oluşturuyor GrafikGel fonksyonu aracılığıyla
    /// </summary>
    public class LinkIGraph
    {
        public int Id;
        public string uniqadi;
        public Func<IBaseModel, LinkIlist> Predi;
        public string UserControlType; // Göstercegini USerControl --- ilk ıfadı USerControl dan aldığı için böyle yaptım
        /// <summary>
        /// Max Tarafında side bar dan views dan alan usercontrol var ya taslactkullan hocam ben onuda yaptım 
        /// </summary>
        public InsertTypeRenvivel insertType;

        public Type RenvivelModelTpe;

        public string GrafikBaslik;

        public string MethodAdi;

        /// <summary>
        /// Buraya belki Linkilist direk göndereceksin her zaman
        /// </summary>
        public LinkIlist LinkIlist;

        /// <summary>
        /// ilk etapta bir grafik daki tüm modeller için dinleme başlatamyaca ama modeli açıyorsa iş o zaman dğierli onu bu pred contexte atabilme imkanı sağlayacak 
        /// </summary>
        public Type[] DinlenecekModeller;

        /// <summary>
        /// GrafikTip is stored as the user control type name, and dinlemodel may be null.
        /// </summary>
        public static LinkIGraph CreateLinkIGraph<T>(string MethodAdi, string Baslik, InsertTypeRenvivel insertTip, string GrafikTip, int IdGelen,Type[] dinlemodel) // Buradakii Bu<Modelde Selectora basıcak valueListe eklencek
        {
            LinkIGraph _LinkIGraph = new LinkIGraph();
            _LinkIGraph.Id = IdGelen;

            // The method is looked up by name on every call; a missing method makes mi null and
            // Invoke throws, and a non-LinkIlist result fails the cast.
            _LinkIGraph.Predi = (IBaseModel model) =>
            {
                // Throws InvalidCastException when the model passed in is not a T.
                T BuModol = (T)(object)model;
                var mi = typeof(T).GetMethod(MethodAdi);
                var i = mi.Invoke(BuModol, null);
                return (LinkIlist)i;
            };

            // Recording T lets callers know which model type Predi expects without invoking it.
            _LinkIGraph.RenvivelModelTpe = typeof(T);
            _LinkIGraph.insertType = insertTip;
            _LinkIGraph.GrafikBaslik = Baslik;
            _LinkIGraph.MethodAdi = MethodAdi;
            _LinkIGraph.UserControlType = GrafikTip;
            _LinkIGraph.DinlenecekModeller = dinlemodel;


            return _LinkIGraph;
        }



    }
}
