/*
 * Edit form for one Cevap record and its CevapIcerikler rows. The constructor that takes an entity
 * builds the model, stores it in AnaModel before InitializeComponent, then calls BasedenView and
 * DataSourceAt in that order, since DataSourceAt binds the ViewModel that BasedenView sets.
 * DataSourceAt binds the layout control and the grid, and fills the WebImg image combo from bitmap
 * resources.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Velrevex.Base.Forms;
using Velrevex.Base.Properties;
using Velrevex.Data.Model.Crm;
using Velrevex.Interface;

namespace Velrevex.Crm.Tanimlamalar.Anket
{
    public partial class FrmCevap : BaseTanimFormOzel, IEditForm
    {
        #region Property

        Cevap _Cevap;

        #endregion
        public FrmCevap()
        {
            InitializeComponent();
        }

        public FrmCevap(LinkIViewModel entity)
        {
            baseentity = (Cevap)GenelStaticler.RenvivelData.CreateModel(entity.ViewType, entity);
            AnaModel = baseentity;
            InitializeComponent();

            BasedenView();
            DataSourceAt();
        }

        public override void baseentityoku(LinkIViewModel entity)
        {
            baseentityoku2<Cevap>(entity);
        }

        public override void DataSourceAt()
        {
            // Takes each bitmap resource whose key contains "web" (case-sensitive match) and sorts
            // them by name, so the list order sets each image's index.
            var regexItemAll = 
                Resources.ResourceManager.GetResourceSet(System.Globalization.CultureInfo.CurrentCulture, true, true).Cast<DictionaryEntry>().
                Where(x => x.Value.GetType() == typeof(Bitmap) && x.Key.ToString().Contains("web")).
                Select(x => new { Name = x.Key.ToString(), Image = (Bitmap)x.Value }).
                OrderBy(x => x.Name).
                ToList();

            velrevexDataLayoutControl1.DataSource = ViewModel;
            CevapIceriklerVelrevexEditableGridviewInheritance.DataSource = (AnaModel as Cevap).CevapIcerikler;
           
            // Emptying the collection first makes its positions match the counter, which starts at
            // 0. For example, the third sorted bitmap becomes image 2 and combo item index 2.
            ımageCollection1.Images.Clear();
            var index = 0;
            foreach (var image in regexItemAll)
            {
                // The resource name is both the item's value and its description, so the grid's
                // WebImg field stores that key name.
                repositoryItemImageComboBox1.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(image.Name, image.Name, index));
                ımageCollection1.AddImage(image.Image);
                repositoryItemImageComboBox1.SmallImages = ımageCollection1;
                index++;
            }

            repositoryItemImageComboBox1.EditValueChanged += RepositoryItemImageComboBox1_EditValueChanged;
            CevapIceriklerVelrevexEditableGridviewInheritance.GetView().InitNewRow += FrmCevap_InitNewRow;
        }


        private void FrmCevap_InitNewRow(object sender, DevExpress.XtraGrid.Views.Grid.InitNewRowEventArgs e)
        {
        }

        private void RepositoryItemImageComboBox1_EditValueChanged(object sender, EventArgs e)
        {
            var row = CevapIceriklerVelrevexEditableGridviewInheritance.GetView().GetRow(CevapIceriklerVelrevexEditableGridviewInheritance.GetView().FocusedRowHandle);
        }

        /// <summary>
        /// ViewModel ends up as the same Cevap instance as AnaModel, so edits made through the
        /// layout control change AnaModel.
        /// </summary>
        public override void BasedenView()
        {
            _Cevap = new Cevap();
            _Cevap = (Cevap)AnaModel;
            ViewModel = _Cevap;
        }
    }
}
