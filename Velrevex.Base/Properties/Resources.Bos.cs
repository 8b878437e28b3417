// The images of Velrevex.Base are not in the tree: every one is a blank placeholder of its size
// (BosResimResourceManager), and the window icon a blank icon.
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Resources;

namespace Velrevex.Base.Properties {
    public partial class Resources {
        /// <summary>
        /// Passed to every GetObject call below, but BosResimResourceManager ignores the culture,
        /// so setting Culture changes no image.
        /// </summary>
        private static CultureInfo resourceCulture;
        private static ResourceManager resourceMan;

        public static ResourceManager ResourceManager {
            get {
                // The first read builds the manager and later reads return the same instance.
                if (resourceMan == null)
                    resourceMan = new BosResimResourceManager();
                return resourceMan;
            }
        }

        public static CultureInfo Culture {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        public static Icon _24x24_24bit {
            // This does not go through ResourceManager: each read builds a new 24-pixel icon
            // stream, so every caller gets a separate Icon.
            get { return BosResimResourceManager.BosIkon(24); }
        }

        public static global::System.Drawing.Bitmap AboveAverage_16x16 {
            get {
                // Each read asks the manager for a new blank bitmap. The name has no "32x32", so
                // it comes back 16x16. The cast holds because GetObject always returns a Bitmap.
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("AboveAverage_16x16", resourceCulture)));
            }
        }

        public static global::System.Drawing.Bitmap Accounting_16x16 {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("Accounting_16x16", resourceCulture)));
            }
        }

        public static global::System.Drawing.Bitmap Accounting_32x32 {
            get {
                // The name contains "32x32", so GetObject returns a 32x32 bitmap rather than the
                // 16x16 default.
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("Accounting_32x32", resourceCulture)));
            }
        }

        public static global::System.Drawing.Bitmap AddHeader_16x16 {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("AddHeader_16x16", resourceCulture)));
            }
        }

        public static global::System.Drawing.Bitmap Action_Security_ChangePassword {
            get {
                // The name carries no size at all, so the size rule falls back to 16x16.
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("Action_Security_ChangePassword", resourceCulture)));
            }
        }

        public static global::System.Drawing.Bitmap Add_16x16 {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("Add_16x16", resourceCulture)));
            }
        }

        public static global::System.Drawing.Bitmap BODepartment_16x16 {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("BODepartment_16x16", resourceCulture)));
            }
        }

        public static global::System.Drawing.Bitmap BOPerson_16x16 {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("BOPerson_16x16", resourceCulture)));
            }
        }

        public static global::System.Drawing.Bitmap Cut_16x16 {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("Cut_16x16", resourceCulture)));
            }
        }

        public static global::System.Drawing.Bitmap Delete_16x16 {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("Delete_16x16", resourceCulture)));
            }
        }

        public static global::System.Drawing.Bitmap Edit_16x16 {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("Edit_16x16", resourceCulture)));
            }
        }

        public static global::System.Drawing.Bitmap Group2_16x16 {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("Group2_16x16", resourceCulture)));
            }
        }

        public static global::System.Drawing.Bitmap GroupRows_16x16 {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("GroupRows_16x16", resourceCulture)));
            }
        }

        public static global::System.Drawing.Bitmap Next_16x16 {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("Next_16x16", resourceCulture)));
            }
        }

        public static global::System.Drawing.Bitmap Paste_16x16 {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("Paste_16x16", resourceCulture)));
            }
        }

        public static global::System.Drawing.Bitmap Refresh2_32x32 {
            get {
                // "Refresh2_32x32" holds "32x32", so this image is 32x32.
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("Refresh2_32x32", resourceCulture)));
            }
        }

        public static global::System.Drawing.Bitmap SaveAll_16x16 {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("SaveAll_16x16", resourceCulture)));
            }
        }

        public static global::System.Drawing.Bitmap Save_16x16 {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("Save_16x16", resourceCulture)));
            }
        }

        public static global::System.Drawing.Bitmap ShowDetail_16x16 {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("ShowDetail_16x16", resourceCulture)));
            }
        }

        public static global::System.Drawing.Bitmap WithTextWrapping_TopCenter_16x16 {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("WithTextWrapping_TopCenter_16x16", resourceCulture)));
            }
        }

        public static global::System.Drawing.Bitmap _3DColumn_32x32 {
            get {
                // The leading underscore does not matter: "_3DColumn_32x32" still contains "32x32"
                // and yields a 32x32 bitmap.
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("_3DColumn_32x32", resourceCulture)));
            }
        }

        public static global::System.Drawing.Bitmap new_file_16x16 {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("new_file_16x16", resourceCulture)));
            }
        }

        public static global::System.Drawing.Bitmap ListBullets_16x16 {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("ListBullets_16x16", resourceCulture)));
            }
        }

        public static global::System.Drawing.Bitmap ProgrammingLanguage_16x16 {
            get {
                // Like every name here without "32x32", this one yields a new 16x16 bitmap on each
                // read.
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("ProgrammingLanguage_16x16", resourceCulture)));
            }
        }
    }

    /// <summary>
    /// Answers every image name with a blank bitmap, 32x32 when the name says so, else 16x16;
    /// its resource set lists the images the Resources class names.
    /// </summary>
    internal class BosResimResourceManager : ResourceManager {
        public override object GetObject(string name) {
            // Forwards with a null culture, so both overloads share one size rule.
            return GetObject(name, null);
        }

        public override object GetObject(string name, CultureInfo culture) {
            // The size comes from the name alone: "Save_16x16" gives 16, "Refresh2_32x32" gives
            // 32, and a null name gives 16 instead of throwing.
            int boyut = name != null && name.Contains("32x32") ? 32 : 16;
            // Nothing is cached, so each call and each property read allocates a fresh bitmap.
            return new Bitmap(boyut, boyut);
        }

        /// <summary>
        /// Ignores culture, createIfNotExists and tryParents, and builds a new set on each call, so
        /// enumerating it yields one entry per Bitmap property of Resources.
        /// </summary>
        public override ResourceSet GetResourceSet(CultureInfo culture, bool createIfNotExists, bool tryParents) {
            // Only public static properties typed Bitmap qualify, so _24x24_24bit (an Icon),
            // ResourceManager and Culture are left out.
            return new BosResimSet(typeof(Resources).GetProperties(BindingFlags.Static | BindingFlags.Public)
                .Where(p => p.PropertyType == typeof(Bitmap)).Select(p => p.Name), this);
        }

        private class BosResimSet : ResourceSet {
            public BosResimSet(IEnumerable<string> adlar, ResourceManager rm) {
                // Fills the inherited Table with one blank bitmap per name. Each comes from the
                // manager's one-argument GetObject and so follows the same name-based size rule.
                foreach (string ad in adlar)
                    Table[ad] = rm.GetObject(ad);
            }
        }

        /// <summary>A blank (transparent) 32-bit icon of the given size.</summary>
        public static Icon BosIkon(int boyut) {
            var ms = new MemoryStream();
            var w = new BinaryWriter(ms);
            // The AND mask uses one bit per pixel, with each row padded to a 4-byte boundary. For
            // boyut 24: 55/32 = 1 word, so 4 bytes per row, times 24 rows = 96.
            int maske = ((boyut + 31) / 32) * 4 * boyut;
            // Image data size is the 40-byte BITMAPINFOHEADER, plus 4 bytes per pixel, plus the
            // mask. For 24: 40 + 2304 + 96 = 2440.
            int veri = 40 + boyut * boyut * 4 + maske;
            // ICONDIR header: reserved 0, type 1 (icon), and an image count of one.
            w.Write((short)0); w.Write((short)1); w.Write((short)1);
            // Directory entry: width and height as single bytes, a palette colour count of 0, and
            // a reserved 0.
            w.Write((byte)boyut); w.Write((byte)boyut); w.Write((byte)0); w.Write((byte)0);
            // Then 1 plane, 32 bits per pixel, the data size, and a data offset of 22, which is
            // the 6-byte header plus one 16-byte entry.
            w.Write((short)1); w.Write((short)32); w.Write(veri); w.Write(22);
            // BITMAPINFOHEADER: size 40, the width, and the height doubled because an ICO image
            // stacks the colour bitmap over the AND mask; then 1 plane and 32 bpp.
            w.Write(40); w.Write(boyut); w.Write(boyut * 2); w.Write((short)1); w.Write((short)32);
            // No compression (0), then the image byte count, then resolution and palette counts
            // all left at 0.
            w.Write(0); w.Write(boyut * boyut * 4 + maske); w.Write(0); w.Write(0); w.Write(0); w.Write(0);
            // All pixel and mask bytes are zero, so every pixel has alpha 0.
            w.Write(new byte[boyut * boyut * 4 + maske]);
            w.Flush();
            // Rewinds the stream so Icon reads the written data from its start.
            ms.Position = 0;
            return new Icon(ms);
        }
    }
}
