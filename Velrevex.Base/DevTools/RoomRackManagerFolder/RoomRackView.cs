/*
 * Carries one rack row's records and pushes them into a RoomRackObject. UpdateControl copies each
 * record across, sets the key from the Oda id and then calls BindProperties.
 */
using Velrevex.Base.Components.UserContol;
using Velrevex.Data.Model.Onburo;
using Velrevex.Data.Model.Ortak;
using Velrevex.Data;

namespace Velrevex.Base.DevTools.RoomRackManagerFolder
{
    public class RoomRackView
    {
        public OdaViewPredicate OdaViewPredicate { get; set; }

        public Musteri _Musteri { get; set; }

        public Oda _Oda { get; set; }

        public Rez _Rez { get; set; }

        public OdaTemiz _OdaTemiz { get; set; }

        public OdaKonum _OdaKonum { get; set; }

        public int ObjectKey { get; set; }

        public RoomRackObject roomRackObject { get; set; }

        /// <summary>
        /// Needs roomRackObject and _Oda set first, or it throws a NullReferenceException. The
        /// ObjectKey passed to the control comes from _Oda.Id, not from this object's ObjectKey.
        /// </summary>
        public void UpdateControl()
        {
            roomRackObject._Musteri = this._Musteri;
            roomRackObject._Oda = this._Oda;
            roomRackObject._Rez = this._Rez;
            roomRackObject._OdaTemiz = this._OdaTemiz;
            roomRackObject._OdaKonum = this._OdaKonum;
            roomRackObject.ObjectKey = this._Oda.Id;
            // Runs last, so the binding sees all the values assigned above.
            roomRackObject.BindProperties();
        }
    }
}
