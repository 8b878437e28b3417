/*
 * Edits a mail server record. The constructor that takes an entity builds a MailSunucu model and
 * assigns it to ViewModel. It then binds ViewModel to the designer's binding source, whose editors
 * show code, name, host, port and SSL.
 */
using Velrevex.Data;
using Velrevex.Data.Model.Ortak;
using Velrevex.Interface;
using System.Windows.Forms;

namespace Velrevex.Onburo.Tanimlamalar
{
    public partial class MailSunucuTanim : Velrevex.Base.Forms.BaseTanimFormOzel, IEditForm
    {


        /// <summary>
        /// Builds only the controls; no model is loaded or bound.
        /// </summary>
        public MailSunucuTanim()
        {

            Inıt();
        }

        void Inıt()
        {
            InitializeComponent();

        }

        public MailSunucuTanim(LinkIViewModel entity)
        {
            baseentity = (MailSunucu)GenelStaticler.RenvivelData.CreateModel(entity.ViewType, entity);//kayit oluşturucudan gelen parametreyle doldur.
            AnaModel = baseentity;
            InitializeComponent();
            BasedenView();//bu da modelden view'a veri transferi saglayacak  
            // Must follow InitializeComponent, which creates mailSunucuBindingSource, and
            // BasedenView, which sets ViewModel.
            DataSourceAt();
        }

        public override void baseentityoku(LinkIViewModel entity)
        {
            base.baseentityoku2<MailSunucu>(entity);
        }


        public override void DataSourceAt()
        {
            mailSunucuBindingSource.DataSource = ViewModel;//datasource ataması
        }


        public override void BasedenView()
        {
            ViewModel = AnaModel;
        }

    }
}
