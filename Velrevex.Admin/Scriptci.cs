/*
 * Bumps the file version stored in an assembly attribute line of a source file. Calis reads the
 * command-line arguments and hands the second one, as a file path, to VersionUp. VersionUp
 * rewrites the first AssemblyFileVersion line through VersionUpChangeLine, which stamps it with
 * today's date. Failures are shown in a message box and returned as negative codes.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.IO;

namespace Velrevex.Admin
{
    public class Scriptci : IDisposable
    {
        private string[] param;
        public Scriptci()
        {
        }
        public Scriptci(string[] args)
        {
            this.param = args;
        }
        public int Calis()
        {
            // param[0] is read before the count check, so at least one argument must be present.
            if ((param[0].ToUpperInvariant() == "VERSIONUP") && (param.Count()>1))
                return VersionUp(param[1]);
            else
            {
                MesajVer("Scriptci -> Geçersiz Komut Satırı parametresi ...");
                return -15;
            }
        }
        public void MesajVer(String s)
        {
            MessageBox.Show(s);
        }
       
        public int VersionUp(String dosya)
        {
            String sAranan = "[assembly: AssemblyFileVersion(";

            try
            {
                String[] sSatirlar = File.ReadAllLines(dosya);
                for (int i = 0; i < sSatirlar.Count(); i++)
                {
                    // Only the first matching line changes; the file is rewritten even when
                    // nothing matched.
                    if (sSatirlar[i].StartsWith(sAranan))
                    {
                        sSatirlar[i] = VersionUpChangeLine(sSatirlar[i]);
                        break;
                    }
                }
                File.WriteAllLines(dosya, sSatirlar);

            }
            catch (Exception e)
            {
                MesajVer("Versiyon Yükseltme Çalıştırılamadı\n" + dosya + " dosyasına erişilirken hata oluştu\n Exception ->" + e.Message);
                return -2;
            }
            return 0;
        }
        public string VersionUpChangeLine(string gelen)
        {
            DateTime bugun = DateTime.Now;
            string surum = gelen.Substring(gelen.IndexOf('(') + 2, gelen.LastIndexOf(')') - gelen.IndexOf('(') - 3);
            String[] sParcalar = surum.Split('.');
            String sYear = bugun.Year.ToString().Substring(2, 2);
            String sMonth = bugun.Month.ToString("D2");
            String sDay = bugun.Day.ToString("D2");
            int numKod = 0;
            // Same date increments the counter, 03 becomes 04; otherwise it restarts at 01.
            if ((sParcalar[0] == sYear) && (sParcalar[1] == sMonth) && (sParcalar[2] == sDay))
            {
                numKod = Convert.ToInt32(sParcalar[3]);
                numKod++;
            }
            else
            {
                numKod = 1;
            }
            // D2 pads to two digits; counts past 99 grow wider.
            String sKodTxt = numKod.ToString("D2");
            return string.Format("[assembly: AssemblyFileVersion(\"{0}.{1}.{2}.{3}\")]", sYear, sMonth, sDay, sKodTxt);
        }
        public void Dispose()
        {
        }
    }
}
