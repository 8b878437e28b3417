// The images of Velrevex.Onburo are not in the tree: each is a blank placeholder, from the same
// placeholder source as Velrevex.Base's.
using System.Drawing;
using System.Resources;

namespace Velrevex.Onburo.Properties
{
    public class Resources
    {
        public static ResourceManager ResourceManager => Velrevex.Base.Properties.Resources.ResourceManager;

        public static Bitmap Getir => (Bitmap)ResourceManager.GetObject("Getir");
        public static Bitmap Disket => (Bitmap)ResourceManager.GetObject("Disket");
        public static Bitmap Takvim => (Bitmap)ResourceManager.GetObject("Takvim");
        // The images the front office's forms share with Velrevex.Base.
        public static Bitmap Accounting_16x16 => Velrevex.Base.Properties.Resources.Accounting_16x16;
        public static Bitmap Accounting_32x32 => Velrevex.Base.Properties.Resources.Accounting_32x32;
        public static Bitmap ChartsRotate_16x16 => Velrevex.Base.Properties.Resources.ChartsRotate_16x16;
        public static Bitmap CheckBox_16x16 => Velrevex.Base.Properties.Resources.CheckBox_16x16;
        public static Bitmap Cut_16x16 => Velrevex.Base.Properties.Resources.Cut_16x16;
        public static Bitmap Next_16x16 => Velrevex.Base.Properties.Resources.Next_16x16;
        public static Bitmap Paste_16x16 => Velrevex.Base.Properties.Resources.Paste_16x16;
        public static Bitmap WithTextWrapping_TopCenter_16x16 => Velrevex.Base.Properties.Resources.WithTextWrapping_TopCenter_16x16;
        public static Icon Wake_up => Velrevex.Base.Properties.Resources._24x24_24bit;
    }
}
