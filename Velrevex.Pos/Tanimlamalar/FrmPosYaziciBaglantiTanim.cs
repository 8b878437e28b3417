/*
 * Edits one printer-connection record: the entity constructor builds the model from the given
 * view, exposes it as the view model, then points the designer's binding source at it so the
 * editors read and write its fields.
 */
using Velrevex.Data.Model.Pos;
using Velrevex.Interface;

namespace Velrevex.Pos.Tanimlamalar
{
    public partial class FrmPosYaziciBaglantiTanim : Velrevex.Base.Forms.BaseTanimFormOzel
    {
        public FrmPosYaziciBaglantiTanim()
        {
            InitializeComponent();
        }
        public FrmPosYaziciBaglantiTanim(LinkIViewModel entity)
        {
            baseentity = (PosYaziciBaglanti)GenelStaticler.RenvivelData.CreateModel(entity.ViewType, entity);
            AnaModel = baseentity;
            InitializeComponent();
            // Must precede DataSourceAt, which binds ViewModel, set here from AnaModel.
            BasedenView();
            DataSourceAt();
        }
        public override void DataSourceAt()
        {
            posYaziciBaglantiBindingSource.DataSource = ViewModel;
        }
        public override void baseentityoku(LinkIViewModel entity)
        {
            baseentityoku2<PosYaziciBaglanti>(entity);
        }
        public override void BasedenView()
        {
            ViewModel = AnaModel;
        }
    }
}
