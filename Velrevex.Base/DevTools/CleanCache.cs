/*
 * Deletes every file under a cache folder and asks the user whether to go on whenever a file
 * cannot be deleted.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace Velrevex.Base.DevTools
{
    public static class CleanCache
    {
        public static void Doit()
        {
            // With no argument, the Cache folder under the current working directory is used, and
            // nothing happens if that folder is missing.
            String klasor = Environment.CurrentDirectory + "/Cache";
            if (Directory.Exists(klasor))
            {
                Doit(klasor);
            }
        }
        public static void Doit(string klasor)
        {
            // Files in all subfolders are listed up front and only files are deleted, so the
            // folder tree itself stays in place.
            string[] filePaths = Directory.GetFiles(klasor, "*.*",
                                 SearchOption.AllDirectories);
            foreach (string dosyaYolu in filePaths)
            {
                try
                {
                    Console.WriteLine("Cleaning cache :" + dosyaYolu);
                    File.Delete(dosyaYolu);
                }
                catch (Exception ex)
                {
                    // No is the default button: answering No stops the loop and leaves the
                    // remaining files, while Yes moves on to the next file.
                    if (DialogResult.No == MessageBox.Show("Cache tablosu silinirken hata oluştu : (" + dosyaYolu + "\nHata Açıklaması : " + ex.Message + "\n Devam edilsin mi ?", "Cache Tablo Temizlik Yöneticisi", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2))
                        break;  // Kullanıcı hataların devam etmesini istemiyorsa brek ile çık.
                }
            }
        }
    }
}
