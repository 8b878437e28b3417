/*
 * Holds one discount entry, given either as a percentage in Oran or as a fixed amount in Tutar.
 * The line calculation uses Oran when it is positive and falls back to Tutar otherwise.
 */
using System;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Ortak
{
    [Serializable]
    [VelrevexTablo(TabloAdi = "Iskonto", Ramde = true, Editvalue = "Id", Displayvalue = "Id")]
    public class Iskonto : BaseModel
    {

        private float? _Oran;
        public float? Oran
        {
            get { return _Oran; }
            set
            {
                if (_Oran != value)
                {
                    _Oran = value;
                    // The notification names IskontoOran and IskontoTutar differ from the property
                    // names themselves.
                    OnPropertyChanged("IskontoOran");
                }
            }
        }
        private double? _Tutar;
        public double? Tutar
        {
            get { return _Tutar; }
            set
            {
                if (_Tutar != value)
                {
                    _Tutar = value;
                    OnPropertyChanged("IskontoTutar");
                }
            }
        }
    }
}
