/*
 * A DevExpress list box that, when bound to a Share, lists the rows sharing its nights as
 * "reservation id => customer name". Setting RenvivelDataSource rebinds at once: null hides and
 * clears the list, and a Share is left-joined against every GecelemeMusteri and Musteri row. The
 * host form's AnaModel Rez is kept in burez; it excludes that reservation's own nights and
 * supplies the context that a double-click passes when opening the selected reservation.
 */
using Velrevex.Base.Forms;
using Velrevex.Data.Context;
using Velrevex.Data.Model.Onburo;
using Velrevex.Data.Model.Ortak;
using Velrevex.Interface;
using DevExpress.XtraEditors;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Diagnostics;
using System.Linq;
using WinForms = System.Windows.Forms;

namespace Velrevex.Base.Components.UserContol
{
    /// <summary>
    /// Bindings on this control target RenvivelDataSource rather than the inherited DataSource.
    /// </summary>
    [DefaultBindingProperty("RenvivelDataSource")]
    public class ListBoxRenvivel : ListBoxControl
    {

        private object _renvivelDataSource = null;
        public object RenvivelDataSource
        {
            get => _renvivelDataSource;
            set
            {
                _renvivelDataSource = value;
                // Every assignment rebinds, even when the same object is assigned again.
                DataSourceBagla();
            }
        }

        void DataSourceBagla()
        {
            if (_renvivelDataSource == null)
            {
                this.Visible = false;
                this.DataSource = null;
            }
            else
            {
                // Only an exact Share binds; any other non-null value leaves visibility and the
                // current list unchanged.
                if (_renvivelDataSource?.GetType() == typeof(Share))
                    ShareBagla();
            }

        }
        Rez burez = null;

        void ShareBagla()
        {
            // Fails unless the control sits on a BaseTanimFormOzel whose AnaModel is a Rez.
            burez = (Rez)((BaseTanimFormOzel)this.FindForm()).AnaModel;
            var gecelemeler = ((Share)_renvivelDataSource).Gecelemeler.Where(i => i.Gun == GenelStaticler.NullDay && i.Silinmis == false).ToList();
            var gecemusteriler = VelrevexDbManager.Instance.GetTableList<GecelemeMusteri>(false);
            var musteriler = VelrevexDbManager.Instance.GetTableList<Musteri>(false);
            // An empty night list hides the control and any other shows it; the empty query is still
            // bound below.
            this.Visible = !(gecelemeler == null || gecelemeler.Count == 0);
            // Nights without a customer link stay in the list with a null customer. Links are kept
            // only when ColumnOrder is below 2 and not deleted. Nights of the host reservation are
            // dropped.
            var liste = from gece in gecelemeler
                        join gecemus in gecemusteriler on gece.Id equals gecemus.GecelemeId into tekgecemus
                        from gecemus in tekgecemus.DefaultIfEmpty()
                        join musteri in musteriler on gecemus?.MusteriId equals (int?)musteri.Id into tekmusteri
                        from musteri in tekmusteri.DefaultIfEmpty()
                        where gecemus == null || (gecemus.ColumnOrder < 2 && gecemus.Silinmis == false)
                        where gece.RezId != burez?.Id
                        select new shareliste { rezid = gece.RezId, mus = musteri };
            // The query is materialized once into a list before it is bound to the control.
            this.DataSource = liste.ToList();
        }


        public class shareliste
        {
            public int? rezid { get; set; }
            public Musteri mus { get; set; }
            public override string ToString()
            {
                // A row with rezid 12 and no customer shows as "12=>".
                return rezid.ToString() + "=>" + mus?.Adsoyad;
            }
        }

        protected bool IsInDesignMode
        {
            get
            {
                // The process-name check also covers designer hosting where DesignMode is not yet
                // set.
                return (this.DesignMode || LicenseManager.UsageMode == LicenseUsageMode.Designtime)
                    || (Process.GetCurrentProcess().ProcessName == "devenv");
            }
        }

        public ListBoxRenvivel() : base()
        {
            if (!IsInDesignMode)
            {
                this.MouseDoubleClick += ListBoxRenvivel_MouseDoubleClick;
            }
        }
        /// <summary>
        /// Null until a Share has been bound, or when the reservation has no aktifrep.
        /// </summary>
        protected VelrevexContext Context => (VelrevexContext)burez?.aktifrep?._dbContext;
        private void ListBoxRenvivel_MouseDoubleClick(object sender, WinForms.MouseEventArgs e)
        {
            var seciliNesne = this.SelectedItem;
            IRenvivelParam param = new BasitParams();
            param.PutParam("ShowDialogmu", 1);
            param.PutParam("Context", this.Context);
            var rez = new Rez();
            if (seciliNesne != null)
            {
                // rezid comes from the night's RezId, so .Value throws if that was null.
                rez.Id = ((shareliste)seciliNesne).rezid.Value;
                rez.IEditRun(ref param, "OzelForm");
            }
        }
    }
}
