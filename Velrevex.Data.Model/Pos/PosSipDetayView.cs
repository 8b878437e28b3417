/*
 * Holds a PosSipDetay with a second PosSipDetay and an unpaid quantity, and raises named
 * property-change notifications that a public flag can mute.
 */
using System;
using System.ComponentModel;
using System.Data.Entity;
using System.Xml.Serialization;

namespace Velrevex.Data.Model.Pos
{
    public class PosSipDetayView : INotifyPropertyChanged
    {
        public PosSipDetay PosSipDetay { get; set; }
        public PosSipDetay RawPosSipDetay { get; set; }
        public double UnpaidQuantity { get; set; }
        public bool ChangeEventDisable = false;
        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;
        public void OnPropertyChanged(string name)
        {
            // While ChangeEventDisable is true, every notification is dropped.
            if (ChangeEventDisable) return;
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
        public PosSipDetayView Clone()
        {
            // The copy is shallow: it shares both PosSipDetay references and the PropertyChanged
            // subscribers with the original.
            return MemberwiseClone() as PosSipDetayView;
        }
    }
}
