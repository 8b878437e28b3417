/*
 * Lists a room's Teknik records in a grid and sets up the grid's actions and columns. Callers set
 * Teknikler first. BindToDgv then filters that list to open, non-deleted faults and problem rooms,
 * and binds it through a LinkIlist. AddNewDataToDgv rebinds unfiltered data on the UI thread.
 * After each new LinkIlist, the columns are repopulated and HideColumn hides, orders and renames
 * them. The type passed to BindToDgv is kept and prefixes several captions.
 */
using Velrevex.Data;
using Velrevex.Data.Model.Onburo;
using Velrevex.Interface;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraLayout;
using DevExpress.XtraTreeList.Columns;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Windows.Forms;

namespace Velrevex.Base.Components.UserContol
{
    public partial class ArizaUserControl : UserControl
    {
        public ArizaUserControl()
        {
            InitializeComponent();
        }

        List<Teknik> _Teknikler;
        /// <summary>
        /// Set by BindToDgv and used only for captions. Before the first bind it holds the enum's
        /// default value.
        /// </summary>
        HouseKeepingTip _HouseKeepingTip;

        /// <summary>
        /// This property is write-only and only stores the list for BindToDgv; it does not refresh
        /// the grid.
        /// </summary>
        public List<Teknik> Teknikler
        {
            set
            {

                _Teknikler = value;
                if (_Teknikler != null && _Teknikler.Count() != 0)
                {

                }

            }
        }

        /// <summary>
        /// Hides columns by field name, then orders and renames the rest. The grid's Columns
        /// indexer returns null for a name that does not exist, and the empty catch then skips
        /// every later step, including BestFitColumns. Column names must therefore match the bound
        /// type's fields.
        /// </summary>
        public void HideColumn()
        {
            try
            {
                velrevexGridControl1.gvListe.Columns["OdaId"].Visible = false;
                this.velrevexGridControl1.gvListe.Columns["Oda"].Visible = false;
                this.velrevexGridControl1.gvListe.Columns["TeknikId"].Visible = false;
                this.velrevexGridControl1.gvListe.Columns["Kodu"].Visible = false;
                this.velrevexGridControl1.gvListe.Columns["Pasif"].Visible = false;
                this.velrevexGridControl1.gvListe.Columns["Sirket"].Visible = false;
                this.velrevexGridControl1.gvListe.Columns["SirketId"].Visible = false;
                this.velrevexGridControl1.gvListe.Columns["IzciId"].Visible = false;
                this.velrevexGridControl1.gvListe.Columns["Id"].Visible = false;
                this.velrevexGridControl1.gvListe.Columns["GuncellemeTarihi"].Visible = false;
                this.velrevexGridControl1.gvListe.Columns["xmin"].Visible = false;
                this.velrevexGridControl1.gvListe.Columns["orj_xmin"].Visible = false;
                this.velrevexGridControl1.gvListe.Columns["_secili"].Visible = false;
                this.velrevexGridControl1.gvListe.Columns["Adi"].Visible = false;
                this.velrevexGridControl1.gvListe.Columns["Operasyon"].Visible = false;
                this.velrevexGridControl1.gvListe.Columns["OperasyonId"].Visible = false;
                this.velrevexGridControl1.gvListe.Columns["ArizaAciklama"].VisibleIndex = 2;
                this.velrevexGridControl1.gvListe.Columns["HouseKeepingTip"].VisibleIndex = 1;
                // Concatenating the enum gives its member name. For HouseKeepingTip.Ariza the
                // caption becomes "Ariza Açıklama".
                this.velrevexGridControl1.gvListe.Columns["ArizaAciklama"].Caption = _HouseKeepingTip + " Açıklama";
                this.velrevexGridControl1.gvListe.Columns["ArizaGiderildi"].Caption = "Durumu";
                this.velrevexGridControl1.gvListe.Columns["ArizaGiderildi"].VisibleIndex = 0;
                this.velrevexGridControl1.gvListe.Columns["ArizaGiderildiTarihi"].Caption = _HouseKeepingTip + "Tam. Tarihi";
                this.velrevexGridControl1.gvListe.Columns["ArizaGiderildiAciklama"].Caption = _HouseKeepingTip + " Tam. Aciklama";
                this.velrevexGridControl1.gvListe.Columns["ArizaTarihi"].Caption = _HouseKeepingTip + " Tarih";
                this.velrevexGridControl1.gvListe.Columns["HouseKeepingTip"].Caption = "Tip";

                this.velrevexGridControl1.gvListe.BestFitColumns();

            }
            catch
            {
            }
        }

        /// <summary>
        /// BeginInvoke queues the work on the control's UI thread, so this can be called from a
        /// worker thread. It returns before the grid changes and needs the control's handle to
        /// exist. ToList binds a new list, so later changes to the caller's list do not show.
        /// </summary>
        public void AddNewDataToDgv(List<Teknik> teknik)
        {
            if (this.velrevexGridControl.Glink != null)
            {
                // When a link already exists, only the data source is swapped. Columns are not
                // repopulated and HideColumn does not run again.
                this.velrevexGridControl.BeginInvoke(new MethodInvoker(() => { this.velrevexGridControl.DataSource = teknik.ToList(); }));
            }
            else
            {
                this.velrevexGridControl.BeginInvoke(new MethodInvoker(() =>
                {
                    this.velrevexGridControl.Glink = new LinkIlist
                    {
                        DataSource = teknik.ToList(),
                        defaultislem = new DIsl(typeof(IEdit)),
                        mergefield = null,
                        CiftClickGizle = true,
                        cikmayacakListe = new List<CikmayacakListe>
                        {
                            new CikmayacakListe{CikmayacakModel=typeof(Oda),CikmayacakInterface=typeof(IOperasyonTakipAriza)},
                            new CikmayacakListe{CikmayacakModel = typeof(Oda),CikmayacakInterface=typeof(IOdaDurumuDeg) },
                            new CikmayacakListe{CikmayacakModel = typeof(Oda),CikmayacakInterface=typeof(IEdit) },
                            new CikmayacakListe{CikmayacakModel = typeof(Oda),CikmayacakInterface=typeof(ISil) },
                            new CikmayacakListe{CikmayacakModel=typeof(Oda),CikmayacakInterface=typeof(IOdaArizaGir)}
                        }
                    };
                    this.velrevexGridControl1.gvListe.PopulateColumns();
                    HideColumn();
                }));
            }
        }

        /// <summary>
        /// Teknikler must be set before this runs; the Where call needs a non-null list. Popup menu
        /// links are cleared before the new LinkIlist is built for this grid.
        /// </summary>
        public void BindToDgv(HouseKeepingTip houseKeepingTip)
        {
            this._HouseKeepingTip = houseKeepingTip;
            this.velrevexGridControl1.puMenuGridControl.ClearLinks();
            // A record is kept only if its type is Ariza or ProblemliOdalar, ArizaGiderildi is
            // false and Silinmis is false. For example, an Ariza record with ArizaGiderildi true
            // is dropped.
            List<Teknik> teknikler = _Teknikler.Where(x => ((x.HouseKeepingTip == HouseKeepingTip.Ariza) || (x.HouseKeepingTip == HouseKeepingTip.ProblemliOdalar)) && x.ArizaGiderildi == false && x.Silinmis == false).ToList();

            velrevexGridControl1.Glink = new LinkIlist
            {
                DataSource = teknikler,
                defaultislem = new DIsl(typeof(IEdit)),
                mergefield = null,
                CiftClickGizle = true,
                cikmayacakListe = new List<CikmayacakListe>
                        {
                            new CikmayacakListe{CikmayacakModel = typeof(Oda),CikmayacakInterface=typeof(IOperasyonTakipAriza)},
                            new CikmayacakListe{CikmayacakModel = typeof(Oda),CikmayacakInterface=typeof(IOdaDurumuDeg) },
                            new CikmayacakListe{CikmayacakModel = typeof(Oda),CikmayacakInterface=typeof(IEdit) },
                            new CikmayacakListe{CikmayacakModel = typeof(Oda),CikmayacakInterface=typeof(ISil) },
                            new CikmayacakListe{CikmayacakModel = typeof(Oda),CikmayacakInterface=typeof(IOdaArizaGir)  }
                        }

            };
            // Columns are rebuilt from the new source before HideColumn runs, because HideColumn
            // looks the columns up by name.
            this.velrevexGridControl1.gvListe.PopulateColumns();
            HideColumn();
        }

        /// <summary>
        /// Gives callers such as AddNewDataToDgv access to the inner grid and its Glink.
        /// </summary>
        public VelrevexGridControl velrevexGridControl
        {
            get
            {
                return this.velrevexGridControl1;
            }
        }

        public void RamUpdateEt<T>(RamTekUpdate<T> tek)
            where T : EnBaseModel
        {
        }

        public void RamTopluUpdateEt()
        {
        }
    }
}
