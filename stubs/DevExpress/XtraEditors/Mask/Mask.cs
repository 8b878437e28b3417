// Stand-in for the DevExpress WinForms suite (DevExpress.XtraEditors.Mask): mask settings; a Numeric or DateTime mask makes a text editor's value a number or a date.
namespace DevExpress.XtraEditors.Mask
{
    public enum MaskType { None, DateTime, DateTimeAdvancingCaret, Numeric, RegEx }

    public class MaskProperties
    {
        public MaskType MaskType { get; set; }
        public string EditMask { get; set; } = "";
        public bool UseMaskAsDisplayFormat { get; set; }
        public void Assign(MaskProperties m) { MaskType = m.MaskType; EditMask = m.EditMask; UseMaskAsDisplayFormat = m.UseMaskAsDisplayFormat; }
    }
}
