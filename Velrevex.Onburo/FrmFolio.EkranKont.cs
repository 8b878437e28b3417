/*
 * Rebinds the form's working control fields to the controls built for one folio by looking them up
 * in the EkranKont registry, where each entry pairs a KontrolTipi, a FolioId and the control
 * itself. EkranKontGetir is the entry point: it clears some of the fields, copies each registered
 * control of the given folio into its field, and then fills the main and transfer grids through
 * the two helpers. FoliodanGercekTransferGrid is a separate lookup that finds a transfer grid by
 * the folio it currently shows rather than by the folio it is registered under. After a call, the
 * fields hold the controls of whichever folio was passed last.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using Velrevex.Data.Model.Onburo;
using Velrevex.Data.Model;
using Velrevex.Interface;
using DevExpress.XtraBars.Docking;
using Velrevex.Base.Components;
using Velrevex.Base.Components.UserContol;
using DevExpress.Data.Filtering;
using DevExpress.XtraEditors.Controls;
using Kontroller = Velrevex.Onburo.FrmFolio.Kontroller;
using KontrolTipi = Velrevex.Onburo.FrmFolio.KontrolTipi;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.DXErrorProvider;
using Velrevex.Base.Forms;
using DevExpress.XtraLayout.Utils;
using DevExpress.Charts.Model;
using System.Data;
using DevExpress.XtraEditors;
using System.Linq.Expressions;
using Velrevex.Data.Model.Muhasebe;
using System.Data.Entity;
using DevExpress.XtraTab;
using Velrevex.Data.Model.Pos;

namespace Velrevex.Onburo
{
    public partial class FrmFolio : Velrevex.Base.Forms.BaseTanimBosForm, IDataUpdateAlici, IControlRenvivel
    {
        public void EkranKontGetir(Folio _getFolio)
        {
            // Only these ten fields are cleared first, so for them a missing registry entry leaves
            // null. The button, drop-down, dock panel and summary-grid fields set below are
            // assigned only on a match and otherwise keep what they held before.
            CekgirPanel = null;
            TransferPanel = null;
            userFolioCekgir = null;
            FpanelUstFolio = null;
            FpanelUstTransfer = null;
            TransferPopupControl = null;
            TransferFolioArama = null;
            BehaviorManager = null;
            FpanelOrta = null;
            IcmalPanel = null;
            // Reading Id dereferences _getFolio, so a null argument throws here, after the fields
            // above have already been cleared.
            var secFolioID = _getFolio.Id;

            // Each line below follows the same pattern: if any entry has this KontrolTipi and
            // folio id, the first one in registry order is cast to the field's type. The cast is
            // direct, so an entry holding a control of another type throws InvalidCastException,
            // unlike the "as" in the grid helpers. Example: for folio 42 with a CekgirPanel entry
            // and no IcmalPanel entry, CekgirPanel gets that panel and IcmalPanel stays null.
            if (EkranKont.Where(s => s.KontrolTipi == KontrolTipi.CekgirPanel && s.FolioId == secFolioID).Count() > 0) CekgirPanel = (System.Windows.Forms.Panel)EkranKont.Where(s => s.KontrolTipi == KontrolTipi.CekgirPanel && s.FolioId == secFolioID).FirstOrDefault().Kontrol;
            if (EkranKont.Where(s => s.KontrolTipi == KontrolTipi.TransferPanel && s.FolioId == secFolioID).Count() > 0) TransferPanel = (System.Windows.Forms.Panel)EkranKont.Where(s => s.KontrolTipi == KontrolTipi.TransferPanel && s.FolioId == secFolioID).FirstOrDefault().Kontrol;
            if (EkranKont.Where(s => s.KontrolTipi == KontrolTipi.CekgirUserKontrol && s.FolioId == secFolioID).Count() > 0) userFolioCekgir = (Velrevex.Base.Components.UserContol.FolioCekgir)EkranKont.Where(s => s.KontrolTipi == KontrolTipi.CekgirUserKontrol && s.FolioId == secFolioID).FirstOrDefault().Kontrol;
            if (EkranKont.Where(s => s.KontrolTipi == KontrolTipi.PanelUstFolio && s.FolioId == secFolioID).Count() > 0) FpanelUstFolio = (System.Windows.Forms.Panel)EkranKont.Where(s => s.KontrolTipi == KontrolTipi.PanelUstFolio && s.FolioId == secFolioID).FirstOrDefault().Kontrol;
            if (EkranKont.Where(s => s.KontrolTipi == KontrolTipi.PanelUstTransfer && s.FolioId == secFolioID).Count() > 0) FpanelUstTransfer = (System.Windows.Forms.Panel)EkranKont.Where(s => s.KontrolTipi == KontrolTipi.PanelUstTransfer && s.FolioId == secFolioID).FirstOrDefault().Kontrol;
            if (EkranKont.Where(s => s.KontrolTipi == KontrolTipi.TransferPopupControl && s.FolioId == secFolioID).Count() > 0) TransferPopupControl = (Velrevex.Base.Components.PopupContainerEditRenvivel)EkranKont.Where(s => s.KontrolTipi == KontrolTipi.TransferPopupControl && s.FolioId == secFolioID).FirstOrDefault().Kontrol;
            if (EkranKont.Where(s => s.KontrolTipi == KontrolTipi.TransferFolioArama && s.FolioId == secFolioID).Count() > 0) TransferFolioArama = (Velrevex.Base.Components.UserContol.FolioArama)EkranKont.Where(s => s.KontrolTipi == KontrolTipi.TransferFolioArama && s.FolioId == secFolioID).FirstOrDefault().Kontrol;
            if (EkranKont.Where(s => s.KontrolTipi == KontrolTipi.Behavior && s.FolioId == secFolioID).Count() > 0) BehaviorManager = (DevExpress.Utils.Behaviors.BehaviorManager)EkranKont.Where(s => s.KontrolTipi == KontrolTipi.Behavior && s.FolioId == secFolioID).FirstOrDefault().Kontrol;
            if (EkranKont.Where(s => s.KontrolTipi == KontrolTipi.PanelOrta && s.FolioId == secFolioID).Count() > 0) FpanelOrta = (System.Windows.Forms.Panel)EkranKont.Where(s => s.KontrolTipi == KontrolTipi.PanelOrta && s.FolioId == secFolioID).FirstOrDefault().Kontrol;
            // This field and those after it are not reset above. If folio 42 has no BtnFolioKapat
            // entry, BtnFolioKapat still points to the button of the previously loaded folio.
            if (EkranKont.Where(s => s.KontrolTipi == KontrolTipi.BtnFolioKapat && s.FolioId == secFolioID).Count() > 0) BtnFolioKapat = (Velrevex.Base.Components.VelrevexSimpleButton)EkranKont.Where(s => s.KontrolTipi == KontrolTipi.BtnFolioKapat && s.FolioId == secFolioID).FirstOrDefault().Kontrol;
            if (EkranKont.Where(s => s.KontrolTipi == KontrolTipi.BtnFolioAcikHesap && s.FolioId == secFolioID).Count() > 0) BtnFolioAcikHesap = (Velrevex.Base.Components.VelrevexSimpleButton)EkranKont.Where(s => s.KontrolTipi == KontrolTipi.BtnFolioAcikHesap && s.FolioId == secFolioID).FirstOrDefault().Kontrol;
            if (EkranKont.Where(s => s.KontrolTipi == KontrolTipi.BtnFolioTransfer&& s.FolioId == secFolioID).Count() > 0) BtnFolioTransfer = (Velrevex.Base.Components.VelrevexSimpleButton)EkranKont.Where(s => s.KontrolTipi == KontrolTipi.BtnFolioTransfer && s.FolioId == secFolioID).FirstOrDefault().Kontrol;
            if (EkranKont.Where(s => s.KontrolTipi == KontrolTipi.BtnFolioRouting && s.FolioId == secFolioID).Count() > 0) BtnFolioRouting = (Velrevex.Base.Components.VelrevexSimpleButton)EkranKont.Where(s => s.KontrolTipi == KontrolTipi.BtnFolioRouting && s.FolioId == secFolioID).FirstOrDefault().Kontrol;
            // Entries of type BtnFolioHareketIsle are read into the DrpFolioHareketIsle field, so
            // they must hold a DropDownButton or the cast throws.
            if (EkranKont.Where(s => s.KontrolTipi == KontrolTipi.BtnFolioHareketIsle && s.FolioId == secFolioID).Count() > 0) DrpFolioHareketIsle = (DevExpress.XtraEditors.DropDownButton)EkranKont.Where(s => s.KontrolTipi == KontrolTipi.BtnFolioHareketIsle && s.FolioId == secFolioID).FirstOrDefault().Kontrol;
            if (EkranKont.Where(s => s.KontrolTipi == KontrolTipi.DrpFolioHesapKapat && s.FolioId == secFolioID).Count() > 0) DrpFolioHesapKapat = (DevExpress.XtraEditors.DropDownButton)EkranKont.Where(s => s.KontrolTipi == KontrolTipi.DrpFolioHesapKapat && s.FolioId == secFolioID).FirstOrDefault().Kontrol;
            if (EkranKont.Where(s => s.KontrolTipi == KontrolTipi.DrpFolioFaturaKes && s.FolioId == secFolioID).Count() > 0) DrpFolioFaturaKes = (DevExpress.XtraEditors.DropDownButton)EkranKont.Where(s => s.KontrolTipi == KontrolTipi.DrpFolioFaturaKes && s.FolioId == secFolioID).FirstOrDefault().Kontrol;            
            if (EkranKont.Where(s => s.KontrolTipi == KontrolTipi.DockPanel && s.FolioId == secFolioID).Count() > 0) FolioDockPanel = (DevExpress.XtraBars.Docking.DockPanel)EkranKont.Where(s => s.KontrolTipi == KontrolTipi.DockPanel && s.FolioId == secFolioID).FirstOrDefault().Kontrol;
            if (EkranKont.Where(s => s.KontrolTipi == KontrolTipi.BtnFolioDuzeltme && s.FolioId == secFolioID).Count() > 0) BtnFolioDuzeltme  = (Velrevex.Base.Components.VelrevexSimpleButton)EkranKont.Where(s => s.KontrolTipi == KontrolTipi.BtnFolioDuzeltme && s.FolioId == secFolioID).FirstOrDefault().Kontrol;
            if (EkranKont.Where(s => s.KontrolTipi == KontrolTipi.IcmalPanel && s.FolioId == secFolioID).Count() > 0) IcmalPanel = (System.Windows.Forms.Panel)EkranKont.Where(s => s.KontrolTipi == KontrolTipi.IcmalPanel && s.FolioId == secFolioID).FirstOrDefault().Kontrol;
            if (EkranKont.Where(s => s.KontrolTipi == KontrolTipi.FolioGridDepIcmal && s.FolioId == secFolioID).Count() > 0) FolioGridDepIcmal  = (Velrevex.Base.Components.VelrevexGridControl)EkranKont.Where(s => s.KontrolTipi == KontrolTipi.FolioGridDepIcmal && s.FolioId == secFolioID).FirstOrDefault().Kontrol;
            if (EkranKont.Where(s => s.KontrolTipi == KontrolTipi.FolioGridBakiyeDoivz && s.FolioId == secFolioID).Count() > 0) FolioGridBakiyeDoivz = (Velrevex.Base.Components.VelrevexGridControl)EkranKont.Where(s => s.KontrolTipi == KontrolTipi.FolioGridBakiyeDoivz && s.FolioId == secFolioID).FirstOrDefault().Kontrol;
            if (EkranKont.Where(s => s.KontrolTipi == KontrolTipi.FolioGridKdvIcmal && s.FolioId == secFolioID).Count() > 0) FolioGridKdvIcmal = (Velrevex.Base.Components.VelrevexGridControl)EkranKont.Where(s => s.KontrolTipi == KontrolTipi.FolioGridKdvIcmal && s.FolioId == secFolioID).FirstOrDefault().Kontrol;
            // Unlike the lookups above, these two are assigned unconditionally, so each becomes
            // null when the folio has no matching grid.
            FolioGrid = FoliodanGrid(secFolioID);
            TransferFolioGrid = FoliodanTransferGrid(secFolioID);
        }

        /// <summary>
        /// Returns the main grid registered under this folio id, or null when there is none.
        /// Because of "as", a matching entry that is not a VelrevexGridControl also yields null
        /// instead of throwing.
        /// </summary>
        private VelrevexGridControl FoliodanGrid(int? FolioId)
        {
            if (EkranKont.Where(s => s.KontrolTipi == KontrolTipi.FolioGrid && s.FolioId == FolioId).Count() > 0)
                return EkranKont.Where(s => s.KontrolTipi == KontrolTipi.FolioGrid && s.FolioId == FolioId).FirstOrDefault().Kontrol as VelrevexGridControl;                        
            else
                return null;
        }

        /// <summary>
        /// Works like FoliodanGrid but for the TransferFolioGrid type. It returns the first entry
        /// registered under the id, or null when none matches or when the control is not a
        /// VelrevexGridControl.
        /// </summary>
        private VelrevexGridControl FoliodanTransferGrid(int? FolioId)
        {
            if (EkranKont.Where(s => s.KontrolTipi == KontrolTipi.TransferFolioGrid && s.FolioId == FolioId).Count() > 0)
                return EkranKont.Where(s => s.KontrolTipi == KontrolTipi.TransferFolioGrid && s.FolioId == FolioId).FirstOrDefault().Kontrol as VelrevexGridControl;
            else
                return null;
        }

        /// <summary>
        /// Finds a transfer grid by the folio it displays, not by the folio it is registered under.
        /// It scans the TransferFolioGrid entries of every folio and returns the first grid whose
        /// TransferFolio is a Folio with the requested Id.
        /// </summary>
        private VelrevexGridControl FoliodanGercekTransferGrid(int? FolioId)
        {
            foreach (var item in EkranKont.Where(s => s.KontrolTipi == KontrolTipi.TransferFolioGrid))
            {
                // This is a direct cast, so a TransferFolioGrid entry holding some other control
                // throws here instead of being skipped.
                var grd = (VelrevexGridControl)item.Kontrol;
                // A TransferFolio that is null or not a Folio fails the "as" test, and that entry
                // is skipped. Example: if folio 10's transfer grid shows folio 42, a call with 42
                // returns folio 10's grid.
                if ((grd.TransferFolio as Folio) != null && (grd.TransferFolio as Folio).Id == FolioId)
                    return grd;
            }
            // Returns null when no transfer grid shows that folio, including when the registry
            // holds no transfer grids at all.
            return null;
        }
        
    }
}
