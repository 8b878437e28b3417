/*
 * Edits one OnbGrup record through a form whose designer binds Kodu, Adi, Pasif and
 * OnbGrupAcentalar editors; the overrides below choose the entity type and point the layout at the
 * current view model.
 */
using Velrevex.Base;
using Velrevex.Base.Forms;
using Velrevex.Data.Model;
using Velrevex.Data.Model.Onburo;
using Velrevex.Extensions;
using Velrevex.Interface;
using Velrevex.IoC;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using Ninject;
using DevExpress.XtraEditors.Customization;

namespace Velrevex.Onburo.Tanimlamalar
{
    public partial class FrmOnbGrupTanim : BaseTanimFormOzel, Interface.IEditForm
    {
        public FrmOnbGrupTanim()
        {
            InitializeComponent();
        }

        public override void baseentityoku(LinkIViewModel entity)
        {
            // Supplies OnbGrup as the type argument, so the shared base reading logic works on
            // this form's entity.
            base.baseentityoku2<OnbGrup>(entity);
        }

        public override void DataSourceAt()
        {
            // Replaces the designer's onbGrupBindingSource, so the editors bind to whatever
            // ViewModel holds at this moment; after BasedenView that is AnaModel.
            velrevexDataLayoutControl1.DataSource = ViewModel;
        }

        public override void BasedenView()
        {
            ViewModel = AnaModel;
        }
    }

}
