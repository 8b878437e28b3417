/*
 * Holds a stock-side link to an OnbReferans record by its id, raises a change notification when
 * that id changes, and always answers true from GetRamde.
 */
using Velrevex.Data.Model.Onburo;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Stok
{
    public class StokReferans : BaseModelTanim
    {
        private int _OnbReferansId;
        public int OnbReferansId
        {
            get { return _OnbReferansId; }
            set
            {
                // Assigning the same id again skips the OnPropertyChanged notification.
                if (_OnbReferansId!= value)
                {
                    _OnbReferansId = value;
                    this.OnPropertyChanged("OnbReferansId");
                }

            }
        }
        /// <summary>
        /// Setting OnbReferansId does not update this property, so the two can differ.
        /// </summary>
        public OnbReferans OnbReferans { get; set; }
        /// <summary>
        /// Always returns true, with no dependence on instance state.
        /// </summary>
        public override bool GetRamde()
        {
            return true;
        }
    }
}
