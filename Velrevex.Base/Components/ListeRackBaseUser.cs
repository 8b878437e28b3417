using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Velrevex.Data.Model.Onburo;
using Velrevex.Interface;

namespace Velrevex.Base.Components
{
    /// <summary>
    /// The reservations of a group in a list (bound to Rez.GrupRezId through TumbilbordIdLink);
    /// with Secmeli a double click picks the row into ListeDonus.
    /// </summary>
    public class ListeRackBaseUser : XtraUserControl
    {
        public VelrevexGridControl gcListe = new VelrevexGridControl();
        private object _tumbilbordIdLink;

        public ListeRackBaseUser()
        {
            gcListe.Dock = DockStyle.Fill;
            gcListe.DblClickAction = () => { if (Secmeli) ListeDonus = gcListe.gvListe.GetFocusedRow(); };
            Controls.Add(gcListe);
        }

        public string Gelentip { get; set; }
        public string Gelenparam { get; set; }
        public object ListeDonus { get; set; }
        public bool Secmeli { get; set; }

        /// <summary>The group's id; setting it lists the group's reservations.</summary>
        [Bindable(true)]
        public object TumbilbordIdLink
        {
            get => _tumbilbordIdLink;
            set
            {
                _tumbilbordIdLink = value;
                int grupId = value is int i ? i : 0;
                gcListe.Glink = new LinkIlist
                {
                    DataSource = grupId > 0
                        ? Velrevex.Interface.Data.ReadSrv<Rez>(r => r.GrupRezId == grupId && r.Silinmis == false, null, null).ToList()
                        : new System.Collections.Generic.List<Rez>(),
                    defaultislem = new DIsl(typeof(IEdit), typeof(Rez))
                };
            }
        }
    }
}
