/*
 * A scheduler context-menu item that checks and runs an action by reflection on a model record.
 * Run fills a fresh parameter bag, invokes the method named "<type name>Run" on the record that
 * RamdenTekModel returns, and returns that method's bool. Runable does the same with "<type
 * name>Runable". Each writes its bag into slot 0 of an array that must already be allocated.
 */
using System;
using System.Linq;
using System.Reflection;
using Velrevex.Base.Forms;
using Velrevex.Data.Context;
using Velrevex.Data.Model.Fabrika.Stok;
using Velrevex.Data.Model.Onburo;
using Velrevex.Interface;
using DevExpress.XtraLayout;
using Velrevex.Onburo;
using DevExpress.Utils.Menu;
using DevExpress.XtraScheduler;

namespace Velrevex.Onburo
{
    public partial class FrmBlokajRack : BaseForm, IDataUpdateAlici
    {
        public class RenvivelDxItem : DXMenuItem
        {
            public int listesira = 0;
            public RenvivelDxItem() : base()
            {
            }

            public Velrevex.Interface.IRenvivelParam Runableparam;
            public object[] Runableparams;
            public Velrevex.Interface.IRenvivelParam Runparam;
            public object[] Runparams;
            public string Secenek;
            /// <summary>
            /// Returns false when gid is negative, when gid is zero for any type other than IEkle,
            /// or when the selected resource has no matching Oda or OdaKonum.
            /// </summary>
            public bool Run(object ictimeline, Type item, int gid, Type ObjectType)
            {
                SchedulerControl tl = (SchedulerControl)ictimeline;
                Runparam = new Velrevex.Interface.BasitParams();
                if (item.Name == "IEkle")
                {
                    // The selected resource id is converted to int with Convert.ToInt32 and
                    // matched against Oda.Id.
                    Oda o = Velrevex.Interface.Data.ReadRam<Oda>(f => f.Id == Convert.ToInt32(tl.SelectedResource.Id)).FirstOrDefault();
                    if (o == null) return false;
                    OdaKonum ok = Velrevex.Interface.Data.ReadRam<OdaKonum>(p => p.Id == o.OdaKonumId).FirstOrDefault();
                    if (ok == null) return false;
                    // Packs four '#'-separated values: interval start, interval end, resource id
                    // and OdaKonum id, for example "start#end#12#3".
                    Runparam.PutParam("blokajrackyenirez", tl.SelectedInterval.Start.ToString() + "#" +
                                                           tl.SelectedInterval.End.ToString() + "#" +
                                                           tl.SelectedResource.Id?.ToString() + "#" +
                                                           ok.Id.ToString()
                        );
                }
                // Runparams must be allocated with at least one element before Run is called, or
                // this assignment throws.
                Runparams[0] = Runparam;

                bool result = false;
                MethodInfo methodInfo = item.GetMethod(item.Name + "Run");
                // A gid of 0 is accepted only for IEkle, and the record for id 0 is still
                // requested and passed as the invocation target.
                if (gid == 0 && item.Name == "IEkle")
                {
                    IBaseModel recn = VelrevexDbManager.Instance.RamdenTekModel(ObjectType, gid, false);
                    result = (bool)methodInfo.Invoke(recn, Runparams);
                    return result;
                }
                else
                {
                    if (gid > 0)
                    {
                        IBaseModel recn = VelrevexDbManager.Instance.RamdenTekModel(ObjectType, gid, false);
                        result = (bool)methodInfo.Invoke(recn, Runparams);
                        return result;
                    }
                    else
                    {
                        return false;
                    }
                }
            }

            public bool Runable(Type item, int gid, Type ObjectType)
            {
                // A null type counts as runnable without any reflective call.
                if (item == null) return true;
                Runableparam = new Velrevex.Interface.BasitParams();
                Runableparams[0] = Runableparam;

                MethodInfo methodInfo = item.GetMethod(item.Name + "Runable");
                bool returnval = true;
                // A gid of zero or less, or no record returned for it, makes the item not
                // runnable.
                if (gid > 0)
                {
                    var recn = VelrevexDbManager.Instance.RamdenTekModel(ObjectType, gid, false);
                    if (recn != null)
                    {
                        returnval = (bool)methodInfo.Invoke(recn, Runableparams);
                        return returnval;
                    }
                    else
                    {
                        returnval = false;
                        return returnval;
                    }
                }
                else
                {
                    returnval = false;
                    return returnval;
                }

            }

            private string GetSecenek()
            {
                // Only Secenek values longer than one character produce a suffix: "A" gives "",
                // and "Ab" gives " - Ab".
                if (Secenek != null && Secenek.Length > 1)
                    return " - " + Secenek;
                return "";
            }
        }
    }
}
