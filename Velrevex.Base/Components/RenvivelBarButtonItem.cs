/*
 * A toolbar button that acts on the rows selected in a grid by reflection: it calls, on the row's
 * loaded model, a method named after the interface type plus "Run" or "Runable". Runable checks
 * every selected row to decide whether the button shows, and for a single row also sets its
 * enabled state, caption, image and shortcut from an interface list entry. Run performs the action
 * for the last selected row's model and passes all selected IDs when there are several. Both read
 * TView only when View is null, and both fall back to the focused row when nothing is selected.
 */
using Velrevex.Base.Forms;
using Velrevex.Data.Context;
using Velrevex.Data.Model;
using Velrevex.Interface;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Tile;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace Velrevex.Base.Components
{


    public class RenvivelBarButtonItem : BarLargeButtonItem
    {

        /// <summary>
        /// Recreated on each Run or Runable call with the grid view stored under "View", then
        /// placed in slot 0 of the matching array below.
        /// </summary>
        public IRenvivelParam Runparam;
        public IRenvivelParam Runableparam;

        /// <summary>
        /// Interface type whose name prefixes the reflected method names; for example, IEdit gives
        /// IEditRun and IEditRunable. When it is null, Runable returns true and leaves the button
        /// unchanged.
        /// </summary>
        public Type mtype = null;
        /// <summary>
        /// Model type: its Name is the row property that GetID reads, and it is the type loaded by
        /// RamdenTekModel.
        /// </summary>
        public Type ObjectType = null;
        /// <summary>
        /// Must already hold at least one element before Run or Runable, because slot 0 is
        /// overwritten and the array is never created here.
        /// </summary>
        public object[] Runparams = null;
        public object[] Runableparams = null;

        public string Secenek = null;

        public VelrevexGridView View = null;
        public TileView TView = null;

        public int listesira = 0;

        public LinkIGraph GraphLink = null;

        public bool Run()
        {
            var sw = new zamanla("Run ");
            Runparam = new BasitParams();
            Runparam.PutParam("View", View);
            Runparams[0] = Runparam;
            bool ret = false;
            int? id = 0;
            List<int?> ids = new List<int?>();
            // Resolved on the interface type but invoked later on the loaded model instance.
            var mi = mtype.GetMethod(mtype.Name + "Run");
            int[] active;
            if (TView != null && View == null)
                active = TView.GetSelectedRows();
            else
                active = View.GetSelectedRows();
            if (active.Count() == 0)
            {
                if (TView != null && View == null)
                    active = new int[] { TView.FocusedRowHandle };
                else
                    active = new int[] { View.FocusedRowHandle };
            }
            // Every row's ID goes into ids, but id keeps only the last row's value, and that value
            // alone passes the check and loads the model below.
            foreach (var item in active)
            {
                if (TView != null && View == null)
                {
                    id = GetID(TView.GetRow(item), ObjectType.Name);
                    ids.Add(id);
                }
                else
                {
                    id = View.GetModelID(View.GetRow(item), ObjectType.Name);
                    ids.Add(id);
                }
                sw.bitir();
            }


            // Example: rows with IDs 7 and then 0 leave id at 0, so Run returns false. A null ID
            // also fails this test.
            if (id > 0)
            {
                // Returns false before loading anything when BaseTanimForm.ProgramSifreIslem
                // rejects this interface and table pair.
                if (!BaseTanimForm.ProgramSifreIslem(BaseModel.InterfaceId(mtype), BaseModel.TablId(ObjectType)))
                    return false;


                var ot = new zamanla("Run-RamdenTekModel ");
                IBaseModel model = VelrevexDbManager.Instance.RamdenTekModel(ObjectType, (int)id, true);

                ot.bitir();
                var sw2 = new zamanla("Run- " + model.modellisteadi());
                // Only multi-row runs get the ID list, stored under "CollectiveData" in the same
                // parameter object the method receives.
                if (ids.Count > 1)
                {
                    (Runparams[0] as IRenvivelParam).PutParam("CollectiveData", ids);
                }
                // For IEdit, a model that comes back with Id 0 gets the row's ID written onto it
                // before the call.
                if (model.Id == 0 && mtype.Name == "IEdit")
                    model.Id = (int)id;
                // The reflected method must return bool, or the cast throws.
                ret = (bool)mi.Invoke(model, Runparams);
                sw2.bitir();
                sw.bitir();
                return ret;
            }
            return false;
        }

        private string GetSecenek()
        {
            // Example: null or "A" gives an empty suffix, and "Ab" gives " - Ab". Supplies the
            // #Secenek# caption token.
            if (Secenek != null && Secenek.Length > 1)
                return " - " + Secenek;
            return "";
        }

        public bool ClipboardRunable()
        {
            IDataObject iData = Clipboard.GetDataObject();
            // True only when the clipboard offers the "XML Spreadsheet" format; plain text on the
            // clipboard does not count.
            bool isEXCEL = iData.GetFormats().Contains("XML Spreadsheet");
            return isEXCEL;
        }

        public bool ClipboarRun(object sender)
        {

            View.PasteFromClipboard();
            return true;
        }

        public int? GetID(object rowData, string mname)
        {
            // Reads the property named mname from the row's runtime type and returns its Id when
            // the value is a BaseModel, otherwise null.
            PropertyInfo info = rowData.GetType().GetProperties().FirstOrDefault(p => p.Name == mname);
            BaseModel data = info.GetValue(rowData) as BaseModel;
            if (data == null)
                return null;
            return data.Id;
        }

        public bool Runable()
        {
            if (mtype == null)
            {
                return true;
            }

            Runableparam = new BasitParams();
            Runableparam.PutParam("View", View);
            Runableparams[0] = Runableparam;
            var mi = mtype.GetMethod(mtype.Name + "Runable");
            int[] selects;
            if (TView != null && View == null)
                selects = TView.GetSelectedRows();
            else
                selects = View.GetSelectedRows();

            bool ret = true;
            bool isim = true;
            int? id;
            IBaseModel model = null;
            if (selects.Count() == 0)
            {
                if (TView != null && View == null)
                    selects = new int[] { TView.FocusedRowHandle };
                else
                    selects = new int[] { View.FocusedRowHandle };
            }
            // Each selected row needs a positive ID, a loadable model and a true reflected result;
            // the first failure stops the loop.
            foreach (var item in selects)
            {


                if (TView != null && View == null)
                    id = GetID(TView.GetRow(item), ObjectType.Name);
                else
                    id = View.GetModelID(View.GetRow(item), ObjectType.Name);

                if (id > 0)
                {
                    var sw2 = new zamanla(mtype.Name + "RamdeTek");
                    {
                        model = VelrevexDbManager.Instance.RamdenTekModel(ObjectType, (int)id, true);
                        if (model != null)
                        {
                            isim = (bool)mi.Invoke(model, Runableparams);
                        }
                        else
                            isim = false;
                    }
                    sw2.bitir();
                }
                else
                    isim = false;

                if (!isim)
                {
                    ret = false;
                    break;
                }
            }

            if (ret)
            {

                Visibility = BarItemVisibility.Always;
                // Multi-row selections stop here, so the caption, image, enabled state and
                // shortcut keep their earlier values.
                if (selects.Count() > 1)
                    return ret;
                // With no interface list entry for mtype, the button stays visible with its
                // current appearance.
                var item = GenelStaticler.GetInterfaceListeAdi(mtype);
                if (item == null)
                    return ret;

                bool yetki = false;
                // model is the last row's loaded model.
                if (model == null)
                    yetki = true;
                else
                    yetki = BaseModel.IslemYetkiKontrol(model.TablId(), item.Id);

                Enabled = yetki;

                // Fills the #Kayit#, #Model# and #Secenek# tokens from the last row's model and
                // from GetSecenek.
                Caption = item.IslemAdi.Replace("#Kayit#", model.kayitlisteadi()).Replace("#Model#", model.modellisteadi()).Replace("#Secenek#", GetSecenek());
                ImageOptions.LargeImage = (Image)Properties.Resources.ResourceManager.GetObject(GenelStaticler.GetInterfaceListeAdi(mtype).ButonResimBuyuk);

                this.ShowCaptionOnBar = false;

                // IEdit takes its shortcut from the model type's Kisayol method, and a value of 0
                // keeps the existing shortcut. Other interfaces use the key code from the list
                // entry.
                if (mtype == typeof(IEdit))
                {
                    MethodInfo mi2 = ObjectType.GetMethod("Kisayol");
                    RenvivelShortcut ak = (RenvivelShortcut)mi2.Invoke(model, new object[] { });
                    if ((int)ak != 0)
                    {
                        ItemShortcut = new BarShortcut((Keys)ak);
                    }
                }
                else
                {
                    this.ItemShortcut = new BarShortcut((Keys)GenelStaticler.GetInterfaceListeAdi(mtype).ButonKisaYol);
                }
            }
            else
                Visibility = BarItemVisibility.Never;

            return ret;

        }
    }
}
