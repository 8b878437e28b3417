/*
 * Shows the blocking list for one reservation as a dialog and returns the room row the user
 * double-clicks. The constructor stores the reservation and installs the double-click callback,
 * and Load then passes the reservation to the list. A double-click on a row with an Id stores that
 * row in VacantRoomsReturn and sets the OK result.
 */
using Velrevex.Data.Model.Onburo;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System;
using Velrevex.Interface;
using Velrevex.Base.Forms;
using Velrevex.Base.Components;


namespace Velrevex.Onburo {
  public class FrmBlokajListesi : BaseForm {

    private Data.Model.Onburo.Rez _SecRez;
    public Data.Model.Onburo.Rez SecRez {
      get { return _SecRez; }
      set { _SecRez = value; }
    }
    private Data.Model.Onburo.Rez.VacantRooms _VacantRoomsReturn;
    public Data.Model.Onburo.Rez.VacantRooms VacantRoomsReturn {
      get { return _VacantRoomsReturn; }
      set { _VacantRoomsReturn = value; }
    }

    public Data.Model.Onburo.Rez.VacantRooms VacantRoom { get; set; }

    private Velrevex.Base.Components.UserContol.BlokajListesi blokajListesi1;

    /// <summary>
    /// The OK result and VacantRoomsReturn are set only by a grid double-click. Any other close
    /// leaves VacantRoomsReturn null.
    /// </summary>
    public FrmBlokajListesi(Data.Model.Onburo.Rez Rez) {
      InitializeComponent();
      // The list reads the reservation from the backing field only on Load, so a SecRez set after
      // construction but before showing still reaches it.
      SecRez = Rez;
      Load += FrmBlokajListesi_Load;
      // The list starts with chkBlokajBoz checked.
      blokajListesi1.blokajFiltre.chkBlokajBoz.Checked = true;

      blokajListesi1.GridDoubleClick = (e, secRez, GridOdaList, Pop) => {
        // An empty grid or a focused row without an Id picks nothing.
        if (GridOdaList.gvListe.GetFocusedRowCellValue("Id") == null) return false;
        var OdaId = (int)GridOdaList.gvListe.GetFocusedRowCellValue("Id");
        // The cast uses as, so a focused row of another type leaves VacantRoomsReturn null even
        // though the result is OK.
        Data.Model.Onburo.Rez.VacantRooms dataObject = GridOdaList.gvListe.GetRow(GridOdaList.gvListe.FocusedRowHandle) as Data.Model.Onburo.Rez.VacantRooms;
        VacantRoomsReturn = dataObject;
        // Setting DialogResult closes the modal dialog opened by ShowDialog.
        DialogResult = DialogResult.OK;

        return true;
      };



    }

    /// <summary>
    /// secRez is handed to the list on Load, after the constructor has stored it.
    /// </summary>
    private void FrmBlokajListesi_Load(object sender, System.EventArgs e) {
      blokajListesi1.secRez = _SecRez;
    }

    private System.ComponentModel.IContainer components = null;

    protected override void Dispose(bool disposing) {
      if (disposing && (components != null)) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// The list fills the area above the button dock. The dock starts at y 546 and is 83 high,
    /// which ends at the 629-pixel client height.
    /// </summary>
    private void InitializeComponent() {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmBlokajListesi));
      this.blokajListesi1 = new Velrevex.Base.Components.UserContol.BlokajListesi();
      this.panel1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.listBoxControl1)).BeginInit();
      this.dockbtn.SuspendLayout();
      this.dockbtn_Container.SuspendLayout();
      this.SuspendLayout();
      this.panel1.Controls.SetChildIndex(this.listBoxControl1, 0);
      this.listBoxControl1.Size = new Size(3, 0);

      // 
      // dockbtn
      // 
      this.dockbtn.Location = new System.Drawing.Point(0, 546);


      this.dockbtn.Options.AllowFloating = false;
      this.dockbtn.Options.ShowAutoHideButton = false;
      this.dockbtn.Options.ShowCloseButton = false;
      this.dockbtn.Size = new  Size(388, 83);
      // 
      // dockbtn_Container
      // 
      this.dockbtn_Container.Location = new Point(3, 27);
      this.dockbtn_Container.Size = new Size(382, 53);
      // 
      // funcButon1
      // 
      this.funcButon1.Size = new  Size(382, 53);
      // 
      // blokajListesi1
      // 
      this.blokajListesi1.BlokajSil = null;
      this.blokajListesi1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.blokajListesi1.GridDoubleClick = null;
      this.blokajListesi1.Location = new System.Drawing.Point(0, 0);
      this.blokajListesi1.Name = "blokajListesi1";
      this.blokajListesi1.secGece = null;
      this.blokajListesi1.secRez = null;
      this.blokajListesi1.Size = new  Size(388, 546);
      this.blokajListesi1.TabIndex = 1;
      // 
      // FrmBlokajListesi
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new  Size(388, 629);
      this.Controls.Add(this.blokajListesi1);
      this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("FrmBlokajListesi.IconOptions.Icon")));
      this.Name = "FrmBlokajListesi";
      this.Text = "FrmBlokajListesi";
      this.Controls.SetChildIndex(this.dockbtn, 0);
      this.Controls.SetChildIndex(this.panel1, 0);
      this.Controls.SetChildIndex(this.blokajListesi1, 0);
      this.panel1.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.listBoxControl1)).EndInit();
      this.dockbtn.ResumeLayout(false);
      this.dockbtn_Container.ResumeLayout(false);
      this.ResumeLayout(false);

    }
  }
}
