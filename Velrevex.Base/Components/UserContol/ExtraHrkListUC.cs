/*
 * Lists ExtraHrk records in a grid and implements IRenvivelListForm, so list infrastructure can
 * add records and link them through FolioId. The first non-null list given to DataSource is
 * wrapped in a LinkIlist and its columns are populated. On Load, SetColumns hides bookkeeping
 * columns, adds a currency-name column and tints deleted rows. Load then places an export button
 * in the top panel and sets the add type and the link field name. FolioId supplies the link value
 * through OzelLinkData.
 */
using Velrevex.Data.Model.Ortak;
using Velrevex.Data.Model.Onburo;
using Velrevex.DesktopUtil;
using Velrevex.Interface;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Forms;

namespace Velrevex.Base.Components.UserContol
{
    public partial class ExtraHrkListUC : UserControl, IRenvivelListForm
    {
        
        private int _FolioId;
        public int FolioId
        {
            get { return _FolioId; }
            set { _FolioId = value; }
        }


        /// <summary>
        /// SetColumns skips any name that is not a grid column, so names absent from the bound
        /// model are harmless.
        /// </summary>
        string[] HiddenColumns = new string[] { "FolioId", "ExtraDepkod", "Folio", "Sirket", "SirketId", "DovizId", "xmin", "orj_xmin", "aktifrep", "_secili", "IzciId", "ExtraDepkodId", "ExtraHrkId", "Doviz", "FolioId" };
        private List<Data.Model.Onburo.ExtraHrk> _DataSource;

        /// <summary>
        /// Only the first non-null list is kept, and later assignments, including null, are
        /// ignored. To show another list, use UpdateDataSource, which rebinds the grid directly.
        /// </summary>
        public List<Data.Model.Onburo.ExtraHrk> DataSource
        {
            set
            {
                if (value != null)
                    if (_DataSource == null)
                    {
                        _DataSource = value;

                        velrevexGridControl1.Glink = new LinkIlist()
                        {
                            DataSource = _DataSource,
                            defaultislem = new DIsl(typeof(IEdit), null, null),
                            mergefield = null,
                            cikmayacakListe = new List<CikmayacakListe>()
                            {
                                new  CikmayacakListe(){ CikmayacakModel = typeof(ExtraDepkod),CikmayacakInterface = null},
                                new  CikmayacakListe(){ CikmayacakModel = typeof(Doviz),CikmayacakInterface = null},
                                new  CikmayacakListe(){ CikmayacakModel = typeof(Sirket),CikmayacakInterface = null},
                                new  CikmayacakListe(){ CikmayacakModel = typeof(Folio),CikmayacakInterface = null}                                                             },
                            CiftClickGizle = true
                        };
                        velrevexGridControl1.gvListe.PopulateColumns();
                    }

            }
        }

        bool IsInDesignMode
        {
            get
            {
                return (this.DesignMode || LicenseManager.UsageMode == LicenseUsageMode.Designtime
                   || Process.GetCurrentProcess().ProcessName == "devenv");
            }
        }

        /// <summary>
        /// SetColumns hides only the columns present at this point, and the design-mode check skips
        /// it in the designer. The export button and link settings are applied in either case.
        /// </summary>
        private void ExtraHrkListUC_Load(object sender, EventArgs e)
        {
            if (!IsInDesignMode)
                SetColumns();
           
            RenvivelGridExportService = new RenvivelGridExportService(this);
            
            panel2.Controls.Add
                (
                (UserControl)RenvivelGridExportService.ListeButtonAc(
                  velrevexGridControl1,
                  new RapButon())
                );

            EklenecekTip = typeof(Data.Model.Onburo.ExtraHrk);
            OzelLinkAdi = "FolioId";
        }

        /// <summary>
        /// BestFitColumns runs before Doviz.Adi is added, so the new column is not part of that
        /// fit. The format rule paints the whole row light coral when Silinmis is true.
        /// </summary>
        void SetColumns()
        {
            DevExpress.XtraGrid.Columns.GridColumnCollection columns = velrevexGridControl1.gvListe.Columns;
            foreach (string col in HiddenColumns)
            {
                if (columns.Count > 0)
                    if (velrevexGridControl1.gvListe.Columns[col] != null)
                        velrevexGridControl1.gvListe.Columns[col].Visible = false;
            }
            velrevexGridControl1.gvListe.OptionsView.ColumnAutoWidth = true;
            velrevexGridControl1.gvListe.BestFitColumns();
            velrevexGridControl1.gvListe.Columns.AddVisible("Doviz.Adi");
            // columns refers to the same collection as gvListe.Columns, so it already contains the
            // column just added.
            columns["Doviz.Adi"].VisibleIndex = 5;
            DevExpress.XtraGrid.GridFormatRule gridFormatRule = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleExpression formatConditionRuleExpression = new DevExpress.XtraEditors.FormatConditionRuleExpression();
            gridFormatRule.ApplyToRow = true;
            formatConditionRuleExpression.Appearance.BackColor = System.Drawing.Color.LightCoral;
            formatConditionRuleExpression.Expression = "[Silinmis] = True";
            gridFormatRule.Rule = formatConditionRuleExpression;
            velrevexGridControl1.gvListe.FormatRules.Add(gridFormatRule);
        }

        /// <summary>
        /// This bypasses the LinkIlist wrapper and leaves _DataSource unchanged, so a later
        /// DataSource assignment is still ignored.
        /// </summary>
        public void UpdateDataSource(List<Data.Model.Onburo.ExtraHrk> newDataSource)
        {
            velrevexGridControl1.DataSource = newDataSource;
        }

        public ExtraHrkListUC()
        {
            InitializeComponent();
            this.Load += ExtraHrkListUC_Load;
        }

        public IRenvivelGridExportService RenvivelGridExportService { get; set; }

        public Type EklenecekTip { get; set; }

        /// <summary>
        /// The editor name is fixed, and assigned values are discarded.
        /// </summary>
        public string EklenecekEditor { get { return "ExtraHrkIcTanim"; } set { } }

        public string OzelLinkAdi { get; set; }

        /// <summary>
        /// Returns the current FolioId as text for the link field named by OzelLinkAdi: a FolioId
        /// of 42 gives "42". Assignments are discarded.
        /// </summary>
        public object OzelLinkData
        {
            get { return _FolioId.ToString(); }
            set { }
        }
        public string Gelentip { get; set; }
        public string Gelenparam { get; set; }
        public object ListeDonus { get; set; }
        public bool Secmeli { get; set; }

        /// <summary>
        /// Modal display is not supported, and both ShowDialogRenvivel overloads throw
        /// NotSupportedException. Only Show works, by showing the control itself.
        /// </summary>
        public DialogResultRenvivel ShowDialogRenvivel()
        {
            throw new NotSupportedException();
        }

        void IRenvivelListForm.Show()
        {
            this.Show();
        }

        public DialogResultRenvivel ShowDialogRenvivel(IBaseForm Owner)
        {
            throw new NotSupportedException();
        }
    }
}
