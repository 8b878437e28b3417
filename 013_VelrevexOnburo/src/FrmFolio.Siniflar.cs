/*
 * Declares the folio form's nested enums and small data holders: codes for password checks, folio
 * operations and control kinds, plus a record tying a control object to its kind and folio, and a
 * record of grid column settings. The form also routes IControlRenvivel layout calls to its own
 * base methods.
 */
using RestSharp;
using Velrevex.Base.Forms;
using Velrevex.Data;
using Velrevex.Data.Model;
using Velrevex.Data.Model.Ortak;
using Velrevex.Data.Model.Onburo;
using Velrevex.Data.Model.Muhasebe;
using Velrevex.Data.Model.Pos;
using Velrevex.DesktopUtil;
using Velrevex.Extensions;
using Velrevex.Extensions.Core;
using Velrevex.Interface;
using Velrevex.IoC;
using Velrevex.Pos;
using DevExpress.Data.PivotGrid;
using DevExpress.Utils.Drawing;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraBars.Docking2010.Views;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Velrevex.Onburo.BaseYardimci;
using Velrevex.Report;
using DevExpress.Printing;
using Velrevex.Onburo.Interface;
using Velrevex.Muhasebe.Interface;
using RestRequest = RestSharp.RestRequest;
using DevExpress.XtraBars;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraPivotGrid.Data;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Layout.ViewInfo;
using DevExpress.XtraGrid.Views.Layout;
using Velrevex.Data.Entity.App.Onburo.Context.Model;

namespace Velrevex.Onburo
{
    public partial class FrmFolio : BaseTanimBosForm, IDataUpdateAlici, IControlRenvivel
    {
        /// <summary>
        /// Numbering starts at 1 and each later member takes the next value, so HrkCekIsle is 1 and
        /// OdaCheckOut is 6; a default-initialised variable of this type holds 0, which matches no
        /// member.
        /// </summary>
        public enum SifreKontTip
        {
            HrkCekIsle = 1, FolioHesapKapatma, Foliokapatma, FolioAcikHesap, FolioGeriCagir, OdaCheckOut
        }

        /// <summary>
        /// Runs from CekGiris as 1 to FolioDuzeltme as 11, so 0 names no operation.
        /// </summary>
        public enum OlayIslemleri
        {
            CekGiris = 1,
            CekGuncelleme,
            CekBolme,
            TransferIslem,
            CekAciklamaGuncelle,
            FolioCheckOut,
            AcikHesapCheckOut,
            KrediDuzeltme,
            FolioGeriCagirma,
            HesapKapatma,
            FolioDuzeltme
        }

        public enum KontrolTipi
        {
            CekgirPanel = 1, CekgirUserKontrol, FolioGrid, DockPanel, TransferPanel, PanelUstFolio, PanelUstTransfer, TransferPopupControl, TransferFolioGrid, Behavior, PanelOrta,
            BtnFolioKapat, BtnFolioAcikHesap, BtnFolioTransfer, DrpFolioHesapKapat, BtnFolioHareketIsle, BtnFolioRouting, TransferFolioArama, DrpFolioFaturaKes, BtnFolioDuzeltme, DrpBtnOzelIslemler,
            /// <summary>
            /// FolioPlanlama is given FolioGridDepIcmal's value, 24, so both names share one value
            /// and FolioGridBakiyeDoivz continues from it as 25; a switch cannot list both names as
            /// separate cases.
            /// </summary>
            IcmalPanel, FolioGridKdvIcmal, FolioGridDepIcmal, FolioPlanlama = FolioGridDepIcmal, FolioGridBakiyeDoivz
        }

        /// <summary>
        /// Explicit implementations route the interface calls to the form's own layout suspension,
        /// so callers holding only an IControlRenvivel can batch layout changes.
        /// </summary>
        void IControlRenvivel.SuspendLayout() => base.SuspendLayout();

        void IControlRenvivel.ResumeLayout(bool performLayout) => base.ResumeLayout(performLayout);

        /// <summary>
        /// Pairs a control with its KontrolTipi, the folio it belongs to and an integer handle;
        /// Kontrol is typed as object, so users must cast it.
        /// </summary>
        public class Kontroller
        {
            public KontrolTipi KontrolTipi { get; set; }
            public object Kontrol { get; set; }
            public int FolioId { get; set; }
            public int Handle { get; set; }
        }

        /// <summary>
        /// Holds one grid column's field, caption, lock and visibility flags, position and width.
        /// </summary>
        public class KolonOzellik
        {
            public string FieldName { get; set; }
            public string CaptionName { get; set; }
            public bool Lock { get; set; }
            public bool Visible { get; set; }
            public int VisibleIndex { get; set; }
            public int Witdh { get; set; }
        }
    }
}
