/*
 * Holds the settings and behaviour of a room-picking lookup editor. Bind sets up the popup grid
 * with its columns, colour rules, extra buttons and event handlers, and loads the room list;
 * RefreshDataSource later reloads that list for another Rez. When SaveAfterChoosing is set,
 * picking a room saves it at once through kaydetmami, and the delete button or the Delete key runs
 * CancelRoom. When it is not set, these actions only change EditValue. The handlers read SecRez,
 * and RefreshDataSource depends on the list object that Bind creates.
 */
using Velrevex.Base.Components;
using Velrevex.Base.Components.UserContol;
using Velrevex.Data.Model.Onburo;
using Velrevex.Interface;
using DevExpress.Data.Filtering;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.Registrator;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Velrevex.Onburo {
  [UserRepositoryItem("RegisterBlokajSearchLookupEdit")]
  public class RepositoryItemBlokajSearchLookupEdit : RepositoryItemSearchLookUpEdit {
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    private Data.Model.Onburo.Rez _SecRez;

    /// <summary>
    /// Reservation the editor acts on. The change handler stores the chosen row in its
    /// SonSecilenOda, CancelRoom cancels its blocking, and the details form is opened with it.
    /// </summary>
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public Data.Model.Onburo.Rez SecRez {
      get { return _SecRez; }
      set { _SecRez = value; }
    }

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    private SearchLookUpEdit _ActiveEditorControl;

    /// <summary>
    /// When the item belongs to a standalone editor, OwnerEdit wins and the setter value is
    /// ignored. Otherwise the value given by the host is used, and CancelRoom checks whether its
    /// Parent is a GridControl.
    /// </summary>
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public SearchLookUpEdit ActiveEditorControl {
      get {
        if (OwnerEdit == null) {
          return _ActiveEditorControl;
        } else {
          return OwnerEdit;
        }
      }
      set { _ActiveEditorControl = value; }
    }

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    private bool _SaveAfterChoosing;

    /// <summary>
    /// When true, a chosen room is saved straight away, and the delete button or Delete key cancels
    /// instead of just clearing the value.
    /// </summary>
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public bool SaveAfterChoosing {
      get { return _SaveAfterChoosing; }
      set { _SaveAfterChoosing = value; }
    }

    /// <summary>
    /// The registration and both EditorTypeName overrides use this name, so it must stay the same
    /// across all three.
    /// </summary>
    public const string CustomEditName = "BlokajSearchLookupEdit";

    static RepositoryItemBlokajSearchLookupEdit() {
      RegisterBlokajSearchLookupEdit();
    }

    public RepositoryItemBlokajSearchLookupEdit() {
    }

    /// <summary>
    /// Safe to call more than once: buttons are only added when no button with their Tag exists
    /// yet, handlers are detached before they are attached, and the column list is cleared before
    /// it is rebuilt.
    /// </summary>
    public void Bind() {
      PopupView.OptionsFind.Condition = FilterCondition.Equals;

      if (!Buttons.Any(x => x.Tag != null && x.Tag.ToString() == "DetailsBtn")) {
        EditorButton SecButton = new EditorButton(ButtonPredefines.Combo);
        SecButton.Click += new System.EventHandler(EditorButton_Click);
        SecButton.Tag = "DetailsBtn";
        Buttons.Add(SecButton);
      }

      if (!Buttons.Any(x => x.Tag != null && x.Tag.ToString() == "DeleteBtn")) {
        EditorButton SecButton1 = new EditorButton(ButtonPredefines.Delete);
        SecButton1.Click += new System.EventHandler(EditorButton_Click1);
        SecButton1.Tag = "DeleteBtn";
        Buttons.Add(SecButton1);
      }

      // Removing each handler first means a repeated Bind leaves one subscription per event rather
      // than stacking them, which would run a save or cancel twice.
      QueryPopUp -= RepositoryItemBlokajSearchLookupEdit_QueryPopUp;
      Popup -= slSingle_Popup;
      KeyDown -= textEdit_KeyDown;
      EditValueChanging -= RepositoryItemBlokajSearchLookupEdit_EditValueChanging;
      EditValueChanged -= RepositoryItemBlokajSearchLookupEdit_EditValueChanged;

      QueryPopUp += RepositoryItemBlokajSearchLookupEdit_QueryPopUp;
      Popup += slSingle_Popup;
      KeyDown += textEdit_KeyDown;
      EditValueChanging += RepositoryItemBlokajSearchLookupEdit_EditValueChanging;
      EditValueChanged += RepositoryItemBlokajSearchLookupEdit_EditValueChanged;

      this.PopupFormSize = new System.Drawing.Size(800, 50);

      this.NullText = "[Seçiniz]";
      // The find panel searches only the room code, with the Equals condition set above, so
      // partial codes do not narrow the list.
      View.OptionsFind.FindFilterColumns = "Oda.Kodu";


      this.SelectFirstRowOnEnterKey = DevExpress.Utils.DefaultBoolean.True;
      this.ValidateOnEnterKey = true;
      this.ShowClearButton = false;
      // EditValue is the room Id, not the displayed code. The change handler casts it to int and
      // kaydetmami writes it to OdaId.
      this.DisplayMember = "Oda.Kodu";
      this.ValueMember = "Oda.Id";
      this.PopupView.OptionsFind.ShowFindButton = false;
      // In the designer no data is loaded and _BlokajListesi stays null, so RefreshDataSource can
      // only be used after a Bind at run time.
      if (!IsInDesignMode) {
        _BlokajListesi = new BlokajListesi();
        _BlokajListesi.secRez = new Data.Model.Onburo.Rez();
        this.DataSource = _BlokajListesi.secRez.getRezDefaultRoom();
      }

      this.PopupView.Columns.Clear();
      this.PopupView.Columns.AddVisible("Oda.Kodu");
      this.PopupView.Columns.AddVisible("OnDolu");
      this.PopupView.Columns.AddVisible("OnRezBilgi");
      this.PopupView.Columns.AddVisible("LCout");
      this.PopupView.Columns.AddVisible("ArkaDolu");
      this.PopupView.Columns.AddVisible("OdaTemiz.Temiz");
      this.PopupView.Columns.AddVisible("BlojajBozulacakRezlerString");
      this.PopupView.Columns.AddVisible("OdaServis.Durumu");
      this.PopupView.Columns.AddVisible("Konum.Adi");
      this.PopupView.Columns.AddVisible("Kat.Adi");

      // Three cell rules on OnRezBilgi give a bold background by value: 'İÇERİDE' orange, 'ÇIKTI'
      // light green, 'GELECEK' yellow. Any other value keeps the default look.
      DevExpress.XtraGrid.GridFormatRule gridFormatRule = new DevExpress.XtraGrid.GridFormatRule();
      DevExpress.XtraEditors.FormatConditionRuleExpression formatConditionRuleExpression = new DevExpress.XtraEditors.FormatConditionRuleExpression();


      gridFormatRule.ApplyToRow = false;
      gridFormatRule.Column = this.PopupView.Columns["OnRezBilgi"];
      formatConditionRuleExpression.Expression = "[OnRezBilgi] == 'İÇERİDE' ";
      formatConditionRuleExpression.Appearance.BackColor = System.Drawing.Color.Orange;
      formatConditionRuleExpression.Appearance.Font = new Font(formatConditionRuleExpression.Appearance.Font, FontStyle.Bold);
      gridFormatRule.Rule = formatConditionRuleExpression;
      this.PopupView.FormatRules.Add(gridFormatRule);

      gridFormatRule = new DevExpress.XtraGrid.GridFormatRule();
      formatConditionRuleExpression = new DevExpress.XtraEditors.FormatConditionRuleExpression();


      gridFormatRule.ApplyToRow = false;
      gridFormatRule.Column = this.PopupView.Columns["OnRezBilgi"];
      formatConditionRuleExpression.Expression = "[OnRezBilgi] == 'ÇIKTI' ";
      formatConditionRuleExpression.Appearance.BackColor = System.Drawing.Color.LightGreen;
      formatConditionRuleExpression.Appearance.Font = new Font(formatConditionRuleExpression.Appearance.Font, FontStyle.Bold);
      gridFormatRule.Rule = formatConditionRuleExpression;
      this.PopupView.FormatRules.Add(gridFormatRule);

      gridFormatRule = new DevExpress.XtraGrid.GridFormatRule();
      formatConditionRuleExpression = new DevExpress.XtraEditors.FormatConditionRuleExpression();


      gridFormatRule.ApplyToRow = false;
      gridFormatRule.Column = this.PopupView.Columns["OnRezBilgi"];
      formatConditionRuleExpression.Expression = "[OnRezBilgi] == 'GELECEK' ";
      formatConditionRuleExpression.Appearance.BackColor = System.Drawing.Color.Yellow;
      formatConditionRuleExpression.Appearance.Font = new Font(formatConditionRuleExpression.Appearance.Font, FontStyle.Bold);
      gridFormatRule.Rule = formatConditionRuleExpression;
      this.PopupView.FormatRules.Add(gridFormatRule);

    }

    private BlokajListesi _BlokajListesi;

    /// <summary>
    /// Points the list object at the given reservation and rebinds to its default-room list. This
    /// throws if Bind never created _BlokajListesi.
    /// </summary>
    public void RefreshDataSource(Data.Model.Onburo.Rez rez) {


      _BlokajListesi.secRez = rez;
      DataSource = _BlokajListesi.secRez.getRezDefaultRoom();

    }


    /// <summary>
    /// Runs the blocking cancel on SecRez and returns its result. Only on success is the grid moved
    /// on.
    /// </summary>
    public bool CancelRoom() {
      var secRez = SecRez;
      IRenvivelParam Params = new BasitParams();

      var Ret = secRez.IBlokajIptalRun(ref Params);

      if (Ret) {
        // When the editor is hosted in a grid, focus moves to the next row of that grid's main
        // view, which is cast to GridView.
        if (ActiveEditorControl.Parent is DevExpress.XtraGrid.GridControl) {
          ((ActiveEditorControl.Parent as DevExpress.XtraGrid.GridControl).MainView as DevExpress.XtraGrid.Views.Grid.GridView).MoveNext();
        }

      }
      return Ret;
    }

    /// <summary>
    /// Delete button: does nothing when read-only. When saving is on, it cancels the blocking;
    /// otherwise it clears EditValue to null.
    /// </summary>
    private void EditorButton_Click1(object sender, System.EventArgs e) {
      if (this.ReadOnly) {
        return;
      }
      if (SaveAfterChoosing) {
        CancelRoom();
      } else {
        if (OwnerEdit != null) {
          OwnerEdit.EditValue = null;
        } else {
          ActiveEditorControl.EditValue = null;
        }

      }


    }

    /// <summary>
    /// Details button: opens the room list dialog modally and, if a room came back, sets its OdaId
    /// as EditValue. That raises EditValueChanging, so with SaveAfterChoosing on, the choice is
    /// saved as well.
    /// </summary>
    private void EditorButton_Click(object sender, System.EventArgs e) {

      if (this.ReadOnly) {
        return;
      }
      var frmBlokajListesi = new FrmBlokajListesi(SecRez);
      frmBlokajListesi.ShowDialog();

      // A null VacantRoomsReturn leaves the current value unchanged.
      if (frmBlokajListesi.VacantRoomsReturn == null) { return; }
      if (OwnerEdit == null) {
        ActiveEditorControl.EditValue = frmBlokajListesi.VacantRoomsReturn.OdaId;
      } else {
        OwnerEdit.EditValue = frmBlokajListesi.VacantRoomsReturn.OdaId;
      }

    }

    /// <summary>
    /// Any one of three signals counts as design time: the component's DesignMode, the
    /// LicenseManager usage mode, or running inside the devenv process.
    /// </summary>
    private bool IsInDesignMode {
      get {
        return
          DesignMode ||
          LicenseManager.UsageMode == LicenseUsageMode.Designtime ||
          Process.GetCurrentProcess().ProcessName == "devenv";
      }
    }

    private void RepositoryItemBlokajSearchLookupEdit_EditValueChanged(object sender, EventArgs e) {
    }

    /// <summary>
    /// Looks up the row for the new key and stores it on SecRez. With SaveAfterChoosing on, it
    /// saves at once and cancels the change if the save returns false; otherwise the change always
    /// goes through.
    /// </summary>
    private async void RepositoryItemBlokajSearchLookupEdit_EditValueChanging(object sender, ChangingEventArgs e) {

      try {

        var dataObject = ActiveEditorControl.Properties.GetRowByKeyValue(e.NewValue);
        SecRez.SonSecilenOda = dataObject as Data.Model.Onburo.Rez.VacantRooms;
        if (SaveAfterChoosing) {
          // A null NewValue (cleared editor) cannot be cast to int, and the throw lands in the
          // catch below, cancelling the change.
          var res = kaydetmami(SecRez.Id, (int)e.NewValue, dataObject);
          if (!Convert.ToBoolean(res)) {
            e.Cancel = true;

          } else {
            // After a successful save inside a grid, focus moves to the next row, as in
            // CancelRoom.
            if (ActiveEditorControl.Parent is DevExpress.XtraGrid.GridControl) {
              ((ActiveEditorControl.Parent as DevExpress.XtraGrid.GridControl).MainView as DevExpress.XtraGrid.Views.Grid.GridView).MoveNext();
            }
          }
        } else {
          e.Cancel = false;



        }



      } catch {
        // Any exception here cancels the change, for example a null SecRez or a row that is not
        // VacantRooms, so the editor keeps its previous value.
        e.Cancel = true;
      }

    }

    /// <summary>
    /// Reloads the reservation by id, points its default night record at the chosen room, validates
    /// OdaId and runs the save. It returns the save result, or false when validation blocks the
    /// save.
    /// </summary>
    public bool kaydetmami(int gelenrezid, int? secOdaId, object datao) {
      var dataobj = (Data.Model.Onburo.Rez.VacantRooms)datao;
      zamanla za = new zamanla("Bolkajda Okuma  ");
      // Loads a separate copy of the reservation by id together with the listed related
      // collections. Changes are made to this copy, not to the SecRez property.
      var SecRez = Interface.Data.ReadWrite<Data.Model.Onburo.Rez>(gelenrezid, new string[]{"RezDetayEk","Gecelemeler",
        "UpgradeHrkler","Gecelemeler.Hesayrler","Gecelemeler.Hesayrler.Rate",
        "Gecelemeler.GecelemeFiyatpaketler", "Gecelemeler.GecelemeFiyatpaketler.Paket","Gecelemeler.GecelemeFiyatpaketler.Paket.Sart"}).Data;

      za.bitir();
      SecRez.SonSecilenOda = dataobj;
      za = new zamanla("Bolkajda Islemler  ");
      zamanla za2 = new zamanla("HataAlicilar  ");
      SecRez.DefGeceleme().SetHataAlici(SecRez, null);
      SecRez.SetHataAlici(new BosHataAlici(), null);
      za2.bitir();
      za2 = new zamanla("KonumUpgradeyaz ");
      // Old location id is filled only when it is 0, so a location already recorded by an earlier
      // change is kept.
      if (SecRez.DefGeceleme().EskiOdaKonumId == 0) {
        SecRez.DefGeceleme().EskiOdaKonumId = SecRez.DefGeceleme().OdaKonumId;
      }
      za2.bitir();
      zamanla za3 = new zamanla("OdaIDleriAt  ");
      SecRez.VacantRoomArama = true;
      SecRez.DefGeceleme().OdaId = secOdaId;
      za3.bitir();

      IRenvivelParam Params = new BasitParams();
      // Save options passed to IKaydetRun: "Liste" and "RunableAtla" both set to true.
      Params.PutParam("Liste", true);
      Params.PutParam("RunableAtla", true);
      za.bitir();
      za = new zamanla("Bolkajda Yaz  ");
      SecRez.IcValidate("OdaId");
      var sss = SecRez.DefGeceleme2().OdaId;
      var hatalar = SecRez.GetErrorsFromModel(SecRez);
      // Entries with ErrorState true are joined one per line and shown to the user.
      var Err = hatalar.Where(x => x.ErrorState);
      if (Err.Count() > 0) {
        string err = string.Join(Environment.NewLine, Err.Select(x => x.ErrorText));
        GenelStaticler.UserMessages.MesajVer(err);
      }

      // The save runs only when no entry has ErrorState false. Those entries are shown instead,
      // and the method returns false.
      bool val = hatalar.Where(x => !x.ErrorState).Count() == 0;
      if (val) {
        var Ret = SecRez.IKaydetRun(ref Params);
        za.bitir();
        return Ret;
      } else {
        var hata = string.Join(Environment.NewLine, hatalar.Where(x => !x.ErrorState).Select(x => x.ErrorText));
        GenelStaticler.UserMessages.MesajVer(hata);
      }
      return false;
    }



    private void slSingle_Popup(object sender, EventArgs e) {
    }
    /// <summary>
    /// Delete key cancels the blocking only when saving is on and the item is editable; in every
    /// other case the key is left alone.
    /// </summary>
    private void textEdit_KeyDown(object sender, KeyEventArgs e) {
      if (SaveAfterChoosing && !this.ReadOnly) {
        if (e.KeyCode == Keys.Delete) {
          CancelRoom();
        }
      }
    }

    private void RepositoryItemBlokajSearchLookupEdit_QueryPopUp(object sender, CancelEventArgs e) {
    }

    public override string EditorTypeName
    {
      get { return CustomEditName; }
    }

    /// <summary>
    /// Adds an EditorClassInfo that ties CustomEditName to the editor, this item, the view info and
    /// a painter, with no toolbox image.
    /// </summary>
    public static void RegisterBlokajSearchLookupEdit() {
      Image img = null;

      EditorRegistrationInfo.Default.Editors.Add(new EditorClassInfo(
          CustomEditName,
          typeof(BlokajSearchLookupEdit),
          typeof(RepositoryItemBlokajSearchLookupEdit),
          typeof(BlokajSearchLookupEditViewInfo),
          new BlokajSearchLookupEditPainter(),
          true,
          img));
    }

    /// <summary>
    /// BeginUpdate and EndUpdate wrap the copy so its change notifications are batched. EndUpdate
    /// runs even on the early return, and no fields of this class are copied beyond what the base
    /// copies.
    /// </summary>
    public override void Assign(RepositoryItem item) {
      BeginUpdate();
      try {
        base.Assign(item);
        RepositoryItemBlokajSearchLookupEdit source = item as RepositoryItemBlokajSearchLookupEdit;
        if (source == null) return;
      }
      finally {
        EndUpdate();
      }
    }
  }
}
