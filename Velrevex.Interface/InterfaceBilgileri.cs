/*
 * Describes a button shown on a form. InterfaceBilgiBase holds its names, images, hint, order, Id,
 * type, placement and shortcut, and each subclass adds two factories for one kind of form. Given
 * the form, ButonAction returns the handler to run and ButonActionIzin returns a Func<bool>.
 */
using System;

namespace Velrevex.Interface
{
    public class InterfaceBilgiBase
    {
        public string IslemAdi { get; set; }
        public string ButonAdi { get; set; }
        public string AlternateButtonAdi { get; set; }
        public string ButonResim { get; set; }
        public string ButonResimBuyuk { get; set; }
        public string ButonHint { get; set; }
        public int ButonSira { get; set; }
        public int Id { get; set; }
        public ButonTip ButonTip { get; set; }
        public ButonYerlesim ButonYerlesim { get; set; }
        public RenvivelShortcut ButonKisaYol { get; set; }
    }
    public class InterfaceBilgileri : InterfaceBilgiBase
    {
        public Func<IEditForm, Action<object,EventArgs>> ButonAction { get; set; }
        public Func<IEditForm, Func<bool>> ButonActionIzin { get; set; }
    }
    public class InterfaceListeBilgileri : InterfaceBilgiBase
    {
        public Func<IRenvivelListForm, Action<object, EventArgs>> ButonAction { get; set; }
        public Func<IRenvivelListForm, Func<bool>> ButonActionIzin { get; set; }
    }
    public class InterfaceTopluEditBilgileri : InterfaceBilgiBase
    {
        /// <summary>
        /// For this kind of form, the handler is a plain Action with no sender or event arguments.
        /// </summary>
        public Func<IRenvivelTopluListeForm, Action> ButonAction { get; set; }
        public Func<IRenvivelTopluListeForm, Func<bool>> ButonActionIzin { get; set; }
    }
}
