/*
 * Turns checked credit rows in the form's grid into invoices. faturakes takes the selected rows
 * that still have no faturano and groups them by FaturaAdet. Each group with a positive key goes
 * to yenifatura, which builds one Fatura with one line per row. faturaekranac wraps that Fatura in
 * a LinkFatura, picks a series from the e-invoice type, adds a connection string from BaglantiStr
 * when BaglantiCoklu is set, and shows a Foturaci dialog. When the dialog reports OK, yenifatura
 * rereads each row's folio from the server and writes an invoice number back onto the row, which
 * keeps that row out of later runs.
 */
#region

using Velrevex.Base.Forms;
using Velrevex.Interface;
using Velrevex.Report.ReportProcesses;
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;

using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Xml;

using Velrevex.Base.Helpers;
using Velrevex.Interface.ViewModels;

#endregion

namespace Velrevex.Onburo
{
    public partial class FrmFaturaListesi : BaseForm, IRenvivelListForm
    {
        #region XmlFunctions
       
        /// <summary>
        /// Sets up the caller's settings (UTF-8 without a byte order mark, indented, character
        /// checking) and opens a writer on the file named by CreatePath. The caller owns the
        /// returned writer and must dispose it to flush the file.
        /// </summary>
        public XmlWriter XmlDosyaAyar(XmlWriterSettings xmlWriterSettings, Data.Model.Onburo.KrediFaturaSira krediFaturaSira)
        {
            xmlWriterSettings.Encoding = new UTF8Encoding(false);
            xmlWriterSettings.ConformanceLevel = ConformanceLevel.Auto;
            xmlWriterSettings.Indent = true;
            xmlWriterSettings.CheckCharacters = true;
            var acenta = Interface.Data.ReadRam<Data.Model.Onburo.Acenta>(krediFaturaSira.AcenId);
            var eacentakodu = krediFaturaSira.AcenId.ToString();
            if (acenta != null)
            {
                eacentakodu = acenta.Kodu;
            }

            var writer = XmlWriter.Create(CreatePath(krediFaturaSira), xmlWriterSettings);
            // Writes the XML declaration with standalone="yes".
            writer.WriteStartDocument(true);
            return writer;
        }

        /// <summary>
        /// Builds dosya_adres + "bavx_" + agency code + "_" + number + ".xml". The agency code is
        /// Acenta.Kodu from the RAM cache, or the raw AcenId digits when no agency is found.
        /// dosya_adres is joined as is, so it must already end with a path separator.
        /// </summary>
        public string CreatePath(Data.Model.Onburo.KrediFaturaSira krediFaturaSira)
        {
            var acenta = Interface.Data.ReadRam<Data.Model.Onburo.Acenta>(krediFaturaSira.AcenId);
            var eacentakodu = krediFaturaSira.AcenId.ToString();
            if (acenta != null)
            {
                eacentakodu = acenta.Kodu;
            }
            if (krediFaturaSira.muhfaturano == null)
            {
                return dosya_adres + "bavx_" + eacentakodu + "_" + krediFaturaSira.faturano + ".xml";
            }
            else
            {
                // muhfaturano is used only when it is longer than five characters. For example,
                // "ABC12" (length 5) falls back to faturano, while "ABC123" is used.
                return dosya_adres + "bavx_" + eacentakodu + "_" + (krediFaturaSira.muhfaturano.Length > 5 ? krediFaturaSira.muhfaturano : krediFaturaSira.faturano) + ".xml";
            }

        }
        /// <summary>
        /// Writes the pair as an attribute when attvarmi is true, which needs the writer to be
        /// inside an open start tag, and as a whole element otherwise. A null value is passed
        /// through unchanged.
        /// </summary>
        public void BavelxmlElemanYaz(XmlWriter writer,string tagname,string deger,bool attvarmi) {
            if (attvarmi)
            {
                writer.WriteAttributeString(tagname, deger == null ? null : deger.ToString());
            }
            else {
                writer.WriteElementString(tagname, deger == null ? null : deger.ToString());

            }
           
        }
        #endregion


        /// <summary>
        /// Rows that have the same FaturaAdet value end up on one invoice. Groups with a key of
        /// zero or less are skipped.
        /// </summary>
        public void faturakes() {
            
            List<IGrouping<int, Data.Model.Onburo.KrediFaturaSira>> gruplar = (from c in faturadatasirala()
                                                                               where c.Secim && c.faturano == null //faturalaşması kesinlikle istenmeyecek satırlar karışmasın
                                                                               group c by c.FaturaAdet into d
                                                                               select d).ToList();
            pb.Properties.Maximum = gruplar.Count;
            foreach (IGrouping<int, Data.Model.Onburo.KrediFaturaSira> item in gruplar)
            {
                if (item.Key > 0)
                {
                    // The count goes up before yenifatura runs, so a group whose dialog fails is
                    // still counted.
                    kesilenadet++;//Kaç fatura kesilmiş toplamda
                    yenifatura(item.ToList());
                    pb.PerformStep();
                    pb.Update();
                }
            }
            // Redraws the grid so the faturano values set by yenifatura become visible.
            velrevexGridControl1.RefreshDataSource();
            
        }
        public void yenifatura(List<Data.Model.Onburo.KrediFaturaSira> krediFaturas) {
            var sira = 0;
            double fattutar = 0;
            Data.Model.Ortak.Fatura faturam = new Data.Model.Ortak.Fatura()
            {
                AltTip = FaturaAltTip.KonaklamaFiyatFarki,
                Tip = FaturaTip.Isletme,
                Tarih = fattarih.DateTime.Date,
                    KdvDahil = true
            };
            // Groups from GroupBy are never empty, so the first row is always there. The account
            // comes from that first row only.
            faturam.HesapId = krediFaturas.FirstOrDefault().Hesap?.Id;
            var fataktipi =FaturaETipi.None;
            string cin = " ", cout = " ";
            foreach (Data.Model.Onburo.KrediFaturaSira item in krediFaturas) {
                // Both dates are reset on every row so that a row with no date does not carry over
                // the previous row's date.
                cin = " ";
                cout = " ";
                // Rows without a check-in date have their voucher blanked on the row itself, not
                // only in the text.
                if (!item.CinTarihi.HasValue)
                {
                    item.voucher = " ";
                }
                if (item.CinTarihi.HasValue)
                {
                    cin = Convert.ToDateTime(item.CinTarihi).ToShortDateString();
                }
                if (item.CoutTarihi.HasValue)
                {
                    cout = Convert.ToDateTime(item.CoutTarihi).ToShortDateString();
                }
                var sirdenrez = item.RezId;
                // Each row that has a refid overwrites Ref, so the last such row wins.
                if (item.refid.HasValue) faturam.Ref = item.refid;

                sira++;
                Data.Model.Ortak.FaturaSira fatsiram = new Data.Model.Ortak.FaturaSira()
                {
                    Sira = sira,
                    Miktar = 1,
                    Hesap = item.fatmathesapkodu,

                    KdvId = item.kdvid,
                    BirimFiyat = item.BasilanTL,
                    Aciklama = item.Oda + " " + item.voucher + " " + item.Adi + " " + item.Soyadi + " " + item.Eb + " " + cin + " " + cout + " " + item.Pansiyon + " " + item.Pax + "+" + item.Child + " " + item.Gun + " X " + Math.Round(item.Basilan / item.Gun, 2, MidpointRounding.AwayFromZero) + " = " + item.Basilan + " " + item.Doviz + " X " + item.KurTutar + " = " + item.BasilanTL,
                    FaturaKaynakRezId = sirdenrez,
                    KVOran = Convert.ToDouble(item.kvOran),
                    KDVHesap = item.fatkdvhesapkodu,
                    KVHesap = item.fatkvhesapkodu,
                    TahMatHesap = item.tahmathesapkodu,
                    TahKDVHesap = item.tahkdvhesapkodu,
                    TahKVHesap = item.tahkvhesapkodu
                };
                // The total adds up Basilan in the row's own currency, not BasilanTL.
                fattutar = fattutar + item.Basilan;
                faturam.FaturaSiralar.Add(fatsiram);
                // Rows under a group master add the master folio read from the RAM cache and no
                // alternative address. Other rows add their own folio and customer.
                if (item.grupmasterfolioid > 0)
                {
                    Data.Model.Onburo.Folio f = Interface.Data.ReadRam<Data.Model.Onburo.Folio>(item.grupmasterfolioid);
                    faturam.OnburoFoliolar.Add(f);
                }
                else {
                    faturam.OnburoFoliolar.Add(item.Folio);
                    faturam.AlternatifAdresler.Add(item.musteri);
                }
                
                // Currency, tax number, rate and e-invoice type are overwritten on each pass, so
                // the last row's values are the ones kept.
                faturam.DovizId = item.dovizid;
                faturam.TcknVkn = item.TcknVkn;
                faturam.KurDegeri = item.KurTutar;
                fataktipi = item.FaturaETipi;
            }
            //açıklamada kullanacağımız acenta adı bulalım
            Data.Model.Onburo.Acenta acenta = null;
            if (krediFaturas.FirstOrDefault() != null)
            {
                acenta = Velrevex.Interface.Data.ReadRam<Velrevex.Data.Model.Onburo.Acenta>(krediFaturas.FirstOrDefault().AcenId);
            }
            string refadi = "";
            // A reference name is added only when refvar is set and lkpref has a value. It is
            // looked up by the first row's refid.
            if (refvar == true)
            {
                if (lkpref.EditValue != null)
                {
                    var referans = Velrevex.Interface.Data.ReadRam<Data.Model.Onburo.OnbReferans>(krediFaturas.FirstOrDefault().refid);
                    refadi = referans.Adi;
                }
            }
            // The result looks like "Onburo C/L Fatura -<agency>-Tutar : <sum> <currency>-Kur :
            // <rate>-<ref>", with the currency and rate taken from the first row.
            faturam.Aciklama = "Onburo C/L Fatura -" + acenta?.Adi + "-Tutar : " + fattutar.ToString() + " " + krediFaturas.FirstOrDefault().Doviz + "-Kur : " + krediFaturas.FirstOrDefault().KurTutar + "-" + refadi;
            // When the dialog fails, the rows keep a null faturano and are picked up again by the
            // next faturakes run.
            if (!faturaekranac(faturam,fataktipi))
            {
                return;
            }
            else {
                foreach (Data.Model.Onburo.KrediFaturaSira item in krediFaturas)
                {
                    // The folio is read again from the server to get the FaturaId that the dialog
                    // assigned. A null FaturaId becomes 0, and that row is skipped.
                    fatid = Velrevex.Interface.Data.ReadSrv<Data.Model.Onburo.Folio>(item.Folio.Id).FaturaId ?? default;
                    if (fatid > 0)
                    {
                        var fatura = Velrevex.Interface.Data.ReadSrv<Data.Model.Ortak.Fatura>(fatid);
                        var faturaseri = Velrevex.Interface.Data.ReadRam<Data.Model.Ortak.FaturaSeri>(fatura.FaturaSeriId);
                        // For example, Id 42, series "ABC" and FaturaNo 17 give "42-ABC000000017".
                        item.faturano = fatura.Id + "-" + faturaseri.Seri + fatura.FaturaNo.ToString().PadLeft(9,'0');
                    }
                }
            }
        }
        /// <summary>
        /// Returns "" when multiple connections are off or nothing is selected. Otherwise it takes
        /// the Adi of the ozellik entry whose Id matches the lookup and requires it to hold at
        /// least one ':' (IP:PORT). The string is returned unchanged when it passes.
        /// </summary>
        private string BaglantiStr()
        {
            string baglantiStr = string.Empty;
            if (!BaglantiCoklu)
                return baglantiStr;
            if (lookupbaglanti.EditValue == null)
                return "";
            baglantiStr = ozellik.Where(s => s.Id == (int)lookupbaglanti.EditValue).Select(x => x.Adi).FirstOrDefault();



            if (string.IsNullOrEmpty(baglantiStr))
            {
                // The message is shown, and the empty or null value is still returned to the
                // caller.
                Interface.GenelStaticler.UserMessages.MesajVer("Lütfen Bağlantı Tanımlamlarını Yapınız...");

                return baglantiStr;
            }
            else
            {
                var tb = baglantiStr.Split(':');
                if (tb.Length < 2)
                {
                    Interface.GenelStaticler.UserMessages.MesajVer("Bağlantı Tanımlama formatı yanlış. IP:PORT olmalı (adı alanı) -> Girilen bilgi : " + baglantiStr);
                    return "";
                }
                return baglantiStr;
            }

        }
        /// <summary>
        /// Returns the dialog's OK flag. On failure it also shows the dialog's error text.
        /// </summary>
        public bool faturaekranac(Data.Model.Ortak.Fatura fatura,FaturaETipi _faturaetipi)
        {
            Foturaci foturaci;
            Data.Model.Ortak.LinkFatura linkFatura = new Data.Model.Ortak.LinkFatura();
            linkFatura.GelenFaturalar = new List<Data.Model.Ortak.Fatura>();
            linkFatura.GelenFaturalar.Add(fatura);
            linkFatura.FormAc = false;
            linkFatura.faturaIslemTuru = FaturaIslemTuru.Yeni;
            linkFatura.FaturaETipi = _faturaetipi;
            // Picks the first credit-type series that is neither deleted nor passive: Kaynak 0 for
            // eArchive and 1 for eInvoice. Any other type leaves FaturaSeri unset, and when no
            // series matches the value is null.
            if (_faturaetipi == FaturaETipi.eArchive)
            {
                linkFatura.FaturaSeri = Interface.Data.ReadRam<Data.Model.Ortak.FaturaSeri>
                    (x =>
                    x.OnburoFaturatipi == (int)EnumFaturaOnburoTipi.Krediler
                    && !x.Silinmis &&
                    !x.Pasif && (int)x.Kaynak == 0
                    ).FirstOrDefault()?.Seri;
            }
            else if (_faturaetipi == FaturaETipi.eInvoice)
            {
                linkFatura.FaturaSeri = Interface.Data.ReadRam<Data.Model.Ortak.FaturaSeri>
                    (x =>
                    
                    x.OnburoFaturatipi == (int)EnumFaturaOnburoTipi.Krediler
                    && !x.Silinmis &&
                    !x.Pasif && (int)x.Kaynak == 1
                    ).FirstOrDefault()?.Seri;
            }
            if (BaglantiCoklu)
            {
                // BaglantiStr may return "" after showing its message. The dialog still opens in
                // that case.
                linkFatura.BaglantiStr = BaglantiStr();
            }

            foturaci = new Foturaci(linkFatura);
            // The dialog is modal, so OK and DonusAciklama1 are read only after it closes.
            foturaci.ShowDialog();
            if (!foturaci.OK)
                MessageBox.Show("Fatura Kesilirken Hata oluştu->" + foturaci.DonusAciklama1);
            return foturaci.OK;
        }

        private void Btnhazirla_Click(object sender, EventArgs e)
        {
            // Rebuilds the grid's row list, which faturakes reads its candidate rows from.
            GridListeHazirla();
        }
    }
}
