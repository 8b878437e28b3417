using System;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraLayout;
using Velrevex.Base.Components;
using Velrevex.Data.Model;
using Velrevex.Interface;

namespace Velrevex.Base.Forms
{
    /// <summary>
    /// Base of the definition forms: a data layout control filling the form, and the reading of
    /// the form's model. A form built with an entity calls AsenkronOku before its controls exist;
    /// the model is read off the UI thread and put on the form when it is shown
    /// (BaseTanimFormOzel_ShownMAnuel: AnaModel, BasedenView, DataSourceAt, OkumadanSonra).
    /// </summary>
    public class BaseTanimFormOzel : BaseTanimBosForm
    {
        public LinkIViewModel entity;
        public VelrevexDataLayoutControl velrevexDataLayoutControl1;
        public LayoutControlGroup layoutControlGroup1;
        protected Task<IBaseModel> OkumaTask;

        public BaseTanimFormOzel()
        {
            InitializeComponent();
            Shown += BaseTanimFormOzel_Shown;
        }

        /// <summary>The form's view of its model: the model itself, unless a form has a view of its own.</summary>
        public override void BasedenView()
        {
            ViewModel = AnaModel;
        }

        /// <summary>Binds ViewModel to the form's binding source.</summary>
        public virtual void DataSourceAt()
        {
        }

        /// <summary>The model class the form reads; the entity's view type when not overridden.</summary>
        protected virtual Type GetEntityType()
        {
            return entity?.ViewType;
        }

        /// <summary>Navigation properties read with the model.</summary>
        protected virtual string[] GetIncler()
        {
            return Incler;
        }

        /// <summary>Runs after the model is on the form.</summary>
        protected virtual void OkumadanSonra()
        {
        }

        public void baseentityoku2<T>(LinkIViewModel entity) where T : BaseModel
        {
            baseentityoku2<T>(entity, GetIncler());
        }

        /// <summary>Starts reading the model of entity; BaseTanimFormOzel_ShownMAnuel puts it on the form.</summary>
        public void AsenkronOku()
        {
            Type tip = GetEntityType();
            string[] incler = GetIncler();
            LinkIViewModel okunan = entity;
            OkumaTask = Task.Run(() => (IBaseModel)GenelStaticler.RenvivelData.CreateModel(tip, okunan, incler));
        }

        private async void BaseTanimFormOzel_Shown(object sender, EventArgs e)
        {
            ShownTask = BaseTanimFormOzel_ShownMAnuel(sender, e);
            await ShownTask;
        }

        /// <summary>
        /// The form's controls. The layout control stands in panel1 while the form's designer runs, as FrmOutOfOrder's
        /// orders it there; a designer that orders it among the form's controls (ArizaTanim's, FrmGeceleme's) finds it
        /// there.
        /// </summary>
        protected override Control.ControlCollection CreateControlsInstance()
        {
            return new FormKontrolleri(this);
        }

        sealed class FormKontrolleri : Control.ControlCollection
        {
            readonly BaseTanimFormOzel form;

            public FormKontrolleri(BaseTanimFormOzel form) : base(form)
            {
                this.form = form;
            }

            public override void SetChildIndex(Control child, int newIndex)
            {
                if (child != null && child == form.velrevexDataLayoutControl1 && child.Parent != form)
                    form.LayoutFormaAl();
                base.SetChildIndex(child, newIndex);
            }
        }

        /// <summary>The layout control onto the form, just in front of panel1, where the form shows it.</summary>
        void LayoutFormaAl()
        {
            Controls.Add(velrevexDataLayoutControl1);
            Controls.SetChildIndex(velrevexDataLayoutControl1, Controls.GetChildIndex(panel1));
        }

        protected override void OnLoad(EventArgs e)
        {
            if (velrevexDataLayoutControl1.Parent != this)
                LayoutFormaAl();
            base.OnLoad(e);
        }

        public async Task BaseTanimFormOzel_ShownMAnuel(object sender, EventArgs e)
        {
            if (OkumaTask == null) return;
            var okunan = OkumaTask;
            OkumaTask = null;
            baseentity = (BaseModel)await okunan;
            AnaModel = baseentity;
            BasedenView();
            DataSourceAt();
            OkumadanSonra();
        }

        private void InitializeComponent()
        {
            velrevexDataLayoutControl1 = new VelrevexDataLayoutControl();
            layoutControlGroup1 = new LayoutControlGroup();
            ((System.ComponentModel.ISupportInitialize)(velrevexDataLayoutControl1)).BeginInit();
            velrevexDataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup1)).BeginInit();
            SuspendLayout();
            velrevexDataLayoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            velrevexDataLayoutControl1.Name = "velrevexDataLayoutControl1";
            velrevexDataLayoutControl1.Root = layoutControlGroup1;
            layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup1.GroupBordersVisible = false;
            layoutControlGroup1.Name = "Root";
            layoutControlGroup1.TextVisible = false;
            panel1.Controls.Add(velrevexDataLayoutControl1);
            ((System.ComponentModel.ISupportInitialize)(velrevexDataLayoutControl1)).EndInit();
            velrevexDataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup1)).EndInit();
            ResumeLayout(false);
        }
    }
}
