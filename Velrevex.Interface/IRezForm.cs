using System;

namespace Velrevex.Interface
{
    /// <summary>
    /// Reservation form hooks for room sharing.
    /// </summary>
    public interface IRezForm
    {
        /// <summary>
        /// Returns true when the reservation is a share into an occupied room.
        /// </summary>
        Boolean DoluOdayaSharemi();

        void ShareUpdate();

        /// <summary>
        /// True once the form's reservation operation has finished.
        /// </summary>
        Boolean RezIslemTamamlandimi { get; }
    }
}
