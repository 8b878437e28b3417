/*
 * Compares the data assemblies this program ships with against the version record and validation
 * scripts stored in the database, and, when the program is newer, rebuilds the database objects in
 * place. CheckValidateler loads the validation scripts embedded in the data assembly into
 * ExeListValidate, then GetServerSideValidasyonData compares assembly file versions with the JSON
 * held in the versiyonlama table. A program older than the record gets a warning. A newer one
 * either kills the process or enters Bekle40Sn, which asks how to update, shows a countdown form,
 * then drops and re-registers views, functions and validations. MesajGonder reports progress to
 * that form only while it exists and ok is false. Every query goes through the _conn connection
 * opened in the constructor, which Dispose closes.
 */
using Velrevex.Base.Components;
using Velrevex.Data;
using Velrevex.Data.Context;
using Velrevex.Data.Model;
using Velrevex.Data.Model.Ortak;
using Velrevex.Extensions;
using Velrevex.Interface;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;

namespace Velrevex.Base.DevTools
{
    public class Validateler : IDisposable
    {

        /// <summary>
        /// Filled by FillResource2List. Each entry keeps the whole resource text as Script and the
        /// MD5 of the part between its separators; ReCheck compares those MD5s with the server's.
        /// </summary>
        public List<Validate> ExeListValidate = new List<Validate>();
        /// <summary>
        /// Filled from this assembly's own embedded resources by FillDatabaseScript2List,
        /// FillViewScript2List and FillExecuteScript2List. Nothing here clears these lists, so each
        /// fill call appends another full set.
        /// </summary>
        public List<Validate> DatabaseFunctionList = new List<Validate>();
        public List<Validate> DatabaseViewList = new List<Validate>();
        public List<Validate> DatabaseExecuteList = new List<Validate>();

        /// <summary>
        /// One Versiyon per assembly name, read from the bilgi JSON of the versiyonlama record.
        /// After the program versions are written into it, it is serialized back by
        /// UpdateVersiyonlamaTable.
        /// </summary>
        public List<Versiyon> ListDllVer = new List<Versiyon>();
        /// <summary>
        /// Versions as recorded in the database. They keep those values after ListDllVer is
        /// overwritten, so the later comparisons still see the database side.
        /// </summary>
        private Version _asyadatamodelversion;
        private Version _asyadataversion;
        public List<BaseValidate> DbListValidate = new List<BaseValidate>();
        public Assembly velrevexdatamodelassembly = Assembly.GetAssembly(typeof(BaseModel));
        public Assembly velrevexdataassembly = Assembly.GetAssembly(typeof(VelrevexContext));
        private Baglantici _conn = null;
        private UpdateCheckForm updateCheckForm = null;
        /// <summary>
        /// Set from the CheckValidateler argument. When true, version mismatches and cancelled
        /// updates return instead of killing the process, and the countdown is 5 seconds.
        /// </summary>
        bool aymfullstekdivilopir = false;
        /// <summary>
        /// Seconds left in the update countdown. Bekle40Sn sets it and each timer tick decrements
        /// it.
        /// </summary>
        int doldu = 0;
        /// <summary>
        /// Set to 1 when the program's assemblies are older than the versions recorded in the
        /// database.
        /// </summary>
        public int NeYapayim = 0;

        /// <summary>
        /// Becomes true once the countdown work is finished. It lets the form close, ends the wait
        /// loop in Bekle40Sn and turns MesajGonder into a no-op.
        /// </summary>
        bool ok = false;
        public Validateler()
        {
            _conn = new Baglantici(true);
        }
        /// <summary>
        /// Stops with a message if the connection did not open. Otherwise it loads every validation
        /// resource and runs the server comparison. Passing string.Empty makes FillResource2List
        /// filter on ".", which every dotted resource name contains.
        /// </summary>
        public void CheckValidateler(bool areyoudivilopir,string modul)
        {
            aymfullstekdivilopir = areyoudivilopir;
            if (_conn.bag?.State != ConnectionState.Open)
            {
                GenelStaticler.UserMessages.MesajVer("Validasyon versiyon kontrolü yapılamıyor ... \n Hata ->" + _conn?.LastError);
                return;
            }
            FillResource2List(string.Empty);
            GetServerSideValidasyonData();
        }
        public string FillListDbListValidate()
        {
            // Returns the first column of the first row as text, or null when DataSetAl gives back
            // no table.
            var dt = _conn.DataSetAl("Select ListRenvivelValidationJSON('public',false)");
            if (dt.Tables.Count > 0)
            {
              return dt.Tables[0].Rows[0].ItemArray[0].ToString();
            }
            return null;
        }
        public List<Versiyonlama> FillListVersiyonlama()
        {
            // Only non-deleted rows for the current module (GenelStaticler.MODULUM) are read.
            // ToList maps the columns onto Versiyonlama properties.
            var dt = _conn.DataSetAl("Select versiyonislemtipi,kodu,bilgi,guncellemetarihi,silinmis from versiyonlama where silinmis != true and kodu = '"+GenelStaticler.MODULUM+"'");
            if (dt.Tables.Count > 0)
            {
                return dt.Tables[0].ToList<Versiyonlama>().ToList();
            }
            return null;
        }
        /// <summary>
        /// Gets the program versions from the assembly files, gets the recorded versions from
        /// versiyonlama, and then branches. An older program warns. A newer program stops the
        /// process or starts the update, unless the user counts as a developer. Equal versions only
        /// refresh DbListValidate.
        /// </summary>
        public void GetServerSideValidasyonData()
        {
            bool DllIlk = false;
            bool ValidasyonIlk = false;
            string velrevexdatamodel_name =velrevexdatamodelassembly.GetName().Name;
            string velrevexdata_name = velrevexdataassembly.GetName().Name;
            GenelStaticler.VelrevexDataModelVersiyon_str = FileVersionInfo.GetVersionInfo(velrevexdatamodelassembly.Location).FileVersion;
            GenelStaticler.VelrevexDataVersiyon_str = FileVersionInfo.GetVersionInfo(velrevexdataassembly.Location).FileVersion;
            GenelStaticler.VelrevexDataModelVersiyon = new Version(GenelStaticler.VelrevexDataModelVersiyon_str);
            GenelStaticler.VelrevexDataVersiyon = new Version(GenelStaticler.VelrevexDataVersiyon_str);
            var _VersiyonlamaList = FillListVersiyonlama();
            if (_VersiyonlamaList == null)
            {
                return;
            }
            // The bilgi column of the first ValidasyonScript row holds the JSON list of Versiyon
            // entries.
            string ValidasyonString = _VersiyonlamaList.Where(s => s.VersiyonIslemTipi == VersiyonlamaTipi.ValidasyonScript)?.FirstOrDefault()?.Bilgi;
            // With no stored record, both assemblies are seeded at 1.0.0.0. ValidasyonIlk is later
            // passed to Bekle40Sn as _dllverinsert, so the record is INSERTed rather than UPDATEd.
            if (string.IsNullOrEmpty(ValidasyonString))
            {
                ListDllVer.Add(new Data.Model.Ortak.Versiyon() { Dll = velrevexdatamodel_name, VerString = "1.0.0.0" });
                ListDllVer.Add(new Data.Model.Ortak.Versiyon() { Dll = velrevexdata_name, VerString = "1.0.0.0" });
                ValidasyonIlk = true;
            }
            else
            {
                ListDllVer = JsonConvert.DeserializeObject<List<Data.Model.Ortak.Versiyon>>(ValidasyonString);
                
            }
            // Makes sure both assembly names are in the list, so the FirstOrDefault lookups below
            // always find an entry. A stored JSON that lists only the data-model assembly gets the
            // data assembly added at 1.0.0.0.
            if (ListDllVer.Where(s => s.Dll == velrevexdatamodel_name).Count() == 0)
            {
                ListDllVer.Add(new Data.Model.Ortak.Versiyon() { Dll = velrevexdatamodel_name, VerString = "1.0.0.0" });
            }
            if (ListDllVer.Where(s => s.Dll == velrevexdata_name).Count() == 0)
            {
                ListDllVer.Add(new Data.Model.Ortak.Versiyon() { Dll = velrevexdata_name, VerString = "1.0.0.0" });
            }
                
            _asyadatamodelversion = new Version(ListDllVer.Where(s => s.Dll == velrevexdatamodel_name).FirstOrDefault().VerString);
            _asyadataversion = new Version(ListDllVer.Where(s => s.Dll == velrevexdata_name).FirstOrDefault().VerString);
            
            if (GenelStaticler.VelrevexDataModelVersiyon < _asyadatamodelversion 
                || GenelStaticler.VelrevexDataVersiyon < _asyadataversion)
            {
                NeYapayim = 1;
                GenelStaticler.UserMessages.MesajVer("Program veya Server Validasyon Uyumsuzluğu ...\n\nProgram Üst Versiyona Güncellenmezse Kapatılacak\n\n"
                    + "Program DataModel Versiyon  :" + GenelStaticler.VelrevexDataModelVersiyon_str +
                    "\nProgram Data Versiyon :" + GenelStaticler.VelrevexDataVersiyon_str +
                    "\nDatabase DataModel Versiyon :" + _asyadatamodelversion?.ToString() +
                    "\nDatabase Data Versiyon :" + _asyadataversion?.ToString());
                if (!aymfullstekdivilopir) return;
            }

            // Overwrites the recorded versions with the program's versions in memory only. The
            // database is changed later, when UpdateVersiyonlamaTable serializes ListDllVer.
            ListDllVer.Where(s => s.Dll == velrevexdatamodel_name).FirstOrDefault().VerString = GenelStaticler.VelrevexDataModelVersiyon_str;
            ListDllVer.Where(s => s.Dll == velrevexdata_name).FirstOrDefault().VerString = GenelStaticler.VelrevexDataVersiyon_str;


            // Loads the server-side validation list. An empty result leaves the previous
            // DbListValidate, initially an empty list.
            string ddd = FillListDbListValidate();
            if (!string.IsNullOrEmpty(ddd))
                DbListValidate = JsonConvert.DeserializeObject<List<BaseValidate>>(ddd);

            int yenidavs = ExeListValidate.Count();
            int dbdavs = 0;
            if (DbListValidate != null) dbdavs = DbListValidate.Count;


            var farklicode = ExeListValidate.Where(s => s.Farkli == true).Count();

            // A local copy. Clipboard text containing "MIGRATION" in any letter case grants
            // developer rights for this call only. DefParamAyarla runs only when the clipboard,
            // not the argument, granted them.
            bool areyoudivilopir = aymfullstekdivilopir;
            if (Clipboard.ContainsText(TextDataFormat.Text))
            {
                string increment = Clipboard.GetText(TextDataFormat.Text);
                if (increment.ToUpper().Contains("MIGRATION")) areyoudivilopir = true;
            }

            if (areyoudivilopir && !aymfullstekdivilopir)
            {
                DefParamAyarla();
            }

            // The program is newer than the record. A non-developer gets the message and the
            // process is killed. Otherwise Bekle40Sn runs with ValidasyonIlk as its insert flag.
            if (GenelStaticler.VelrevexDataModelVersiyon > _asyadatamodelversion 
                || GenelStaticler.VelrevexDataVersiyon > _asyadataversion || DllIlk)
             {
                if (!areyoudivilopir)
                {
                    MessageBox.Show("Versiyon degisimi yapilmasi gerekiyor !!!\n\n"
                        + "Yetkiniz  " + "V E R S I Y O N  " + "yükseltmek için yetersiz !!!\n\n\nProgram DataModel Versiyon  :"
                        + GenelStaticler.VelrevexDataModelVersiyon_str
                        + "\nProgram Data Versiyon :" + GenelStaticler.VelrevexDataVersiyon_str +
                        "\nSistemde Kurulu DataModel Versiyon :" + _asyadatamodelversion?.ToString() +
                        "\nSistemde Kurulu Data Versiyon :" + _asyadataversion?.ToString());
                    Process.GetCurrentProcess().Kill();
                }
                Bekle40Sn(ValidasyonIlk, DllIlk);
            }
        }
        
        /// <summary>
        /// Re-reads the server validation list and compares it with ExeListValidate by count and by
        /// per-table MD5. Example: 10 local scripts against 10 on the server, with one Table's MD5
        /// differing, gives dbdavs 1, which counts as a mismatch. A Table absent on the server adds
        /// nothing to dbdavs but makes the counts differ.
        /// </summary>
        public void ReCheck()
        {
            MesajGonder("Yapılan işlemler kontrol ediliyor ...");

            List<BaseValidate> _serversidelist = new List<BaseValidate>();
            string dddd = FillListDbListValidate();
            _serversidelist = JsonConvert.DeserializeObject<List<BaseValidate>>(dddd);

            int yenidavs = 0;
            int dbdavs = 0;
            int uyumsuz = ExeListValidate.Count();
            if (_serversidelist != null)
            {
                yenidavs = _serversidelist.Count();
                foreach (var item in ExeListValidate)
                {
                    string serversideMD5 = _serversidelist.Find(z => z.Table == item.Table)?.MD5;
                    if (serversideMD5 != null && serversideMD5 != item.MD5) dbdavs++;
                }
            }

            if (uyumsuz != yenidavs || dbdavs > 0)
            {
                GenelStaticler.UserMessages.MesajVer("Program veya Server Validasyon Uyumsuzluğu ...\nProgram kapatılacak\n\n" +
                 "Program DataModel Versiyon  :" + GenelStaticler.VelrevexDataModelVersiyon_str +
                    "\nProgram Data Versiyon :" + GenelStaticler.VelrevexDataVersiyon_str +
                    "\nDatabase DataModel Versiyon :" + _asyadatamodelversion?.ToString() +
                    "\nDatabase Data Versiyon :" + _asyadataversion?.ToString());
                // A developer only sees the message. Anyone else has the process killed.
                if (!aymfullstekdivilopir) Process.GetCurrentProcess().Kill();
            }
        }
        /// <summary>
        /// Does nothing until Bekle40Sn has created the form, and nothing after ok is set.
        /// Selecting the last item scrolls the list. DoEvents keeps the form repainting during the
        /// long synchronous update, and each message adds a 100 ms pause.
        /// </summary>
        public void MesajGonder(string s)
        {
            if (updateCheckForm == null || ok) return;
            updateCheckForm.liste.Items.Add(s);
            updateCheckForm.liste.SelectedIndex = updateCheckForm.liste.Items.Count - 1;
            Console.WriteLine("Validate ->" + s);
            Application.DoEvents();
            Thread.Sleep(100);
        }
       
        /// <summary>
        /// Off Linux it returns the host's IPv4 addresses, each followed by a space. On Linux, or
        /// if the lookup throws, it returns the host name. It returns null when the host has no
        /// IPv4 address.
        /// </summary>
        public string GetLocalIPAddress()
        {
            string IPs = null;
            try
            {
                if (!RuntimeInformation.IsOSPlatform(OSPlatform.Linux))
                {
                    var host = System.Net.Dns.GetHostEntry(System.Net.Dns.GetHostName());
                    foreach (var ip in host.AddressList)
                    {
                        if (ip.AddressFamily == System.Net.Sockets.AddressFamily.InterNetwork)
                        {
                            IPs = IPs + ip.ToString() + " ";
                        }
                    }
                }
                else IPs = System.Net.Dns.GetHostName();
            }
            catch (Exception)
            {
                IPs = System.Net.Dns.GetHostName();
            }
            return IPs;
        }
        /// <summary>
        /// Appends a KIMYAPTI entry (machine, user, addresses, time) to ListDllVer before
        /// serializing, so each call adds one more such entry. The insert flag picks INSERT or
        /// UPDATE on the same versiyonislemtipi/kodu key. A negative result from ExecuteNonQuery is
        /// treated as failure, and that value is still returned.
        /// </summary>
        public int UpdateVersiyonlamaTable(bool _insert)
        {
            string buildinfo = "Machine : " + System.Environment.MachineName
                    + " User : " + System.Environment.UserName + " Ip : " + GetLocalIPAddress();
            var Dict = new Dictionary<string, object>();
            ListDllVer.Add(new Versiyon() { Dll = "KIMYAPTI", Build = buildinfo, LastUpdate = DateTime.Now });
            var LisstVer = JsonConvert.SerializeObject(ListDllVer);
            // p1 is the fixed versiyonislemtipi value. It must match the row that
            // FillListVersiyonlama reads back.
            Dict.Add("p1", 1);
            Dict.Add("p2", GenelStaticler.MODULUM);
            Dict.Add("p3", LisstVer);
            Dict.Add("p4", DateTime.Now);
            Dict.Add("p5", false);
            int ret = 0;
            MesajGonder("Versiyon tablosu güncelleniyor.");

            if (_insert)
            {
                ret = _conn.ExecuteNonQuery("INSERT INTO versiyonlama(versiyonislemtipi,kodu,bilgi,guncellemetarihi,silinmis) VALUES(@p1,@p2,@p3,@p4,@p5)", Dict);
            }
            else
            {
                ret = _conn.ExecuteNonQuery("UPDATE versiyonlama set bilgi=@p3,guncellemetarihi=@p4,silinmis=@p5 WHERE versiyonislemtipi = @p1 and kodu = @p2", Dict);
            }
            if (ret < 0)
            {
                GenelStaticler.UserMessages.MesajVer("Program versiyonu tablosuna kaydedilemedi... \n" +
                    "Sql :" + _conn.LastErrorCommandText + "\n" +
                    "Hata Açıklaması : " + _conn.LastError);
            }
            MesajGonder("Dönüş : " + ret.ToString());
            return ret;
        }

        /// <summary>
        /// The choice returned by HizliGuncellemeYapayimmi or set in Bekle40Sn. hizliguncelleme
        /// ends Bekle40Sn right away, tamguncelleme continues to the countdown, and both cancel
        /// values kill the process or return.
        /// </summary>
        public enum Guncellemenasilolsun
        {
            hizliguncelleme=1,
            tamguncelleme=2,
            hizliguncellemeiptal=3,
            tamguncellemeiptal=4,
        }

        /// <summary>
        /// Yes saves the version record at once and returns hizliguncelleme, and No returns
        /// tamguncelleme. Cancel, or any other result, keeps the hizliguncellemeiptal default. The
        /// third button (Cancel) is the default.
        /// </summary>
        public Guncellemenasilolsun HizliGuncellemeYapayimmi(bool _dllverinsert)
        {
            string baslix = "Migration olmadigi icin hizli versiyon guncellemesi yapabilirsiniz \n\n\n" +
                     "Hizli Guncelleme Yapilsin mi ?\n\n" +
                     "o Hizli Guncelleme icin Evet \n\n" +
                     "o Tam Guncelleme icin Hayır \n\n" +
                     "o Guncellemeyi Durdurmak icin Iptal seciniz\n\n" +
                     "\nNOT---> Hizli Guncellemede Kullanicilar Sistemden Çıkarılmaz";
            DialogResultRenvivel cevap = GenelStaticler.UserMessages.MesajVer(baslix.Replace("xx", string.Format(doldu.ToString("D2"), Array.Empty<object>())),RenvivelMessageBoxButtons.YesNoCancel, RenvivelMessageBoxIcon.Question, RenvivelMessageBoxDefaultButton.Button3);
            var donecek = Guncellemenasilolsun.hizliguncellemeiptal;
            switch (cevap)
            {
                case DialogResultRenvivel.Yes:
                    UpdateVersiyonlamaTable(_dllverinsert);
                    donecek = Guncellemenasilolsun.hizliguncelleme;
                    break;
                case DialogResultRenvivel.No:
                    donecek = Guncellemenasilolsun.tamguncelleme;
                    break;
            }
            return donecek;
        }
        /// <summary>
        /// Decides between a quick and a full update and, for a full update, runs a countdown form.
        /// When the countdown reaches zero it rebuilds the database objects. It blocks until that
        /// work finishes.
        /// </summary>
        public void Bekle40Sn(bool _dllverinsert,bool _validasyonversfarkli)
        {
            Guncellemenasilolsun nedecegiz = Guncellemenasilolsun.tamguncelleme;
            

            // Five seconds for a developer, otherwise the configured wait time.
            doldu = aymfullstekdivilopir ? 5 : GenelStaticler.VersiyonGuncellemeBeklemeSuresi;

            //Bekleyin
            string guncellememesaj = "Güncelleme öncesi " + "[xx]" + " saniye beklemeniz gerekiyor ...";

            //sonra
            string baslik = "Yeni Versiyon Güncellemesi yapılacak \n\n\n" +
                "o Güncelleme esnasında sisteme bağlı tüm programlar otomatik kapatılacaktır\n\n" +
                "o " + "[xx]" + " sn'lik beklemenin ardından güncelleme işlemi başlar\n\n" +
                "\n\nGüncelleme işlemi başlasın mı?\n\n";

            // Without an active migration the three-way quick/full/cancel prompt is shown. With
            // one, only an OK/Cancel prompt is shown, and anything but OK cancels. "[xx]" becomes
            // the two-digit count, so 5 shows as "[05]".
            if (GenelStaticler.MigrationDurum != GenelStaticler.EnumMigrationDurum.Aktif)
            {
                nedecegiz = HizliGuncellemeYapayimmi(_dllverinsert);
            }
            else
            {
                var cevap = GenelStaticler.UserMessages.MesajVer(baslik.Replace("xx", string.Format(doldu.ToString("D2"), Array.Empty<object>())),RenvivelMessageBoxButtons.OKCancel, RenvivelMessageBoxIcon.Question, RenvivelMessageBoxDefaultButton.Button2);
                if (cevap != DialogResultRenvivel.OK)
                {
                    nedecegiz = Guncellemenasilolsun.tamguncellemeiptal;
                }
            }
            
            switch (nedecegiz)
            {
                case Guncellemenasilolsun.hizliguncelleme:
                    return;
                case Guncellemenasilolsun.tamguncelleme:
                    break;
                case Guncellemenasilolsun.hizliguncellemeiptal:
                case Guncellemenasilolsun.tamguncellemeiptal:
                    // A non-developer who cancels has the process killed, while a developer just
                    // returns.
                    if (!aymfullstekdivilopir) Process.GetCurrentProcess().Kill();
                    else return;
                    break;
            }

            // The close button stays disabled, and FormClosing cancels every close attempt until
            // ok is true.
            updateCheckForm = new UpdateCheckForm();
            updateCheckForm.baslik.Text = guncellememesaj.Replace("xx", string.Format(doldu.ToString("D2"), Array.Empty<object>()));
            updateCheckForm.button.Text = "Kapat";
            updateCheckForm.button.Enabled = false;
            updateCheckForm.FormClosing += (object t, System.Windows.Forms.FormClosingEventArgs s) =>
            {
                if (!ok) s.Cancel = true;
            };
            updateCheckForm.Show();
            // The WinForms timer fires on the UI thread, so ticks only run while the wait loop
            // below, or MesajGonder, pumps messages with DoEvents.
            var timer1 = new System.Windows.Forms.Timer { Interval = 1000 };
            timer1.Enabled = true;
            // Stores the program versions before the countdown starts.
            UpdateVersiyonlamaTable(_dllverinsert);
            timer1.Tick += (object t, EventArgs args) =>
            {
                // With doldu at 5, the fifth tick reaches 0, about five seconds after the loop
                // starts pumping, and does the update work.
                doldu--;
                updateCheckForm.baslik.Text = guncellememesaj.Replace("xx", string.Format(doldu.ToString("D2"), Array.Empty<object>()));
                Console.WriteLine(guncellememesaj.Replace("xx", string.Format(doldu.ToString("D2"), Array.Empty<object>())));
                if (doldu == 0)
                {
                    timer1.Enabled = false;

                    // Upserts the clientislemler row built by ClientIslemler.UpdateIslemiBasladi,
                    // then waits about 2.25 seconds before dropping anything.
                    UpdateLockTable(true);
                    MesajGonder("_.-~' Tüm Terminallere Kapan Mesajı Gönderildi '~-._");
                    Thread.Sleep(1000);
                    MesajGonder("o Bekleme 1000 ms");
                    Thread.Sleep(1000);
                    MesajGonder("o Bekleme 1000 ms");
                    Thread.Sleep(250);
                    // Unregister comes first because it also fills the script lists that the
                    // Register calls reuse. Validations are dropped after the views and functions.
                    Unregister_RenvivelFunctionTools();
                    UnregisterValidasyon();
                    // Only when migration is Pasif are functions (Onemsiz means no level filter),
                    // views, validations and grants restored and the post-update script run. In
                    // any other state this handler recreates nothing and only posts messages.
                    if (GenelStaticler.MigrationDurum == GenelStaticler.EnumMigrationDurum.Pasif)
                    {
                        Register_RenvivelFunctionTools(ValidateSeviye.Onemsiz);
                        RegisterValidasyon();
                        SetAllTablesGrant2Public();
                        ExecuteAfterUpdate();
                    }
                    else
                    {
                        MesajGonder("+++++++++++++++++++++++++++++++++++++++++++++++++++++++++++");
                        Thread.Sleep(250);
                        MesajGonder("Migration Kontrol Işlemlerine Başlanıyor ....");
                        Thread.Sleep(250);
                        MesajGonder("+++++++++++++++++++++++++++++++++++++++++++++++++++++++++++");
                        Thread.Sleep(250);
                    }
                    // ok is set before Close so that FormClosing lets the form close and the wait
                    // loop below exits.
                    ok = true;
                    updateCheckForm.Close();
                }
            };
            // Pumps messages every 250 ms so the timer ticks can run. The method returns only
            // after the tick handler sets ok.
            do
            {
                Application.DoEvents();
                Thread.Sleep(250);
            } while (!ok);
           
        }
        /// <summary>
        /// Runs the executeafterupdate database function. A scalar result of -1 follows the
        /// connection's error convention and produces a message to the user.
        /// </summary>
        public void ExecuteAfterUpdate()
        {
            MesajGonder("Güncelleme Sonrası Ayar Dosyası Çalıştırılıyor ...");
            string sql = "select executeafterupdate('test');";
            var ret = _conn.ExecuteScalar(sql, new Dictionary<string, object>());
            if ((int)ret == -1)
            {
                string hata = "Güncelleme Sonrası Ayar Dosyası Çalıştırılırken hata oluştu\nHata : " + _conn.LastErrorCommandText + "\nHata Açıklaması : " + _conn.LastError;
                GenelStaticler.UserMessages.MesajVer(hata);
            }
            Thread.Sleep(50);
        }
        /// <summary>
        /// Uses INSERT ... ON CONFLICT (id) DO UPDATE, so running it again overwrites the same row
        /// and refreshes guncellemetarihi.
        /// </summary>
        public void UpdateLockTable(bool _lock)
        {
            var lckk = new ClientIslemler();
            lckk.UpdateIslemiBasladi();

            var Dict = new Dictionary<string, object>();
            Dict.Add("p1", lckk.Id);
            Dict.Add("p2", (int)lckk.yapilacakislem);
            Dict.Add("p3", lckk.alan1);
            Dict.Add("p4", lckk.alan2);
            Dict.Add("p5", lckk.alan3);
            Dict.Add("p6", lckk.alan4);
            Dict.Add("p7", lckk.Silinmis);
            int ret = _conn.ExecuteNonQuery("INSERT INTO clientislemler(id,yapilacakislem, alan1,alan2,alan3,alan4,silinmis,guncellemetarihi)" +
                " VALUES(@p1,@p2,@p3,@p4,@p5,@p6,@p7,now()) ON CONFLICT (id)" +
                " DO UPDATE  SET yapilacakislem=@p2,  alan1=@p3, alan2=@p4, alan3=@p5, alan4=@p6, silinmis=@p7, guncellemetarihi=now()", Dict);

            if (ret < 0)
            {
                GenelStaticler.UserMessages.MesajVer("UpdateLock(clientislemler) tablosuna UpdateStart kaydedilemedi... \n" +
                    "Sql :" + _conn.LastErrorCommandText + "\n" +
                    "Hata Açıklaması : " + _conn.LastError);
            }
            MesajGonder("UpdateStart : " + ret.ToString());
        }
        /// <summary>
        /// Grants SELECT on every table that exists in schema public at this moment. Tables created
        /// later are not covered.
        /// </summary>
        public void SetAllTablesGrant2Public()
        {
            MesajGonder("Entegrasyon veritabani ayarları guncelleniyor ...");
            string sql = "GRANT SELECT ON ALL TABLES IN SCHEMA public TO public;";
            var ret = _conn.ExecuteScalar(sql, new Dictionary<string, object>());
            if ((int)ret == -1)
            {
                string hata = "Entegrasyon veritabani ayarları set edilemedi\n" +
                    "Hata : " + _conn.LastErrorCommandText + "\nHata Açıklaması : " + _conn.LastError;
                GenelStaticler.UserMessages.MesajVer(hata);
            }
            Thread.Sleep(50);
        }
        /// <summary>
        /// Loads the execute, function and view script lists from embedded resources, then drops
        /// views and functions.
        /// </summary>
        public void Unregister_RenvivelFunctionTools()
        {
            FillExecuteScript2List();
            FillDatabaseScript2List();
            FillViewScript2List();
            UnRegister_RenvivelFunctionTools_Step1();
        }

        /// <summary>
        /// Registers functions of the given level first, then views, since the views are created
        /// after the functions.
        /// </summary>
        public void Register_RenvivelFunctionTools(ValidateSeviye seviye)
        {
            Register_RenvivelFunctionTools_Step1(seviye);
            Register_RenvivelView_Step1();
        }
        /// <summary>
        /// Views are dropped in descending Sira, so later-ordered views go before the ones earlier
        /// in the order, and CASCADE also removes any dependants. Views missing from the order list
        /// have Sira -1 and are dropped last. Execute scripts run without a result check. Functions
        /// are then dropped by name through dropfunctionsamenamewithdifferentparameter.
        /// </summary>
        public void UnRegister_RenvivelFunctionTools_Step1()
        {
            MesajGonder("Database View Listesi Unregister ediliyor ...");
            foreach (var item in DatabaseViewList.OrderByDescending(s => s.Sira))
            {
                string sql = "drop view if exists " + item.Table + " cascade;";
                var ret = _conn.ExecuteScalar(sql, new Dictionary<string, object>());
                if (ret != null && (int)ret == -1)
                {
                    MesajGonder("Database View unregister edilemedi ->" + item.Table + "\nHata : " + _conn.LastErrorCommandText + "\nHata Açıklaması : " + _conn.LastError);
                }
                Thread.Sleep(50);
            }

            MesajGonder("Database Execute Listesi Çalıştırılıyor ...");
            foreach (var item in DatabaseExecuteList)
            {
                var ret = _conn.ExecuteScalar(item.Script, new Dictionary<string, object>());
                Thread.Sleep(50);
                MesajGonder(" o " + item.FullName);
            }

            MesajGonder("Database Script Listesi Unregister ediliyor ...");
            foreach (var item in DatabaseFunctionList)
            {
                string sql = "select dropfunctionsamenamewithdifferentparameter('" + item.Table + "');";
                var ret = _conn.ExecuteScalar(sql, new Dictionary<string, object>());
                if ((int)ret == -1)
                {
                    GenelStaticler.UserMessages.MesajVer("Database Script unregister edilemedi ->" + item.Table + "\nHata : " + _conn.LastErrorCommandText + "\nHata Açıklaması : " + _conn.LastError);
                }
                Thread.Sleep(50);
            }
        }
        /// <summary>
        /// Loads the function list if it is still empty, for example when Unregister did not run
        /// first. Onemsiz registers every script, while any other level registers only scripts of
        /// that level. Scripts run in ascending Sira, and their results are not checked.
        /// </summary>
        public void Register_RenvivelFunctionTools_Step1(ValidateSeviye seviye)
        {
            MesajGonder("Database Script Listesi Register ediliyor ...");
            object ret = 0;
            if(DatabaseFunctionList.Count == 0) FillDatabaseScript2List();
            foreach (var item in DatabaseFunctionList.Where(s => s.Seviye == seviye || seviye == ValidateSeviye.Onemsiz).OrderBy(s => s.Sira))
            {
                MesajGonder("RenvivelFunctionTools  -> " + item.FullName);
                ret = 0;
                ret = _conn.ExecuteScalar(item.Script, new Dictionary<string, object>());
                Thread.Sleep(50);
                MesajGonder(" o " + item.FullName);
            }
        }
        /// <summary>
        /// Views are created in ascending Sira, so views missing from the order list (-1) come
        /// first. The cast assumes that ExecuteScalar returns an int.
        /// </summary>
        public void Register_RenvivelView_Step1()
        {
            MesajGonder("Database View Listesi Register ediliyor ...");
            int ret = 0;
            foreach (var item in DatabaseViewList.OrderBy(s => s.Sira))
            {
                MesajGonder("View  -> " + item.FullName);
                ret = 0;
                ret = (int)_conn.ExecuteScalar(item.Script, new Dictionary<string, object>());
                if (ret == -1)
                {
                    GenelStaticler.UserMessages.MesajVer("Database View Register edilemedi ->" + item.Table + "\nHata Açıklaması : " + _conn.LastError);
                }
                Thread.Sleep(50);
                MesajGonder(" o " + item.FullName);
            }
        }
        /// <summary>
        /// If DropAllRenvivelValidation returns -1, the drop functions are reinstalled from
        /// embedded scripts and the call is retried once.
        /// </summary>
        public void UnregisterValidasyon()
        {
            MesajGonder("Validasyonlar UnRegister ediliyor ...");
            var ret = _conn.ExecuteScalar("select DropAllRenvivelValidation('public')", new Dictionary<string, object>());
            MesajGonder("Dönüş : " + ((int)ret).ToString());
            if ((int)ret == -1)
            {
                DropAllRenvivelValidation_RetryInstallExecuteRemove();
            }
        }
        /// <summary>
        /// Installs the single-table drop function first and then the drop-all function; only the
        /// second result is checked. The retry message appears only when that install did not
        /// return -1.
        /// </summary>
        public void DropAllRenvivelValidation_RetryInstallExecuteRemove()
        {
            MesajGonder("DropAllRenvivelValidation Retry Install ...");
            var scriptDropAllRenvivelValidation = GetEmbeddedResourceFile(Assembly.GetExecutingAssembly(), "Velrevex.Base.DatabaseScript.Function.DropAllRenvivelValidation.cs");
            var scriptDropRenvivelValidation = GetEmbeddedResourceFile(Assembly.GetExecutingAssembly(), "Velrevex.Base.DatabaseScript.Function.DropRenvivelValidation.cs");
            var ret = _conn.ExecuteScalar(scriptDropRenvivelValidation, new Dictionary<string, object>());
            ret = _conn.ExecuteScalar(scriptDropAllRenvivelValidation, new Dictionary<string, object>());
            MesajGonder("Dönüş : " + ((int)ret).ToString());
            if ((int)ret == -1)
            {
                GenelStaticler.UserMessages.MesajVer("DropAllRenvivelValidation Retry Install Edilemedi ... \n" +
                    "Sql :" + _conn.LastErrorCommandText + "\n" +
                    "Hata Açıklaması : " + _conn.LastError);
            }
            else
            {
                MesajGonder("Validasyonlar UnRegister ediliyor ...");
                ret = _conn.ExecuteScalar("select DropAllRenvivelValidation('public')", new Dictionary<string, object>());
                MesajGonder("Dönüş : " + ((int)ret).ToString());
                if ((int)ret == -1)
                {
                    GenelStaticler.UserMessages.MesajVer("DropAllRenvivelValidation Retry Validasyon Scripti Çalıştırılmadı ... \n" +
                        "Sql :" + _conn.LastErrorCommandText + "\n" +
                        "Hata Açıklaması : " + _conn.LastError);
                }
            }
        }
        /// <summary>
        /// Passes each local validation's Table and its full resource text, separators included, as
        /// parameters to CreateRenvivelValidation. A -1 result is reported and the loop moves on to
        /// the next table.
        /// </summary>
        public void RegisterValidasyon()
        {
            MesajGonder("Validasyonlar Register ediliyor ...");
            foreach (var item in ExeListValidate)
            {
                var _dict = new Dictionary<string, object>();
                _dict.Add("p1", item.Table);
                _dict.Add("p2", item.Script);

                MesajGonder("Validasyon script -> " + item.Table + " çalıştırılıyor ...");
                var ret = _conn.ExecuteScalar("select CreateRenvivelValidation('public',@p1,@p2)", _dict);
                MesajGonder("Dönüş : " + ((int)ret).ToString());
                if ((int)ret == -1)
                {
                    GenelStaticler.UserMessages.MesajVer("Validasyon Register Edilemedi ... Tablo : " + item.Table + "\n Hata Açıklaması : " + _conn.LastError);
                }
            }
        }
        /// <summary>
        /// Resource names are split on dots: the second-to-last segment is Table and the
        /// third-to-last is Modul. In this list only DropFunctionSameNameWithDifferentParameter
        /// gets Sira 0, and every other script gets -1 from IndexOf.
        /// </summary>
        public void FillExecuteScript2List()
        {
            string[] orderscripts = { "DropFunctionSameNameWithDifferentParameter" };

            var items = Assembly.GetExecutingAssembly().GetManifestResourceNames().Where(s => s.StartsWith("Velrevex.Base.DatabaseScript.Execute")).ToList();
            foreach (var item in items)
            {
                string[] fullname = item.Split('.');
                if (fullname.Count() < 2) continue;
                string _table = fullname[fullname.Count() - 2];
                string _modul = fullname[fullname.Count() - 3];
                int sira = Array.IndexOf(orderscripts, _table);

                string filecontent = GetEmbeddedResourceFile(Assembly.GetExecutingAssembly(), item);
                DatabaseExecuteList.Add(new Validate() { FullName = item, Table = _table, Modul = _modul, Script = filecontent, Sira = sira });
            }
        }

        /// <summary>
        /// Matches each function resource against the order table case-insensitively. Example:
        /// "Velrevex.Base.DatabaseScript.Function.DropAllRenvivelValidation.cs" gives Table
        /// DropAllRenvivelValidation, Modul Function, Sira 2, Seviye AfterMigration. Unlisted names
        /// take the Sira and Seviye of a default Siralama.
        /// </summary>
        public void FillDatabaseScript2List()
        {
            Siralama[] orderscripts = 
            {
                new Siralama(){Adi = "CreateRenvivelValidation",Seviye=ValidateSeviye.AfterMigration,Sira=1},
                new Siralama(){Adi ="DropAllRenvivelValidation",Seviye = ValidateSeviye.AfterMigration ,Sira=2},
                new Siralama(){Adi="DropRenvivelValidation",Seviye=ValidateSeviye.AfterMigration,Sira=3},
                new Siralama(){Adi="ListRenvivelValidation",Seviye=ValidateSeviye.AfterMigration,Sira=4},
                new Siralama(){Adi="ReadasyaValidation" , Seviye = ValidateSeviye.AfterMigration, Sira=5},
                new Siralama(){Adi="ReadRenvivelValidationMD5", Seviye= ValidateSeviye.AfterMigration, Sira=6},
                new Siralama(){Adi="Ef2Tablo",Seviye=ValidateSeviye.BeforeMigration,Sira=1}

            };
            
            var items = Assembly.GetExecutingAssembly().GetManifestResourceNames().Where(s => s.StartsWith("Velrevex.Base.DatabaseScript.Function")).ToList();
            foreach (var item in items)
            {
                string _table;
                var fullname = item.Split('.');
                if (fullname.Count() < 2) continue;
                _table = fullname[fullname.Count() - 2];
                string _modul = fullname[fullname.Count() - 3];
                var ordsc = orderscripts.Where(s => s.Adi.Equals(_table, StringComparison.CurrentCultureIgnoreCase)).FirstOrDefault() ?? new Siralama();
                string filecontent = GetEmbeddedResourceFile(Assembly.GetExecutingAssembly(), item);
                DatabaseFunctionList.Add(
                    new Validate()
                    {
                        FullName = item,
                        Table = _table,
                        Modul = _modul,
                        Script = filecontent,
                        Sira = ordsc.Sira,
                        Seviye = ordsc.Seviye
                    });
            }
        }

        /// <summary>
        /// Sira is the name's position in this array. viewposdetaylist appears twice, and IndexOf
        /// returns its first position, 4. Names not in the array get -1.
        /// </summary>
        public void FillViewScript2List()
        {
            string[] orderscripts = { "viewcastlist", "viewcastcevrim", "viewrezlist", "viewmusterilist", "viewposdetaylist", "viewposodemelist",
                "viewtumrezlist", "satirahaziroda", "viewfiyatlist", "viewhrklist", "viewfoliolist", "viewkontlist", "viewodalist", "viewsartlist", "viewposodemelelist",
                "viewposdetaylist","sayimhrkrap","stkhrkrap","viewbolumyeroda","viewoperasyonlist","fiyathesapla","getuserpermission" };

            var  items = Assembly.GetExecutingAssembly().GetManifestResourceNames().Where(s => s.StartsWith("Velrevex.Base.DatabaseScript.View")).ToList();
            foreach (var item in items)
            {
                string[] fullname = item.Split('.');
                if (fullname.Count() < 2) continue;
                string _table = fullname[fullname.Count() - 2];
                string _modul = fullname[fullname.Count() - 3];
                int sira = Array.IndexOf(orderscripts, _table);

                string filecontent = GetEmbeddedResourceFile(Assembly.GetExecutingAssembly(), item);
                DatabaseViewList.Add(new Validate() { FullName = item, Table = _table, Modul = _modul, Script = filecontent,Sira=sira });
            }
        }
        /// <summary>
        /// An empty modul matches every validation resource. Otherwise the filter needs
        /// ".Validation." followed by modul with its first letter upper-cased, so "abc" becomes
        /// ".Validation.Abc".
        /// </summary>
        public void FillResource2List(string modul)
        {
            string _where = string.Empty;
            if (string.IsNullOrEmpty(modul)) _where = ".";
            else
            {
                _where = ".Validation." + char.ToUpper(modul[0]) + modul.Substring(1);
            }
            var items = velrevexdataassembly.GetManifestResourceNames().Where(s => s.StartsWith("Velrevex.Data.Validation") && s.Contains(_where)).ToList();
            foreach (var item in items)
            {
                string[] fullname = item.Split('.');
                if (fullname.Count() < 2) continue;
                string _table = fullname[fullname.Count() - 2];
                string _modul = fullname[fullname.Count() - 3];

                string filecontent = GetEmbeddedResourceFile(velrevexdataassembly, item);
                // Both split characters are '$', so the text splits at every dollar sign, and
                // ayiricis[1] is the text between the first two. Content containing "$body$ ...
                // $body$" gives the separator "$body$". Content without '$' leaves "$", and a bare
                // "$$" gives "$$". Both are under 3 characters, so they are rejected, and the
                // return skips all remaining resources.
                string[] ayiricis = filecontent.Split(new[] { '$', '$' });
                string ayirisecen = "$";
                if (ayiricis.Length > 1) ayirisecen = ayirisecen + ayiricis[1] + "$";
                if (ayirisecen.Length < 3 || ayirisecen.Length > 20)
                {
                    GenelStaticler.UserMessages.MesajVer("Script ayırıcı parse edilemedi ... \n Ayırıcı [" + ayirisecen + "]");
                    return;
                }

                // Takes the text after the first separator up to the last separator. Its MD5, from
                // the MD5 string extension, is the value ReCheck compares with the server side.
                int s = filecontent.IndexOf(ayirisecen) + ayirisecen.Length;
                int e = filecontent.LastIndexOf(ayirisecen);
                string scriptparca = filecontent.Substring(s, e - s);
                string scriptParcaMd5 = scriptparca.MD5();
                ExeListValidate.Add(new Validate() { FullName = item, Table = _table, Modul = _modul, Script = filecontent, MD5 = scriptParcaMd5 });
            }
        }

        /// <summary>
        /// Reads the whole resource as text. For a name that is not in the assembly,
        /// GetManifestResourceStream returns null and the StreamReader constructor throws.
        /// </summary>
        public string GetEmbeddedResourceFile(Assembly nerede, string filename)
        {
            using (var stream = nerede.GetManifestResourceStream(filename))
            using (var reader = new StreamReader(stream))
            {
                return reader.ReadToEnd();
            }
        }

        /// <summary>
        /// Closes and disposes the connection only when it is open; this class releases nothing
        /// else.
        /// </summary>
        public void Dispose()
        {
            if (_conn != null
                && _conn.bag != null
                 && _conn.bag.State == ConnectionState.Open)
            {
                _conn.bag.Close();
                _conn.bag.Dispose();
            }
        }

        /// <summary>
        /// Of all the OnbParamTip values, only VirtualSQLServerIsActive is handled. When no
        /// onbparam row exists for it, its default value is inserted only if its data type is
        /// DateTime, formatted yyyy-MM-dd. Boolean, Int32 and other types insert nothing. kodu
        /// receives the enum member's name.
        /// </summary>
        public void DefParamAyarla()
        {
            bool yapayim = false;
            bool degisti = false;
            foreach (var item in Enum.GetValues(typeof(OnbParamTip)))
            {
                yapayim = false;
                switch (item)
                {
                    case OnbParamTip.VirtualSQLServerIsActive:
                        yapayim = true;
                        break;
                }

                if (yapayim)
                {
                    var dt = _conn.DataSetAl("select id from onbparam where parametre = " + ((int)(OnbParamTip)item).ToString());
                    if (dt != null && dt.Tables[0].Rows.Count < 1)
                    {
                        var context = new baglanti();
                        string defaultValue = EnumValues.GetDefaultValue((Enum)(OnbParamTip)item);
                        var FormFieldDataType = EnumValues.GetDefaultValueDataType((Enum)(OnbParamTip)item);
                        string deger2Save = "";
                        degisti = true;
                        switch (FormFieldDataType)
                        {
                            case "System.Boolean":
                                degisti = false;
                                break;
                            case "System.DateTime":
                                deger2Save = Convert.ToDateTime(defaultValue).ToString("yyyy-MM-dd");
                                break;
                            case "System.Int32":
                                degisti = false;
                                break;
                            default:
                                degisti = false;
                                break;
                        }
                        if (degisti)
                        {
                            var ret = _conn.ExecuteScalar("INSERT INTO public.onbparam ( parametre, deger, kodu, silinmis) VALUES( "
                                + ((int)(OnbParamTip)item).ToString() + " , '" + deger2Save + "','" + item + "', false)", new Dictionary<string, object>());
                        }
                    }
                }
            }
        }
    }
}
