/*
 * Defines a stored row that pairs a Pansiyon reference with an integer Derece and a double Oran.
 * Each setter notifies only when the value changes, and GetRamde returns true.
 */
using Velrevex.Data.Model.Onburo;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Pos
{
    public class PosPansiyonDerece : BaseModel
    {
        public PosPansiyonDerece()
        {

        }

        int _PansiyonId;

        /// <summary>
        /// Non-nullable key, so each row refers to a Pansiyon. It holds 0 until it is assigned.
        /// </summary>
        public int PansiyonId
        {
            get { return _PansiyonId; }
            set { if (value != _PansiyonId) { _PansiyonId = value;OnPropertyChanged("PansiyonId"); } }
        }
        public Onburo.Pansiyon Pansiyon { get; set; }
        int _Derece;

        public int Derece
        {
            get { return _Derece; }
            set { if (value != _Derece) { _Derece = value;OnPropertyChanged("Derece"); } }
        }
        double _Oran;

        public double Oran
        {
            get { return _Oran; }
            set { if (_Oran != value) { _Oran = value; OnPropertyChanged("Oran"); } }
        }
        public override bool GetRamde()
        {
            return true;
        }

    }
}
