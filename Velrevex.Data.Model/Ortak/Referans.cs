/*
 * Links a definition record to an OnbReferans by OnbReferansId, and raises a change notification
 * only when the id really changes.
 */
using Velrevex.Interface;

namespace Velrevex.Data.Model.Ortak
{
    public class Referans : BaseModelTanim, IslemYetkiKontrol
    {
        private int? _OnbReferansId;
        public int? OnbReferansId
        {
            get
            {
                return _OnbReferansId;
            }
            set
            {
                if (_OnbReferansId != value)
                {
                    _OnbReferansId = value;
                    OnPropertyChanged("OnbReferansId");
                }
            }
        }
        public Onburo.OnbReferans OnbReferans { get; set; }
        public override bool GetRamde() { return true; }
    }
}
