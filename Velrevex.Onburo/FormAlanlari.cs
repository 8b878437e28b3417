using System;
using System.ComponentModel;
using System.Linq;
using System.Reflection;

namespace Velrevex.Onburo
{
    /// <summary>
    /// For the two racks whose designer part is in no copy (FrmRoomRack, FrmBlokajRack): creates
    /// every control and component field the form declares and leaves empty, as a designer's
    /// InitializeComponent would, so the form's code can set them up.
    /// </summary>
    internal static class FormAlanlari
    {
        public static void Olustur(object form)
        {
            foreach (var alan in form.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly))
            {
                var tip = alan.FieldType;
                if (alan.GetValue(form) != null || !typeof(Component).IsAssignableFrom(tip) || tip.IsAbstract || tip.GetConstructor(Type.EmptyTypes) == null) continue;
                alan.SetValue(form, Activator.CreateInstance(tip));
                if (alan.GetValue(form) is System.Windows.Forms.Control kontrol) kontrol.Name = alan.Name;
            }
        }
    }
}
