/*
 * Runs a background export service. Run reads the command-line mode and connection id, sets up the
 * shared data context and logging, and calls Start. Start loads the active rows of the servisler
 * table and gives each selected one a repeating timer. Each tick goes through ServisBaslat, which,
 * by the row's ServisTipi, downloads a report from the web API into a file, exchanges reservations
 * with HotelRunner, or pushes data to BookLogic. Start can also attach to the telephone exchange
 * (Santral) through a COM port, a port watchdog timer or a polled tellog file. The raw Npgsql
 * connection in con is shared by ServislerGuncelle and the exports: BaglantiAc opens it and
 * BaglantiKapat closes it around each use, and it is built from a JSON config file chosen by the
 * DATA= argument.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading.Tasks;
using System.Timers;
using Npgsql;
using Velrevex.Data.Model.Ortak;
using Velrevex.Data.Model.EntegrasyonlarClass;
using Velrevex.Data.Context;
using Newtonsoft.Json;
using Velrevex.Extensions;
using Velrevex.Interface;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using Velrevex.Data.Model.Onburo;
using Velrevex.Data.Model.EntegrasyonlarClass.Velrevex2Other;
using Velrevex.Data.Model.EntegrasyonlarClass.BookLogic.Api;
using Velrevex.Data.Model.EntegrasyonlarClass.HotelRunner.Api;
using Newtonsoft.Json.Linq;
using RenvivelData = Velrevex.Interface.Data;
using Velrevex2Other = Velrevex.Data.Model.EntegrasyonlarClass.Velrevex2Other;
public class Manager
    {
        /// <summary>
        /// Connection id taken from the DATA= argument. It is static because the static
        /// ReadConnectionParamsFromFile picks the config entry whose Id equals it. Empty means no
        /// such argument was given, and Run then leaves GenelStaticler.Postgres_HangiBaglantiId as
        /// it is.
        /// </summary>
        private  static string parambagId = "";
        /// <summary>
        /// Web API base address, read again from onbparam parameter 36 on each export; the report
        /// URLs are built on it.
        /// </summary>
        public string ServerAdres;
        private NpgsqlDataAdapter adapter;
        /// <summary>
        /// Raw Npgsql connection, created when first needed by BaglantiYukle. Each user opens it
        /// with BaglantiAc and closes it with BaglantiKapat, so two uses must not overlap.
        /// </summary>
        private NpgsqlConnection  con;
        /// <summary>
        /// Active services filled by ServislerGuncelle, each with its connection rows; Start walks
        /// this list to create the timers.
        /// </summary>
        private List<Velrevex.Data.Model.Ortak.Servisler>        getServisler;
        private Velrevex.Data.Model.Ortak.Servisler              setServisler;
        private Velrevex.Data.Model.Ortak.ServislerBaglanti      setServislerBaglanti;
        private TaskTimer                                  zamanla;
        private SantralPmsTimer                            SantralCheck;
        private List<TaskTimer>                            zamanlaList;
        private BindingList<BaglantiAyarlar> OnbConString = new BindingList<BaglantiAyarlar>();
        /// <summary>
        /// Mode flags set from args[1] in Run. secimTek marks that a known mode was given, and
        /// miraTek, runnerTek and santralTek name which one. Start skips every service and the
        /// exchange link that the chosen mode does not cover; gecer holds Start's decision on
        /// opening the exchange.
        /// </summary>
        private bool miraTek = false;
        private bool runnerTek = false;
        private bool santralTek = false;
        private bool secimTek = false;
        private bool gecer = false;
        #region Set Get Values
        public Manager() { }
        #endregion

        #region Excel Export İşlemleri
        /// <summary>
        /// Sends a plain GET to url and returns the whole response body as text. GetResponse throws
        /// a WebException on connection failures and non-success status codes, and the caller in
        /// DosyaHazirla catches and logs it.
        /// </summary>
        public string ApiRequest(string url)
        {
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
            request.Method = "GET";
            string responseFromServer = string.Empty;
            using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
            {
                Stream dataStream = response.GetResponseStream();
                StreamReader reader = new StreamReader(dataStream);
                responseFromServer = reader.ReadToEnd();
                reader.Close();
                dataStream.Close();
            }
            return responseFromServer;
        }
        /// <summary>
        /// One export at a time: the exports share the connection (con) and ServerAdres, and one
        /// closing the connection while another read on it ended the service ("Connection is not
        /// open").
        /// </summary>
        private readonly System.Threading.SemaphoreSlim dosyaHazirlaSirasi = new System.Threading.SemaphoreSlim(1);
        /// <summary>
        /// Entry point for one report export. It waits for the single slot of dosyaHazirlaSirasi
        /// (initial count 1), so a second call queues until the running export releases it in
        /// finally, even when that export throws. Because this method is async void, ServisBaslat
        /// returns as soon as the first await yields and never sees the outcome.
        /// </summary>
        public async void DosyaHazirlaCikart(Velrevex.Data.Model.Ortak.Servisler getServis)
        {
            await dosyaHazirlaSirasi.WaitAsync();
            try { await DosyaHazirla(getServis); }
            finally { dosyaHazirlaSirasi.Release(); }
        }
        /// <summary>
        /// Reads the report code from rapor by RaporId and the API base address from onbparam.
        /// Then, for each connection row of the service, it fetches the report in the configured
        /// format and saves it at the row's Adres. Every exit path, including the early returns,
        /// calls BaglantiKapat so the next export can open con again.
        /// </summary>
        private async Task DosyaHazirla(Velrevex.Data.Model.Ortak.Servisler getServis)
        {
            BaglantiAc();
            //Rapor kodunu alıyoruz.
            NpgsqlCommand com = new NpgsqlCommand("select kodu from rapor where id=@id", con);
            com.Parameters.AddWithValue("id", getServis.RaporId);
            // A missing rapor row ends the run before any request is made; the following
            // ExecuteScalar runs the same query a second time to take the value.
            if (com.ExecuteScalar() == null)
            {
                await Velrevex2Other.TextLog.WriteToIslemLog(getServis.Adi, getServis.Adi + " Tanımlı Rapor Bulunamadı. Sorgu:" + com.CommandText);
                BaglantiKapat();
                return;
            }
            string raporAdi = com.ExecuteScalar().ToString();


            //Server adresini alıyoruz.
            com = new NpgsqlCommand("select deger from onbparam where parametre  = 36", con);
            if (com.ExecuteScalar() == null)
            {
                await Velrevex2Other.TextLog.WriteToIslemLog(getServis.Adi, getServis.Adi + " Tanımlı Web Servis Adresi Bulunamadı. Sorgu:" + com.CommandText);
                BaglantiKapat();
                return;
            }
            ServerAdres = com.ExecuteScalar().ToString();



            // Rows are handled in order. The first row whose Adi differs from this machine's host
            // name logs and returns, so rows after it are not processed. A service with no rows
            // makes no request and only closes con.
            foreach (var getServislerBaglanti in getServis.ServislerBaglantilar)
            {
                if (getServislerBaglanti.Adi == Dns.GetHostName().ToString())
                {
                    string gelenDosyaText = "";
                    string url = "";
                    try
                    {
                        // Delimiter text passed to the txt endpoint. A DosyaAyrac outside the four
                        // cases leaves it empty, and Tab is sent as the word TAB rather than a tab
                        // character.
                        string ayrac = "";
                        #region Ayraç
                        if (getServis.DosyaAyrac == Ayrac.Noktali)
                        {
                            ayrac = ";";
                        }
                        else if (getServis.DosyaAyrac == Ayrac.Tab)
                        {
                            ayrac = "TAB";
                        }
                        else if (getServis.DosyaAyrac == Ayrac.Pipeli)
                        {
                            ayrac = "|";
                        }
                        else if (getServis.DosyaAyrac == Ayrac.Diyezli)
                        {
                            ayrac = "#";
                        }

                        #endregion

                        // The URL depends on the file type, and raporAdi and ayrac go into the
                        // query as they are, without URL encoding. For example, with base address
                        // B, code R1 and Noktali, the txt URL is
                        // B/api/GetList/GetText?Kodu=R1&Delimiter=;&FileName=download.txt. A
                        // DosyaTuru outside these three leaves url empty, and the request below
                        // then fails into the catch.
                        if (getServis.DosyaTuru == DosyaTuru.ApiTxtFile)
                        {
                            url = ServerAdres + "/api/GetList/GetText?Kodu=" + raporAdi + "&Delimiter=" + ayrac + "&FileName=download.txt";
                        }
                        else if (getServis.DosyaTuru == DosyaTuru.ApiJson)
                        {
                            url = ServerAdres + "/api/GetList/GetJson?Kodu=" + raporAdi;
                        }
                        else if (getServis.DosyaTuru == DosyaTuru.ApiXml)
                        {
                            url = ServerAdres + "/api/GetList/GetXml?Kodu=" + raporAdi;
                        }

                        // WebClient saves text files straight to Adres. JSON and XML bodies are
                        // read into memory instead and written in the next try block.
                        if (getServis.DosyaTuru == DosyaTuru.ApiTxtFile)
                        {
                            WebClient Client = new WebClient();
                            Client.DownloadFile(url, getServislerBaglanti.Adres.ToString());
                            await Velrevex2Other.TextLog.WriteToIslemLog(getServis.Adi, getServis.Adi + " Task ApiTxtFile İndirme Başarılı. Url : " + url);
                            await Velrevex2Other.TextLog.WriteToIslemLog(getServis.Adi, getServis.Adi + " Task Dosya Oluşturuldu. Adres : " + getServislerBaglanti.Adres);
                        }
                        else
                        {
                            gelenDosyaText = ApiRequest(url);
                            await Velrevex2Other.TextLog.WriteToIslemLog(getServis.Adi, getServis.Adi + " Task ApiRequest Başarılı. Url : " + url);
                        }
                    }
                    catch (Exception ex)
                    {
                        // A failed download or request closes con and ends the whole run, skipping
                        // any remaining connection rows.
                        await Velrevex2Other.TextLog.WriteToIslemLog(getServis.Adi, getServis.Adi + " Task ApiRequest HATA. Url : " + url + " Message : " + ex.Message.ToString() + " Data : " + ex.Data?.ToString() + " Stack Trace : " + ex.StackTrace);
                        BaglantiKapat();
                        return;
                    }

                    try
                    {
                        // Only JSON and XML bodies are written here. With append false,
                        // StreamWriter overwrites an existing file, and Encoding.UTF8 puts a byte
                        // order mark at its start.
                        if (getServis.DosyaTuru != DosyaTuru.ApiTxtFile)
                        {
                            StreamWriter streamFile = new StreamWriter(getServislerBaglanti.Adres.ToString(), false, Encoding.UTF8);
                            streamFile.Write(gelenDosyaText);
                            streamFile.Close();
                            streamFile.Dispose();
                            await Velrevex2Other.TextLog.WriteToIslemLog(getServis.Adi, getServis.Adi + " Task Dosya Oluşturuldu. Adres : " + getServislerBaglanti.Adres);
                        }
                    }
                    catch (Exception ex)
                    {
                        // A write failure is only logged, and the loop goes on with the next
                        // connection row.
                        await Velrevex2Other.TextLog.WriteToIslemLog(getServis.Adi, getServis.Adi + " Task Dosya Oluşturmada HATA. Adres : " + getServislerBaglanti.Adres + " Message : " + ex.Message.ToString() + " Data : " + ex.Data?.ToString() + " Stack Trace : " + ex.StackTrace);
                    }
                }
                else
                {
                    await Velrevex2Other.TextLog.WriteToIslemLog(getServis.Adi, "Bilgisayar Adı Uyuşmuyor! Bilgisayar Adı:" + Dns.GetHostName().ToString());
                    BaglantiKapat();
                    return;
                }
            }
            // Reached only when every row matched this machine; closes con for the next user.
            BaglantiKapat();
        }
        #endregion

        #region Run
        /// <summary>
        /// Starts the service once. It reads the mode and connection id from the command line,
        /// builds the shared data context on the first call, sets the log location and calls Start.
        /// Start is async void, so exceptions thrown inside it do not reach the catch here.
        /// </summary>
        public async void Run()
        {
            try
            {
                //Param olarak çalışmayı belirlediğimiz işlemi başlatırız. İlk parametre MIRA ise MIRA yı çalıştırırız Sanrtal ise Santralı dinleriz.
                string[] args = Environment.GetCommandLineArgs();
                // args[0] is the program path, so only a second element can carry a mode. MIRA,
                // SANTRAL or HOTELRUNNER sets secimTek and one mode flag. Any other value sets
                // none, and Start then runs every service and the exchange link.
                if (args?.Count() > 1)
                {
                    string gelParam = args[1];

                    switch (gelParam)
                    {
                        case "MIRA":
                            miraTek = true;
                            secimTek = true;
                            break;
                        case "SANTRAL":
                            santralTek = true;
                            secimTek = true;
                            break;
                        case "HOTELRUNNER":
                            runnerTek = true;
                            secimTek = true;
                            break;
                    }
                    //Bağlantı id mizi kullanıyorsak onu parametre olarak alacagız 
                    foreach (string dt in args)
                    {
                        if (dt.Length > 4)
                        {
                            if (dt.Substring(0, 5) == "DATA=")
                            {
                                parambagId = dt.Substring(5, dt.Length - 5);
                            }
                        } 
                    }
                }



                // A non-null context means setup already ran in this process, so a repeated Run
                // call skips it.
                if (datastatic._dbContext == null)
                {
                    //Veritabanı bağlantılarımız modellerimiz aktarılıyor:
                    GenelStaticler.Modeller = staticContext.GetModeller(MenuModul.Santral, true);
                    staticContext.Modeller = staticContext.GetModeller(MenuModul.Santral, true);
                    GenelStaticler.veritabanilocal = true;


                    //Data bağlantımız yaratılır.
                    if (parambagId != "")
                        GenelStaticler.Postgres_HangiBaglantiId = parambagId;

                    GenelStaticler.RenvivelData = VelrevexDbManager.Instance;
                    // The raw-SQL connection the models' queries run on (Kur.getKurGetir, the PBX's
                    // duplicate check), as the other programs' starts make it.
                    baglanti.staticbag = new baglanti();
                    datastatic.staticbag = baglanti.staticbag;
                    // The context's own connection is opened once here and left open for the life
                    // of the process.
                    datastatic._dbContext = new VelrevexContext();
                    datastatic._dbContext.Database.Connection.Open();
                    // The service loads its caches on first use: change notices are taken from the
                    // start (else each waits the notice handler's 100 s fallback).
                    lock (GenelStaticler.Lockobject)
                    {
                        GenelStaticler.UpdateKabulet = true;
                    }
                }

                #region Log Ayarları
                // The log location is set only after the database setup above. The catch block
                // sets it again so that a failure during setup can still be written.
                Velrevex2Other.TextLog.LogPath = AppDomain.CurrentDomain.BaseDirectory + "\\Logs";
                Velrevex2Other.TextLog.ServisAdi = "RenvivelExportService";
                #endregion

                await Velrevex2Other.TextLog.WriteToIslemLog("GENEL", "RenvivelExportService Başlatıldı..");
                Start();
            }
            catch (Exception Err)
            {
                Velrevex2Other.TextLog.LogPath = AppDomain.CurrentDomain.BaseDirectory + "\\Logs";
                Velrevex2Other.TextLog.ServisAdi = "RenvivelExportService";

                await Velrevex2Other.TextLog.WriteToIslemLog("HATA", "Run() Exception " + Err.Message.ToString());
                if (Err.InnerException != null)
                {
                    await Velrevex2Other.TextLog.WriteToIslemLog("HATA", "Run() InnerException " + Err.InnerException.Message.ToString());
                }
            }
        }
        /// <summary>
        /// Reloads the active services into a new getServisler list: rows of servisler whose
        /// silinmis and pasif are both 'False', each with its servislerbaglanti rows. A conversion
        /// or database error is thrown to the caller; when the method returns, the result is always
        /// true.
        /// </summary>
        public bool ServislerGuncelle()
        {
            BaglantiAc();
            // BaglantiAc has already opened con, and Fill leaves an open connection open, so the
            // per-service query below runs on the same connection.
            adapter = new NpgsqlDataAdapter("select * from servisler where silinmis = 'False' and pasif = 'False'", con);
            DataSet ds = new DataSet();
            adapter.Fill(ds);
            getServisler = new List<Velrevex.Data.Model.Ortak.Servisler>();
            foreach (DataRow row in ds.Tables[0].Rows)
            {
                setServisler = new Velrevex.Data.Model.Ortak.Servisler();
                setServisler.Id = Convert.ToInt32(row["id"].ToString());
                setServisler.Kategori = (ServisKategori)Convert.ToInt32(row["kategori"].ToString());
                setServisler.DosyaTuru = (DosyaTuru)Convert.ToInt32(row["dosyaturu"].ToString());
                setServisler.DosyaAyrac = (Ayrac)Convert.ToInt32(row["dosyaayrac"].ToString());
                setServisler.Dakika = Convert.ToInt32(row["dakika"].ToString());
                // baslangic and bitis are parsed with TimeSpan.Parse; for example, 08:30:00 gives
                // 8 hours 30 minutes.
                setServisler.Baslangic = TimeSpan.Parse(row["baslangic"].ToString());
                setServisler.Bitis = TimeSpan.Parse(row["bitis"].ToString());
                setServisler.RaporId = Convert.ToInt32(row["raporid"].ToString());
                setServisler.Kodu = row["kodu"].ToString();
                setServisler.Adi = row["adi"].ToString();
                // Booleans are converted from their text form, so the stored values must read True
                // or False.
                setServisler.Pasif = Convert.ToBoolean(row["pasif"].ToString());
                setServisler.SirketId = Convert.ToInt32(row["sirketid"].ToString());
                setServisler.Silinmis = Convert.ToBoolean(row["silinmis"].ToString());
                setServisler.ServisTipi = ServisTipi.DosyaHazirla;
                // A null servistipi column keeps the default set just above, DosyaHazirla.
                if (row["servistipi"] != DBNull.Value)
                    setServisler.ServisTipi = (ServisTipi)Convert.ToInt32(row["servistipi"].ToString());



                //Bu servislerin getServislerBaglantiList değerini alıyoruz
                adapter = new NpgsqlDataAdapter("select * from servislerbaglanti where servislerid=@servislerid", con);
                adapter.SelectCommand.Parameters.AddWithValue("servislerid", setServisler.Id);
                DataSet ds1 = new DataSet();
                adapter.Fill(ds1);
                foreach (DataRow row1 in ds1.Tables[0].Rows)
                {
                    setServislerBaglanti = new Velrevex.Data.Model.Ortak.ServislerBaglanti();
                    setServislerBaglanti.Id = Convert.ToInt32(row1["id"].ToString());
                    setServislerBaglanti.ServislerId = Convert.ToInt32(row1["servislerid"].ToString());
                    setServislerBaglanti.Adres = row1["adres"].ToString();
                    setServislerBaglanti.Kodu = row1["kodu"].ToString();
                    setServislerBaglanti.Adi = row1["adi"].ToString();
                    setServislerBaglanti.SirketId = Convert.ToInt32(row1["sirketid"].ToString());
                    setServislerBaglanti.Silinmis = Convert.ToBoolean(row1["silinmis"].ToString());
                    setServisler.ServislerBaglantilar.Add(setServislerBaglanti);
                }
                getServisler.Add(setServisler);
            }
            BaglantiKapat();
            return true;

        }

        /// <summary>
        /// Reads the working date and loads the services. It starts a timer for each selected
        /// service and runs each service once at once, then opens the exchange link if the mode
        /// allows. Being async void, it keeps running past its first await after Run has returned.
        /// </summary>
        public async void Start()
        {
            // FirstOrDefault().Deger needs a CALISMA_TARIHI row in OnbParam; the date is kept in
            // OnburoParams.OnburoTarihi for the rest of the service.
            OnburoParams.OnburoTarihi = Convert.ToDateTime(RenvivelData.ReadWrite<OnbParam>(s => s.Parametre == OnbParamTip.CALISMA_TARIHI).DataList.FirstOrDefault().Deger);


            // ExportService servislerinin başlatılma işlemleri:
            if (this.ServislerGuncelle())
            {
                zamanlaList = new List<TaskTimer>();
                foreach (Velrevex.Data.Model.Ortak.Servisler getServis in getServisler)
                {
                    // With a mode given, DosyaHazirla services run only under MIRA and HotelRunner
                    // services only under HOTELRUNNER. Every other type, BookLogic included, is
                    // skipped, and under SANTRAL all services are skipped.
                    if (secimTek)
                    {
                        //Eğer MIRA ya da HOTELRUNNER ise aktif edilmiş olmazsa o servis baştan başlatılmayacaktır.
                        switch (getServis.ServisTipi)
                        {
                            case ServisTipi.DosyaHazirla:
                                if (miraTek == false)
                                    continue;
                                break;
                            case ServisTipi.HotelRunner:
                                if (runnerTek == false)
                                    continue;
                                break;
                            default:
                                continue;
                        }
                    }

                    zamanla = new TaskTimer();
                    // The interval in milliseconds is Dakika × 100,000. Dakika 5 gives 500,000 ms,
                    // or 500 seconds between runs.
                    zamanla.Interval = getServis.Dakika * 1 * 1000 * 100;
                    zamanla.AutoReset = true;
                    zamanla.Enabled = true;
                    // Zamanlayici_Elapsed reads the service back from TaskServisler, so one
                    // handler serves every timer.
                    zamanla.Elapsed += Zamanlayici_Elapsed;
                    zamanla.TaskServisler = getServis; //TASK a void dışardan parametre veriyoruz..:) 
                    zamanla.Start();
                    zamanlaList.Add(zamanla);

                    await Velrevex2Other.TextLog.WriteToIslemLog(getServis.Adi, getServis.Adi + " Task Açılıyor. Zamanlama Süresi " + getServis.Dakika.ToString() + " Dakika...");

                    // The first run happens right away instead of after one interval.
                    ServisBaslat(getServis);

                }
            }


            //SANTRAL pms programı için arka planda listen işlemleri yapılır.
            gecer = true;
            //Eğer sadece HOTELRUNNER veya sadece MIRA çalışmasını istiyorsak SANTRAL inin kendi çalışmasını devretmeyelim. Burada MIRA ve Hotelrunner çalışsa dahi bir şekilde SANTRAL açılmaktadır.
            if (secimTek && !santralTek) gecer = false;


            // Only the first non-deleted exchange row is used. Without one, or when a mode other
            // than SANTRAL was given, no exchange link is opened.
            Santral tekSantral = RenvivelData.ReadWrite<Santral>(x => x.Silinmis == false).DataList.FirstOrDefault();
            if (tekSantral != null && gecer == true)
            {
                SantralPms PmsSantral = new SantralPms();
                PmsSantral.getSantral = tekSantral;
                // Nothing more is set up when Open returns false. Otherwise the link type chooses
                // passive listening, a port watchdog, or tellog polling.
                if (await PmsSantral.Open())
                    switch (PmsSantral.getSantral.Baglanti)
                    {
                        case SantralBaglanti.ComPort:
                            PmsSantral.PacketListen();  //Veerecek packetleri dinleyecektir..
                            break;

                        case SantralBaglanti.ComPortReconnect:
                            SantralCheck = new SantralPmsTimer();
                            // 1 × 1 × 1 × 1 × 100000 = 100,000 ms, so the port is checked every
                            // 100 seconds.
                            SantralCheck.Interval = 1 * 1 * 1 * 1 * 100000;
                            SantralCheck.AutoReset = true;
                            SantralCheck.Enabled = true;
                            SantralCheck.Elapsed += SantralCheck_Elapsed;
                            SantralCheck.TaskSantralPms = PmsSantral; //TASK a void dışardan parametre veriyoruz..:) 
                            SantralCheck.Start();

                            await Velrevex2Other.TextLog.WriteToIslemLog("KONTROL", "Com Port Kontrol Task Açılıyor. Zamanlama Süresi 1 Dakika...");
                            break;

                        case SantralBaglanti.Tellog:
                            SantralCheck = new SantralPmsTimer();
                            // 50,000 ms, so the tellog file is polled every 50 seconds; the
                            // handler stops this timer while a poll runs.
                            SantralCheck.Interval = 1 * 1 * 1 * 1 * 50000;
                            SantralCheck.AutoReset = true;
                            SantralCheck.Enabled = true;
                            SantralCheck.Elapsed += SantralTellogCheck_Elapsed;
                            SantralCheck.TaskSantralPms = PmsSantral; //TASK a void dışardan parametre veriyoruz..:) 
                            SantralCheck.Start();

                            await Velrevex2Other.TextLog.WriteToIslemLog("KONTROL", "Tellog Kontrol Task Açılıyor. Zamanlama Süresi 1 Dakika...");
                            break;
                    }
            }
        }

        /// <summary>
        /// Port watchdog for ComPortReconnect. It logs when the port is open; when the port is
        /// closed, it disposes it and calls Open again. The timer is not stopped here, so ticks
        /// keep coming during a reopen.
        /// </summary>
        private async void SantralCheck_Elapsed(object sender, ElapsedEventArgs e)
        {
            try
            {
                SantralPmsTimer getTask = (SantralPmsTimer)sender;
                SantralPms getSantralPms = getTask.TaskSantralPms;
                if (getSantralPms.comPort.IsOpen)
                {
                    await Velrevex2Other.TextLog.WriteToIslemLog("KONTROL", "Com Port Açık.");
                }
                if (!getSantralPms.comPort.IsOpen)
                {
                    await Velrevex2Other.TextLog.WriteToIslemLog("HATA", "Com Port Kapalı. Yeniden Başlatılıyor...");
                    getSantralPms.comPort.Close();
                    getSantralPms.comPort.Dispose();
                    await getSantralPms.Open();
                }

            }
            catch (Exception Err)
            {
                Velrevex2Other.TextLog.LogPath = AppDomain.CurrentDomain.BaseDirectory + "\\Logs";
                Velrevex2Other.TextLog.ServisAdi = "RenvivelExportService";

                await Velrevex2Other.TextLog.WriteToIslemLog("HATA", "SantralCheck_Elapsed() Exception " + Err.Message.ToString());
                if (Err.InnerException != null)
                {
                    await Velrevex2Other.TextLog.WriteToIslemLog("HATA", "SantralCheck_Elapsed() InnerException " + Err.InnerException.Message.ToString());
                }
            }
        }

        /// <summary>
        /// Tellog polling: stops its timer and reads every line of the file at TellogAdres, then
        /// empties the file. Each line then goes to getPacketToRenvivel, and the timer restarts at
        /// the end whatever happened inside the try. A missing file is logged and tried again on
        /// the next tick.
        /// </summary>
        private async void SantralTellogCheck_Elapsed(object sender, ElapsedEventArgs e)
        {
            SantralPmsTimer santPms = sender as SantralPmsTimer;
            santPms.Stop();
            try
            {
                SantralPmsTimer getTask = (SantralPmsTimer)sender;
                SantralPms getSantralPms = getTask.TaskSantralPms;
                List<string> tellogList = new List<string>();
                string tellogDosya = getSantralPms.getSantral.TellogAdres;
                if (File.Exists(tellogDosya))
                {
                    StreamReader reader = new StreamReader(tellogDosya);
                    try
                    {
                        string line;
                        while ((line = reader.ReadLine()) != null)
                        {
                            tellogList.Add(line);
                        }
                        reader.Dispose();
                    }
                    catch (Exception ex)
                    {
                        reader.Dispose();
                        await Velrevex2Other.TextLog.WriteToIslemLog("KONTROL", "Tellog Dosya Okunurken Hata. Hata:" + ex.ToString());
                    }

                    // Lines are processed only after FileMode.Truncate has emptied the file. If
                    // truncating fails, the lines stay in the file and are read again on the next
                    // poll; if it succeeds, the processed lines are gone from the file.
                    if (tellogList.Count > 0)
                    {
                        try
                        {
                            using (FileStream fs = new FileStream(tellogDosya, FileMode.Truncate))
                            {
                                foreach (string packet in tellogList)
                                {
                                    await Velrevex2Other.TextLog.WriteToIslemLog("SANTRAL", "GELEN <= " + packet);
                                    // Each line is tried on its own: a failed line is logged and
                                    // dropped, and the remaining lines still run.
                                    try
                                    {
                                        await getSantralPms.getPacketToRenvivel(packet);
                                    }
                                    catch (Exception ex)
                                    {
                                        await Velrevex2Other.TextLog.WriteToIslemLog("SANTRAL", "KAYIT ISLENEMEDI <= " + packet + " Hata:" + ex.ToString());
                                    }
                                }
                            }
                        }
                        catch
                        {
                            await Velrevex2Other.TextLog.WriteToIslemLog("KONTROL", "Tellog Truncate Yapılamadı. İşleme Devam Edilmiyor." + tellogDosya);
                        }
                    }
                }
                else
                {
                    await Velrevex2Other.TextLog.WriteToIslemLog("KONTROL", "Tellog Dosya Bulunamadı. Dosya:" + tellogDosya);
                }

            }
            catch (Exception Err)
            {
                Velrevex2Other.TextLog.LogPath = AppDomain.CurrentDomain.BaseDirectory + "\\Logs";
                Velrevex2Other.TextLog.ServisAdi = "RenvivelExportService";

                await Velrevex2Other.TextLog.WriteToIslemLog("HATA", "SantralTellogCheck_Elapsed() Exception " + Err.Message.ToString());
                if (Err.InnerException != null)
                {
                    await Velrevex2Other.TextLog.WriteToIslemLog("HATA", "SantralTellogCheck_Elapsed() InnerException " + Err.InnerException.Message.ToString());
                }
            }
            // Placed outside the try, so the timer restarts even after an error.
            santPms.Start();
        }
        private void BookLogicVeriIsle()
        {
            BookLogicMainProcess();
        }
        /// <summary>
        /// Sends data to BookLogic through BookLogicService.SendToService. The returned text is
        /// logged only when it is not empty.
        /// </summary>
        private async void BookLogicMainProcess()
        {
            //velrevex -> BookLogic
            BookLogicService bookLogicService = new BookLogicService();
            string res = bookLogicService.SendToService();
            if (res != "")
            {
                await TextLog.WriteToIslemLog("BookLogic", res);
            }
        }





        /// <summary>
        /// Runs HotelRunner passes by the REFERANSLI setting. With no row, nothing runs; with Deger
        /// false, one pass runs with reference 0; with Deger true, one pass runs per non-deleted
        /// OnbReferans. The WEB_SERVIS_ADRES row is passed along to each pass.
        /// HotelRunnerMainProcess is async void, so the passes start without waiting, and the
        /// closing log line can come before they finish.
        /// </summary>
        public void HotelRunnerVeriIsle()
        {
            TextLog.WriteToIslemLogSync("HotelRunner", $"Zaman : {DateTime.Now.ToString()} Json : Entegrasyon Başladı");
            try
            {
                OnbParam referansliParam = Velrevex.Interface.Data.ReadWrite<OnbParam>(x => x.Kodu == "REFERANSLI").DataList.FirstOrDefault();
                OnbParam webservisadresparam = Velrevex.Interface.Data.ReadWrite<OnbParam>(x => x.Kodu == "WEB_SERVIS_ADRES").DataList.FirstOrDefault();
                if (referansliParam != null)
                {
                    // Convert.ToBoolean needs Deger to read True or False; any other text throws
                    // and lands in the catch below.
                    if (!Convert.ToBoolean(referansliParam.Deger))
                    {
                        HotelRunnerMainProcess(0, webservisadresparam);
                    }
                    else
                    {
                        List<OnbReferans> references = Velrevex.Interface.Data.ReadWrite<OnbReferans>(x => x.Silinmis == false).DataList;
                        if (references.Count > 0)
                        {
                            foreach (OnbReferans reference in references)
                            {
                                HotelRunnerMainProcess(reference.Id, webservisadresparam);
                            }
                        }
                    }
                }

            }
            catch (Exception Err)
            {
                TextLog.WriteToIslemLogSync("HotelRunner", $"Zaman : {DateTime.Now.ToString()} Hata : {Err.ToString()}Entegrasyon Hata");
            }
            TextLog.WriteToIslemLogSync("HotelRunner", $"Zaman : {DateTime.Now.ToString()} Json : Entegrasyon Bitti");
        }
        /// <summary>
        /// One HotelRunner pass. It fetches reservations as JSON for the reference and logs them,
        /// then hands non-empty JSON to SendToService. After that it confirms delivery for each
        /// result that has a positive local reservation id and is new. Errors are logged, not
        /// thrown.
        /// </summary>
        public async void HotelRunnerMainProcess(int referansId = 0, OnbParam onbParam = null)
        {
            try
            {
                //velrevex -> runner
                HotelRunnerService hotelRunnerService = new HotelRunnerService();
                string res = hotelRunnerService.HotelRunnerReservations(true, referansId);
                await TextLog.WriteToIslemLog("HotelRunner", $"Zaman : {DateTime.Now.ToString()} Json : {res}");
                if (!string.IsNullOrEmpty(res))
                {
                    //runner -> velrevex
                    var resList = hotelRunnerService.SendToService(res, referansId, onbParam);
                    if (resList.Count > 0)
                    {
                        foreach (var item in resList)
                        {
                            //runner
                            if (item.renvivelRezId > 0 && item.NewReservation)
                            {
                                // Delivery is confirmed with the message uid and the local
                                // reservation id. The reply is logged with null-conditional
                                // access, so a null teslim still logs.
                                var teslim = hotelRunnerService.HotelRunnerConfirmDeliveration(item.messageUid, item.renvivelRezId.ToString());
                                await TextLog.WriteToIslemLog("HotelRunner", $"Zaman : {DateTime.Now.ToString()} Teslim : {item.hrNumber} RezId : {item.renvivelRezId} Cevap : {teslim?.status} {teslim?.message}");
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                await TextLog.WriteToIslemLog("HotelRunner", $"Zaman : {DateTime.Now.ToString()} Hata : {ex.ToString()}");
            }
        }
        #endregion

        #region Diğer Methodlar

        #region veritabanı
        #region Bağlantı
        /// <summary>
        /// Opens con, first creating it from the config file when it does not exist. If Open fails
        /// for any reason, a fresh connection object is built and opened once more. A second
        /// failure is only logged and is not thrown to the caller.
        /// </summary>
        private async void BaglantiAc()
        {
            try
            {
                if (con == null)
                    BaglantiYukle();

                con.Open(); //veritabanı ile bağlantı kur.
            }
            catch
            {
                try
                {
                    BaglantiYukle();
                    con.Open(); //veritabanı ile bağlantı kur.
                }
                catch (Exception Err)
                {
                    await Velrevex2Other.TextLog.WriteToIslemLog("GENEL", "Connection Bağlanti Hatası. Message : " + Err.Message.ToString());
                }
            }
        }//Connection aç.
        /// <summary>
        /// Closes con; any error, including a null con, is logged rather than thrown.
        /// </summary>
        private async void BaglantiKapat()
        {
            try
            {
                con.Close(); //veritabanı ile bağlantı yi kes.
            }
            catch (Exception Err)
            {
                await Velrevex2Other.TextLog.WriteToIslemLog("GENEL", "Connection Bağlanti Kapatma Hatası. Message : " + Err.Message.ToString());
            }
        }//Connection kapat.
        /// <summary>
        /// Builds a new NpgsqlConnection from the config entry and replaces any previous con
        /// object. KeepAlive=1 asks Npgsql for a keepalive after 1 second of inactivity.
        /// </summary>
        private void BaglantiYukle()
        {
            var p = ReadConnectionParamsFromFile();
            string ssl = p.SSL ? " SSLMode = Require; " : "";
            // The password is stored encrypted in the config file (with the key BaglantiEtc reads the
            // same file with) and decrypted here. With SSL,
            // the mode is set to Require and a client certificate callback is attached below.
            con = new NpgsqlConnection($"Server={p.Server};Username={p.Username};Port={p.Port};Password={StringHelper.MD5Decrypt(p.Password, "sifre")};Database={p.Database};ApplicationName=Export Service;KeepAlive=1;{ssl}");

            if (p.SSL)
                con.ProvideClientCertificatesCallback += staticContext.LoadRenvivelSSL;
        }
        private static BaglantiAyarlar ReadConnectionParamsFromFile()
        {
            // The config path comes from the ASYACONNECTIONCFG environment variable, or else the
            // default path.
            string myfile = Environment.GetEnvironmentVariable("ASYACONNECTIONCFG") ?? @"C:\etc\asyaconnection.cfg";
            BaglantiAyarlar baglantiAyarlari = null;
            if (File.Exists(myfile))
            {
                // A list file is filtered by Id == parambagId; with no matching entry, the result
                // is null.
                if (IsListBaglantiAyarlar(myfile))
                    return JsonConvert.DeserializeObject<List<BaglantiAyarlar>>(File.ReadAllText(myfile)).Where(s => s.Id == parambagId).FirstOrDefault();
                else
                    return JsonConvert.DeserializeObject<BaglantiAyarlar>(File.ReadAllText(myfile));
            }
            else
            {
                // With no file, an empty settings object is written as JSON at that path, so the
                // file exists for the next attempt. The ArgumentException then stops this
                // connection attempt.
                baglantiAyarlari = new BaglantiAyarlar();
                File.WriteAllText(myfile, JsonConvert.SerializeObject(baglantiAyarlari));
                throw new ArgumentException("Database bağlantı bilgileri alınamadı(fromFILE)", "original");
            }
        }
        /// <summary>
        /// Only the first character decides: '[' means a JSON array of settings. An empty file
        /// leaves the buffer at '\0', and leading whitespace hides the bracket; both cases count as
        /// a single object.
        /// </summary>
        private static bool IsListBaglantiAyarlar(string myfile)
        {
            char[] buffer = new char[1];
            using (StreamReader reader = new StreamReader(myfile))
            {
                reader.Read(buffer, 0, buffer.Length);
            }

            if (buffer[0].Equals('[')) return true;
            else return false;
        }
        #endregion
        #endregion

        #region Timer Elapsed 
        /// <summary>
        /// Handler shared by every service timer. It takes the service from the sending timer,
        /// stops the timer, counts the run in Tekrarlanma, runs the service and starts the timer
        /// again. DosyaHazirlaCikart and HotelRunnerMainProcess are async void, so the restart can
        /// come before their work ends; the semaphore in DosyaHazirlaCikart keeps exports from
        /// overlapping.
        /// </summary>
        private async void Zamanlayici_Elapsed(object sender, ElapsedEventArgs e)
        {
            //verileri işlemeye başla
            // Timeri durdur...:)
            TextLog.ServisAdi = "RenvivelExportService";
            try
            {
                TaskTimer getTask = (TaskTimer)sender;
                Velrevex.Data.Model.Ortak.Servisler getServis = getTask.TaskServisler;
                getTask.Stop();
                getTask.Tekrarlanma = getTask.Tekrarlanma + 1;
                ServisBaslat(getServis);
                getTask.Start();
            }
            catch (Exception Err)
            {
                await TextLog.WriteToIslemLog("HATA", "Zamanlayici_Elapsed() Exception " + Err.Message.ToString());
                if (Err.InnerException != null)
                {
                    await TextLog.WriteToIslemLog("HATA", "Zamanlayici_Elapsed() InnerException " + Err.InnerException.Message.ToString());
                }
            }
        }
        #endregion

        /// <summary>
        /// Dispatches by ServisTipi. HotelRunner does not use the row's other fields and runs every
        /// configured reference, and a type other than these three does nothing.
        /// </summary>
        public void ServisBaslat(Velrevex.Data.Model.Ortak.Servisler getServis)
        {
            if (getServis.ServisTipi == ServisTipi.HotelRunner)
            {
                HotelRunnerVeriIsle();
            }
            else if (getServis.ServisTipi == ServisTipi.DosyaHazirla)
            {
                DosyaHazirlaCikart(getServis);
            }
            else if (getServis.ServisTipi == ServisTipi.BookLogic)
            {
                BookLogicVeriIsle();
            }
        }
        #endregion
    }
