/*
 * Lets WinForms and DevExpress controls be used through the Velrevex interfaces, and provides
 * services that attach to one control or one toolbar. Most wrapper classes add nothing beyond
 * explicit interface members that pass straight through to the inherited control. ControlService
 * registers its control with the owning form once data binding gives it a field name, and sets or
 * clears an error icon and background colour on request. RenvivelGridExportService holds toolbar
 * handlers that reach their grid through the sender's Tag. ListeButtonAc must link the bar to the
 * grid before building the buttons, so those Tags resolve. GrafikAlan and IRenvivelReprository
 * only declare data members and a binding contract.
 */
using System;
using System.Linq;
using System.Text;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;


using Velrevex.Interface;


using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;

using DevExpress.XtraLayout;
using DevExpress.XtraBars;

using DevExpress.Data.Filtering;

using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Repository;

using Velrevex.Data.Model.Onburo;

namespace Velrevex.DesktopUtil
{
    public class SplitterItemRenvivel: SplitterItem, ISplitterItemRenvivel
    {
        /// <summary>
        /// component olarak
        /// </summary>
        public SplitterItemRenvivel()
        {
        }
    }
    
    public class LayoutControlGroupRenvivel:LayoutControlGroup,ILayoutControlGroupRenvivel
    {
        /// <summary>
        /// component olarak
        /// </summary>
        public LayoutControlGroupRenvivel()
        {
        }

        /// <summary>
        /// Explicit members cannot be called through this, so base.BestFit() is what reaches the
        /// inherited layout fit from the interface.
        /// </summary>
        void ILayoutControlGroupRenvivel.BestFit()
        {
            base.BestFit();
        }
    }

   
    public class LayoutControlItemRenvivel:LayoutControlItem,ILayoutControlItemRenvivel
    {
        /// <summary>
        /// component olarak
        /// </summary>
        public LayoutControlItemRenvivel()
        {
        }
    }
    public class PanelRenvivel : Panel, IPanelRenvivel
    {

        public PanelRenvivel()
        {
        }

        /// <summary>
        /// Inside an explicit member, this.Visible resolves to the inherited Control property
        /// rather than this interface member, so the getter and setter do not call themselves; the
        /// same holds for Location, BringToFront and Tag below.
        /// </summary>
        bool IPanelRenvivel.Visible
        {
            get { return this.Visible; }
            set { this.Visible = value; }
        }

        Point IPanelRenvivel.Location
        {
            get { return this.Location; }
            set { this.Location = value; }
        }

        void IPanelRenvivel.BringToFront()
        {
            this.BringToFront();
        }


        object IPanelRenvivel.Tag
        {
            get { return this.Tag; }
            set { this.Tag = value; }
        }
    }

    public class ListBoxControlRenvivel :ListBoxControl,IListboxControlRenvivel
    {

        public ListBoxControlRenvivel()
        {
        }

        /// <summary>
        /// Same pass-through as PanelRenvivel. Callers that only hold IListboxControlRenvivel can
        /// show, hide and raise the list box.
        /// </summary>
        bool IListboxControlRenvivel.Visible
        {
            get { return this.Visible; }
            set { this.Visible = value; }
        }

        void IListboxControlRenvivel.BringToFront()
        {
            this.BringToFront();
        }
    }
    public class RenvivelNavigator : DataNavigator, INavigator
    {

        public RenvivelNavigator()
        {
            // Switches the navigator's look-and-feel to the application-wide default style instead
            // of keeping a style of its own.
            this.LookAndFeel.SetDefaultStyle();
        }

        /// <summary>
        /// Position is the navigator's current record index in DataSource. Setting it through the
        /// interface moves the navigator the same way a button press would.
        /// </summary>
        int INavigator.Position
        {
            get { return this.Position; }
            set { this.Position = value; }
        }
        object INavigator.DataSource { get { return this.DataSource; } set { this.DataSource = value; } }
    }

    public  class ManyControlService : IManyControlService
    {
        private Control RenvivelControl;
        

        /// <summary>
        /// Subscribing to the control's events makes the control's delegate lists hold this
        /// service. The service therefore stays reachable for as long as the control does, even if
        /// the caller keeps no reference to it.
        /// </summary>
        public ManyControlService(Control Kont)
        {
            RenvivelControl = Kont;
            Kont.Validating += Kont_Validating;
            Kont.Validated += Kont_Validated;
            Kont.Leave += Kont_Leave;
            Kont.GotFocus += Kont_GotFocus;
            Kont.LostFocus += Kont_LostFocus;
        }

        private void Kont_LostFocus(object sender, EventArgs e)
        {
        }

        private void Kont_GotFocus(object sender, EventArgs e)
        {
        }

        private void Kont_Leave(object sender, EventArgs e)
        {
        }

        private void Kont_Validated(object sender, EventArgs e)
        {
        }

        private void Kont_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
        }
    }

    /// <summary>
    /// Shows validation errors on one control using an ErrorProvider icon and a background colour.
    /// </summary>
    public class ControlService : IControlService
    {
        
        private Control RenvivelControl;
        /// <summary>
        /// Each service creates its own ErrorProvider, so each control gets its own icon and error
        /// text, independent of other controls on the form.
        /// </summary>
        private ErrorProvider HataGosterici;
        private Color KontColorBack;
        /// <summary>
        /// Filled from the control's first data binding in Kont_BindingContextChanged; it stays
        /// null if the control never gets a binding.
        /// </summary>
        private string Field;

        /// <summary>
        /// True from HataVer until HataKaldir; callers can read it to see whether the control
        /// currently shows an error or a warning.
        /// </summary>
        public bool KontrolHatali;

        public ControlService(Control Kont)
        {
            RenvivelControl = Kont;

            HataGosterici = new ErrorProvider();

            // Placement and blink style are set once here, before any error is shown, so every
            // later SetError uses them.
            HataGosterici.SetIconAlignment(Kont, ErrorIconAlignment.MiddleRight);
            HataGosterici.SetIconPadding(Kont, 2);
            HataGosterici.BlinkStyle = ErrorBlinkStyle.NeverBlink;

            Kont.Leave += Kont_Leave;
            Kont.GotFocus += Kont_GotFocus;
            Kont.LostFocus += Kont_LostFocus;

            // The bound field is only known once data binding is attached, so the control
            // registers itself with its form from this event.
            Kont.BindingContextChanged += Kont_BindingContextChanged;
        }

        /// <summary>
        /// WinForms also raises BindingContextChanged when a parent's binding context changes.
        /// Registration with the form can therefore run more than once for the same control.
        /// </summary>
        private void Kont_BindingContextChanged(object sender, EventArgs e)
        {
            // Times the handler: the object is created on entry and bitir is called at the end,
            // with the sender's text in the label.
            zamanla zaman = new zamanla("Kont_BindingContextChanged" + sender.ToString());
            if (sender is IRenvivelControl)
            {
               
                // The service only subscribes to the Control it was built with, so this cast does
                // not give null once the IRenvivelControl check has passed.
                Control Cont = sender as Control;
                if (Cont.DataBindings.Count>0)
                {
                    // Only the first binding is used as the field name.
                    Field = Cont.DataBindings[0].BindingMemberInfo.BindingField;
                    try
                    {
                        // FindForm gives null while the control is not yet placed on a form. The
                        // ?. below skips that case too, and a later BindingContextChanged can
                        // register it.
                        IBaseForm Fr = Cont.FindForm() as IBaseForm;
                        // A form that is not IBaseForm is skipped by ?.; errors while registering
                        // are ignored.
                        Fr?.RenvivelKontroller.KontrolEkle(Field, sender as IRenvivelControl);
                    }
                    catch (Exception)
                    { 

                
                    }

                }
                
               
            }
            zaman.bitir();
        }

        public void HataVer(IValidate hata)
        {
            string HataText = hata.HataText;
            // The tooltip on the icon shows HataText. If HataText is empty, no icon appears, but
            // KontrolHatali and the colour still change below.
            HataGosterici.SetError(RenvivelControl, HataText);
            KontrolHatali = true;
            // sonuc true marks a warning colour; false marks an error colour.
            if (hata.sonuc)
            {
                RenvivelControl.BackColor = OnburoParams.WarningColorBack;
            }
            else
                RenvivelControl.BackColor = OnburoParams.HataColorBack;
        }

        public void HataKaldir()
        {
            // An empty string is how ErrorProvider removes the icon from the control.
            HataGosterici.SetError(RenvivelControl, "");
            KontrolHatali = false;
            // KontColorBack is never assigned here, so this sets the field's default value, not
            // the colour the control had before HataVer.
            RenvivelControl.BackColor = KontColorBack;
        }

        private void Kont_LostFocus(object sender, EventArgs e)
        {
        }

        private void Kont_GotFocus(object sender, EventArgs e)
        {
        }

        private void Kont_Leave(object sender, EventArgs e)
        {
        }

        private void Kont_Validated(object sender, EventArgs e)
        {
        }

        private void Kont_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
        }
    }

    /// <summary>
    /// Plain holder of four settable properties with no logic of its own.
    /// </summary>
    public class GrafikAlan : IGrafikAlan
    {
        #region IGrafikAlan Members

        public object UstLayout{get;set;}
        public object layout { get; set; }
        public IControlRenvivel control { get; set; }
        public LinkIGraph Link { get; set; }
        #endregion
    }
    /// <summary>
    /// Toolbar button handlers. Each one finds its grid through the sender's Tag, which must be the
    /// RenvivelButtonBar built by ListeButtonAc.
    /// </summary>
    public class RenvivelGridExportService:IExcelAt,IPdfAt,IEditYap,IRenvivelGridExportService,IUpdateKaydet,IExcelAt2
    {
        
        public RenvivelGridExportService() { }
        /// <summary>
        /// This Owner is passed to btnolustur in ListeButtonAc. With the parameterless constructor
        /// it stays null unless the property is set afterwards.
        /// </summary>
        public RenvivelGridExportService(IRenvivelListForm RenvivelList)
        {
            Owner = RenvivelList;
        }

        public IRenvivelListForm Owner { get; set; }

        public virtual void OnExcel(object sender, EventArgs e)
        {
            // Only a missing or non-IRenvivelList grid returns quietly; a sender that is not a
            // SimpleButton, or has no RenvivelButtonBar Tag, throws.
            IRenvivelList grid = (((sender as SimpleButton).Tag as RenvivelButtonBar).dataGrid as IRenvivelList);
            if (grid == null) return;
            grid.ExceleAt();
        }

        public virtual void OnEdit(object sender, EventArgs e)
        {
            // Same Tag lookup as OnExcel; EditYap receives the button itself as its argument.
            IRenvivelList grid = (((sender as SimpleButton).Tag as RenvivelButtonBar).dataGrid as IRenvivelList);
            if (grid == null) return;
            grid.EditYap(sender);
        }

        public virtual void OnUpdateKaydet(object sender, EventArgs e)
        {
            IRenvivelList grid = (((sender as SimpleButton).Tag as RenvivelButtonBar).dataGrid as IRenvivelList);
            if (grid == null) return;
            // Bulk save only runs for reporting links; for any other type the button does nothing.
            if (grid.Glink.VeriTip == LinkVeriTipi.Raporting)
            {
                if (grid.Kaydedilebilirmi())
                {
                    // Only a BindingList<RezViewer> is walked; for other list types SaveChanges
                    // still runs, with nothing prepared row by row.
                    if (((grid.Glink.DataSource as IUpdateEdilirViewModelLink).Liste) is System.ComponentModel.BindingList<RezViewer>)
                        foreach (RezViewer iSIL in ((grid.Glink.DataSource as IUpdateEdilirViewModelLink).Liste) as System.ComponentModel.BindingList<RezViewer>)

                        {
                            // Prepares only the reservations the grid reports as changed, then
                            // everything is written in one SaveChanges below.
                            if (grid.degisen(iSIL.rez))
                            {
                                // For each changed reservation the steps run in this order: flag,
                                // internal validation, save preparation, then IKaydetRunable. Each
                                // row gets a new BasitParams, passed by ref so the call may
                                // replace it.
                                iSIL.rez.TopluUpdateden = true;
                                iSIL.rez.IcValidate("");
                                iSIL.rez.KaydetHazirlik(true,false);
                                IRenvivelParam prm = new BasitParams();
                                iSIL.rez.IKaydetRunable(ref prm);
                                var foliolarr = iSIL.rez.Foliolar;
                            }
                        }

                    // Any result other than -1 counts as success, including zero rows written.
                    if ((grid.Glink.DataSource as IUpdateEdilirViewModelLink).Context.SaveChanges() != -1)
                        GenelStaticler.UserMessages.MesajVer(" Kayıtlar KAydedildi");
                    else
                        GenelStaticler.UserMessages.MesajVer("Hatali Kayıtlar Düzeltilmeden Kaydeilemez");
                }
                else
                {
                    GenelStaticler.UserMessages.MesajVer("Hatali Kayıtlar Düzeltilmeden Kaydeilemez");
                }
            }
        }

        public virtual void OnOnizleme(object sender, EventArgs e)
        {
            IRenvivelList grid = (((sender as SimpleButton).Tag as RenvivelButtonBar).dataGrid as IRenvivelList);
            if (grid == null) return;
            grid.Onizleme();
        }

        public virtual void OnReferansGoruntule(object sender, EventArgs e)
        {
            // Here the sender must be a LookUpEdit, and e must be ChangingEventArgs, which fits an
            // EditValueChanging event. Wiring this handler to another event makes the cast below
            // throw.
            IRenvivelList lbox = (((sender as LookUpEdit).Tag as RenvivelButtonBar).dataGrid as IRenvivelList);
            if (lbox == null) return;
            // An empty selection (null NewValue) filters with reference 0.
            int? deg = (int?)((DevExpress.XtraEditors.Controls.ChangingEventArgs)e).NewValue;
            if (!deg.HasValue)
            {
               // Both branches store the value in filtilkref, keep ReferansGoruntule as
               // RefFiltreAct and apply it. For example, choosing 12 calls ReferansGoruntule(12).
               lbox.filtilkref = 0;
                lbox.RefFiltreAct = new Action<int>(lbox.ReferansGoruntule);
                lbox.ReferansGoruntule(Convert.ToInt32(lbox.filtilkref));
                return;
            }
            else
            {
                lbox.filtilkref = deg.Value;
                lbox.RefFiltreAct = new Action<int>(lbox.ReferansGoruntule);
                lbox.ReferansGoruntule(Convert.ToInt32(lbox.filtilkref));
                return;
            }
        }

        public virtual void OnPdf(object sender, EventArgs e)
        {
            IRenvivelList grid = (((sender as SimpleButton).Tag as RenvivelButtonBar).dataGrid as IRenvivelList);
            if (grid == null) return;
            grid.PdfAt();
        }

        public virtual void OnRtf(object sender, EventArgs e)
        {
            IRenvivelList grid = (((sender as SimpleButton).Tag as RenvivelButtonBar).dataGrid as IRenvivelList);
            if (grid == null) return;
            grid.RtfAt();
        }
        public virtual void OnKolonKaydet(object sender, EventArgs e)
        {
            IRenvivelList grid = (((sender as SimpleButton).Tag as RenvivelButtonBar).dataGrid as IRenvivelList);
            if (grid == null) return;
            grid.KolonKaydet();
        }


        public virtual void OnPreview(object sender, EventArgs e)
        {
            IRenvivelList grid = (((sender as SimpleButton).Tag as RenvivelButtonBar).dataGrid as IRenvivelList);
            if (grid == null) return;
            grid.PreviewAt();
        }

        /// <summary>
        /// Links the bar to the grid before btnolustur, since the button handlers read dataGrid
        /// from the bar.
        /// </summary>
        public RenvivelButtonBar ListeButtonAc(IRenvivelList RenvivelGrid, RenvivelButtonBar userRapButon)
        {
            userRapButon.dataGrid = RenvivelGrid;
            userRapButon.btnolustur(Owner, RenvivelGrid);
            // Docking is set after the buttons are built and the bar is returned to the caller for
            // placement.
            userRapButon.DockRenvivel = DockStyleRenvivel.Bottom;
            return userRapButon;
            
        }
        #region IRenvivelGridExportService Members
      
        public virtual void OnSirketGoruntule(object sender, EventArgs e)
        {
            // Here the sender is a PopupContainerEdit whose PopupControl must be a Control; its
            // child grids supply the selected companies.
            IRenvivelList lbox = (((sender as PopupContainerEdit).Tag as RenvivelButtonBar).dataGrid as IRenvivelList);
            if (lbox == null) return;
            StringBuilder stb = new StringBuilder();
            // Collects the selected Id values from every GridControl in the popup as a
            // comma-separated list, e.g. "3, 7".
            foreach (var c in ((sender as PopupContainerEdit).Properties.PopupControl as Control).Controls)
            {
                // An exact type comparison, so controls derived from GridControl inside the popup
                // are not read.
                if (c.GetType() == typeof(GridControl))
                {
                    GridControl gr = c as GridControl;
                    GridView gv = gr.MainView as GridView;
                    // GetSelectedRows returns row handles, which GetRowCellValue takes directly to
                    // read each row's Id column.
                    int[] rows = gv.GetSelectedRows();

                    foreach (int i in rows)
                    {
                        var sirk = gv.GetRowCellValue(i, "Id");
                        // The separator test looks at the whole builder, so a comma goes before
                        // every value except the first. Values from several grids join into one
                        // list.
                        if (stb.ToString().Length > 0)
                        {
                            stb.Append(", ");
                        }
                        stb.Append(sirk);
                    }
                    // With no rows selected, "Hepsi" is sent instead of an empty list.
                    if (!(rows.Count() > 0))
                        stb.Append("Hepsi");
                }
            }
            // If the popup holds no GridControl, nothing was appended and an empty string is
            // passed on.
            lbox.SirketGoruntule(stb.ToString());
        }

        #endregion

        public void OnExcel2(object sender, EventArgs e)
        {
            // Same lookup as OnExcel, but calls the grid's second Excel export, ExceleAt2.
            IRenvivelList grid = (((sender as SimpleButton).Tag as RenvivelButtonBar).dataGrid as IRenvivelList);
            if (grid == null) return;
            grid.ExceleAt2();
        }
    }
    /// <summary>
    /// Contract for control wrappers tied to an owner control: bindli records the bound state, and
    /// BindData takes the field name with the Binding to apply.
    /// </summary>
    public interface IRenvivelReprository
    {
        Control OwnerRenvivel { get; set; }
        bool bindli { get; set; }
        void BindData(string BindField, System.Windows.Forms.Binding BindingObject);
    }
   
}
