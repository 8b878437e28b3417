using System;
using Velrevex.Base.Forms;
using Velrevex.Data.Model;
using Velrevex.Data.Model.Onburo;

namespace Velrevex.Onburo
{
    public partial class FrmFiyatAnaliz : BaseForm
    {
        private void InitializeComponent()
        {
            panelControl1 = new DevExpress.XtraEditors.PanelControl();
            comboBoxEdit1 = new DevExpress.XtraEditors.ComboBoxEdit();
            trackBar1 = new System.Windows.Forms.TrackBar();
            filtredesecodeme = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            filtredesecacenta = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            Filtredeseculke = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            Filtredesecpazar = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            Legend2 = new System.Windows.Forms.CheckBox();
            Legend1 = new System.Windows.Forms.CheckBox();
            Filtredeseckonum = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            checkBox1 = new System.Windows.Forms.CheckBox();
            son15 = new DevExpress.XtraEditors.ComboBoxEdit();
            simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            SimuleBastar = new DevExpress.XtraEditors.DateEdit();
            combosene = new DevExpress.XtraEditors.ComboBoxEdit();
            combodetay1 = new DevExpress.XtraEditors.ComboBoxEdit();
            splitContainer1 = new System.Windows.Forms.SplitContainer();
            chartControl2 = new DevExpress.XtraCharts.ChartControl();
            chartControl3 = new DevExpress.XtraCharts.ChartControl();
            lookUpDov = new DevExpress.XtraEditors.LookUpEdit();
            ((System.ComponentModel.ISupportInitialize)panelControl1).BeginInit();
            panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)comboBoxEdit1.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)trackBar1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)filtredesecodeme.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)filtredesecacenta.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)Filtredeseculke.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)Filtredesecpazar.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)Filtredeseckonum.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)son15.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)SimuleBastar.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)SimuleBastar.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)combosene.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)combodetay1.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)splitContainer1).BeginInit();
            splitContainer1.Panel1.SuspendLayout();
            splitContainer1.Panel2.SuspendLayout();
            splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)chartControl2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chartControl3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lookUpDov.Properties).BeginInit();
            SuspendLayout();
            // 
            // panelControl1
            // 
            panelControl1.Controls.Add(lookUpDov);
            panelControl1.Controls.Add(comboBoxEdit1);
            panelControl1.Controls.Add(trackBar1);
            panelControl1.Controls.Add(filtredesecodeme);
            panelControl1.Controls.Add(filtredesecacenta);
            panelControl1.Controls.Add(Filtredeseculke);
            panelControl1.Controls.Add(Filtredesecpazar);
            panelControl1.Controls.Add(Legend2);
            panelControl1.Controls.Add(Legend1);
            panelControl1.Controls.Add(Filtredeseckonum);
            panelControl1.Controls.Add(checkBox1);
            panelControl1.Controls.Add(son15);
            panelControl1.Controls.Add(simpleButton2);
            panelControl1.Controls.Add(simpleButton1);
            panelControl1.Controls.Add(SimuleBastar);
            panelControl1.Controls.Add(combosene);
            panelControl1.Controls.Add(combodetay1);
            panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            panelControl1.Location = new System.Drawing.Point(0, 0);
            panelControl1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            panelControl1.Name = "panelControl1";
            panelControl1.Size = new System.Drawing.Size(1559, 85);
            panelControl1.TabIndex = 3;
            panelControl1.Text = "Filtreler";
            // 
            // comboBoxEdit1
            // 
            comboBoxEdit1.EditValue = "pp";
            comboBoxEdit1.Location = new System.Drawing.Point(779, 12);
            comboBoxEdit1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            comboBoxEdit1.Name = "comboBoxEdit1";
            comboBoxEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            comboBoxEdit1.Properties.Items.AddRange(new object[] { "pp", "DblOcc", "Tutar" });
            comboBoxEdit1.Size = new System.Drawing.Size(124, 23);
            comboBoxEdit1.TabIndex = 15;
            // 
            // trackBar1
            // 
            trackBar1.LargeChange = 1;
            trackBar1.Location = new System.Drawing.Point(907, 54);
            trackBar1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            trackBar1.Maximum = 12;
            trackBar1.Minimum = 4;
            trackBar1.Name = "trackBar1";
            trackBar1.Size = new System.Drawing.Size(189, 45);
            trackBar1.TabIndex = 14;
            trackBar1.Value = 4;
            // 
            // filtredesecodeme
            // 
            filtredesecodeme.Location = new System.Drawing.Point(924, 15);
            filtredesecodeme.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            filtredesecodeme.Name = "filtredesecodeme";
            filtredesecodeme.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            filtredesecodeme.Size = new System.Drawing.Size(158, 23);
            filtredesecodeme.TabIndex = 13;
            // 
            // filtredesecacenta
            // 
            filtredesecacenta.Location = new System.Drawing.Point(560, 14);
            filtredesecacenta.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            filtredesecacenta.Name = "filtredesecacenta";
            filtredesecacenta.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            filtredesecacenta.Size = new System.Drawing.Size(138, 23);
            filtredesecacenta.TabIndex = 12;
            // 
            // Filtredeseculke
            // 
            Filtredeseculke.Location = new System.Drawing.Point(416, 14);
            Filtredeseculke.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            Filtredeseculke.Name = "Filtredeseculke";
            Filtredeseculke.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            Filtredeseculke.Size = new System.Drawing.Size(138, 23);
            Filtredeseculke.TabIndex = 11;
            // 
            // Filtredesecpazar
            // 
            Filtredesecpazar.Location = new System.Drawing.Point(271, 14);
            Filtredesecpazar.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            Filtredesecpazar.Name = "Filtredesecpazar";
            Filtredesecpazar.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            Filtredesecpazar.Size = new System.Drawing.Size(138, 23);
            Filtredesecpazar.TabIndex = 10;
            // 
            // Legend2
            // 
            Legend2.AutoSize = true;
            Legend2.Checked = true;
            Legend2.CheckState = System.Windows.Forms.CheckState.Checked;
            Legend2.Location = new System.Drawing.Point(1494, 51);
            Legend2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            Legend2.Name = "Legend2";
            Legend2.Size = new System.Drawing.Size(69, 19);
            Legend2.TabIndex = 9;
            Legend2.Text = "Legend2";
            Legend2.UseVisualStyleBackColor = true;
            // 
            // Legend1
            // 
            Legend1.AutoSize = true;
            Legend1.Checked = true;
            Legend1.CheckState = System.Windows.Forms.CheckState.Checked;
            Legend1.Location = new System.Drawing.Point(1494, 30);
            Legend1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            Legend1.Name = "Legend1";
            Legend1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            Legend1.Size = new System.Drawing.Size(59, 19);
            Legend1.TabIndex = 8;
            Legend1.Text = "Tarih";
            Legend1.UseVisualStyleBackColor = true;
            // 
            // Filtredeseckonum
            // 
            Filtredeseckonum.Location = new System.Drawing.Point(125, 14);
            Filtredeseckonum.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            Filtredeseckonum.Name = "Filtredeseckonum";
            Filtredeseckonum.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            Filtredeseckonum.Size = new System.Drawing.Size(138, 23);
            Filtredeseckonum.TabIndex = 7;
            // 
            // checkBox1
            // 
            checkBox1.AutoSize = true;
            checkBox1.Location = new System.Drawing.Point(1313, 18);
            checkBox1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            checkBox1.Name = "checkBox1";
            checkBox1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            checkBox1.Size = new System.Drawing.Size(50, 19);
            checkBox1.TabIndex = 6;
            checkBox1.Text = "İleri";
            checkBox1.UseVisualStyleBackColor = true;
            checkBox1.CheckedChanged += checkBox1_CheckedChanged;
            // 
            // son15
            // 
            son15.EditValue = "Son 15 30 45 Cin\' göre";
            son15.Location = new System.Drawing.Point(1146, 36);
            son15.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            son15.Name = "son15";
            son15.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            son15.Properties.Items.AddRange(new object[] { "Son 15 30 45 Cin\' göre", "Son 15 30 45 Konaklama " });
            son15.Size = new System.Drawing.Size(167, 23);
            son15.TabIndex = 5;
            // 
            // simpleButton2
            // 
            simpleButton2.Location = new System.Drawing.Point(1384, 44);
            simpleButton2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            simpleButton2.Name = "simpleButton2";
            simpleButton2.Size = new System.Drawing.Size(87, 27);
            simpleButton2.TabIndex = 4;
            simpleButton2.Text = "Duraklat";
            // 
            // simpleButton1
            // 
            simpleButton1.Location = new System.Drawing.Point(1278, 44);
            simpleButton1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            simpleButton1.Name = "simpleButton1";
            simpleButton1.Size = new System.Drawing.Size(93, 27);
            simpleButton1.TabIndex = 3;
            simpleButton1.Text = "Baslat";
            // 
            // SimuleBastar
            // 
            SimuleBastar.EditValue = null;
            SimuleBastar.Location = new System.Drawing.Point(1310, 14);
            SimuleBastar.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            SimuleBastar.Name = "SimuleBastar";
            SimuleBastar.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            SimuleBastar.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            SimuleBastar.Size = new System.Drawing.Size(163, 23);
            SimuleBastar.TabIndex = 2;
            // 
            // combosene
            // 
            combosene.EditValue = "Gecen Sene";
            combosene.Location = new System.Drawing.Point(1146, 12);
            combosene.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            combosene.Name = "combosene";
            combosene.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            combosene.Properties.Items.AddRange(new object[] { "Gecen Sene", "2 Sene", "3 Sene", "4 Sene", "5 Sene", "6 Sene" });
            combosene.Size = new System.Drawing.Size(126, 23);
            combosene.TabIndex = 1;
            // 
            // combodetay1
            // 
            combodetay1.EditValue = "Yok";
            combodetay1.Location = new System.Drawing.Point(7, 14);
            combodetay1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            combodetay1.Name = "combodetay1";
            combodetay1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            combodetay1.Properties.Items.AddRange(new object[] { "Yok", "Pazar", "Konum", "Acenta", "Ulke", "Hafta", "Rate", "WEB" });
            combodetay1.Size = new System.Drawing.Size(111, 23);
            combodetay1.TabIndex = 0;
            // 
            // splitContainer1
            // 
            splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            splitContainer1.Location = new System.Drawing.Point(0, 85);
            splitContainer1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            splitContainer1.Name = "splitContainer1";
            splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            splitContainer1.Panel1.Controls.Add(chartControl2);
            // 
            // splitContainer1.Panel2
            // 
            splitContainer1.Panel2.Controls.Add(chartControl3);
            splitContainer1.Panel2MinSize = 1;
            splitContainer1.Size = new System.Drawing.Size(1559, 598);
            splitContainer1.SplitterDistance = 470;
            splitContainer1.TabIndex = 4;
            // 
            // chartControl2
            // 
            chartControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            chartControl2.Legend.Name = "Default Legend";
            chartControl2.Location = new System.Drawing.Point(0, 0);
            chartControl2.Margin = new System.Windows.Forms.Padding(0);
            chartControl2.Name = "chartControl2";
            chartControl2.SeriesSerializable = new DevExpress.XtraCharts.Series[0];
            chartControl2.Size = new System.Drawing.Size(1559, 470);
            chartControl2.TabIndex = 3;
            // 
            // chartControl3
            // 
            chartControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            chartControl3.Legend.Name = "Default Legend";
            chartControl3.Location = new System.Drawing.Point(0, 0);
            chartControl3.Margin = new System.Windows.Forms.Padding(0);
            chartControl3.Name = "chartControl3";
            chartControl3.SeriesSerializable = new DevExpress.XtraCharts.Series[0];
            chartControl3.Size = new System.Drawing.Size(1559, 124);
            chartControl3.TabIndex = 0;
            // 
            // lookUpDov
            // 
            lookUpDov.Location = new System.Drawing.Point(779, 54);
            lookUpDov.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            lookUpDov.Name = "lookUpDov";
            lookUpDov.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            lookUpDov.Size = new System.Drawing.Size(130, 23);
            lookUpDov.TabIndex = 16;
            // 
            // FrmFiyatAnaliz
            // 
            ClientSize = new System.Drawing.Size(1559, 683);
            Controls.Add(splitContainer1);
            Controls.Add(panelControl1);
            Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            Name = "FrmFiyatAnaliz";
            ((System.ComponentModel.ISupportInitialize)panelControl1).EndInit();
            panelControl1.ResumeLayout(false);
            panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)comboBoxEdit1.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)trackBar1).EndInit();
            ((System.ComponentModel.ISupportInitialize)filtredesecodeme.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)filtredesecacenta.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)Filtredeseculke.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)Filtredesecpazar.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)Filtredeseckonum.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)son15.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)SimuleBastar.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)SimuleBastar.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)combosene.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)combodetay1.Properties).EndInit();
            splitContainer1.Panel1.ResumeLayout(false);
            splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)splitContainer1).EndInit();
            splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)chartControl2).EndInit();
            ((System.ComponentModel.ISupportInitialize)chartControl3).EndInit();
            ((System.ComponentModel.ISupportInitialize)lookUpDov.Properties).EndInit();
            ResumeLayout(false);
        }

        public static DateTime gercekkatsattar { get; set; } = new DateTime(2023, 5, 20);

        public static int filtreint = 1;
        public static int filtreint2 = 1;
        static System.Collections.Generic.Dictionary<int, BaseModelTanim> konumseciliidler = new System.Collections.Generic.Dictionary<int, BaseModelTanim>();
        static System.Collections.Generic.Dictionary<int, BaseModelTanim> ulkeseciliidler = new System.Collections.Generic.Dictionary<int, BaseModelTanim>();
        static System.Collections.Generic.Dictionary<int, BaseModelTanim> pazarseciliidler = new System.Collections.Generic.Dictionary<int, BaseModelTanim>();
        static System.Collections.Generic.Dictionary<int, BaseModelTanim> acentaseciliidler = new System.Collections.Generic.Dictionary<int, BaseModelTanim>();
       static System.Collections.Generic.Dictionary<int, BaseModelTanim> haftaseciliidler = new System.Collections.Generic.Dictionary<int, BaseModelTanim>();
        static System.Collections.Generic.Dictionary<int, BaseModelTanim> odemeseciliidler = new System.Collections.Generic.Dictionary<int, BaseModelTanim>();
        private DevExpress.XtraEditors.LabelControl lblincele = new DevExpress.XtraEditors.LabelControl();
        public class OutTekGun { public DateTime Tarih { get; set; } public int KonumId { get; set; } public int TopOda { get; set; } }
        public  class DolulukTekGunGrafikDetay
        {


            public DateTime Tarih { get; set; }
            public string DoluTip { get; set; }
            public int Doluluk { get; set; }
            public int DolulukPercent { get; set; }
            public decimal DblOcc { get; set; }
            public decimal DblOcc2 { get; set; }
            public decimal DblOcckesit { get; set; }
            public decimal Tutar { get; set; }
            public decimal Tutar2 { get; set; }
            public decimal Tutarkesit { get; set; }
            public int DolulukKesit { get; set; }
            public int DolulukSon15 { get; set; }
            public int DolulukSon30 { get; set; }
            public int DolulukSon45 { get; set; }
            public decimal pp { get; set; }
            public decimal pp2 { get; set; }
            public decimal ppkesit { get; set; }
            public decimal ppson15 { get; set; }
            public decimal ppson30 { get; set; }
            public decimal ppson45 { get; set; }
            public decimal indoran { get; set; }
            public decimal indorankesit { get; set; }
            public decimal indoran15 { get; set; }
            public decimal indoran30 { get; set; }
            public decimal indoran45 { get; set; }
        }
        public class groutverisi { 
        public System.DateTime gun { get; set; }
        public int konumid { get; set; }
        public int haziroda { get; set;}
        }
        public class hafta:BaseModelTanim {
            public System.DateTime bas { get; set; }
            public System.DateTime bit { get; set; }
        }

        public class grafilverisi { public System.DateTime gun { get; set; }
            // The revenue, the ready rooms, the ready rooms used and the double-occupancy count
            // of the row, read by the occupancy chart (GrafikGetir). The revenue is the night's
            // price in the chosen currency, which the screen's query gives as cevtutar; the rooms
            // used are the night's rooms, which it gives as odasay.
            public decimal rev => cevtutar;
            public int HaziOda { get; set; }
            public int HaziOdUsed => odasay;
            public int ConvertDbl { get; set; }
            public System.DateTime sattar { get; set; }
            public System.DateTime cintar { get; set; }
            public int odasay { get; set; }
            public int acentaid { get; set; }
            public int okonumid { get; set; }
            public int fkonumid { get; set; }
            public int ulkeid { get; set; }
            public int pazarid { get; set; }

public int odemeid { get; set; }
public int dovizid { get; set; }
public string fiytip { get; set; }
            public System.DateTime sontar { get; set; }
public string paketadi { get; set; }

            public decimal indoran { get; set; }

            public int ham { get; set; }

            public decimal pax { get; set; }
            public decimal chi { get; set; }
            public int fre { get; set; }
            public int beb { get; set; }
            public decimal tutardv { get; set; }
            public decimal cevtutar { get; set; }



            public bool online { get; set; }



            public bool filtregectigenel { get {
                    return odemeseciliidler.Count == 0 || odemeseciliidler.ContainsKey(odemeid);
                } }
            
            public bool filtregecti { get {
                    if (!filtregectigenel) return false;
                    return (konumseciliidler.Count == 0 ||
                    konumseciliidler.ContainsKey(fkonumid)) && (pazarseciliidler.Count == 0 || pazarseciliidler.ContainsKey(pazarid)) && (ulkeseciliidler.Count == 0 || ulkeseciliidler.ContainsKey(ulkeid)) && (acentaseciliidler.Count == 0 || acentaseciliidler.ContainsKey(acentaid));
                } }

            public static bool sadecekonumfiltrevar { get {
                        return konumseciliidler.Count > 0 &&
                            pazarseciliidler.Count == 0 && ulkeseciliidler.Count == 0 && acentaseciliidler.Count == 0;
                    } }

            public static bool filtrevar { get {
                    return konumseciliidler.Count > 0 || pazarseciliidler.Count > 0 || ulkeseciliidler.Count > 0 || acentaseciliidler.Count > 0;
                } }


            public string FiltreAd { get {
                    switch (filtreint)
                    {
                        case 0:
                            return "Doluluk";
                        case 1:
                            return Listeler.ReadRam<Pazar>(pazarid).Adi;
                        case 2:
                            return Listeler.ReadRam<FiyatKonum>(fkonumid).Adi;
                        case 3:
                            return Listeler.ReadRam<Acenta>(acentaid).Adi;
                        case 4:
                            return Listeler.ReadRam<Ulke>(ulkeid).Adi;
                        case 5:
                            return haftabul(sattar)?.Adi??"";
                        case 6:
                            string adi = paketadi != null && paketadi.Length > 1 ? paketadi : fiytip + (fiytip != null && !fiytip.StartsWith("Ko") && fiytip.Length >= 2 ? sontar.ToString("MM/dd") : "");
                            switch ((adi != null && adi.Length >= 2 ? adi.Substring(0, 2) : ""))
                            {
                                case "EB":
                                    return "3-"+adi;
                                case "AK":
                                    return "2-"+ adi;
                             
                                default:
                                    return "1-"+adi;
                            }
                        case 7:
                            return online ? "Web" : "Konvansiyonel";
                    }
                    return "Doluluk";
                } }

        }

    }
}
