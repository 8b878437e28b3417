/*
 * Shows a vertical stack of row editors (MTekBase) in layoutControlGroup1, one row per item in the
 * collection assigned to AAltModel. TekController keeps each row's control, its layout item, its
 * position Sira and whether it is free (bos). Rows are hidden and marked free rather than
 * destroyed, and TekOlustur2 reuses them later. Setting AAltModel stores the list, calls
 * TekleriUpdateEt to rebuild the rows, and then raises Leave, which renumbers ColumnOrder from top
 * to bottom. The generic helpers work on the collection as ICollection<U> of IRenvivelMap:
 * persisted items are flagged Silinmis, while new ones are removed.
 */
using Velrevex.Base.Forms;
using Velrevex.Data.Model.Ortak;
using Velrevex.Data.Model.Onburo;
using Velrevex.Interface;
using DevExpress.Data.Filtering;
using DevExpress.Utils;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Popup;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraLayout.Helpers;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using System.Linq.Expressions;
using Velrevex.Data.Model;

namespace Velrevex.Base.Components
{
    public class MCokluBase : DevExpress.XtraEditors.XtraUserControl, IRenvivelControl, IRenvivelManyControl
    {
        #region Grid
        #region private

        private IControlService _controlSer;
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IControlService ControlSer
        {
            get { return _controlSer; }
            set { _controlSer = value; }
        }

		private IManyControlService _manycontrolSer;
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public IManyControlService ManyControlSer
		{
			get { return _manycontrolSer; }
			set { _manycontrolSer = value; }
		}
		protected List<MTekBase> TekListe;
        private object _altModel;
		private BindingList<GecelemeMusteri> _liste;
		/// <summary>
		/// The smallest number of rows: Init creates this many, and TekleriUpdateEt2 pads the
		/// collection up to it.
		/// </summary>
		protected int minControl = 1;
		private System.ComponentModel.IContainer components = null;
		#endregion
		#region designer vars
		public LayoutControl layoutControl1;
        public LayoutControlGroup layoutControlGroup2;
        public LayoutControlGroup layoutControlGroup1;
        #endregion
        #endregion

        public MCokluBase()
        {
			InitializeComponent();
			this.Leave += MCokluBase_Leave;
            this.Enter += MCokluBase_Enter;
		}

        /// <summary>
        /// Marks the form's panendeg panel as inside the control (icerde) and shows panelmus only
        /// when its Liste holds entries.
        /// </summary>
        private void MCokluBase_Enter(object sender, EventArgs e)
        {
            panendeg panelform = (panendeg)((ISuggestAlir)this.FindForm()).panel;
            panelform.icerde = true;
            if (panelform.Liste.Count() > 0)
                panelform.panelmus.Visible = true;
        }

    

		/// <summary>
		/// Walks the rows in screen order (by Y). A row whose model reports bosmu() is deleted
		/// through MTekSil. Rows that are free or hidden are skipped, and each remaining row gets
		/// the next ColumnOrder, also shown in Bekle. For example, if rows A, B and C run top to
		/// bottom and B is hidden, A gets 1 and C gets 2. After that, panelmus is hidden unless the
		/// active control is panelmus itself or one of its direct children.
		/// </summary>
		private void MCokluBase_Leave(object sender, EventArgs e)
        {
            int sira = 1;
            foreach (var item in layoutControlGroup1.Items.OrderBy(a=>a.Y))
            {
                LayoutControlItem tkontrol = (LayoutControlItem)item;
                if (tkontrol == null)
                    continue;
                if (((MTekBase)tkontrol.Control) == null)
                    continue;
                if (((MTekBase)tkontrol.Control).TekModel == null)
                    continue;
                if (((MTekBase)tkontrol.Control).TekModel.bosmu())
                {
                    ((MTekBase)tkontrol.Control).MTekSil(((MTekBase)tkontrol.Control));
                    continue;
                }
                if (((MTekBase)tkontrol.Control).bos || tkontrol.Visibility == LayoutVisibility.Never)
                    continue;
                ((MTekBase)tkontrol.Control).TekModel.ColumnOrder = sira;
                ((MTekMusteri)tkontrol.Control).Bekle.Text = sira.ToString();
                Console.WriteLine(sira.ToString());
                sira++;
            }


			foreach (var item in liste ?? new BindingList<GecelemeMusteri>())
			{
			}

			if (this.FindForm() is ISuggestAlir)
            {
                panendeg panelform = (panendeg)((ISuggestAlir)this.FindForm()).panel;
                panelform.icerde = false;
                if(this.FindForm().ActiveControl != panelform.panelmus && this.FindForm().ActiveControl.Parent != panelform.panelmus)
                panelform.panelmus.Visible = false;
			}
            
        }
		
        #region objeler

        /// <summary>
        /// Assigning the same instance again returns early, so ListChanged is never subscribed
        /// twice for one list. In design mode no handler is attached.
        /// </summary>
        public BindingList<GecelemeMusteri> liste
        {
            get
            {
                return _liste;
            }
            set
            {
                if (_liste == value)
                    return;
                _liste = value;
                if (IsInDesignMode)
                    return;



                if (_liste != null)
                    _liste.ListChanged += this._liste_ListChanged;

            }
        }

        private void _liste_ListChanged(object sender, ListChangedEventArgs e)
        {
        }
        #endregion

        #region methodlar
        /// <summary>
        /// Starts a fresh TekController and chains minControl rows, each placed below the one
        /// before.
        /// </summary>
        protected virtual void Init()
        {
            MTekBase eklenecek = null;
            TekController = new List<LayoutluTekler>();
            for (int i = 0; i < minControl; i++)
            {
                eklenecek = TekOlustur(eklenecek);
            }
        }

        /// <summary>
        /// Hides the row's layout item and marks it free, so TekOlustur2 can bring it back later
        /// without creating a new control.
        /// </summary>
        protected virtual void TekSil(MTekBase TekCont)
        {
            LayoutluTekler osiltek = TekController.FirstOrDefault(s => s.Control == TekCont);
            (osiltek.Layout).Visibility = LayoutVisibility.Never;
            osiltek.bos = true;
        }

        protected virtual MTekBase TekOlustur(MTekBase mtekbase)
        {
            return null;
        }

        /// <summary>
        /// The target position is one past the given row's sira, or 1 when no row is given. If a
        /// free row already holds that position, its state is reset and it is shown again. If an
        /// occupied row holds it, every row at or after that position moves down by one. For
        /// example, with rows 1, 2 and 3 and an insert after row 1, the old 2 and 3 become 3 and 4,
        /// and a new control takes position 2.
        /// </summary>
        protected virtual MTekBase TekOlustur2<T>(MTekBase mtekbase) where T : MTekBase, new()
        {
            int aranansira = 1;
            if (mtekbase == null)
                aranansira = 1;
            else
            aranansira = mtekbase.sira + 1;
            var gecici = TekController.FirstOrDefault(s => s.Sira == aranansira);
            if (gecici != null)
            {
                if (gecici.bos == true)
                {
                    gecici.bos = false;
                    gecici.Control.idilebaglandi = false;
                    gecici.Control.eskimus = false;
                    ((MTekMusteri)gecici.Control).Idilegelenmusteri = null;
                    ((MTekMusteri)gecici.Control).musteri = null;
                    ((MTekMusteri)gecici.Control).Repeat = false;
                    ((MTekMusteri)gecici.Control).AutoMerge = false;
                    ((MTekMusteri)gecici.Control).Benzerisimkaralistede = false;
                    (gecici.Layout).Visibility = LayoutVisibility.Always;
                    gecici.Control.leaveekle();
                    return gecici.Control;
                }
                else
                {
                    // Select is lazy, so ToList is what actually runs the renumbering; TabIndex
                    // stays at 100 + Sira so tab order follows row order.
                    TekController.Where(s => s.Sira >= aranansira).Select(x =>
                    {
                        x.Sira = x.Sira + 1;
                        x.Control.sira = x.Sira;
                        x.Control.TabIndex = 100 + x.Sira;
                        return x;
                    }).ToList();

                }
            }
            var olusturulacak = (MTekBase)new T();
            olusturulacak.MCoklu = this;
            olusturulacak.sira = aranansira;

            var item = new LayoutControlItem();
            item.Control = olusturulacak;
            olusturulacak.LayoutControlItem = item;
            item.Location = new System.Drawing.Point(0, 0);

            var u = Guid.Empty;
            item.Name = "layoutControlItem" + olusturulacak.sira.ToString() + u.ToString();
            item.TextSize = new System.Drawing.Size(0, 0);
            item.TextVisible = false;
            item.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            // Equal MinSize and MaxSize fix every row at 500x28.
            item.MinSize = new System.Drawing.Size(500, 28);
            item.MaxSize = new System.Drawing.Size(500, 28);
            // The first row is appended; later rows go directly below the given row's layout item,
            // so the visual order matches sira.
            if (mtekbase == null)
                this.layoutControlGroup1.AddItem(item);
            else
                this.layoutControlGroup1.AddItem(item, mtekbase.LayoutControlItem, InsertType.Bottom);


            olusturulacak.Location = new System.Drawing.Point(0, 0);
            olusturulacak.Name = "musteriTek" + olusturulacak.sira.ToString() + u.ToString();
            olusturulacak.TabIndex = 100 + olusturulacak.sira;
            olusturulacak.TekModel = null;

            var olusan = new LayoutluTekler();
            olusan.Control = olusturulacak;
            olusan.Layout = item;
            olusan.Sira = olusturulacak.sira;
            TekController.Add(olusan);
            return olusturulacak;
        }

        /// <summary>
        /// Assigning the same reference again does nothing. For a non-null value, liste receives it
        /// as a BindingList&lt;GecelemeMusteri&gt; (null for any other type), the rows are rebuilt,
        /// and OnLeave raises Leave, which runs the renumbering in MCokluBase_Leave.
        /// </summary>
        public object AAltModel
        {
            get { return _altModel; }
            set
            {
                if (_altModel == value)
                    return;

                _altModel = value;

                if (IsInDesignMode)
                    return;
                zamanla zaman = new zamanla("Musteriler");
                if (_altModel != null)
                {
						liste = _altModel as BindingList<GecelemeMusteri>;
						TekleriUpdateEt();
						this.OnLeave(null);
					}
					else
                {
                }
                zaman.bitir();
            }
        }

        #region TekController
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public List<LayoutluTekler> TekController { get; set; }

        /// <summary>
        /// Sira mirrors Control.sira. When bos is true, the row is hidden and can be taken by
        /// TekOlustur2.
        /// </summary>
        public class LayoutluTekler
        {
            public MTekBase Control { get; set; }
            public LayoutControlItem Layout { get; set; }
            public int Sira { get; set; }
            public bool bos { get; set; } = false;
        }
        #endregion
                             
        #region ortaklar
        public virtual void TekleriUpdateEt()
        {

        
        }
		/// <summary>
		/// Hides all rows and marks them free without changing the bound collection.
		/// </summary>
		public void gorunmezeal()
		{
            foreach (var item in TekController)
			{
				(item.Layout).Visibility = LayoutVisibility.Never;
				item.bos = true;

			}
		}

		/// <summary>
		/// Between BeginInit/SuspendLayout and EndInit/ResumeLayout, all rows are first marked
		/// free. The items that are not Silinmis are then replayed in ColumnOrder through
		/// TekOlustur, each row chained to the previous one. Because every row is free at that
		/// point, existing controls are reused in position order before new ones are made.
		/// </summary>
		public void TekleriUpdateEt2<U>() where U : IRenvivelMap, new()
        {
            zamanla zaman = new zamanla("Tekleri Update");
            this.SuspendLayout();
            this.layoutControl1.SuspendLayout();
            ((ISupportInitialize)(this.layoutControl1)).BeginInit();
            ((ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            List<U> liste = new List<U>();
            if (AAltModel != DBNull.Value && AAltModel != null)
                liste = ((ICollection<U>)AAltModel).Where(s => !s.Silinmis).OrderBy(s => s.ColumnOrder).ToList();

            foreach (var item in TekController)
            {
                (item.Layout).Visibility = LayoutVisibility.Never;
                item.bos = true;

            }
            if (AAltModel == DBNull.Value || AAltModel == null)
            {
                // The BeginInit and SuspendLayout calls made above are balanced before returning.
                ((ISupportInitialize)(this.layoutControlGroup1)).EndInit();
                ((ISupportInitialize)(this.layoutControl1)).EndInit();
                this.layoutControl1.ResumeLayout(false);
                this.ResumeLayout(false);
                zaman.bitir();
                return;

            }
            // Pads with new items in both the local list and the collection. For example, with
            // minControl 1 and an empty collection, a single item with ColumnOrder 1 is added.
            for (int i = liste.Count; i < minControl; i++)
            {
                U yeni = new U();
                yeni.InitNew();
                yeni.ColumnOrder = i + 1;
                liste.Add(yeni);
                ((ICollection<U>)AAltModel).Add(yeni);
            }
            MTekBase eklenecek = null;
            foreach (U gelen in liste)
            {
                eklenecek = TekOlustur(eklenecek);
                eklenecek.TekModel = gelen;
            }

            ((ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            this.ResumeLayout(false);
            zaman.bitir();
        }

        /// <summary>
        /// Detaches the row from its data and hides it. A persisted item (Id &gt; 0) stays in the
        /// collection, flagged Silinmis and moved past the others: if the highest ColumnOrder is 3
        /// it becomes 101, and if it is 150 it becomes 151. A new item is removed from the
        /// collection and detached from the form's DbContext so that it is never inserted.
        /// </summary>
        public void MTekSil2<U>(MTekBase mtekbase) where U : IRenvivelMap
        {
            MTekBase bosla = (MTekBase)mtekbase;
            bosla.DataBindings.Clear();
            bosla.leavecikar();
            TekSil(bosla);
            IRenvivelMap silinecek = mtekbase.TekModel;

            if (silinecek.Id > 0)
            {
                silinecek.Silinmis = true;
                ICollection<U> alldata = ((ICollection<U>)AAltModel);
                int ekstraint = alldata.Count > 0 ? Math.Max(alldata.Max(s => s.ColumnOrder), 100) : 0;
                int initaddint = 1;
                silinecek.ColumnOrder = ekstraint + initaddint++;

            }
            else
            {
                ((ICollection<U>)AAltModel).Remove((U)silinecek);
                DbContext _dbContext = ((BaseTanimForm)this.FindForm()).AnaModel.GetRep(false)._dbContext;
                if (_dbContext != null)
                    _dbContext.Entry((object)(U)silinecek).State = EntityState.Detached;
            }

            mtekbase.TekModel = null;
        }

        /// <summary>
        /// The new item's ColumnOrder is the collection count plus one, and that count includes
        /// items flagged Silinmis. Its row goes directly below mtekbase.
        /// </summary>
        public MTekBase YeniBosEkle<U>(MTekBase mtekbase) where U : IRenvivelMap, new()
        {
            var altlist = (ICollection<U>)AAltModel;
            U yeni = new U();
            yeni.InitNew();
            yeni.ColumnOrder = altlist.Count + 1;
            altlist.Add(yeni);

            MTekBase eklenecek = TekOlustur(mtekbase);
            eklenecek.TekModel = yeni;
            return eklenecek;
        }
        #endregion
        #endregion
        protected bool IsInDesignMode { get { return (this.DesignMode || LicenseManager.UsageMode == LicenseUsageMode.Designtime) || Process.GetCurrentProcess().ProcessName == "devenv"; } }

        /// <summary>
        /// For items matching the predicate, a persisted item whose ColumnOrder is not 1 is flagged
        /// Silinmis. A new item is removed only when its ColumnOrder is not 0 and both Ad and
        /// Soyadi of its Musteri are non-empty.
        /// </summary>
        protected void cikiskontrol<T>(Expression<Func<T, bool>> predicate) where T : IRenvivelMap
        {
            var silinecekler = ((ICollection<T>)AAltModel).Where(predicate.Compile()).ToList();
            foreach (var item in silinecekler)
            {
                if (item.Id > 0)
                {
                    if (item.ColumnOrder != 1)
                    {
                        item.Silinmis = true;
                    }
                }
                else
                {
                    Musteri muss = (Musteri)item.GetAltModel();
                    if (item.ColumnOrder != 0 && muss.Ad != "" && muss.Soyadi != "")
                    {
                        ((ICollection<T>)AAltModel).Remove(item);
                    }
                }
            }
        }


        public virtual MTekBase BosEkle(MTekBase mtekBase) { return null; }


		#region Component Designer generated code

		protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// layoutControl1 fills the control. Its borderless root layoutControlGroup2 holds
        /// layoutControlGroup1, the group where TekOlustur2 adds the row items.
        /// </summary>
        private void InitializeComponent()
        {
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Margin = new System.Windows.Forms.Padding(0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup2;
            this.layoutControl1.Size = new System.Drawing.Size(706, 35);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup1});
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.OptionsItemText.TextToControlDistance = 1;
            this.layoutControlGroup2.Size = new System.Drawing.Size(706, 35);
            this.layoutControlGroup2.TextVisible = false;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(706, 35);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // MCokluBase
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.AutoSize = true;
            this.Controls.Add(this.layoutControl1);
            this.Name = "MCokluBase";
            this.Size = new System.Drawing.Size(706, 35);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            this.ResumeLayout(false);

        }
		#endregion

	}
}
