/*
 * Serves accounting voucher lists for a date, type, reference and period, either as XML written by
 * hand or as JSON. Both formats get their data through GetMahsupList, which delegates to
 * MahsupIslemleri. The XML action counts entries in the static Locker and holds Locker.Kilit while
 * it fetches and writes the list, so concurrent XML requests run one at a time. Any failure inside
 * that section becomes a Hata element in an otherwise normal 200 response. Source, account,
 * currency and bank codes are looked up per row and written as empty text when the id is zero or
 * nothing is found.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Xml;
using Velrevex.Data.Model.EntegrasyonlarClass.Velrevex2Other;
using Velrevex.Data.Model.Ortak;
using Velrevex.Interface;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Newtonsoft.Json;
using VelreVexData = Velrevex.Interface.Data;

namespace Velrevex.WebApis.Controllers.Ortak
{
    /// <summary>
    /// Process-wide counters and a lock object shared by every request to MahsupBilgiDonXml.
    /// Girissayac counts entries, and Locksayac counts entries that obtained the lock.
    /// </summary>
    public static class Locker {
        public static int Girissayac = 0;
        public static int Locksayac = 0;
        public static Object Kilit = new object();
    }
    [Route("api/[controller]")]
    [ApiController]
    [Authorize]
    public class OnburoMahsupController : ControllerBase
    {
        /// <summary>
        /// Reports the encoding given to its constructor instead of the UTF-16 that a plain
        /// StringWriter reports. The text itself is still held as a .NET string.
        /// </summary>
        public class StringWriterWithEncoding : StringWriter

        {

            Encoding encoding;

            public StringWriterWithEncoding(Encoding encoding) : base()

            {

                this.encoding = encoding;

            }

            
            public override Encoding Encoding

            {

                get

                {

                    return encoding;

                }

            }

        }

        // GET: api/<controller>>
        [HttpGet("GetXml")]
        public ContentResult MahsupBilgiDonXml([FromQuery] string Tarih, [FromQuery] string Tipi, [FromQuery] string Referans, [FromQuery] string Periyot)
        {
            // Turkish culture with the decimal mark set to a dot and the group separator to a
            // comma, so N2 turns 1234.5 into "1,234.50" and N5 turns 32.1 into "32.10000".
            var dinfo = new System.Globalization.CultureInfo("tr-TR");
            dinfo.NumberFormat.NumberDecimalSeparator = ".";
            dinfo.NumberFormat.NumberGroupSeparator = ",";
            Locker.Girissayac = Locker.Girissayac + 1 ;
            System.Console.WriteLine("MahsupBilgiDonXml->"+Tarih+" Tiperellezi : "+Tipi);
            // Dashes and dots become slashes, so dd-MM-yyyy and dd.MM.yyyy are both accepted. Any
            // other shape makes ParseExact throw here, outside the try, so no XML is produced.
            Tarih = Tarih.Replace("-", "/");
            Tarih = Tarih.Replace(".", "/");
            DateTime _DateTime = DateTime.ParseExact(Tarih, "dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture);
           
            System.Console.WriteLine("Start ......");
            using (StringWriter output = new StringWriterWithEncoding(Encoding.UTF8))
            {
                using (XmlTextWriter writexml = new XmlTextWriter(output))
                {

                    writexml.Formatting = System.Xml.Formatting.Indented;


                    // The declaration is written as a processing instruction and carries only the
                    // version, with no encoding attribute.
                    writexml.WriteProcessingInstruction("xml", "version='1.0'");
                    writexml.WriteStartElement("ASYAWEBSERVICE");

                    System.Console.WriteLine("Get Mahsup List ...");

                    List<Mahsup> _list = new List<Mahsup>();
                    bool alindiMi = false;
                    try
                    {
                        // Passing the flag by ref sets alindiMi only once the lock is actually
                        // held, which lets the finally block release it only in that case.
                        System.Threading.Monitor.Enter(Locker.Kilit, ref alindiMi);
                        Locker.Locksayac = Locker.Locksayac + 1;
                        System.Console.WriteLine("Giris Sayaç : +" + Locker.Girissayac.ToString() + "Lock Sayaç : " + Locker.Locksayac.ToString());
                        // A null list is turned into an exception so that it reaches the catch
                        // below and is reported as a Hata element.
                        _list = GetMahsupList(_DateTime, Tipi, Referans, Periyot) ?? throw new ArgumentException("GetMahsupList null geldi", "original");
                        foreach (Mahsup item in _list)
                        {
                            var _kaynak = VelreVexData.ReadSrv<MahsupKaynak>(item.MahsupKaynakId);
                            writexml.WriteStartElement("Mahsup");
                            writexml.WriteElementString("Tarih", item.Tarih.ToString("dd/MM/yyyy"));
                            writexml.WriteElementString("Tip", item.Tip.ToString());
                            writexml.WriteElementString("Aciklama", item.MahsupAciklama);
                            // A source id of zero means no source, and a nonzero id with no
                            // matching record also gives an empty element.
                            writexml.WriteElementString("Kaynak", item.MahsupKaynakId == 0 ? "" : (_kaynak == null ? "" : _kaynak.Kodu));
                            writexml.WriteElementString("FisNo", item.FisNo.ToString());
                            foreach (var itemSira in item.MahsupSiralar)
                            {
                                var _hesap = VelreVexData.ReadRam<Hesap>(itemSira.HesapId);
                                var _doviz = VelreVexData.ReadRam<Doviz>(itemSira.DovizId);
                                var _banka = VelreVexData.ReadRam<Banka>(itemSira.BankaId);
                                writexml.WriteStartElement("MahsupSira");
                                writexml.WriteElementString("Sira", itemSira.Sira.ToString());
                                writexml.WriteElementString("HesapKodu", itemSira.HesapId == 0 ? "" : (_hesap == null ? "" : _hesap.Kodu));
                                writexml.WriteElementString("Aciklama", itemSira.Aciklama);
                                writexml.WriteElementString("BA", itemSira.BA.ToString());
                                writexml.WriteElementString("Doviz", itemSira.DovizId == 0 ? "" : (_doviz == null ? "" : _doviz.Kodu));
                                writexml.WriteElementString("Banka", itemSira.BankaId == 0 ? "" : (_banka == null ? "" : _banka.Kodu));
                                writexml.WriteElementString("TutarTL", itemSira.TutarTl.ToString("N2", dinfo));
                                writexml.WriteElementString("IslemKuru", itemSira.IslemKuru.ToString("N5", dinfo));
                                writexml.WriteElementString("TutarDv", itemSira.TutarDv.ToString("N2", dinfo));
                                writexml.WriteElementString("BelgeNo", itemSira.BelgeNo);
                                writexml.WriteEndElement();
                            }
                            writexml.WriteEndElement();
                        }
                    }
                    catch (Exception ex)
                    {
                        System.Console.WriteLine("Exception ->" + ex.Message + "\n\rInner Exception :" + ex.InnerException?.Message);
                        // Elements already written stay in the output, so a client can receive
                        // some Mahsup entries followed by the Hata element, still with status 200.
                        writexml.WriteElementString("Hata", ex.Message + "\n\r" + ex.InnerException?.Message);
                    }
                    finally
                    {
                        System.Console.WriteLine("Finally:" + alindiMi);
                        if (alindiMi) System.Threading.Monitor.Exit(Locker.Kilit);
                    }

                    writexml.WriteEndElement();
                    writexml.Flush();
                    writexml.Close();
                    System.Console.WriteLine("Return XML-> Giriş Sayaç : " + Locker.Girissayac.ToString() + " Lock Sayaç :" + Locker.Locksayac.ToString());
                }
                System.Console.WriteLine("Status Code : " + Response.StatusCode.ToString());
                System.Console.WriteLine("*-*--------------------------------------------------------------");
                System.Console.WriteLine("Çıktı size :(" + output?.ToString().Length + ")");
                System.Console.WriteLine("*-*--------------------------------------------------------------");
                // Blocks the request thread for 250 milliseconds before the response is built.
                System.Threading.Thread.Sleep(250);
                return new ContentResult
                {
                    Content = output.ToString(),
                    StatusCode = 200,
                    ContentType = "application/xml"
                };
            }
        }

       
        /// <summary>
        /// Unlike the XML action, this path takes no lock. The list is serialized to a string
        /// first, so JsonResult emits it as one JSON string value that clients must parse a second
        /// time.
        /// </summary>
        [HttpGet]
        public JsonResult MahsupBilgiDonJson([FromQuery] string Tarih, [FromQuery] string Tipi, [FromQuery] string Referans, [FromQuery] string Periyot)
        {            
            Tarih = Tarih.Replace("-", "/");
            Tarih = Tarih.Replace(".", "/");
            DateTime _DateTime = DateTime.ParseExact(Tarih, "dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture);
            return new JsonResult(JsonConvert.SerializeObject(GetMahsupList(_DateTime ,Tipi,Referans, Periyot)));
            
        }

       
        public List<Mahsup> GetMahsupList (DateTime date,string tipi,string referans, string periyot)
        {   
            return  MahsupIslemleri.MahsupList(date, tipi, referans, periyot);
        }
    }

   

}
