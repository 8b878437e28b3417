// Part of the DevExpress stand-in (editors and user controls): what .NET's binding does with a member path over a BindingSource.
using System;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// A control property bound to a member path ("rez.RezDetayEk.Aciklama") of a BindingSource's current row. Mono's binding
    /// cannot follow one: its BindingSource gives no manager for a path with two dots (the binding throws), and the list it makes
    /// for "rez" keeps the rows the source had then, not those it gets later. The property shows the value at the end of the path
    /// and writes it back there when the control is validated (or as it changes, when the binding says so), as .NET's does
    /// (with formatting on, a value a side refuses is left, not thrown).
    /// </summary>
    internal class YolBaglantisi
    {
        static readonly ConditionalWeakTable<Binding, YolBaglantisi> kurulanlar = new ConditionalWeakTable<Binding, YolBaglantisi>();
        readonly Control kontrol;
        readonly PropertyDescriptor ozellik;
        readonly BindingSource kaynak;
        readonly string[] yol;
        INotifyPropertyChanged izlenen;
        bool calisiyor, degisti;

        /// <summary>
        /// Has the control's bindings checked (bagla: its OnBindingContextChanged) once their sources have finished initializing,
        /// as .NET's binding waits for them (Mono's BindingSource has no rows' type before its EndInit), its path bindings linked first.
        /// </summary>
        internal static void Denetle(Control c, Action<EventArgs> bagla)
        {
            var bekleyen = c.DataBindings.Cast<Binding>().Select(b => b.DataSource).OfType<ISupportInitializeNotification>().FirstOrDefault(n => !n.IsInitialized);
            if (bekleyen == null) { Kur(c); bagla(EventArgs.Empty); return; }
            EventHandler hazir = null;
            hazir = (s, e) => { bekleyen.Initialized -= hazir; Denetle(c, bagla); };
            bekleyen.Initialized += hazir;
        }

        /// <summary>
        /// Links the control's path bindings; those Mono cannot check at all (two dots or more) leave its bindings, the others only read.
        /// A binding to a member of the current row shows the row's change of that member (its PropertyChanged, an ItemChanged of the
        /// source's list), as .NET's binding does and Mono's does not.
        /// </summary>
        static void Kur(Control c)
        {
            foreach (var b in c.DataBindings.Cast<Binding>().ToList())
            {
                string uye = b.BindingMemberInfo.BindingMember;
                if (!(b.DataSource is BindingSource bs) || kurulanlar.TryGetValue(b, out _)) continue;
                if (uye.IndexOf('.') < 0)
                {
                    bs.ListChanged += (s, e) =>
                    {
                        if (e.ListChangedType == ListChangedType.ItemChanged && e.NewIndex == bs.Position && e.PropertyDescriptor?.Name == uye && b.Control == c)
                            b.ReadValue();
                    };
                    kurulanlar.Add(b, null);
                    continue;
                }
                var baglanti = new YolBaglantisi(c, b, bs, uye.Split('.'));
                if (uye.Split('.').Length > 2) c.DataBindings.Remove(b);
                else b.DataSourceUpdateMode = DataSourceUpdateMode.Never; // the link writes (what changed); Mono's would write every value back
                kurulanlar.Add(b, baglanti);
            }
        }

        YolBaglantisi(Control c, Binding b, BindingSource bs, string[] uyeler)
        {
            kontrol = c; kaynak = bs; yol = uyeler;
            ozellik = TypeDescriptor.GetProperties(c)[b.PropertyName];
            kaynak.ListChanged += (s, e) => Oku();
            kaynak.CurrentChanged += (s, e) => Oku();
            // As .NET's, only a value changed on the control is written back (where the control tells of its changes).
            var olay = c.GetType().GetEvent(b.PropertyName + "Changed");
            bool aninda = b.DataSourceUpdateMode == DataSourceUpdateMode.OnPropertyChanged, izlenir = olay?.EventHandlerType == typeof(EventHandler);
            if (izlenir) olay.AddEventHandler(c, new EventHandler((s, e) => { if (calisiyor) return; degisti = true; if (aninda) Yaz(); }));
            kontrol.Validated += (s, e) => { if (degisti || !izlenir) Yaz(); };
            Oku();
        }

        /// <summary>The object holding the path's last member, in the source's current row (null where the path breaks).</summary>
        object Sahip()
        {
            object o = kaynak.Position < 0 ? null : kaynak.Current;
            for (int i = 0; i < yol.Length - 1 && o != null; i++)
                o = TypeDescriptor.GetProperties(o)[yol[i]]?.GetValue(o);
            return o;
        }

        void Oku()
        {
            if (calisiyor || ozellik == null) return;
            object sahip = Sahip();
            if (!ReferenceEquals(sahip, izlenen))
            {
                if (izlenen != null) izlenen.PropertyChanged -= Degisti;
                izlenen = sahip as INotifyPropertyChanged;
                if (izlenen != null) izlenen.PropertyChanged += Degisti;
            }
            object deger = sahip == null ? null : TypeDescriptor.GetProperties(sahip)[yol[yol.Length - 1]]?.GetValue(sahip);
            if (EditValueHelper.ValuesEqual(ozellik.GetValue(kontrol), deger) || !Cevir(ref deger, ozellik.PropertyType)) return;
            calisiyor = true;
            try { ozellik.SetValue(kontrol, deger); } catch (Exception) { } finally { calisiyor = false; }
        }

        /// <summary>The value as the type it goes to (null only where that type takes one); false where it cannot be.</summary>
        static bool Cevir(ref object deger, Type tip)
        {
            if (deger is DBNull) deger = null;
            var t = Nullable.GetUnderlyingType(tip) ?? tip;
            if (deger == null) return !t.IsValueType || t != tip;
            if (t.IsInstanceOfType(deger)) return true;
            try { deger = t.IsEnum ? Enum.ToObject(t, Convert.ToInt64(deger)) : Convert.ChangeType(deger, t, CultureInfo.CurrentCulture); return true; }
            catch (Exception) { return false; }
        }

        void Degisti(object s, PropertyChangedEventArgs e)
        {
            if (string.IsNullOrEmpty(e.PropertyName) || e.PropertyName == yol[yol.Length - 1]) Oku();
        }

        void Yaz()
        {
            object sahip = Sahip();
            var hedef = sahip == null ? null : TypeDescriptor.GetProperties(sahip)[yol[yol.Length - 1]];
            if (calisiyor || hedef == null || hedef.IsReadOnly || ozellik == null) return;
            object deger = ozellik.GetValue(kontrol);
            if (!Cevir(ref deger, hedef.PropertyType)) return;
            if (EditValueHelper.ValuesEqual(hedef.GetValue(sahip), deger)) { degisti = false; return; }
            calisiyor = true;
            try { hedef.SetValue(sahip, deger); degisti = false; } catch (Exception) { } finally { calisiyor = false; }
        }
    }
}
