/*
 * Builds a small dialog for the table passed in as the parameter "PosMasa" and, on "Masa Aç",
 * turns its inputs into a saved bill and opens that bill's order screen. Ac validates the inputs,
 * refuses a table that already has an open bill, saves through the form's own PosCommonWorks
 * context and then shows FrmPosSipAna modally. The form stays hidden behind the order screen and
 * closes when it returns.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Velrevex.Data.Model.Pos;
using Velrevex.Data.Model.Services.POSServices;
using Velrevex.Interface;

namespace Velrevex.Pos
{
    /// <summary>
    /// Opens a new bill (PosSipAna) on a free table: PosMasa.OpenNewAccount hands the table in
    /// as the parameter "PosMasa". The guests, the fixed discount and a cheque number are asked;
    /// "Masa Aç" checks them (PosOperationServices.CreateNewAccont), saves the bill
    /// (CreatePosSipAna) and goes on to its order screen.
    /// </summary>
    public class FrmMasaAc : Base.Forms.BaseForm, IEditForm
    {
        /// <summary>
        /// One context for the form's life; servis.Add in Ac only tracks the bill, and Complete on
        /// this object is what writes it.
        /// </summary>
        private readonly PosCommonWorks _PosCommonWorks = new PosCommonWorks(new Data.Context.VelrevexContext());
        private readonly PosMasa _PosMasa;
        /// <summary>
        /// Guest count ranges from 0 to 1000, defaults to 1, and is cast to int in Ac.
        /// </summary>
        public readonly NumericUpDown kisiSayisi = new NumericUpDown { Minimum = 0, Maximum = 1000, Value = 1, Width = 120 };
        /// <summary>
        /// The discount may be negative, has two decimals and is passed on as a double.
        /// </summary>
        public readonly NumericUpDown indirim = new NumericUpDown { Minimum = -1000, Maximum = 1000, DecimalPlaces = 2, Width = 120 };
        public readonly TextEdit cekNo = new TextEdit { Width = 200 };
        public readonly SimpleButton btnAc = new SimpleButton { Text = "Masa Aç", Size = new Size(140, 45) };

        public INavigator ListeNavigator { get; set; }

        /// <summary>The bill saved by "Masa Aç"; null until then.</summary>
        public PosSipAna AcilanHesap { get; private set; }

        public FrmMasaAc(LinkIViewModel entity)
        {
            // A missing parameter, or one that is not a PosMasa, leaves _PosMasa null; the title
            // and label use ?. and show empty names.
            _PosMasa = entity.parametreler?.GetParam("PosMasa") as PosMasa;
            Text = "Masa Aç - " + _PosMasa?.Adi;
            ClientSize = new Size(380, 230);
            StartPosition = FormStartPosition.CenterScreen;
            dockbtn.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;

            var tablo = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, Padding = new Padding(10) };
            // For a table "T3" in department "Bar" the label reads "T3 (Bar)".
            Satir(tablo, "Masa", new LabelControl { Text = _PosMasa?.Adi + " (" + _PosMasa?.PosDep?.Adi + ")", AutoSize = true });
            Satir(tablo, "Kişi Sayısı", kisiSayisi);
            Satir(tablo, "İndirim %", indirim);
            Satir(tablo, "Çek No", cekNo);
            var btnVazgec = new SimpleButton { Text = "Vazgeç", Size = new Size(140, 45) };
            // With RightToLeft, btnAc, added first, sits at the right edge and Vazgeç to its left.
            var tuslar = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 55, FlowDirection = FlowDirection.RightToLeft };
            tuslar.Controls.Add(btnAc);
            tuslar.Controls.Add(btnVazgec);
            // The Fill table is added before the bottom panel so the panel is docked first and the
            // table takes only the space left above it.
            Controls.Add(tablo);
            Controls.Add(tuslar);

            btnVazgec.Click += (s, e) => Close();
            btnAc.Click += (s, e) => Ac();
        }

        /// <summary>
        /// Each call adds two controls to the two-column table, so the caption lands in column 0
        /// and the control in column 1 of a new row.
        /// </summary>
        static void Satir(TableLayoutPanel tablo, string baslik, Control kontrol)
        {
            tablo.Controls.Add(new LabelControl { Text = baslik, AutoSize = true });
            tablo.Controls.Add(kontrol);
        }

        private void Ac()
        {
            var servis = _PosCommonWorks.PosOperationServices;
            // Validation runs on an unsaved PosSipAna carrying only guests and discount; on
            // failure its messages are shown one per line and nothing is saved.
            var kontrol = servis.CreateNewAccont(new PosSipAna { KisiSayisi = (int)kisiSayisi.Value, SabitIndirim = (double)indirim.Value });
            if (!kontrol.OperationResultStatus)
            {
                AnaForm.ShowMessageBox(string.Join(Environment.NewLine, kontrol.OperationResultMessages));
                return;
            }
            // If the table already has a bill found by its Id, the form stops here.
            if (servis.FindPosSipAnaWithTableId(_PosMasa.Id) != null)
            {
                AnaForm.ShowMessageBox("Masada Açık Hesap Var");
                return;
            }
            // A table with no department passes 0 as the department Id.
            var hesap = servis.CreatePosSipAna(_PosMasa.Id, _PosMasa.PosDepId ?? 0, cekNo.Text, (double)indirim.Value, (int)kisiSayisi.Value);
            servis.Add(hesap);
            // The order screen loads the bill by hesap.Id through its own context, so it has to be
            // committed here first.
            _PosCommonWorks.Complete();
            AcilanHesap = hesap;
            _PosMasa.AcKapat = true;
            // Hidden while the order screen is modal, then closed when that screen returns.
            Hide();

            IRenvivelParam param = new BasitParams();
            var link = new LinkIViewModel(typeof(PosSipAna), new Dictionary<Type, int> { { typeof(PosSipAna), hesap.Id } }, param);
            new FrmPosSipAna(link).ShowDialog();
            Close();
        }
    }
}
