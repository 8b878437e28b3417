using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Velrevex.Base.Forms;
using Velrevex.Data.Model.Onburo;

namespace Velrevex.Base.Components.UserContol
{
    /// <summary>
    /// The vacant rooms a reservation can be blocked into (GridOdaList), under a filter popup
    /// (popConFiltre holds a BlokajFiltre: location, floor, feature, break blocks, phantom rooms).
    /// A double click on a room hands it to GridDoubleClick; BlokajSil takes the room off.
    /// </summary>
    public class BlokajListesi : XtraUserControl
    {
        public BlokajFiltre blokajFiltre = new BlokajFiltre();
        public PopupContainerEditRenvivel popConFiltre = new PopupContainerEditRenvivel();
        public VelrevexGridControl GridOdaList = new VelrevexGridControl();
        public SimpleButton btnBlokajIptal = new SimpleButton();

        /// <summary>The popup this list sits in, handed to the callbacks.</summary>
        public RepositoryItemPopupContainerEditRenvivelTekSecim PopupRenvivel { get; set; }
        public Func<EventArgs, Rez, VelrevexGridControl, RepositoryItemPopupContainerEditRenvivelTekSecim, bool> GridDoubleClick { get; set; }
        public Action<EventArgs, Rez, VelrevexGridControl, RepositoryItemPopupContainerEditRenvivelTekSecim> BlokajSil { get; set; }
        public Geceleme secGece { get; set; }

        private Rez _secRez;
        /// <summary>The reservation being blocked; setting it loads its vacant rooms.</summary>
        public Rez secRez
        {
            get => _secRez;
            set
            {
                _secRez = value;
                Yenile();
            }
        }

        public bool BlokajIptalBtnGizle
        {
            get => !btnBlokajIptal.Visible;
            set => btnBlokajIptal.Visible = !value;
        }

        public BlokajListesi()
        {
            Size = new System.Drawing.Size(350, 400);
            var filtreKap = new PopupContainerControl();
            filtreKap.Controls.Add(blokajFiltre);
            filtreKap.Size = blokajFiltre.Size;
            popConFiltre.Properties.PopupControl = filtreKap;
            popConFiltre.Dock = DockStyle.Top;
            popConFiltre.EditValueChanged += (s, e) => Yenile();
            btnBlokajIptal.Text = "Blokaj İptal";
            btnBlokajIptal.Dock = DockStyle.Bottom;
            btnBlokajIptal.Click += (s, e) => BlokajSil?.Invoke(new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0), secRez, GridOdaList, PopupRenvivel);
            GridOdaList.Dock = DockStyle.Fill;
            GridOdaList.gvListe.DoubleClick += (s, e) => GridDoubleClick?.Invoke(e, secRez, GridOdaList, PopupRenvivel);
            Controls.Add(GridOdaList);
            Controls.Add(popConFiltre);
            Controls.Add(btnBlokajIptal);
        }

        /// <summary>The filter text of the filter popup: location, floor and feature choices.</summary>
        public string popConFiltreEditValueYukle()
        {
            return popConFiltre.Properties.secimliEditValueYukle(
                blokajFiltre.popConKonum.Properties.getSeciliStringBuilder().ToString(),
                blokajFiltre.popConKat.Properties.getSeciliStringBuilder().ToString(),
                blokajFiltre.popConOzellik.Properties.getSeciliStringBuilder().ToString());
        }

        /// <summary>Takes the filter defaults from the reservation on the form the list is opened from.</summary>
        public void BlokajListesi_ParentChanged(BaseForm form)
        {
            blokajFiltre.secRezDefYukle(secRez);
        }

        private void Yenile()
        {
            if (secRez == null)
            {
                GridOdaList.DataSource = null;
                return;
            }
            GridOdaList.DataSource = secRez.getVacantRooms(secRez.getRezDefaultRoom(), blokajFiltre.chkBlokajBoz.Checked, blokajFiltre.chckHayaliDahil.Checked);
            // The room by its code, and its state, as the room lookup of the reservation forms shows it.
            if (GridOdaList.gvListe.Columns.Count == 0)
                foreach (var alan in new[] { "Oda.Kodu", "OnDolu", "OnRezBilgi", "LCout", "ArkaDolu", "OdaTemiz.Temiz", "BlojajBozulacakRezlerString", "OdaServis.Durumu", "Konum.Adi", "Kat.Adi" })
                    GridOdaList.gvListe.Columns.AddVisible(alan);
        }
    }
}
