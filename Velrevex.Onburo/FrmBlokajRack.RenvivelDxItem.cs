/*
 * A scheduler menu entry for the blocking rack that runs actions by reflection. Run and Runable
 * look up a public method named after the given type plus "Run" or "Runable". They load the model
 * of ObjectType with id gid from the in-memory store and call that method on it, passing the first
 * slot of a parameter array. Runable decides whether the action is offered, and Run performs it.
 * For the "IEkle" type, Run first packs the selected scheduler interval and room into a parameter.
 */
using System;
using System.Linq;
using System.Reflection;
using DevExpress.XtraScheduler;
using Velrevex.Interface;
using Velrevex.Data.Model.Onburo;
using Velrevex.Data.Context;
using DevExpress.Utils.Menu;
using DevExpress.XtraGrid;
using Velrevex.Data;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraScheduler.Drawing;
using System.Windows.Forms;
using DevExpress.XtraPrinting;
using DevExpress.XtraBars;

namespace Velrevex.Onburo
{
    public partial class FrmBlokajRack : Base.Forms.BaseForm, IDataUpdateAlici
    {
        #region class RenvivelDxItem

        public class RenvivelDxItem : DXMenuItem
        {
            public int listesira = 0;
            public IRenvivelParam Runableparam;
            /// <summary>
            /// The caller must allocate Runableparams and Runparams with at least one element,
            /// since slot 0 is replaced on every call.
            /// </summary>
            public object[] Runableparams;


            public IRenvivelParam Runparam;
            public object[] Runparams;
            public string Secenek;

            public bool Run(object ictimeline, Type item, int gid, Type ObjectType)
            {
                var tl = (SchedulerControl)ictimeline;


                Runparam = new BasitParams();
                if (item.Name == "IEkle")
                {
                    // For a new booking a room must be selected. Nothing runs when no room or no
                    // room location matches.
                    var oda = Velrevex.Interface.Data.ReadRam<Oda>(o => o.Id == Convert.ToInt32(tl.SelectedResource.Id)).FirstOrDefault();
                    if (oda == null) return false;
                    var odayeri = Velrevex.Interface.Data.ReadRam<OdaKonum>(ok => ok.Id == oda.OdaKonumId).FirstOrDefault();
                    if (odayeri == null) return false;

                    // The value has the form start#end#resourceId#locationId. For example, room 5
                    // in location 2 gives the two interval dates, written as default DateTime
                    // text, followed by "#5#2".
                    Runparam.PutParam("blokajrackyenirez",
                        tl.SelectedInterval.Start + "#" + tl.SelectedInterval.End + "#" + tl.SelectedResource.Id + "#" +
                        odayeri.Id);
                }

                Runparams[0] = Runparam;

                var methodinforun = item.GetMethod(item.Name + "Run");

                // An id of zero is accepted only for IEkle, where the model is requested with id
                // 0. Other types need a positive id, and negative ids fall through to false.
                if (gid == 0 && item.Name == "IEkle")
                {
                    var ybm = VelrevexDbManager.Instance.RamdenTekModel(ObjectType, gid, false);
                    return (bool) methodinforun.Invoke(ybm, Runparams);
                }


                if (gid > 0)
                {
                    var ybm = VelrevexDbManager.Instance.RamdenTekModel(ObjectType, gid, false);
                    return (bool) methodinforun.Invoke(ybm, Runparams);
                }

                return false;
            }


            public bool Runable(Type item, int gid, Type ObjectType)
            {
                // With no action type there is nothing to check, so the item counts as available.
                // An id of zero or below, or an id with no model in memory, makes it unavailable.
                if (item == null) return true;
                Runableparam = new BasitParams();
                Runableparams[0] = Runableparam;
                var methodinfo = item.GetMethod(item.Name + "Runable");
                var kontrolleriyert = true;

                IBaseModel ybm = null;

                if (gid > 0)
                {
                    ybm = VelrevexDbManager.Instance.RamdenTekModel(ObjectType, gid, false);

                    if (ybm != null)
                    {
                        kontrolleriyert = (bool) methodinfo.Invoke(ybm, Runableparams);
                        return kontrolleriyert;
                    }

                    kontrolleriyert = false;
                    return kontrolleriyert;
                }

                kontrolleriyert = false;
                return kontrolleriyert;
            }

            private string GetSecenek()
            {
                // Only option texts of two or more characters get the " - " suffix. Null or
                // single-character values give an empty string.
                if (Secenek != null && Secenek.Length > 1) return " - " + Secenek;
                return "";
            }
        }

        #endregion
    }
}
