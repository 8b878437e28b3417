/*
 * Shows one reservation's non-deleted folios for the current company in a grid and opens the folio
 * form on double-click. Setting RezId calls Action, which, on the first call with a non-zero id,
 * loads the reservation, binds the folios through a LinkIlist and hides all but three columns.
 * Later calls go through ActionUpdate, which rebinds a fresh list on the UI thread. RamUpdateEt
 * gets in-memory change notices and refreshes only when the changed Rez, Folio or Hrk belongs to
 * the current reservation.
 */
using Velrevex.Base.DevTools;
using Velrevex.Base.Forms;
using Velrevex.Data.Model.Onburo;
using Velrevex.Interface;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;

namespace Velrevex.Base.Components.UserContol {
  public partial class FolioDetayUC : UserControl, IDataUpdateAlici {

    private int _RezId;

    /// <summary>
    /// There is no getter. Setting zero leaves the grid as it is, because both Action and
    /// ActionUpdate skip a zero id.
    /// </summary>
    public int RezId {
      set {
        _RezId = value;
        Action();
      }
    }

    private BaseForm _BaseFormExclude;

    /// <summary>
    /// Only the first non-null value is kept, and later assignments are ignored. The form's
    /// UpdateEklemeler and UpdateCıkarmalar delegates are then pointed at this control's handlers.
    /// </summary>
    public BaseForm BaseFormExclude {
      get {
        return _BaseFormExclude;
      }
      set {
        if (_BaseFormExclude == null) {
          if (value != null) {
            _BaseFormExclude = value;
            UpdateBagla();
            _BaseFormExclude.UpdateEklemeler = UpdateBagla;
            _BaseFormExclude.UpdateCıkarmalar = UpdateCoz;

          }
        }
      }
    }

    private int _FolioId;

    public int FolioId {
      set {
        _FolioId = value;

      }
    }
    private Rez rez;
    public FolioDetayUC() {
      Init();
      grd.DoubleClick += Grd_DoubleClick;

      this.Disposed += FolioDetayUC_Disposed;
    }
    public void Clean() {
      grd.DataSource = null;
    }
    private void FolioDetayUC_Disposed(object sender, EventArgs e) {
    }
    private void _externalRamUpdater_ExternalRamUpdateTriggerEvent(object source, ExternaleRamUpdaterEventArgs args) {
      this.Invoke(((MethodInvoker)(() => {
        Action();
      })));
    }
    private void Grd_DoubleClick(object sender, EventArgs e) {
      IRenvivelParam ps = new BasitParams();
      // rez is loaded only after a non-zero RezId has been set; before that there is no folio to open.
      rez?.IFolioGitRun(ref ps, "FrmFolio");
    }
    private void Init() {
      InitializeComponent();
    }
    private bool GridAcildi = false;
    /// <summary>
    /// Columns are populated and filtered only on the first call with a reservation. Every later call
    /// only rebinds the folio list.
    /// </summary>
    private void Action() {
      if (GridAcildi) {
        ActionUpdate();
      } else {
        string[] Gorunenleri = new string[] { "Tipi", "Durumu", "FolioBakiyeTutarRam" }; // sadece bu isimdekiler görünür olacak

        // With RezId 0, GridAcildi stays false, so the first non-zero id still gets the full
        // column setup.
        if (_RezId != 0) {
          GridAcildi = true;
          rez = Interface.Data.ReadRam<Rez>(_RezId);
          grd.gvListe.OptionsView.ShowAutoFilterRow = false;
          List<Folio> folio = new List<Folio>(Interface.Data.ReadRam<Folio>(x => x.RezId == _RezId && x.SirketId == OnburoParams.Sid && x.Silinmis == false));

          grd.Glink = new LinkIlist() { DataSource = folio, defaultislem = new DIsl(typeof(IEdit), typeof(Folio), null), mergefield = null, CiftClickGizle = true };


          grd.gvListe.PopulateColumns();


          // Contains compares field names exactly, so a column named FolioBakiyeTutarRam stays
          // visible and a differently cased name would be hidden.
          foreach (GridColumn gc in grd.gvListe.Columns) {
            if (!Gorunenleri.Contains(gc.FieldName)) {
              gc.Visible = false;
            }
          }

        }
      }
    }
    private void ActionUpdate() {
      // BeginInvoke queues the rebind on the control's thread without waiting. Each run re-reads
      // the folios instead of changing the bound list.
      this.BeginInvoke((MethodInvoker)(() => {
        if (_RezId != 0) {
          rez = Interface.Data.ReadRam<Rez>(_RezId);
          var folio = new List<Folio>(new List<Folio>(Interface.Data.ReadRam<Folio>(x => x.RezId == _RezId && x.SirketId == OnburoParams.Sid && x.Silinmis == false)));
          grd.DataSource = folio;
        }
      }));
    }
    // ram uzerindeki sanal yapıyla haberleşmek icin
    public void RamUpdateEt<T>(RamTekUpdate<T> tek) where T : EnBaseModel {
      bool HpUpdateAcik = true;
      switch (typeof(T).Name) {
        case "Rez":
          if (((tek.Yeniobj as Rez).Id == _RezId)) {
            ActionUpdate();
          }
          break;
        case "Folio":
          if ((tek.Yeniobj as Folio).RezId == _RezId) {
            ActionUpdate();
          }
          break;
        case "Hrk":
          // Önceden yeni gelen bir hareket bu folio nunmu diye bakıyorduk. Artık silme hareketlerini de farklı algılamak için bu işlemi yapmasın diye folio id'leri karşılaştırarak bakmaya başladık. Hata olursa haber ver.

          Hrk HrkYeni = tek.Yeniobj as Hrk;

          // A movement is matched through its FolioId. If no folio with that id is in memory, the
          // list is empty and nothing is refreshed.
          var FolioLst = Interface.Data.ReadRam<Folio>(x => x.Id == HrkYeni.FolioId).ToList();
          if (FolioLst.Where(x => x.RezId == _RezId).Count() > 0) {
            ActionUpdate();
          }
          break;
      }
    }
    public void RamTopluUpdateEt() {
    }
    public void UpdateBagla() {
    }
    public void UpdateCoz() {
    }
  }
}
