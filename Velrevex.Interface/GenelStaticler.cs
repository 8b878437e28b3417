using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using Velrevex.Extensions;

namespace Velrevex.Interface
{
    /// <summary>
    /// Process-wide settings and services that every layer reads: the message and data services
    /// the program sets at start, the connection settings, the data loading tasks, the locks and
    /// the fixed dates.
    /// </summary>
    public static partial class GenelStaticler
    {
        public static IUserMessages UserMessages;
        public static IRenvivelData RenvivelData;
        public static ICacheIzleyebilir RForm;
        public static ITvEntegrasyon EntegrasyonManager;
        public static AsLogger Logger = new AsLogger("Velrevex");

        /// <summary>
        /// The date of the night row that holds a reservation's own settings (agency, room,
        /// board); SQL names it '1900-01-01'.
        /// </summary>
        public static DateTime NullDay = new DateTime(1900, 1, 1);
        /// <summary>
        /// The open-ended date of an agency's default reservation ('2100-01-01' in SQL).
        /// </summary>
        public static DateTime sonsuzgiristarihi = new DateTime(2100, 1, 1);
        /// <summary>
        /// The day-end on the day after this date converts the VAT rates.
        /// </summary>
        public static DateTime kdvGecis = new DateTime(2023, 7, 9);

        /// <summary>
        /// Model class names to types, filled at start from the context's sets.
        /// </summary>
        public static Dictionary<string, Type> Modeller = new Dictionary<string, Type>();

        public static object Lockobject = new object();
        public static object RamDataLock = new object();
        public static object SelimlockObject = new object();
        /// <summary>
        /// Cache updates are taken in only while this is true (set once every table is loaded).
        /// </summary>
        public static bool UpdateKabulet = false;
        public static bool UpdateIslemiYapiliyor = false;
        public static bool IlkYukleme = false;
        public static bool FastTerminate = false;
        public static bool DebugMode = false;
        public static bool VALIDATIONDEGISIMKONTROLUYOK = false;
        public static bool MIGRATIONYAP = false;
        public static bool veritabanilocal = false;
        public static int mainThreadId;

        /// <summary>
        /// The running program, by its assembly name ("Velrevex.Onburo", "Velrevex.Pos" ...).
        /// </summary>
        public static string MODULUM = System.Reflection.Assembly.GetEntryAssembly()?.GetName().Name;
        public static string OtelKodu;
        public static Version ModulVersiyon;
        public static string VelrevexDataVersiyon_str;
        public static Version VelrevexDataVersiyon;
        public static string VelrevexDataModelVersiyon_str;
        public static Version VelrevexDataModelVersiyon;
        /// <summary>
        /// Seconds a user is given before a version update closes the program.
        /// </summary>
        public static int VersiyonGuncellemeBeklemeSuresi = 60;
        /// <summary>
        /// Id of the single permission group that holds the program passwords.
        /// </summary>
        public static int Siftrelermenuyetkiid = 999999;

        public static bool AreYouInVisualStudio { get { return Debugger.IsAttached; } }

        public enum DatabaseParamLocation
        {
            Registry = 1,
            SabitDegerlerden = 2,
        }
        public static DatabaseParamLocation Postgres_Parametreleri_Nereden = DatabaseParamLocation.Registry;
        public static string Postgres_HangiBaglantiId = string.Empty;
        public static string Postgres_BaglantiAdi;
        public static string Postgres_Server;
        public static string Postgres_Port;
        public static string Postgres_Database;
        public static string Postgres_Username;
        public static bool Postgres_SSL = false;
        public static string Postgres_RootCert;
        public static string Postgres_UserCert;
        public static string Postgres_UserKey;

        public enum EnumMigrationDurum
        {
            MigrationDurumInit = 0,
            MigationYapilmamis = 1,
            Baslatildi = 2,
            Yapildi = 3,
            Hata = 4,
            MigrationYenile = 5,
            Aktif = 6,
            Pasif = 7,
        }
        public static EnumMigrationDurum MigrationDurum = EnumMigrationDurum.MigrationDurumInit;

        /// <summary>
        /// The rez_status codes of the reservation list views (TipRezStatus numbers).
        /// </summary>
        public enum RezTipi
        {
            rezervasyon = 3,
            Wait = 6,
            inhouse = 7,
            checkout = 8,
        }

        /// <summary>
        /// Login tokens of the outside services, kept as object by their callers' types.
        /// </summary>
        public static object MySoftToken;
        public static object WebApiTempToken;
        public static string SantralToken;

        /// <summary>
        /// Validation rules object of the desktop program (Validateler), kept as object.
        /// </summary>
        public static object ValidatelerObject;

        /// <summary>
        /// Writes the memory use of the cached tables out as CSV.
        /// </summary>
        public static RamDolulukYazici RamDoluluk = new RamDolulukYazici();

        /// <summary>
        /// Namespace of a program to its assembly name; a name with no entry is its own assembly
        /// name.
        /// </summary>
        public static Dictionary<string, string> Assembly = new Dictionary<string, string>();
        public static string AssemblyIsmiDon(string s)
        {
            string ad;
            if (s != null && Assembly.TryGetValue(s, out ad)) return ad;
            return s;
        }

        /// <summary>
        /// Cache loading tasks, one per model type.
        /// </summary>
        public static Dictionary<Type, Task> DataTasklari = new Dictionary<Type, Task>();
        public static Task[] DataArray
        {
            get { lock (DataTasklari) return DataTasklari.Values.ToArray(); }
        }

        static readonly List<Task> calisanDataTasklari = new List<Task>();
        /// <summary>
        /// Starts act on the thread pool, first waiting while maxthread such tasks are running.
        /// </summary>
        public static async Task DataTaskaEkle(Action act, int maxthread)
        {
            while (true)
            {
                Task[] calisanlar;
                lock (calisanDataTasklari)
                {
                    calisanDataTasklari.RemoveAll(t => t.IsCompleted);
                    if (calisanDataTasklari.Count < Math.Max(1, maxthread))
                    {
                        calisanDataTasklari.Add(Task.Run(act));
                        return;
                    }
                    calisanlar = calisanDataTasklari.ToArray();
                }
                await Task.WhenAny(calisanlar);
            }
        }
        /// <summary>
        /// Waits for every task started by DataTaskaEkle and every cache loading task.
        /// </summary>
        public static async Task TumDataTasklariBekle()
        {
            Task[] calisanlar;
            lock (calisanDataTasklari) calisanlar = calisanDataTasklari.ToArray();
            await Task.WhenAll(calisanlar.Concat(DataArray));
        }

        /// <summary>
        /// The button settings of each action interface (caption, image, shortcut, placement).
        /// </summary>
        public static Dictionary<Type, InterfaceBilgiBase> InterfaceListeAdi = InterfaceListeAdiOlustur();

        /// <summary>
        /// One entry per action interface of this assembly (those that extend IRenvivelIslem),
        /// numbered in name order so the ids stay the same from run to run (rights rows keep
        /// them). Form actions (IFormIslem, IFormIslemDar) and IEdit, whose edit-form button is the
        /// save button, get edit-form entries (their buttons and actions are set by the desktop's
        /// FuncButon), the others list entries; the button and image name are the interface name
        /// without its leading I. The caption (IslemAdi) is that name in words; a row action
        /// (IListeIslem) names the record it runs on first (#Kayit#, "101 adli Oda Durumu Deg"), as
        /// the room rack reads its room's captions (FrmRoomRack.Tile.cs: the text before "adli", and
        /// "Operasyon Takip" for the one it leaves out).
        /// </summary>
        static Dictionary<Type, InterfaceBilgiBase> InterfaceListeAdiOlustur()
        {
            var liste = new Dictionary<Type, InterfaceBilgiBase>();
            var tipler = typeof(IRenvivelIslem).Assembly.GetTypes()
                .Where(t => t.IsInterface && t != typeof(IRenvivelIslem) && typeof(IRenvivelIslem).IsAssignableFrom(t))
                .OrderBy(t => t.Name, StringComparer.Ordinal).ToList();
            int sira = 1;
            foreach (var t in tipler)
            {
                bool form = typeof(IFormIslem).IsAssignableFrom(t) || typeof(IFormIslemDar).IsAssignableFrom(t) || t == typeof(IEdit);
                InterfaceBilgiBase bilgi = form ? (InterfaceBilgiBase)new InterfaceBilgileri() : new InterfaceListeBilgileri();
                string ad = t.Name.Substring(1);
                bilgi.Id = sira;
                bilgi.ButonSira = sira;
                string islem = System.Text.RegularExpressions.Regex.Replace(ad, "(?<=[a-zçğıöşü0-9])(?=[A-ZÇĞİÖŞÜ])", " ");
                if (typeof(IListeIslem).IsAssignableFrom(t)) islem = "#Kayit# " + islem;
                bilgi.IslemAdi = typeof(ICokluSecenek).IsAssignableFrom(t) ? islem + " #Secenek#" : islem;
                bilgi.ButonAdi = ad;
                bilgi.ButonHint = ad;
                bilgi.ButonResim = ad;
                bilgi.ButonResimBuyuk = ad;
                bilgi.ButonTip = ButonTip.Genel;
                bilgi.ButonYerlesim = ButonYerlesim.Form;
                liste.Add(t, bilgi);
                sira++;
            }
            ListeButonlariEkle(liste, sira);
            // IKonumUpgrade, no IRenvivelIslem, is an edit-form action all the same (FuncButon offers it): its entry is
            // numbered after the last, so the others keep their ids.
            int son = liste.Values.Max(x => x.Id) + 1;
            liste.Add(typeof(IKonumUpgrade), new InterfaceBilgileri
            {
                Id = son, ButonSira = son, IslemAdi = "KonumUpgrade", ButonHint = "KonumUpgrade", ButonResim = "KonumUpgrade", ButonResimBuyuk = "KonumUpgrade"
            });
            return liste;
        }
        /// <summary>
        /// The list toolbar's entries (RapButon), numbered after the action interfaces: each runs
        /// its handler on the list form's RenvivelGridExportService. The reference and company
        /// filters are lookups (SecimliKutucuk); RapButon tells the company one by its "Şirket".
        /// </summary>
        static void ListeButonlariEkle(Dictionary<Type, InterfaceBilgiBase> liste, int sira)
        {
            var butonlar = new Dictionary<Type, Func<IRenvivelListForm, Action<object, EventArgs>>>
            {
                { typeof(IEditYap), f => f.RenvivelGridExportService.OnEdit },
                { typeof(IUpdateKaydet), f => f.RenvivelGridExportService.OnUpdateKaydet },
                { typeof(IExcelAt), f => f.RenvivelGridExportService.OnExcel },
                { typeof(IExcelAt2), f => f.RenvivelGridExportService.OnExcel2 },
                { typeof(IPdfAt), f => f.RenvivelGridExportService.OnPdf },
                { typeof(IRtfAt), f => f.RenvivelGridExportService.OnRtf },
                { typeof(IOnizleme), f => f.RenvivelGridExportService.OnOnizleme },
                { typeof(IPreviewAt), f => f.RenvivelGridExportService.OnPreview },
                { typeof(IKolonKaydet), f => f.RenvivelGridExportService.OnKolonKaydet },
                { typeof(IReferansGoruntule), f => f.RenvivelGridExportService.OnReferansGoruntule },
                { typeof(ISirketGoruntule), f => f.RenvivelGridExportService.OnSirketGoruntule },
            };
            foreach (var b in butonlar)
            {
                bool kutucuk = b.Key == typeof(IReferansGoruntule) || b.Key == typeof(ISirketGoruntule);
                string ad = b.Key == typeof(ISirketGoruntule) ? "Şirket" : b.Key.Name.Substring(1);
                liste.Add(b.Key, new InterfaceListeBilgileri
                {
                    Id = sira, ButonSira = sira, IslemAdi = ad, ButonAdi = ad, ButonHint = ad, ButonResim = ad, ButonResimBuyuk = ad,
                    ButonTip = kutucuk ? ButonTip.SecimliKutucuk : ButonTip.Tek, ButonYerlesim = ButonYerlesim.Bar, ButonAction = b.Value
                });
                sira++;
            }
        }
        public static InterfaceBilgiBase GetInterfaceListeAdi(Type t)
        {
            InterfaceBilgiBase bilgi;
            InterfaceListeAdi.TryGetValue(t, out bilgi);
            return bilgi;
        }
    }
}
