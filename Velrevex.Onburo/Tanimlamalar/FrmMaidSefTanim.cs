/*
 * Edit form for one MaidSef record, binding its Kodu and Adi editors. Unlike the KvkkSoru form, it
 * has only a parameterless constructor.
 */
using Velrevex.Base.Forms;
using Velrevex.Data.Model.Onburo;
using Velrevex.Interface;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using System.Windows.Forms;

namespace Velrevex.Onburo.Tanimlamalar
{
    [Forms(forms: "18.06.002.012")]
    public partial class FrmMaidSefTanim : BaseTanimFormOzel, IEditForm
    {
        public FrmMaidSefTanim()
        {
            InitializeComponent();
        }
        public override void baseentityoku(LinkIViewModel entity)
        {
            baseentityoku2<MaidSef>(entity);
        }
        public override void DataSourceAt()
        {
            // Swaps the designer's type-only data source for the live ViewModel object.
            this.maidSefBindingSource.DataSource = this.ViewModel;
        }
    }
}
