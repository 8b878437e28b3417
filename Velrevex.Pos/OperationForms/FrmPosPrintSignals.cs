/*
 * Listens for PosPrintSignals updates on the shared data notifier and prints orders on one
 * designated machine. Registration happens in the constructor, and the removal handler unregisters
 * it. On each single update, the form compares a configured parameter with this machine's name,
 * fully loads the referenced order through its own context, and passes it to the save-and-print
 * operation.
 */
using Velrevex.Base.Forms;
using Velrevex.Data.Context;
using Velrevex.Data.Model.Ortak;
using Velrevex.Data.Model.Pos;
using Velrevex.Interface;
using System;
using System.Windows.Forms;

namespace Velrevex.Pos.OperationForms
{
    public partial class FrmPosPrintSignals : BaseForm, IRenvivelListForm , IDataUpdateAlici
    {

        private PosUIService _PosUIService;
        private VelrevexContext _velrevexContext;
        public FrmPosPrintSignals()
        {
            InitializeComponent();

            _velrevexContext = new VelrevexContext();
            _PosUIService = new PosUIService(_velrevexContext);
            UpdateEklemeler += UpdateBagla;
            UpdateCıkarmalar += UpdateCoz;
            // Registers immediately, and is also hooked to UpdateEklemeler so it can be
            // re-attached later.
            UpdateBagla();
        }


        public string Gelentip { get; set; }
        public string Gelenparam { get; set; }

        public void RamTopluUpdateEt()
        {
            
        }

        public void RamUpdateEt<T>(RamTekUpdate<T> tek) where T : EnBaseModel
        {
            // An empty or missing value means no machine prints, so the update is ignored.
            var maketl = OnbParam.GetParam(OnbParamTip.Mutfak_Yazici_Ip_SifreTanimlama);
            if (!string.IsNullOrEmpty(maketl))
            {
                if (Environment.MachineName == maketl)
                {  
                    var yen = tek.Yeniobj as PosPrintSignals;
                    // The signal only carries the order id. Convert.ToInt32 throws if the id
                    // cannot be converted.
                    var ffis = ((IRenvivelDBContext)_velrevexContext).TamOku(typeof(PosSipAna), Convert.ToInt32(yen.PosSipAnaId)) as PosSipAna;

                    _PosUIService.SaveAndPrintOperation(ffis,  false);
                }
            }
        }


        public void UpdateBagla() { GenelStaticler.RenvivelData.SetAction<PosPrintSignals>(this); }
        public void UpdateCoz() { GenelStaticler.RenvivelData.UnSetAction<PosPrintSignals>(this); }

        #region JUNK


        /// <summary>
        /// The explicit interface member forwards to the form's own Show.
        /// </summary>
        void IRenvivelListForm.Show()
        {
            base.Show();
        }



        #endregion
    }
}
