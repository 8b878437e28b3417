/*
 * Nested helper types for FrmFolio, plus explicit IControlRenvivel layout members that forward to
 * the base form. Kontroller links a control object to its KontrolTipi, FolioId and Handle, and
 * KolonOzellik holds settings for one grid column. Each enum starts at 1.
 */
using Velrevex.Base.Forms;
using Velrevex.Data;
using Velrevex.Data.Model.Muhasebe;
using Velrevex.Data.Model.Onburo;
using Velrevex.Data.Model.Ortak;
using Velrevex.Extensions;
using Velrevex.Interface;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraBars.Docking2010.Views.Widget;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using System.Windows.Forms;

namespace Velrevex.Onburo
{
    public partial class FrmFolio : BaseTanimBosForm, IDataUpdateAlici, IControlRenvivel
    {
        /// <summary>
        /// Explicit implementation so callers holding the form as IControlRenvivel reach the form's own
        /// layout suspension; forwarding to base avoids recursing into this method.
        /// </summary>
        void IControlRenvivel.ResumeLayout(bool performLayout)
        {
            base.ResumeLayout(performLayout);
        }

        /// <summary>
        /// Forwards to base in the same way as ResumeLayout, so a caller using the interface should
        /// follow each suspend with a matching resume.
        /// </summary>
        void IControlRenvivel.SuspendLayout()
        {
            base.SuspendLayout();
        }

        /// <summary>
        /// Kontrol is declared as object, so using it needs a cast; KontrolTipi records which kind
        /// of control the entry holds.
        /// </summary>
        public class Kontroller
        {
            public KontrolTipi KontrolTipi { get; set; }
            public object Kontrol { get; set; }
            public int FolioId { get; set; }
            public int Handle { get; set; }
        }

        /// <summary>
        /// Plain settings for one grid column: field, caption, lock flag, visibility, display order
        /// and width (Witdh).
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

        /// <summary>
        /// Numbering starts at 1, so an unset KontrolTipi property reads as 0, which matches no
        /// member.
        /// </summary>
        public enum KontrolTipi
        {
            CekgirPanel = 1,
            CekgirUserKontrol,
            FolioGrid,
            DockPanel,
            TransferPanel,
            PanelUstFolio,
            PanelUstTransfer,
            TransferPopupControl,
            TransferFolioGrid,
            Behavior,
            PanelOrta,
            BtnFolioKapat,
            BtnFolioAcikHesap,
            BtnFolioTransfer,
            DrpFolioHesapKapat,
            BtnFolioHareketIsle,
            BtnFolioRouting,
            TransferFolioArama,
            DrpFolioFaturaKes,
            BtnFolioDuzeltme,
            DrpBtnOzelIslemler,
            IcmalPanel,
            FolioGridKdvIcmal,
            FolioGridDepIcmal,
            /// <summary>
            /// Counting on from CekgirPanel = 1, this last member is 25.
            /// </summary>
            FolioGridBakiyeDoivz,
        }
        /// <summary>
        /// Numbered from 1 like KontrolTipi, so CekGiris is 1 and FolioDuzeltme is 11.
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
            FolioDuzeltme,
        }
        /// <summary>
        /// Values run from HrkCekIsle = 1 to OdaCheckOut = 6, and 0 stays unnamed.
        /// </summary>
        public enum SifreKontTip
        {
            HrkCekIsle = 1,
            FolioHesapKapatma,
            Foliokapatma,
            FolioAcikHesap,
            FolioGeriCagir,
            OdaCheckOut
        }
    }
}
