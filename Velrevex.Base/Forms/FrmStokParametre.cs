/*
 * Builds a form that shows the stock parameters in one tabbed, editable grid, with buttons that
 * save edits or add default rows for parameters not yet stored. It also watches single-record RAM
 * updates and raises updateVar when a changed Hrk is dated on the system date.
 */
using Velrevex.Base.Components;
using Velrevex.Base.DevTools;
using Velrevex.Data.Model.Onburo;
using Velrevex.Data.Model.Ortak;
using Velrevex.Data.Model.Util;
using Velrevex.Interface;
using System;
using System.Collections.Generic;

namespace Velrevex.Base.Forms
{
    public partial class FrmStokParametre : BaseForm, IRenvivelListForm
    {
        #region public fields
        List<StokParam> listStokParam;
        IRepository<StokParam> contextStokParam;
        List<Kolon> salih;
        IRepository<Kolon> contextTablo;
        #endregion

        #region

        public string Gelentip { get; set; }
        public string Gelenparam { get; set; }
        /// <summary>
        /// Read once when the form is constructed, so later changes to the system-date parameter
        /// are not seen here.
        /// </summary>
        DateTime sistemTarihi = EnumValues.GetParam<DateTime>(OnbParamTip.SistemTarihi);
        public void RamUpdateEt<T>(RamTekUpdate<T> tek) where T : EnBaseModel
        {
            switch (typeof(T).Name)
            {
                case nameof(Hrk):
                    Hrk hrk = tek.Yeniobj as Hrk;
                    if (hrk.Tarih == sistemTarihi)
                    {
                        updateVar = true;
                    }
                    break;
            }
        }

        public List<EnumValue> EnumDegerAl<T>() where T : Enum
        {
            List<EnumValue> myList = new List<EnumValue>();
            foreach (var itm in Enum.GetValues(typeof(T)))
            {
                // The unboxing cast requires T's underlying type to be int.
                myList.Add(new EnumValue() { EnumName = Enum.GetName(typeof(T), itm), EnumVal = (int)itm });
            }
            return myList;
        }

        bool updateVar = false;
        public void RamTopluUpdateEt()
        {

        }
        #endregion
        public FrmStokParametre()
        {
            InitializeComponent();
            dockbtn.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
            // Must run before ListeYukle, because TabGridEkle docks its panel through the dock
            // manager and tabbed view created here.
            InitDockManager();
            ListeYukle();
        }

        private void ListeYukle()
        {
            GdParamList = new VelrevexGridControl();
            TabGridEkle(GdParamList, "Stok Genel Parametreleri", 1);
            // TabGridEkle leaves ListeDockPanel on the panel it just added, so this keeps the
            // parameter tab.
            FirstPanel = ListeDockPanel;
            FirstPanel.Select();
            FirstPanel.Focus();
        }

        void IRenvivelListForm.Show()
        {
            base.Show();
        }
    }
}
