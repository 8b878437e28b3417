/*
 * Edits one OnbReferans record: the entity constructor builds the model from the passed link,
 * stores it as AnaModel, builds the controls, exposes it as ViewModel and binds that to the
 * designer's binding source. The button edits the record's IFS parameter text in a dialog.
 */
using System;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using Velrevex.Interface;
using Velrevex.Base.Forms;

namespace Velrevex.Onburo.Tanimlamalar
{
    public partial class ReferansTanim : Velrevex.Base.Forms.BaseTanimFormOzel
    {
        public ReferansTanim()
        {
            Init();
        }

        public ReferansTanim(LinkIViewModel entity)
        {
            baseentity = (Data.Model.Onburo.OnbReferans)Velrevex.Interface.GenelStaticler.RenvivelData.CreateModel(entity.ViewType, entity);
            this.AnaModel = (Velrevex.Interface.IBaseModel)baseentity;
            // Keep this order: the binding source exists only after Init, and DataSourceAt reads
            // the ViewModel that BasedenView sets.
            Init();
            BasedenView();
            DataSourceAt();
        }

        public void Init()
        {
            InitializeComponent();
        }

        public override void baseentityoku(LinkIViewModel entity)
        {
            base.baseentityoku2<Velrevex.Data.Model.Onburo.OnbReferans>(entity);
        }

     
        public override void DataSourceAt()
        {
            onbReferansBindingSource.DataSource =    ViewModel;
        }

        public override void BasedenView()
        {
            ViewModel = (Velrevex.Interface.IViewModel)AnaModel;
        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {
            // Önburo için IFS Parametreleri Formu'nu açıyoruz.
            FrmIFSParametre frm = new FrmIFSParametre(((Velrevex.Data.Model.Onburo.OnbReferans)AnaModel).IfsParam ?? "");
            // A null IfsParam opens the dialog with an empty string, and only an OK result writes
            // refjson back.
            if (frm.ShowDialog() == DialogResult.OK)
            {
                ((Velrevex.Data.Model.Onburo.OnbReferans)AnaModel).IfsParam = frm.refjson;
            }
        }
    }
}
