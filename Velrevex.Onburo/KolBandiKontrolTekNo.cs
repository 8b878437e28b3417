/*
 * Looks up one kolbandi record by the number typed into kolbandiTxt and lists it in a grid. Each
 * row shows the record's latest movement, guest, reservation, room and the staff user behind that
 * movement. The constructor builds the controls and then hooks the query button. Each click runs
 * one SQL query, maps every returned row into a KolBandiKontrolView and rebinds the grid through a
 * new LinkIlist. A wait form stays up for the whole click, and the export service is created again
 * after each bind.
 */
using Velrevex.Base.Components;
using Velrevex.Base.Forms;
using static Velrevex.Data.Context.baglanti;
using Velrevex.Data.Model.Onburo;
using Velrevex.DesktopUtil;
using Velrevex.Interface;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraSplashScreen;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace Velrevex.Onburo
{
  public class KolBandiKontrolTekNo : BaseForm, IRenvivelListForm
  {
    public KolBandiKontrolTekNo()
    {
      InitializeComponent();

      // The handler is attached after InitializeComponent because sorgulaBtn only exists once that
      // method has created it.
      sorgulaBtn.Click += SorgulaBtn_Click;
    }

    /// <summary>
    /// Runs the lookup only when kolbandiTxt is not empty; each successful query replaces the
    /// grid's Glink with a new one built from freshly mapped rows.
    /// </summary>
    private void SorgulaBtn_Click(object sender, EventArgs e)
    {
      // The wait form opens before the input check and closes once at the end, which covers both
      // the query branch and the prompt branch.
      SplashScreenManager.ShowForm(this, typeof(WaitForm1), true, true, false);
      try
      {
      SplashScreenManager.Default.SetWaitFormCaption("Lütfen Bekleyiniz...");
      SplashScreenManager.Default.SetWaitFormDescription("Yükleniyor...");


      // "1=1" keeps the where clause valid with no extra condition, so later filters can always be
      // appended with "and".
      var filtre = "1=1";
      var kolBandiFiltre = "";

      // Only an empty box is rejected; a box holding just a space passes and is matched literally,
      // as kno = ' '.
      if (kolbandiTxt.Text.Length > 0)
      {
        // Single quotes in the entered number are doubled so that it stays one SQL string literal.
        kolBandiFiltre = "kolbandi.kno = '" + kolbandiTxt.Text.Replace("'", "''") + "'";
        
        #region Sql
        // The subquery joins only the movement with the latest guncellemetarihi for each band, so
        // one band gives one row unless two movements share that timestamp. Left joins keep bands
        // that have no guest, reservation or room.
        var sql = @"select kolbandi.id as kolnadiid ,musteri.id as musteriid, rez.id as rezid, 
              kolbandihrk.hrktipi, kolbandi.kno, musteri.ad, musteri.soyadi, rez.cintarih , rez.couttarih ,  km.ad as stafad, km.soyadi as stafsoyadi, 
              oda.kodu as odano, kme.kolbandi as carikolbandi,
           kolbandihrk.guncellemetarihi , rez.status from kolbandi left join kolbandihrk on kolbandihrk.kolbandiid = kolbandi.id and kolbandihrk.guncellemetarihi =
                 (
                    SELECT MAX(guncellemetarihi)
                       FROM kolbandihrk z
                       WHERE z.kolbandiid = kolbandi.id
                    )left join musteri on musteri.id = musterikonaklamaekid left join rez on rez.id = kolbandi.rezid left join kullanici k on kolbandihrk.kullaniciid = k.id 
                   left join musteri km on km.id = k.musteriid
                   left join musterikonaklamaek kme on kme.id = musterikonaklamaekid 
                  left join geceleme on geceleme.rezid = rez.id and geceleme.gun ='1900-01-01' 
                 left join oda on geceleme.odaid = oda.id 
                   where " + filtre + @" and " + kolBandiFiltre + @" and kolbandi.silinmis = false order by kolbandi.kno ";
        #endregion

        // Rows are read from the first table of the returned DataSet, which holds the result of
        // this single select.
        var datalar = staticbag.yeniasyncbag().DataSetAl(sql);

        var liste = new List<KolBandiKontrolView>();
        foreach (var data in datalar.Tables[0].Rows)
        {
          var rapor = new KolBandiKontrolView();

          // kolbandi is the table the query starts from rather than a left join, so its id and kno
          // are read without a null check.
          rapor.Kolbandi.Id = ((System.Data.DataRow)data).Field<int>("kolnadiid");
          rapor.Kolbandi.KNo = ((System.Data.DataRow)data).Field<string>("kno");
          // A kolbandi with no movement has a null hrktipi, and this check leaves Hrktipi at its
          // default in that case.
          if (((System.Data.DataRow)data).Field<object>("hrktipi") != null)
            rapor.KolBandiHrk.Hrktipi = (KolBandiHrk.Kolbandihrktipi)((System.Data.DataRow)data).Field<int>("hrktipi");
          // Field<object> returns null for DBNull, so guest fields are read only when the guest
          // join matched, and keep their defaults otherwise.
          if (((System.Data.DataRow)data).Field<object>("musteriid") != null)
          {
            // musteriid was checked just above, so the nullable read has a value here and the cast
            // to int succeeds.
            rapor.Musteri.Id = (int)((System.Data.DataRow)data).Field<int?>("musteriid");
            rapor.Musteri.Ad = ((System.Data.DataRow)data).Field<string>("ad");
            rapor.Musteri.Soyadi = ((System.Data.DataRow)data).Field<string>("soyadi");
          }
          if (((System.Data.DataRow)data).Field<object>("rezid") != null)
          {
            rapor.Rez.Id = ((System.Data.DataRow)data).Field<int>("rezid");
            // These reads expect cintarih, couttarih and status to be filled for every joined
            // reservation, since Field<DateTime> and Field<int> do not accept DBNull.
            rapor.Rez.CoutTarih = ((System.Data.DataRow)data).Field<DateTime>("couttarih");
            rapor.Rez.CinTarih = ((System.Data.DataRow)data).Field<DateTime>("cintarih");
            rapor.Rez.Status = (TipRezStatus)((System.Data.DataRow)data).Field<int>("status");
          }
          else
          {
            // Without a reservation, Rez is set to null, so the Rez.CoutTarih and Rez.Status cells
            // show nothing for that row.
            rapor.Rez = null;
          }
          // Field<string> gives null for DBNull, so rows with no room or no matching accommodation
          // record leave these two values null.
          rapor.CariKolbandi = ((System.Data.DataRow)data).Field<string>("carikolbandi");
          rapor.OdaNo = ((System.Data.DataRow)data).Field<string>("odano");
          if (((System.Data.DataRow)data).Field<object>("guncellemetarihi") != null)
            rapor.KolBandiHrk.GuncellemeTarihi = ((System.Data.DataRow)data).Field<DateTime>("guncellemetarihi");
          // Staff first name and surname are joined with a space, so a row without staff shows a
          // single space.
          rapor.Kullanici = ((System.Data.DataRow)data).Field<string>("stafad") + " " + ((System.Data.DataRow)data).Field<string>("stafsoyadi");

          liste.Add(rapor);
        }

        // The column entries are property paths on KolBandiKontrolView and must match its member
        // names exactly.
        kolBandiGrid.Glink = new LinkIlist
        {
          DataSource = liste,

          defaultislem = new DIsl(typeof(IEdit), typeof(KolBandi)),
          mergefield = null,
          SagClickGizle = false,
          coloumns = new[] {
            "Kolbandi.KNo",
            "Rez.CoutTarih",
            "Rez.Status",
            "Musteri.Adsoyad",
            "Kullanici",
            "KolBandiHrk.Hrktipi",
            "CariKolbandi",
            "OdaNo"
          }
        };
        // Column widths are fitted after the new Glink is set, so they follow the current rows.
        kolBandiGrid.gvListe.BestFitColumns();

        // The export service is created after the grid is bound, so it exports the rows of this
        // query.
        this.RenvivelGridExportService = new RenvivelGridExportService(this);
      }
      else
      {
        // Nothing is queried for an empty box, and the grid keeps its earlier results.
        GenelStaticler.UserMessages.MesajVer("Lütfen Bir Kolbandı Numarası Giriniz");
      }

      }
      finally
      {
        // Closing in finally removes the wait form even when the query or the row mapping throws.
        SplashScreenManager.CloseForm();
      }
    }

    public string Gelentip { get; set; }
    public string Gelenparam { get; set; }
    /// <summary>
    /// The explicit interface member forwards to the Form's own Show, so a caller holding an
    /// IRenvivelListForm can open this window.
    /// </summary>
    void IRenvivelListForm.Show() => this.Show();
    
    /// <summary>
    /// The null check skips components when it was never assigned, and base.Dispose runs either
    /// way.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (this.components != null)) this.components.Dispose();
      base.Dispose(disposing);
    }

    /// <summary>
    /// Stacks three items in Root: the labelled text box, the button, and the grid, which takes the
    /// remaining height. It also adjusts panel1, dockbtn and listBoxControl1 from BaseForm.
    /// BeginInit/EndInit and SuspendLayout/ResumeLayout pairs bracket the changes so the controls
    /// apply them together.
    /// </summary>
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(KolBandiKontrolTekNo));
      this.velrevexDataLayoutControl1 = new Velrevex.Base.Components.VelrevexDataLayoutControl();
      this.kolBandiGrid = new Velrevex.Base.Components.VelrevexGridControl();
      this.sorgulaBtn = new Velrevex.Base.Components.VelrevexSimpleButton();
      this.kolbandiTxt = new Velrevex.Base.Components.VelrevexTextEdit();
      this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
      this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
      this.panel1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.listBoxControl1)).BeginInit();
      this.dockbtn.SuspendLayout();
      this.dockbtn_Container.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.velrevexDataLayoutControl1)).BeginInit();
      this.velrevexDataLayoutControl1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.kolbandiTxt.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.kolBandiGrid)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
      base.SuspendLayout();
      this.panel1.Controls.SetChildIndex(this.listBoxControl1, 0);
      this.listBoxControl1.Size = new System.Drawing.Size(3, 0);
      this.dockbtn.Location = new System.Drawing.Point(0, 367);
      this.dockbtn.Options.AllowFloating = false;
      this.dockbtn.Options.ShowAutoHideButton = false;
      this.dockbtn.Options.ShowCloseButton = false;
      this.dockbtn.Size = new System.Drawing.Size(800, 83);
      this.dockbtn_Container.Location = new System.Drawing.Point(3, 27);
      this.dockbtn_Container.Size = new System.Drawing.Size(794, 53);
      this.funcButon1.Size = new System.Drawing.Size(794, 53);
      this.velrevexDataLayoutControl1.Controls.Add(this.kolBandiGrid);
      this.velrevexDataLayoutControl1.Controls.Add(this.sorgulaBtn);
      this.velrevexDataLayoutControl1.Controls.Add(this.kolbandiTxt);
      this.velrevexDataLayoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.velrevexDataLayoutControl1.Location = new System.Drawing.Point(0, 0);
      this.velrevexDataLayoutControl1.Name = "velrevexDataLayoutControl1";
      this.velrevexDataLayoutControl1.Root = this.Root;
      this.velrevexDataLayoutControl1.Size = new System.Drawing.Size(800, 367);
      this.velrevexDataLayoutControl1.TabIndex = 1;
      this.velrevexDataLayoutControl1.Text = "velrevexDataLayoutControl1";
      this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
      this.Root.GroupBordersVisible = false;
      this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.layoutControlItem3});
      this.Root.Name = "Root";
      this.Root.Size = new System.Drawing.Size(800, 367);
      this.Root.TextVisible = false;
      this.kolbandiTxt.Location = new System.Drawing.Point(114, 12);
      this.kolbandiTxt.Name = "kolbandiTxt";
      this.kolbandiTxt.Size = new System.Drawing.Size(674, 20);
      this.kolbandiTxt.StyleController = this.velrevexDataLayoutControl1;
      this.kolbandiTxt.TabIndex = 4;
      this.layoutControlItem1.Control = this.kolbandiTxt;
      this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
      this.layoutControlItem1.Name = "layoutControlItem1";
      this.layoutControlItem1.Size = new System.Drawing.Size(780, 24);
      this.layoutControlItem1.Text = "Kol Bandı Numarası";
      this.layoutControlItem1.TextSize = new System.Drawing.Size(90, 13);
      this.sorgulaBtn.AlternateIslem = false;
      this.sorgulaBtn.ButonActionIzin = null;
      this.sorgulaBtn.InterfaceId = 0;
      this.sorgulaBtn.layoutitem = null;
      this.sorgulaBtn.Location = new System.Drawing.Point(12, 36);
      this.sorgulaBtn.Name = "sorgulaBtn";
      this.sorgulaBtn.Size = new System.Drawing.Size(776, 22);
      this.sorgulaBtn.StyleController = this.velrevexDataLayoutControl1;
      this.sorgulaBtn.TabIndex = 5;
      this.sorgulaBtn.TabloId = 0;
      this.sorgulaBtn.Text = "Sorgula";
      this.layoutControlItem2.Control = this.sorgulaBtn;
      this.layoutControlItem2.Location = new System.Drawing.Point(0, 24);
      this.layoutControlItem2.Name = "layoutControlItem2";
      this.layoutControlItem2.Size = new System.Drawing.Size(780, 26);
      this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItem2.TextVisible = false;
      this.kolBandiGrid.AnaGridLayoutControl = null;
      this.kolBandiGrid.RenvivelListForm = this;
      this.kolBandiGrid.DblClickAction = null;
      this.kolBandiGrid.EmbeddedNavigator.Buttons.Append.Visible = false;
      this.kolBandiGrid.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
      this.kolBandiGrid.EmbeddedNavigator.Buttons.Edit.Visible = false;
      this.kolBandiGrid.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
      this.kolBandiGrid.EmbeddedNavigator.Buttons.Remove.Visible = false;
      this.kolBandiGrid.Glink = null;
      this.kolBandiGrid.GridTopluData = null;
      this.kolBandiGrid.LinkIGraph = null;
      this.kolBandiGrid.Location = new System.Drawing.Point(12, 62);
      this.kolBandiGrid.Name = "kolBandiGrid";
      this.kolBandiGrid.Ozet = null;
      this.kolBandiGrid.RSource = null;
      this.kolBandiGrid.Size = new System.Drawing.Size(776, 293);
      this.kolBandiGrid.splitterItem1 = null;
      this.kolBandiGrid.TabIndex = 1;
      this.layoutControlItem3.Control = this.kolBandiGrid;
      this.layoutControlItem3.Location = new System.Drawing.Point(0, 50);
      this.layoutControlItem3.Name = "layoutControlItem3";
      this.layoutControlItem3.Size = new System.Drawing.Size(780, 297);
      this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItem3.TextVisible = false;
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(800, 450);
      this.Controls.Add(this.velrevexDataLayoutControl1);
      this.IconOptions.Icon = ((System.Drawing.Icon)(componentResourceManager.GetObject("KolBandiKontrolTekNo.IconOptions.Icon")));
      this.Name = "KolBandiKontrolTekNo";
      this.Text = "KolBandiKontrolTekNo";
      this.Controls.SetChildIndex(this.dockbtn, 0);
      this.Controls.SetChildIndex(this.panel1, 0);
      this.Controls.SetChildIndex(this.velrevexDataLayoutControl1, 0);
      this.panel1.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.listBoxControl1)).EndInit();
      this.dockbtn.ResumeLayout(false);
      this.dockbtn_Container.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.velrevexDataLayoutControl1)).EndInit();
      this.velrevexDataLayoutControl1.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.kolbandiTxt.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.kolBandiGrid)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
      this.ResumeLayout(false);

    }

    private VelrevexDataLayoutControl velrevexDataLayoutControl1;
    private VelrevexSimpleButton sorgulaBtn;
    private VelrevexTextEdit kolbandiTxt;
    private LayoutControlGroup Root;
    private LayoutControlItem layoutControlItem1;
    private LayoutControlItem layoutControlItem2;
    /// <summary>
    /// InitializeComponent gives the grid this form as its RenvivelListForm, and its Glink stays
    /// null until the first successful query.
    /// </summary>
    private VelrevexGridControl kolBandiGrid;
    private LayoutControlItem layoutControlItem3;
    private System.ComponentModel.IContainer components = null;
  }
}
