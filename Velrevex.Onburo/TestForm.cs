/*
 * A test bench form whose buttons exercise the data layer. They read records from the in-memory
 * store (ReadRam) and from the server (ReadSrv), run predicate lists and raw SQL through the
 * shared connection, and eager-load through Entity Framework. Most handlers bind their result to
 * gridControl1 or show it in a message box. The longest path is MahsupBilgiDonXml. It parses a
 * date, takes the shared Locker.Kilit monitor, gets Mahsup records through GetMahsupList, and
 * writes each one with its rows as XML, turning ids into codes by server reads. button11 calls it
 * from 120 threads at once.
 */
using Velrevex.Base.Forms;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Velrevex.Interface;
using Velrevex.IoC;
using Velrevex.Data;
using Velrevex.Data.Model.Ortak;
using Velrevex.Data.Model.Onburo;
using DevExpress.Data;
using Velrevex;
using Velrevex.Report;
using Velrevex.Data.Context;
using System.Data.Entity;
using System.IO;
using Velrevex.Pos;
using Velrevex.Muhasebe;
using DevExpress.LookAndFeel;
using Npgsql;
using System.Xml;
using Velrevex.Extensions;
using Velrevex.Data.Model.Muhasebe;
using Velrevex.Data.Model;
using Velrevex.Data.Model.EntegrasyonlarClass.Velrevex2Other;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.Drawing;
using Velrevex.Base.Components;
using DevExpress.XtraSplashScreen;
using System.Data.Entity.Infrastructure;

namespace Velrevex.Onburo
{
    public partial class TestForm : BaseForm,IControlRenvivel
    {

        /// <summary>
        /// Static, so every TestForm instance shares one connection object: the one
        /// baglanti.staticbag referenced when this class was first initialized.
        /// </summary>
        public static Velrevex.Data.Context.baglanti bag = Velrevex.Data.Context.baglanti.staticbag;
        public void GrafikUpdate()
        { }
        /// <summary>
        /// Sample nested types that feed the in-memory list in view. Each Viewer holds a rez and a
        /// separate geceleme in gecelo.
        /// </summary>
        public class Viewer
        {
            public int no { get; set; }
            public string adi { get; set; }
            public virtual rez rez { get; set; }
            public virtual geceleme gecelo { get; set; }
        }
        /// <summary>
        /// The property initializer runs before the constructor body, so gecelemeler already exists
        /// when the constructor adds its seeded entry. DefGece reads index 0 and throws if the list
        /// is replaced by an empty one.
        /// </summary>
        public class rez
        {
            public virtual List<geceleme> gecelemeler { get; set; } = new List<geceleme>();
            public rez()
            {
                gecelemeler.Add(new geceleme() { adi = "Icerde geceleme", no = 123456789 });
            }
            public int no { get; set; }
            public string adi { get; set; }
            public virtual geceleme DefGece => gecelemeler[0];
        }
        public class geceleme
        {

            public int no { get; set; }
            public string adi { get; set; }
        }

        public class Makaleler
        {
            public int id { get; set; }
            public string baslik { get; set; }
        }

        /// <summary>
        /// Four sample rows. Each rez created here also gets the geceleme its constructor seeds, so
        /// for the first row gecelo.no is 12 while rez.DefGece.no is 123456789.
        /// </summary>
        private object view = new List<Viewer>()
        {
            new Viewer(){no=1,adi="sdfsdjk",rez=new rez(){adi="rezadi",no=11112},gecelo=new geceleme(){adi="geceadi",no=12}},
            new Viewer(){no=2,adi="sdfxczvcxsdjk",rez=new rez(){adi="rezadi2",no=11112},gecelo=new geceleme(){adi="gceadi",no=132}},
            new Viewer(){no=3,adi="sdfsxcvxcdjk",rez=new rez(){adi="rezadi3",no=15512},gecelo=new geceleme(){adi="geadi",no=142}},
            new Viewer(){no=4,adi="sdcxzvxzcfsdjk",rez=new rez(){adi="rezad4",no=11552},gecelo=new geceleme(){adi="gadi",no=152}}
        };
        public TestForm()
        {
            InitializeComponent();

        }

        /// <summary>
        /// Hands the action and this form to RenvivelInvoke and returns whatever it returns.
        /// </summary>
        public object InvokeRenvivel(Action Act)
        {
            return Interface.GenelStaticler.UserMessages.RenvivelInvoke(Act, this);
        }


        /// <summary>
        /// Reads the Depkod with id 1 from the in-memory store and shows its name.
        /// </summary>
        private void ramtekoku_Click(object sender, EventArgs e)
        {
            Velrevex.Data.Model.Onburo.Depkod depk = Velrevex.Interface.Data.ReadRam<Depkod>(1);
            MessageBox.Show(depk.Adi);
        }

        /// <summary>
        /// Keeps only rows whose Silinmis flag is false. ToList materializes them before the grid
        /// binds.
        /// </summary>
        private void ramcokoku_Click(object sender, EventArgs e)
        {
            var dep = Velrevex.Interface.Data.ReadRam<Depkod>(s => s.Silinmis == false);
            gridControl1.DataSource = dep.ToList();

        }

        private void srvtekoku_Click(object sender, EventArgs e)
        {
            var dep = Velrevex.Interface.Data.ReadSrv<Depkod>(1);
            MessageBox.Show(dep.Adi);
        }

        /// <summary>
        /// The same filter as ramcokoku_Click, but read from the server, with null as the second
        /// argument.
        /// </summary>
        private void srvcokoku_Click(object sender, EventArgs e)
        {
            var dep = Velrevex.Interface.Data.ReadSrv<Depkod>(s => s.Silinmis == false, null);
            gridControl1.DataSource = dep.ToList();
        }




        /// <summary>
        /// Reads Depkod 1 from memory, shows the name as read, appends " 1" and saves it through
        /// DataRw. A name "Lobi" is shown as "Lobi" and saved as "Lobi 1".
        /// </summary>
        private void okuyaztek_Click(object sender, EventArgs e)
        {
            DataRw<Depkod> dr = new DataRw<Depkod>();
            var dep = Velrevex.Interface.Data.ReadRam<Depkod>(1);
            MessageBox.Show(dep.Adi);
            dep.Adi = dep.Adi + " 1";
            dr.Data = dep;
            dr.Save();
        }

        

        /// <summary>
        /// Reads the Geceleme records whose Gun equals OnburoParams.OnburoTarihi into a local list.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            List<Geceleme> gelist = Velrevex.Interface.Data.ReadRam<Geceleme>(s => (s.Gun ==OnburoParams.OnburoTarihi ));
            
        }

        /// <summary>
        /// Needs the grid to already have at least five columns, for example from an earlier
        /// binding, or the index 4 access throws. Column 0 gets a count footer and column 4 a sum
        /// in currency format with two decimals.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            gridView1.OptionsView.ShowFooter = true;
            gridView1.Columns[0].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
            gridView1.Columns[4].SummaryItem.SummaryType =  DevExpress.Data.SummaryItemType.Sum;
            gridView1.Columns[4].SummaryItem.DisplayFormat = "{0:C2}";
           
        }

        /// <summary>
        /// Auto-population is turned off before binding, so the new data source creates no columns
        /// of its own. The column added afterwards uses the dotted path "Rez.No" to show a field of
        /// the nested Rez object.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {

            gridView1.OptionsBehavior.AutoPopulateColumns = false;
            IRenvivelPredicate IAP = RenvivelSqller.GetRenvivelPre("PreGelrez");
            var liste = IAP.GetList(this, true);
            gridControl1.DataSource = liste;
            var kolon = gridView1.Columns.AddVisible("Rez.No");
            kolon.Caption = "SSSSSSSSSSSSS";
            kolon.Visible = true;
            kolon.Name = "childTypeColumn";
        }
        /// <summary>
        /// Runs the SQL typed in richTextBox1. The grid changes only when the result has at least
        /// two tables and the first cell of the first table is "NoneTable"; then the second table
        /// is shown. If the first table has no rows, Rows[0] throws.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            var asyacbo = new Velrevex.Base.Components.CheckedComboBoxEditRenvivel();
            DataSet dts = bag.DataSetAl(richTextBox1.Text);
            if (dts.Tables.Count > 1)
            {
                if (dts.Tables[0].Rows[0][0].ToString() == "NoneTable")
                    gridControl1.DataSource = dts.Tables[1];
            }
        }

        private void button5_Click(object sender, EventArgs e)
        {
           

        }

        private void button6_Click(object sender, EventArgs e)
        {


        }

        /// <summary>
        /// Lists the rooms free for reservation 2901693. A room qualifies when its validity window
        /// covers the stay and no night in [CinTarih, CoutTarih) uses it. For check-in on the 10th
        /// and check-out on the 13th, the nights of the 10th, 11th and 12th count, and the 13th
        /// does not.
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            var getRez = Interface.Data.ReadRam<Rez>(2901693);
            var hdOdalar = Interface.Data.ReadRam<Oda>(s=> s.BaslangicTarihi <= getRez.CinTarih & s.BitisTarihi >= getRez.CoutTarih & s.Silinmis == false );
            var hgelecek = Interface.Data.ReadRam<Geceleme>(s=>  s.Gun >= getRez.CinTarih & s.Gun < getRez.CoutTarih & s.Silinmis == false);
            var doluOdalar = hgelecek.Select(s => s.OdaId).ToArray();
            // Rooms are matched against the OdaId values of the occupied nights and projected to
            // bp pairs of Id and Kodu. The grid binds to this query without a ToList.
            var bOdalar = hdOdalar.Where(s=> !doluOdalar.Contains(s.Id)).Select(Oda => new bp<int, string>(Oda.Id, Oda.Kodu));
            gridControl1.DataSource = bOdalar;
        }

        /// <summary>
        /// Reads query text from a fixed file and lets gelismisFiltre1 build the final SQL from it.
        /// PopulateColumns rebuilds the grid columns to match the new table.
        /// </summary>
        private void velrevexSimpleButton1_Click(object sender, EventArgs e)
        {
            string s = System.IO.File.ReadAllText("C:/acucorp/sorgu.txt");
            string sorguviwe =  gelismisFiltre1.FiltreOlustur(s);
            var dtayasa = bag.DataSetAl(sorguviwe);
            gridControl1.DataSource = dtayasa.Tables[0];
            gridView1.PopulateColumns();
        }

        /// <summary>
        /// Loads reservation 2896917 twice on one context with two different Include sets, timing
        /// each load separately. Database.Log gets an empty lambda, so logged SQL is discarded. A
        /// dotted Include path such as "Gecelemeler.GecelemeMusteriler.Musteri" also loads every
        /// level along the path.
        /// </summary>
        private void button7_Click(object sender, EventArgs e)
        {
            VelrevexContext myc = VelrevexDbManager.Instance.GetContext();
            myc.Database.Log = s => { };
            zamanla z = new zamanla("ilk rez oku");
            Rez rr = myc.Rez
                .Include("Gecelemeler")
                .Include("Gecelemeler.Hesayrler")
                .Include("Gecelemeler.GecelemeDetayEk")
                .Include("Gecelemeler.GecelemeMusteriler")
                .Include("Gecelemeler.GecelemeMusteriler.Musteri")
                .Include("RezDetayEk")
                .Include("Gecelemeler.Pansiyon")
                .Include("Gecelemeler.Acenta")
                .Include("Gecelemeler.Oda")
                .Include("Gecelemeler.OdaKonum")
                .Include("Gecelemeler.FiyatKonum")
                .FirstOrDefault(s => s.Id == 2896917);
            z.bitir();
            // A new zamanla is started for the second query only, so its time leaves out the first
            // load.
            zamanla z2 = new zamanla("ilk folio oku");
            Rez rr2 = myc.Rez
                .Include("Foliolar")
                .Include("Foliolar.Hareketler")
                .Include("Foliolar.Hareketler.Depkod")
                .Include("Foliolar.Hareketler.KaynakFolio")
                .Include("Foliolar.Hareketler.Doviz")
                .Include("Foliolar.Hareketler.Kdv")
                .Include("Foliolar.Fatura")
                .FirstOrDefault(s => s.Id == 2896917);
            z2.bitir();
        }

        /// <summary>
        /// The cast uses as, so per is null when GetList returns anything other than a BindingList
        /// of OdaViewPredicate.
        /// </summary>
        private void button8_Click(object sender, EventArgs e)
        {
            IRenvivelPredicate IAP = RenvivelSqller.GetRenvivelPre("PreOdaHouseKeeping");
            var per = IAP.GetList(null, true) as System.ComponentModel.BindingList<OdaViewPredicate>;
        }

        private void button9_Click(object sender, EventArgs e)
        {
            // ShowDialog blocks this form until the log window closes.
            FrmIslemLog renvivelLogar = new FrmIslemLog();
            renvivelLogar.ShowDialog();
        }

        public IRenvivelDBContext Context { get ; set ; }

        /// <summary>
        /// Materializes Geceleme rows through an Entity Framework raw query on the shared context,
        /// then runs a separate query through the static connection.
        /// </summary>
        private void button10_Click(object sender, EventArgs e)
        {
            List<Geceleme> gList = datastatic._dbContext.Database.SqlQuery<Geceleme>("Select geceleme.* from geceleme left join rez  on geceleme.rezid = rez.id  where rez.couttarih > '2019-04-01'").ToList();


            DataSet ds = baglanti.staticbag.DataSetAl("select * from Oda");



        }

        /// <summary>
        /// Starts 120 threads without waiting for them. Each calls MahsupBilgiDonXml with the same
        /// date and "Fatura", and its return value is discarded. The button shows the loop counter,
        /// and Refresh repaints it each time because the UI thread stays busy in this loop.
        /// </summary>
        private void button11_Click(object sender, EventArgs e)
        {

            for (int i = 0; i < 120; i++)
            {
                Thread th1 = new Thread(() => MahsupBilgiDonXml("12-12-2020",  "Fatura"));
                th1.Start();
                button11.Text = i.ToString();
                button11.Refresh();
            }

        }

        /// <summary>
        /// Lower-casing tipi lets "Fatura" match "fatura". A null return means an unknown type or
        /// an exception, and a null tipi throws inside the try and also gives null.
        /// </summary>
        public List<Mahsup> GetMahsupList(DateTime date,  string tipi)
        {
            try
            {
                List<Mahsup> lm = new List<Mahsup>();
                switch (tipi.ToLower())
                {
                    case "balans":
                        lm = MahsupHazirla.BalansHazirla(date, null);
                        break;
                    case "kasa":
                        lm = MahsupHazirla.KasaHazirla(date, null);
                        break;
                    case "fatura":
                        lm = MahsupHazirla.FaturaHazirla(date, null);
                        break;
                    default:
                        return null;
                }
                return lm;
            }
            catch (Exception)
            {

                return null;
            }
        }

        /// <summary>
        /// Girissayac is incremented before the lock and Locksayac after it is taken. Dashes and
        /// dots become slashes, so "12-12-2020" parses as 12 December 2020. A date that does not
        /// fit dd/MM/yyyy throws before the lock is requested.
        /// </summary>
        public string MahsupBilgiDonXml(string Tarih, string Tipi)
        {
            Locker.Girissayac++;
          
            Console.WriteLine("MahsupBilgiDonXml->" + Tarih + " Tiperellezi : " + Tipi);
            Tarih = Tarih.Replace("-", "/");
            Tarih = Tarih.Replace(".", "/");
            DateTime dTarih = DateTime.ParseExact(Tarih, "dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture);
            bool lockTaken = false;
            // The finally below releases the lock after the Mahsup loop. Only the list building
            // and the Mahsup elements are written under the lock; the root element is closed after
            // the release.
            System.Threading.Monitor.Enter(Locker.Kilit, ref lockTaken);
            Locker.Locksayac++;
            Console.WriteLine("Giris Sayaç : +" + Locker.Girissayac.ToString() + "Lock Sayaç : " + Locker.Locksayac.ToString());
            using (StringWriter writer = new StringWriter())
            {
                using (XmlTextWriter w = new XmlTextWriter(writer))
                {
                    w.Formatting = Formatting.Indented;
                    w.WriteProcessingInstruction("xml", "version='1.0'");
                    w.WriteStartElement("ASYAWEBSERVICE");
                    Console.WriteLine("Get Mahsup List ...");
                    List<Mahsup> Tablom = new List<Mahsup>();
                    try
                    {
                        // A null list is turned into an ArgumentException. That sends it to the
                        // catch, so it ends up as a Hata element in the output.
                        Tablom = GetMahsupList(dTarih, Tipi) ?? throw new ArgumentException("*************** GetMahsupList null geldi ******************", "original");
                        foreach (var tab in Tablom)
                        {
                            var Kaynak = Interface.Data.ReadSrv<MahsupKaynak>(tab.MahsupKaynakId);
                            w.WriteStartElement("Mahsup");
                            w.WriteElementString("Tarih", tab.Tarih.ToString("dd/MM/yyyy"));
                            w.WriteElementString("Tip", tab.Tip.ToString());
                            w.WriteElementString("Aciklama", tab.MahsupAciklama);
                            // ReadSrv runs even when the id is 0. The code is written only for a
                            // nonzero id whose read returned a record; otherwise the element is
                            // empty.
                            w.WriteElementString("Kaynak", tab.MahsupKaynakId == 0 ? "" : Kaynak == null ? "" : Kaynak.Kodu);
                            w.WriteElementString("FisNo", tab.FisNo.ToString());
                            foreach (var item in tab.MahsupSiralar)
                            {
                                // Each row resolves its account, currency and bank ids to codes in
                                // the same way as the source, with an empty string for a zero id
                                // or a missing record.
                                var Hesaplar = Interface.Data.ReadSrv<Hesap>(item.HesapId);
                                var Doviz = Interface.Data.ReadSrv<Doviz>(item.DovizId);
                                var Banka = Interface.Data.ReadSrv<Banka>(item.BankaId);

                                w.WriteStartElement("MahsupSira");
                                w.WriteElementString("Sira", item.Sira.ToString());
                                w.WriteElementString("HesapKodu", item.HesapId == 0 ? "" : Hesaplar == null ? "" : Hesaplar.Kodu);
                                w.WriteElementString("Aciklama", item.Aciklama);
                                w.WriteElementString("BA", item.BA.ToString());
                                w.WriteElementString("Doviz", item.DovizId == 0 ? "" : Doviz == null ? "" : Doviz.Kodu);
                                w.WriteElementString("Banka", item.BankaId == 0 ? "" : Banka == null ? "" : Banka.Kodu);
                                // These formats use no explicit culture, so the separators come
                                // from the thread's current culture.
                                w.WriteElementString("TutarTL", item.TutarTl.ToString("N2"));
                                w.WriteElementString("IslemKuru", item.IslemKuru.ToString("N"));
                                w.WriteElementString("TutarDv", item.TutarDv.ToString("N2"));
                                w.WriteEndElement();
                            }
                            w.WriteEndElement();
                        }

                    }
                    catch (Exception ei)
                    {
                        Console.WriteLine("Exception ->" + ei.Message + "\n\rInner Exception :" + ei.InnerException?.Message);
                        w.WriteElementString("Hata", ei.Message + "\n\r" + ei.InnerException?.Message);
                    }
                    finally
                    {
                        Console.WriteLine("Finally:" + lockTaken);
                        if (lockTaken)
                        {
                            System.Threading.Monitor.Exit(Locker.Kilit);
                        }
                    }
                    // Closing and flushing the XmlTextWriter pushes all buffered text into the
                    // StringWriter before its content is read below.
                    w.WriteEndElement();
                    w.Flush();
                    w.Close();
                    Console.WriteLine("Return XML-> Giriş Sayaç : " + Locker.Girissayac.ToString() + " Lock Sayaç :" + Locker.Locksayac.ToString());
                }
                try
                {
                    Console.WriteLine("*-*--------------------------------------------------------------");
                    Console.WriteLine("Çıktı size :("+writer.ToString()?.Length+")");
                    Console.WriteLine("*-*--------------------------------------------------------------");
                    return writer.ToString();
                }
                catch (Exception et)
                {
                    Console.WriteLine("Exception ContentResult->" + et.Message + "\n\rInner Exception :" + et.InnerException.Message);
                    return null;
                }
            }


        }

        /// <summary>
        /// Passes a fixed date and code to EfaturaNoGuncelle and keeps the ServisDonus it returns
        /// in a local.
        /// </summary>
        private void button12_Click(object sender, EventArgs e)
        {
            DateTime dt = Convert.ToDateTime("2021-04-20");
            ServisDonus returnValues = MuhasebeStatik.EfaturaNoGuncelle(dt,"ABCDEFG");
        }
    }
}
