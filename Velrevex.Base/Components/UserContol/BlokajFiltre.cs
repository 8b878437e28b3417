/*
 * Backs a filter panel with three multi-select popups (location, floor, feature) and checkboxes,
 * hosted inside another popup editor. Outside design mode the constructor hooks the two buttons
 * and runs initLookupYukle, which fills each popup list and makes any result change call
 * secFiltrele(false). secFiltrele writes the three selections into the owning editor's EditValue,
 * and the Filtrele button also closes that popup. secRezDefYukle preselects location and feature
 * rows from a reservation unless the filter is pinned, and the reset button re-runs
 * initLookupYukle and clears the imaginary-rooms box.
 */
using Velrevex.Data.Model.Ortak;
using System;
using DevExpress.XtraEditors;
using Velrevex.Data.Model.Onburo;
using Velrevex.Interface;
using System.Data;
using System.Linq;
using Velrevex.Data;
using DevExpress.XtraEditors.Controls;
using System.ComponentModel;
using System.Windows.Forms;
using System.Diagnostics;

namespace Velrevex.Base.Components.UserContol
{
    public partial class BlokajFiltre : UserControl
    {
        /// <summary>
        /// Popup width and height copied onto each of the three editors in initLookupYukle.
        /// </summary>
        int popWidth = 350, popHeight = 250;

        public BlokajFiltre()
        {
            InitializeComponent();
            // Skipping this in the designer keeps the form editor from loading data or wiring
            // handlers.
            if (!IsInDesignMode)
            {
                btnFiltrele.Click += new EventHandler(BtnFiltrele_Click);
                btnSifirla.Click += new EventHandler(BtnSifirla_Click);
                initLookupYukle();
            }
        }


        public void initLookupYukle()
        {

            popConKonum.Properties.dsyukle<OdaKonum>();
            popConKonum.popWidth = popWidth;
            popConKonum.popHeight = popHeight;

            // Removing before adding keeps exactly one subscription, since this method runs again
            // on reset and on each secRezDefYukle call; without it one selection would fire
            // secFiltrele several times.
            popConKonum.QueryResultValue -= PopGenel_QueryResultValue;
            popConKonum.QueryResultValue += PopGenel_QueryResultValue;
            popConKonum.Tag = "OdaKonum";

            popConKat.Properties.dsyukle<Kat>();
            popConKat.popWidth = popWidth;
            popConKat.popHeight = popHeight;
            popConKat.QueryResultValue -= PopGenel_QueryResultValue;
            popConKat.QueryResultValue += PopGenel_QueryResultValue;
            popConKat.Tag = "Kat";

            popConOzellik.Properties.dsyukle<Ozellik>();
            popConOzellik.popWidth = popWidth;
            popConOzellik.popHeight = popHeight;
            popConOzellik.QueryResultValue -= PopGenel_QueryResultValue;
            popConOzellik.QueryResultValue += PopGenel_QueryResultValue;
            popConOzellik.Tag = "Ozellik";
        }

        void PopGenel_QueryResultValue(object sender, QueryResultValueEventArgs e)
        {
            secFiltrele(false);
        }

        public void secRezDefYukle(Rez getRez)
        {
            // With "Filtre Sabitle" checked, changing reservations leaves the current selection
            // untouched.
            if (chckSabit.Checked) return;

            if (getRez == null)
                return;
            initLookupYukle();

            for (int i = 0; i < popConKonum.Properties.gvListe.DataRowCount; i++)
            {
                var getRow = (RepositoryItemPopupContainerEditRenvivel.popConColums)popConKonum.Properties.gvListe.GetRow(i);
                // A row is selected when its Id equals the location of the reservation's
                // DefGeceleme() result; that result is fetched again for every row.
                if (getRez.DefGeceleme().OdaKonumId == getRow.Id)
                    popConKonum.Properties.gvListe.SelectRow(i);
            }
            var getRezOzellikler = Interface.Data.ReadRam<RezOzellik>(s => s.RezId == getRez.Id);
            for (int i = 0; i < popConOzellik.Properties.gvListe.DataRowCount; i++)
            {
                var getOzellik = (RepositoryItemPopupContainerEditRenvivel.popConColums)popConOzellik.Properties.gvListe.GetRow(i);
                // A feature row is selected if at least one of the reservation's RezOzellik
                // records has that OzellikId.
                if (getRezOzellikler.Where(s => s.OzellikId == getOzellik.Id).Count() > 0)
                    popConOzellik.Properties.gvListe.SelectRow(i);
            }
            chckHayaliDahil.Checked = false;
        }



        void BtnSifirla_Click(object sender, EventArgs e)
        {
            initLookupYukle();
            chckHayaliDahil.Checked = false;
        }

        void BtnFiltrele_Click(object sender, EventArgs e)
        {
            secFiltrele(true);
        }

        public void secFiltrele(bool close)
        {
            // This only works when the panel sits inside a PopupContainerEditRenvivel popup; anywhere
            // else the call returns without doing anything.
            var getPopUp = this.Parent as PopupContainerControl;
            var getPopContainer = getPopUp?.Parent as PopupContainerEditRenvivelPopupForm;
            if (getPopContainer == null)
                return;
            var getPopEdit = getPopContainer.OwnerEdit as PopupContainerEditRenvivel;
            getPopEdit.Properties.EditValueUpdateEtme = true;
            // The selection strings are passed in the fixed order location, floor, feature.
            getPopEdit.EditValue = getPopEdit.Properties.secimliEditValueYukle(new string[] {
            popConKonum.Properties.getSeciliStringBuilder().ToString(),
            popConKat.Properties.getSeciliStringBuilder().ToString(),
            popConOzellik.Properties.getSeciliStringBuilder().ToString()
            });
            if (close)
                getPopEdit.ClosePopup();
        }
        private bool IsInDesignMode
        {
            // DesignMode alone is not yet true inside a constructor, so the license usage mode and
            // the host process name are checked as well.
            get { return DesignMode || LicenseManager.UsageMode == LicenseUsageMode.Designtime || Process.GetCurrentProcess().ProcessName == "devenv"; }
        }
    }
}
