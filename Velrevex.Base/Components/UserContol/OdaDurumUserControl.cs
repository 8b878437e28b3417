using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Velrevex.Data;

namespace Velrevex.Base.Components.UserContol
{
    /// <summary>
    /// The room rack's status summary: one label per room status with its room count; clicking
    /// a label hands that status's rooms to OnLabelClick (the rack then shows only those).
    /// </summary>
    public class OdaDurumUserControl : XtraUserControl
    {
        /// <summary>The rooms of one status.</summary>
        public class OdaDurumModel
        {
            public string Durum { get; set; }
            public List<OdaViewPredicateData> OdaViewPredicateDataList { get; set; } = new List<OdaViewPredicateData>();
        }

        public delegate void LabelClickEventHandler(object source, LabelEventArgs args);
        public event LabelClickEventHandler OnLabelClick;

        private readonly FlowLayoutPanel etiketler = new FlowLayoutPanel();

        public OdaDurumUserControl()
        {
            etiketler.Dock = DockStyle.Fill;
            etiketler.AutoScroll = true;
            Controls.Add(etiketler);
        }

        /// <summary>Builds the labels from the rooms.</summary>
        public void UpdateAndLoadBase(BindingList<OdaViewPredicateData> odalar)
        {
            UpdateAndLoad(odalar);
        }

        /// <summary>Shows the current counts of the rooms' statuses.</summary>
        public void UpdateAndLoad(BindingList<OdaViewPredicateData> odalar)
        {
            etiketler.Controls.Clear();
            foreach (var grup in odalar.GroupBy(s => s.Durum ?? "").OrderBy(g => g.Key))
            {
                var model = new OdaDurumModel { Durum = grup.Key, OdaViewPredicateDataList = grup.ToList() };
                var etiket = new LabelControl { Text = grup.Key + " (" + model.OdaViewPredicateDataList.Count + ")", Tag = model, Padding = new Padding(6) };
                etiket.Click += Etiket_Click;
                etiketler.Controls.Add(etiket);
            }
        }

        private void Etiket_Click(object sender, EventArgs e)
        {
            var model = (OdaDurumModel)((Control)sender).Tag;
            var args = new LabelEventArgs { OdaDurumModel = model };
            args.RoomIdList.AddRange(model.OdaViewPredicateDataList.Select(s => s.Oda?.Id));
            OnLabelClick?.Invoke(this, args);
        }
    }
}
