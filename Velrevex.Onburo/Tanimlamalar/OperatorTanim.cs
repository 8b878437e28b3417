using System.ComponentModel.DataAnnotations;

using System.Windows.Forms;
using Velrevex.Base.Forms;
using Velrevex.Base.Components;
using Velrevex.Interface;
using Velrevex.Data.Model.Onburo;
using DevExpress.Data.Helpers;

namespace Velrevex.Onburo.Tanimlamalar
{
    /// <summary>
    /// Operatör işlemlerini yürütmek için oluşturulmuş MasterForm.
    /// </summary>
    public partial class OperatorTanim : BaseTanimFormOzel, IEditForm
    {
        /// <summary>
        /// Yeni bir Operatör oluşturmak için kullanılan constructor.
        /// </summary>
        public OperatorTanim()
        {
            // No record is loaded here, so the layout stays bound to the designer's Operator-typed
            // binding source.
            InitializeComponent();
        }

        /// <summary>
        /// Operatör kaydı okunarak veya yeni oluşturularak açılan constructor.
        /// </summary>
        /// <param name="entity">Açılacak kaydın bağlantı bilgisi.</param>
        public OperatorTanim(LinkIViewModel entity)
        {
            //Read or new Database
            baseentity = (Operator)GenelStaticler.RenvivelData.CreateModel(entity.ViewType, entity);
            // The cast throws InvalidCastException if CreateModel returns anything other than an
            // Operator.
            AnaModel = baseentity;

            //View Settings
            InitializeComponent();
            BasedenView();
            // Must run after InitializeComponent and BasedenView: it replaces the designer's
            // binding source with ViewModel, which BasedenView sets.
            DataSourceAt();
        }

        /// <summary>
        /// Operatör kaydını base üzerinden okur.
        /// </summary>
        /// <param name="entity">Okunacak kaydın bağlantı bilgisi.</param>
        public override void baseentityoku(LinkIViewModel entity)
        {
            base.baseentityoku2<Operator>(entity);
        }
        
        /// <summary>
        /// ViewModel'ı form düzeninin veri kaynağı olarak atar.
        /// </summary>
        public override void DataSourceAt()
        {
            velrevexDataLayoutControl1.DataSource = ViewModel;
        }
        /// <summary>
        /// Must run before DataSourceAt, which binds whatever ViewModel holds.
        /// </summary>
        public override void BasedenView()
        {
            // Operatör Ekranına özel ViewModel için Base'den basmak yetiyor
            ViewModel = AnaModel;
        }
    }
}
