/*
 * Builds display models from UBL invoice and despatch-advice XML, and looks up the stored
 * credentials for e-invoice access. CreateInvoiceView and CreateDespatchView run the same
 * pipeline: register UBL prefixes, read buyer and seller parties (CariVKNBilgileri sorts their
 * identification numbers by scheme), tax subtotals with a second pass that fills missing rates and
 * tax names, line items, monetary totals and root-level notes, then return the model with the raw
 * XML. FaturaTipiVer maps a type text to the document-type enum according to a configured
 * integrator parameter, and TarihVer parses compact dates for despatch documents.
 * GetEFaturaUserAccount stands alone and reads the shared static DbContext.
 */
using Velrevex.Data.Model.Muhasebe;
using Velrevex.Data.Model.Services.OrtakServices.EFaturaViews;
using Velrevex.Data.Model.Stok;
using Velrevex.Interface;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Globalization;
using System.Linq;
using System.Xml;

namespace Velrevex.Data.Model.Services.OrtakServices
{
    /// <summary>
    /// Stateless helper: every member is static, and the only shared state touched is the static
    /// DbContext and the data-access layer used for tax-code lookups.
    /// </summary>
    public class EFaturaServiceHelper
    {

        /// <summary>
        /// Returns the user code, password and tax number (VKN) used to log in; a null subeId
        /// selects company-level credentials, a value selects that branch's credentials combined
        /// with the company's tax number.
        /// </summary>
        public static ServiceOperationResult<ViewEFaturaLogin> GetEFaturaUserAccount(int? subeId)
        {
            // Uses the shared static context rather than creating one, so these queries see
            // whatever that context already tracks.
            DbContext _dbContext = datastatic._dbContextyeni;

            if (subeId == null)
            {
                // Takes the first non-deleted company row the query yields; no ordering is
                // applied, so with several such rows the choice is left to the database.
                EFaturaSirket sirket = _dbContext.Set<EFaturaSirket>().Where(x => x.Silinmis == false).FirstOrDefault();
                if (sirket == null)
                {
                    // Failure result carrying one message and no data; callers must check the
                    // result before reading the login view.
                    return new ServiceOperationResult<ViewEFaturaLogin>
                    (
                                          false,
                                          false,
                                          null,
                                          new List<string> { "Şirket Tanımlaması Bulunamadı" },
                                          null
                                      );
                }
                else
                {
                    // Company path: all three values come from the same company row.
                    var viewEFatura = new ViewEFaturaLogin()
                    {
                        KAdi = sirket.KullaniciKodu,
                        KSifre = sirket.KullaniciSifre,
                        VKN = sirket.VergiNo
                    };


                    return new ServiceOperationResult<ViewEFaturaLogin>
                    (
                                          data: viewEFatura,
                                          operationResultStatus: true,
                                          isPendingProcessMessage: false
                                      );
                }



            }
            else
            {
                // Matches the branch by Id and requires it not to be marked deleted; a deleted
                // branch is treated the same as a missing one.
                EFaturaSube sube = _dbContext.Set<EFaturaSube>().Where(x => x.Id == subeId && x.Silinmis == false).FirstOrDefault();
                // The company row is still needed on the branch path because the branch supplies
                // only user code and password, not the tax number.
                EFaturaSirket sirket = _dbContext.Set<EFaturaSirket>().Where(x => x.Silinmis == false).FirstOrDefault();
                // A missing branch, or a missing company row whose VergiNo is needed, is reported
                // as a failure here.
                if (sube == null || sirket == null)
                {
                    return new ServiceOperationResult<ViewEFaturaLogin>
                    (
                                         false,
                                         false,
                                         null,
                                         new List<string> { "Şube Bilgisi Bulunamadı" },
                                         null
                                     );
                }
                else
                {
                    // Branch path mixes sources: KAdi and KSifre from the branch, VKN from the
                    // company.
                    var viewEFatura = new ViewEFaturaLogin()
                    {
                        KAdi = sube.KullaniciKodu,
                        KSifre = sube.KullaniciSifre,
                        VKN = sirket.VergiNo
                    };


                    return new ServiceOperationResult<ViewEFaturaLogin>
                    (
                                          data: viewEFatura,
                                          operationResultStatus: true,
                                          isPendingProcessMessage: false
                                      );
                }

            }




        }

        /// <summary>
        /// Turns a UBL invoice XmlDocument into a ViewEFatura plus its raw XML; sorguTipiEnum and
        /// ettnNo are only copied onto the result, every other field is read from the document.
        /// </summary>
        public static ViewEFaturaDonus CreateInvoiceView(EFinansSorguTipi sorguTipiEnum, string ettnNo, XmlDocument xmlDoc)
        {
            // The manager is tied to the document's name table so that the prefixes below resolve
            // in every SelectSingleNode and SelectNodes call; GetElementsByTagName does not use it
            // and matches the literal qualified name, so those lookups only find elements written
            // with exactly the cac: or cbc: prefix.
            XmlNamespaceManager nsmgr = new XmlNamespaceManager(xmlDoc.NameTable);

            // Registers the five prefixes used in the XPath expressions; cac and cbc are the UBL
            // aggregate and basic component namespaces that every field lookup below depends on.
            nsmgr.AddNamespace("ds", "http://www.w3.org/2000/09/xmldsig#");
            nsmgr.AddNamespace("xades", "http://uri.etsi.org/01903/v1.3.2#");
            nsmgr.AddNamespace("xsi", "http://www.w3.org/2001/XMLSchema-instance");
            nsmgr.AddNamespace("cac", "urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-2");
            nsmgr.AddNamespace("cbc", "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2");

            #region Alıcı Cari İşlemleri
            // Starts with an empty address so the buyer model always has an Adres object, even
            // when the party element is absent.
            ViewEFaturaCariAdres aliciCarisAdresi = new ViewEFaturaCariAdres();

            // Item(0) takes the first cac:AccountingCustomerParty in document order, or null when
            // there is none.
            XmlNode aliciCariNode = xmlDoc.GetElementsByTagName("cac:AccountingCustomerParty").Item(0);
            if (aliciCariNode != null)
            {
                aliciCarisAdresi = new ViewEFaturaCariAdres
                {
                    Adres = aliciCariNode.SelectSingleNode("cac:Party", nsmgr)?.SelectSingleNode("cac:PostalAddress", nsmgr)?.SelectSingleNode("cbc:StreetName", nsmgr)?.InnerText,
                    Ilce = aliciCariNode.SelectSingleNode("cac:Party", nsmgr)?.SelectSingleNode("cac:PostalAddress", nsmgr)?.SelectSingleNode("cbc:CitySubdivisionName", nsmgr)?.InnerText,
                    Il = aliciCariNode.SelectSingleNode("cac:Party", nsmgr)?.SelectSingleNode("cac:PostalAddress", nsmgr)?.SelectSingleNode("cbc:CityName", nsmgr)?.InnerText,
                    Ulke = aliciCariNode.SelectSingleNode("cac:Party", nsmgr)?.SelectSingleNode("cac:PostalAddress", nsmgr)?.SelectSingleNode("cac:Country", nsmgr)?.SelectSingleNode("cbc:Name", nsmgr)?.InnerText,
                };
            }

            // Collects every PartyIdentification under the party; the ?. chain yields null when
            // the party or its cac:Party child is missing.
            XmlNodeList aliciCariBilgileri = aliciCariNode?.SelectSingleNode("cac:Party", nsmgr)?.SelectNodes("cac:PartyIdentification", nsmgr);
            // Sorts the identification numbers by their schemeID so each lands in its own field
            // below.
            var aliciCariVKNBilgileri = CariVKNBilgileri(nsmgr, aliciCariBilgileri);

            // Tax office name comes from PartyTaxScheme/TaxScheme/Name and the trade title from
            // PartyName/Name; a missing element anywhere in the chain leaves the field null.
            ViewEFaturaCari aliciCari = new ViewEFaturaCari
            {
                VKN = aliciCariVKNBilgileri.VKNNo,
                TicaretSicNo = aliciCariVKNBilgileri.TicaretSicilNo,
                MersisNo = aliciCariVKNBilgileri.MersisNo,
                TAPDKNO = aliciCariVKNBilgileri.TAPDKNo,
                MusteriNo = aliciCariVKNBilgileri.MusteriNo,
                VDAdi = aliciCariNode?.SelectSingleNode("cac:Party", nsmgr)?.SelectSingleNode("cac:PartyTaxScheme", nsmgr)?.SelectSingleNode("cac:TaxScheme", nsmgr)?.SelectSingleNode("cbc:Name", nsmgr)?.InnerText,
                TicUnvan = aliciCariNode?.SelectSingleNode("cac:Party", nsmgr)?.SelectSingleNode("cac:PartyName", nsmgr)?.SelectSingleNode("cbc:Name", nsmgr)?.InnerText,
                Adres = aliciCarisAdresi
            };
            #endregion

            #region Satıcı Cari İşlemleri
            // Seller party is read from cac:AccountingSupplierParty, the first one in document
            // order.
            XmlNode saticiCariNode = xmlDoc.GetElementsByTagName("cac:AccountingSupplierParty").Item(0);

            // Same address path as the buyer: Party/PostalAddress with street, district, city and
            // Country/Name.
            ViewEFaturaCariAdres saticiCardAdresi = new ViewEFaturaCariAdres
            {
                Adres = saticiCariNode.SelectSingleNode("cac:Party", nsmgr)?.SelectSingleNode("cac:PostalAddress", nsmgr)?.SelectSingleNode("cbc:StreetName", nsmgr)?.InnerText,
                Ilce = saticiCariNode.SelectSingleNode("cac:Party", nsmgr)?.SelectSingleNode("cac:PostalAddress", nsmgr)?.SelectSingleNode("cbc:CitySubdivisionName", nsmgr)?.InnerText,
                Il = saticiCariNode.SelectSingleNode("cac:Party", nsmgr)?.SelectSingleNode("cac:PostalAddress", nsmgr)?.SelectSingleNode("cbc:CityName", nsmgr)?.InnerText,
                Ulke = saticiCariNode.SelectSingleNode("cac:Party", nsmgr)?.SelectSingleNode("cac:PostalAddress", nsmgr)?.SelectSingleNode("cac:Country", nsmgr)?.SelectSingleNode("cbc:Name", nsmgr)?.InnerText,
            };

            // Seller identification numbers are gathered the same way as the buyer's and passed
            // through the same scheme sort.
            XmlNodeList saticiCariBilgileri = saticiCariNode?.SelectSingleNode("cac:Party", nsmgr)?.SelectNodes("cac:PartyIdentification", nsmgr);

            var saticiCariVKNBilgileri = CariVKNBilgileri(nsmgr, saticiCariBilgileri);

            ViewEFaturaCari saticiCari = new ViewEFaturaCari
            {
                VKN = saticiCariVKNBilgileri.VKNNo,
                MersisNo = saticiCariVKNBilgileri.MersisNo,
                TicaretSicNo = saticiCariVKNBilgileri.TicaretSicilNo,
                MusteriNo = saticiCariVKNBilgileri.MusteriNo,
                TAPDKNO = saticiCariVKNBilgileri.TAPDKNo,
                VDAdi = saticiCariNode?.SelectSingleNode("cac:Party", nsmgr)?.SelectSingleNode("cac:PartyTaxScheme", nsmgr)?.SelectSingleNode("cac:TaxScheme", nsmgr)?.SelectSingleNode("cbc:Name", nsmgr)?.InnerText,
                TicUnvan = saticiCariNode?.SelectSingleNode("cac:Party", nsmgr)?.SelectSingleNode("cac:PartyName", nsmgr)?.SelectSingleNode("cbc:Name", nsmgr)?.InnerText,
                Adres = saticiCardAdresi
            };


            #endregion

            #region KDV Listesi
            // Tax breakdown list; stays empty when the document has no cac:TaxTotal.
            List<ViewEFaturaKDV> kdvListesi = new List<ViewEFaturaKDV>();

            // Uses the first cac:TaxTotal in document order, and only its direct cac:TaxSubtotal
            // children become entries.
            XmlNode kdvNode = xmlDoc != null ? xmlDoc.GetElementsByTagName("cac:TaxTotal")?.Item(0) : null;
            var kdvNodeList = kdvNode?.SelectNodes("cac:TaxSubtotal", nsmgr);

            if (kdvNodeList != null)
            {
                foreach (XmlNode kdvNodes in kdvNodeList)
                {

                    // Amounts are parsed with the invariant culture, so "1000.50" reads as 1000.5
                    // regardless of machine locale; an empty text gives 0, and a missing element
                    // also gives 0 because Convert.ToDecimal of a null string returns 0. VergiId
                    // and VergiKodu both hold TaxTypeCode.
                    ViewEFaturaKDV kdv = new ViewEFaturaKDV
                    {
                        Yuzde = kdvNodes.SelectSingleNode("cbc:Percent", nsmgr)?.InnerText,
                        VergiliToplam = kdvNodes.SelectSingleNode("cbc:TaxableAmount", nsmgr)?.InnerText != "" ? Convert.ToDecimal(kdvNodes.SelectSingleNode("cbc:TaxableAmount", nsmgr)?.InnerText, CultureInfo.InvariantCulture) : 0,
                        ToplamVergi = kdvNodes.SelectSingleNode("cbc:TaxAmount", nsmgr)?.InnerText != "" ? Convert.ToDecimal(kdvNodes.SelectSingleNode("cbc:TaxAmount", nsmgr)?.InnerText, CultureInfo.InvariantCulture) : 0,
                        VergiAdi = kdvNodes.SelectSingleNode("cac:TaxCategory", nsmgr)?.SelectSingleNode("cac:TaxScheme", nsmgr)?.SelectSingleNode("cbc:Name", nsmgr)?.InnerText,
                        VergiId = kdvNodes.SelectSingleNode("cac:TaxCategory", nsmgr)?.SelectSingleNode("cac:TaxScheme", nsmgr)?.SelectSingleNode("cbc:TaxTypeCode", nsmgr)?.InnerText,
                        VergiKodu = kdvNodes.SelectSingleNode("cac:TaxCategory", nsmgr)?.SelectSingleNode("cac:TaxScheme", nsmgr)?.SelectSingleNode("cbc:TaxTypeCode", nsmgr)?.InnerText

                    };
                    kdvListesi.Add(kdv);
                }

            }

            // Second pass fills gaps the XML left: a missing rate is derived from the amounts, a
            // missing tax name is looked up by code.
            foreach (var kdv in kdvListesi)
            {
                // Only entries with no Percent text get a computed rate; a rate present in the XML
                // is kept as written.
                if (string.IsNullOrEmpty(kdv.Yuzde))
                {
                    // Equal amounts (for example both 0) skip the calculation and leave the rate
                    // empty.
                    if (kdv.VergiliToplam != kdv.ToplamVergi)
                    {
                        var vergiliToplam = kdv.VergiliToplam;
                        var toplamVergi = kdv.ToplamVergi;
                        // Rate is tax times 100 over taxable amount, rounded to a whole number
                        // with decimal banker's rounding: 180 tax on 1000 taxable gives 18, stored
                        // as "18".
                        var kdvOrani = Math.Round(toplamVergi * 100 / vergiliToplam);
                        kdv.Yuzde = kdvOrani.ToString();
                    }

                }
                if (string.IsNullOrEmpty(kdv.VergiAdi))
                {
                    // Looks up the tax-code table by the entry's TaxTypeCode and uses the first
                    // match's short name; no match leaves VergiAdi null.
                    var vergi = Velrevex.Interface.Data.ReadWrite<VergiKodu>(x => x.Kodu == kdv.VergiKodu).DataList?.FirstOrDefault();
                    kdv.VergiAdi = vergi?.KisaAd;
                }
            }

            #endregion

            #region Ürün Listesi
            // One model per cac:InvoiceLine anywhere in the document, in document order.
            List<ViewEFaturaUrun> urunListesi = new List<ViewEFaturaUrun>();

            var urunNode = xmlDoc.GetElementsByTagName("cac:InvoiceLine");

            if (urunNode != null)
            {
                foreach (XmlNode urun in urunNode)
                {
                    // Text fields default to "" when the element is missing; numeric fields stay
                    // null when missing and otherwise parse with the invariant culture. SiraNo
                    // falls back to 0 for an empty or missing ID, and MiktarUBLKodu is the
                    // unitCode attribute of InvoicedQuantity.
                    var entegrasyon = new ViewEFaturaUrun
                    {
                        Adi = urun.SelectSingleNode("cac:Item", nsmgr)?.SelectSingleNode("cbc:Name ", nsmgr).InnerText==null ? "" : urun.SelectSingleNode("cac:Item", nsmgr)?.SelectSingleNode("cbc:Name ", nsmgr).InnerText,
                        Not = urun.SelectSingleNode("cbc:Note", nsmgr)?.InnerText == null?"": urun.SelectSingleNode("cbc:Note", nsmgr)?.InnerText,
                        Aciklama=urun.SelectSingleNode("cac:Item", nsmgr)?.SelectSingleNode("cbc:Description", nsmgr)?.InnerText == null ? "" : urun.SelectSingleNode("cac:Item", nsmgr)?.SelectSingleNode("cbc:Description", nsmgr)?.InnerText,
                        Barkod= urun.SelectSingleNode("cac:Item", nsmgr)?.SelectSingleNode("cac:SellersItemIdentification", nsmgr)?.SelectSingleNode("cbc:ID", nsmgr).InnerText == null ? "" : urun.SelectSingleNode("cac:Item", nsmgr)?.SelectSingleNode("cac:SellersItemIdentification", nsmgr)?.SelectSingleNode("cbc:ID", nsmgr).InnerText,
                        SiraNo = urun.SelectSingleNode("cbc:ID", nsmgr)?.InnerText != "" ? Convert.ToInt32(urun.SelectSingleNode("cbc:ID", nsmgr)?.InnerText) : 0,
                        Miktar = urun.SelectSingleNode("cbc:InvoicedQuantity", nsmgr)?.InnerText,
                        MiktarUBLKodu = urun.SelectSingleNode("cbc:InvoicedQuantity", nsmgr)?.Attributes.GetNamedItem("unitCode").Value,
                        IskontoluMatrah = urun.SelectSingleNode("cbc:LineExtensionAmount", nsmgr)?.InnerText == null ? null : (decimal?)Convert.ToDecimal(urun.SelectSingleNode("cbc:LineExtensionAmount", nsmgr)?.InnerText, CultureInfo.InvariantCulture),
                        KDVTutari = urun.SelectSingleNode("cac:TaxTotal", nsmgr)?.SelectSingleNode("cbc:TaxAmount", nsmgr)?.InnerText == null ? null : (decimal?)Convert.ToDecimal(urun.SelectSingleNode("cac:TaxTotal", nsmgr)?.SelectSingleNode("cbc:TaxAmount", nsmgr)?.InnerText, CultureInfo.InvariantCulture),
                        KDV = urun.SelectSingleNode("cac:TaxTotal", nsmgr)?.SelectSingleNode("cac:TaxSubtotal", nsmgr)?.SelectSingleNode("cbc:Percent", nsmgr)?.InnerText == null ? null : (decimal?)Convert.ToDecimal(urun.SelectSingleNode("cac:TaxTotal", nsmgr)?.SelectSingleNode("cac:TaxSubtotal", nsmgr)?.SelectSingleNode("cbc:Percent", nsmgr)?.InnerText, CultureInfo.InvariantCulture),
                        BirimFiyat = urun.SelectSingleNode("cac:Price", nsmgr)?.SelectSingleNode("cbc:PriceAmount", nsmgr)?.InnerText == null ? null : (decimal?)Convert.ToDecimal(urun.SelectSingleNode("cac:Price", nsmgr)?.SelectSingleNode("cbc:PriceAmount", nsmgr)?.InnerText, CultureInfo.InvariantCulture),
                        IskontoOrani = urun.SelectSingleNode("cac:AllowanceCharge", nsmgr)?.SelectSingleNode("cbc:MultiplierFactorNumeric", nsmgr)?.InnerText == null ? null : (decimal?)Convert.ToDecimal(urun.SelectSingleNode("cac:AllowanceCharge", nsmgr)?.SelectSingleNode("cbc:MultiplierFactorNumeric", nsmgr)?.InnerText, CultureInfo.InvariantCulture),
                        IskontoTutari = urun.SelectSingleNode("cac:AllowanceCharge", nsmgr)?.SelectSingleNode("cbc:Amount", nsmgr)?.InnerText == null ? null : (decimal?)Convert.ToDecimal(urun.SelectSingleNode("cac:AllowanceCharge", nsmgr)?.SelectSingleNode("cbc:Amount", nsmgr)?.InnerText, CultureInfo.InvariantCulture),
                        AliciKodu=urun.SelectSingleNode("cac:Item", nsmgr)?.SelectSingleNode("cac:BuyersItemIdentification", nsmgr)?.SelectSingleNode("cbc:ID",nsmgr).InnerText


                    };

                    //notlardan
                    if (!entegrasyon.KDV.HasValue)
                    {
                        // When the line has no tax Percent, the line note is scanned for a rate in
                        // "key:value" pairs separated by '!'.
                        if (!string.IsNullOrEmpty(entegrasyon.Not))
                        {
                            // Example: a note "KDV:18!Depo:2" splits into "KDV:18" and "Depo:2";
                            // only the first has a key containing "kdv" after lowercasing, so KDV
                            // becomes 18.
                            var listProps = entegrasyon.Not.Split('!');
                            foreach (string prop in listProps)
                            {
                                // Pairs without a ':' give a single element and are ignored by the
                                // length check.
                                var keyVal = prop.Split(':');
                                if (keyVal.Length > 1 && keyVal[0].ToLower().Contains("kdv"))
                                {
                                    // This parse uses the current culture, unlike the invariant
                                    // parsing above, so the decimal separator expected here
                                    // depends on the machine; a later matching pair overwrites an
                                    // earlier one.
                                    entegrasyon.KDV = Convert.ToDecimal(keyVal[1]);
                                }
                            }

                        }
                    }

                    // The line is added whether or not a rate was found, so KDV may remain null.
                    urunListesi.Add(entegrasyon);


                }
            }


            #endregion

            #region Dip Toplamlar
            // Totals come from the first cac:LegalMonetaryTotal; each amount is 0 when its element
            // is empty or missing, otherwise parsed with the invariant culture.
            ViewEFaturaDipToplam dipToplamlar = new ViewEFaturaDipToplam();
            XmlNode dipTotalNode = xmlDoc.GetElementsByTagName("cac:LegalMonetaryTotal").Item(0);
            dipToplamlar = new ViewEFaturaDipToplam
            {
                ToplamTutar = dipTotalNode?.SelectSingleNode("cbc:LineExtensionAmount", nsmgr)?.InnerText != "" ? Convert.ToDecimal(dipTotalNode?.SelectSingleNode("cbc:LineExtensionAmount", nsmgr)?.InnerText, CultureInfo.InvariantCulture) : 0,
                VergilerHaric = dipTotalNode?.SelectSingleNode("cbc:TaxExclusiveAmount", nsmgr)?.InnerText != "" ? Convert.ToDecimal(dipTotalNode?.SelectSingleNode("cbc:TaxExclusiveAmount", nsmgr)?.InnerText, CultureInfo.InvariantCulture) : 0,
                Iskonto = dipTotalNode?.SelectSingleNode("cbc:AllowanceTotalAmount", nsmgr)?.InnerText != "" ? Convert.ToDecimal(dipTotalNode?.SelectSingleNode("cbc:AllowanceTotalAmount", nsmgr)?.InnerText,CultureInfo.InvariantCulture):0,
                KDVliTOplam = dipTotalNode?.SelectSingleNode("cbc:TaxInclusiveAmount", nsmgr)?.InnerText != "" ? Convert.ToDecimal(dipTotalNode?.SelectSingleNode("cbc:TaxInclusiveAmount", nsmgr)?.InnerText, CultureInfo.InvariantCulture):0,
                OdenecekToplam = dipTotalNode?.SelectSingleNode("cbc:PayableAmount", nsmgr)?.InnerText != "" ? Convert.ToDecimal(dipTotalNode?.SelectSingleNode("cbc:PayableAmount", nsmgr).InnerText,CultureInfo.InvariantCulture):0
            };
            #endregion

            #region Notlar

            // Collects only document-level notes; line notes are handled per line above.
            List<string> notlar = new List<string>();
            var notNode = xmlDoc != null ? xmlDoc.GetElementsByTagName("cbc:Note") : null;
            if (notNode != null)
            {
                // Every cbc:Note in the document is visited, including those inside lines, so the
                // parent check below does the filtering.
                foreach (XmlNode dataitem in notNode)
                {
                    // Keeps a note only when its parent's qualified name is exactly "Invoice",
                    // that is, an unprefixed root element; the tag markers are removed wherever
                    // they occur in the text and "<br/>" becomes a CRLF line break.
                    if (dataitem.ParentNode.Name == "Invoice")
                        notlar.Add(dataitem.InnerText.Replace("NOT:", "").Replace("UPA:", "").Replace("UPR:", "").Replace("SUM:", "").Replace("BT:", "").Replace("<br/>", "\r\n"));
                }
            }

            #endregion


            // FaturaNo is the first cbc:ID in document order. FaturaTarihi uses Convert.ToDateTime
            // with the current culture, which returns DateTime.MinValue for a null text. The
            // despatch-reference dates are read from the root's direct
            // cac:DespatchDocumentReference child and stay null when their text is empty, and
            // BelgeTipi is mapped from cbc:InvoiceTypeCode.
            var viewEFatura = new ViewEFatura()
            {
                FaturaNo = xmlDoc != null ? xmlDoc.GetElementsByTagName("cbc:ID")?.Item(0)?.InnerText : null,
                FaturaTarihi = Convert.ToDateTime(xmlDoc != null ? xmlDoc.GetElementsByTagName("cbc:IssueDate")?.Item(0)?.InnerText : null),
                FaturaSorguTipi = sorguTipiEnum,
                OzellestirmeNo = xmlDoc != null ? xmlDoc.GetElementsByTagName("cbc:CustomizationID")?.Item(0)?.InnerText : null,
                Senaryo = xmlDoc != null ? xmlDoc.GetElementsByTagName("cbc:ProfileID")?.Item(0)?.InnerText : null,
                DuzenlenmeTarihi = !string.IsNullOrEmpty(xmlDoc?.DocumentElement?.SelectSingleNode("cac:DespatchDocumentReference", nsmgr)?.SelectSingleNode("cac:ValidityPeriod", nsmgr)?.SelectSingleNode("cbc:StartDate", nsmgr)?.InnerText) ? Convert.ToDateTime(xmlDoc?.DocumentElement?.SelectSingleNode("cac:DespatchDocumentReference", nsmgr)?.SelectSingleNode("cac:ValidityPeriod", nsmgr)?.SelectSingleNode("cbc:StartDate", nsmgr)?.InnerText) : (DateTime?)null,
                DuzenlenmeZamani = !string.IsNullOrEmpty(xmlDoc?.DocumentElement?.SelectSingleNode("cac:DespatchDocumentReference", nsmgr)?.SelectSingleNode("cac:ValidityPeriod", nsmgr)?.SelectSingleNode("cbc:StartTime", nsmgr)?.InnerText) ? Convert.ToDateTime(xmlDoc?.DocumentElement?.SelectSingleNode("cac:DespatchDocumentReference", nsmgr)?.SelectSingleNode("cac:ValidityPeriod", nsmgr)?.SelectSingleNode("cbc:StartTime", nsmgr)?.InnerText).TimeOfDay : (TimeSpan?)null,
                IrsaliyeNo = xmlDoc != null ? xmlDoc.GetElementsByTagName("cac:DespatchDocumentReference")?.Item(0)?.SelectSingleNode("cbc:ID", nsmgr)?.InnerText : null,
                IrsaliyeTarihi = !string.IsNullOrEmpty(xmlDoc?.DocumentElement?.SelectSingleNode("cac:DespatchDocumentReference", nsmgr)?.SelectSingleNode("cbc:IssueDate", nsmgr)?.InnerText) ? Convert.ToDateTime(xmlDoc?.DocumentElement?.SelectSingleNode("cac:DespatchDocumentReference", nsmgr)?.SelectSingleNode("cbc:IssueDate", nsmgr)?.InnerText) : (DateTime?)null,
                AliciCari = aliciCari,
                SaticiCari = saticiCari,
                KDVler = kdvListesi,
                Urunler = urunListesi,
                DipToplam = dipToplamlar,
                Notlar = notlar,
                EttnNo = ettnNo,
                BelgeTipi = FaturaTipiVer(xmlDoc != null ? xmlDoc.GetElementsByTagName("cbc:InvoiceTypeCode")?.Item(0)?.InnerText : null)
            };

            // The return pairs the parsed model with the full document markup from InnerXml, so
            // callers have both the view and the original XML.
            var viewEfaturaDonus = new ViewEFaturaDonus();

            viewEfaturaDonus.eFatura = viewEFatura;
            viewEfaturaDonus.XML = xmlDoc.InnerXml;

            return viewEfaturaDonus;
        }
        /// <summary>
        /// Same pipeline as CreateInvoiceView but for a despatch advice: parties, line elements,
        /// the price path, the invoice-number fields and the source of BelgeTipi differ, as noted
        /// below.
        /// </summary>
        public static ViewEFaturaDonus CreateDespatchView(EFinansSorguTipi sorguTipiEnum, string ettnNo, XmlDocument xmlDoc)
        {
            // Same prefix registration as the invoice path; despatch XML uses the same UBL cac and
            // cbc namespaces.
            XmlNamespaceManager nsmgr = new XmlNamespaceManager(xmlDoc.NameTable);

            nsmgr.AddNamespace("ds", "http://www.w3.org/2000/09/xmldsig#");
            nsmgr.AddNamespace("xades", "http://uri.etsi.org/01903/v1.3.2#");
            nsmgr.AddNamespace("xsi", "http://www.w3.org/2001/XMLSchema-instance");
            nsmgr.AddNamespace("cac", "urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-2");
            nsmgr.AddNamespace("cbc", "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2");

            #region Alıcı Cari İşlemleri
            ViewEFaturaCariAdres aliciCarisAdresi = new ViewEFaturaCariAdres();

            // The buyer side of a despatch is cac:DeliveryCustomerParty rather than
            // AccountingCustomerParty.
            XmlNode aliciCariNode = xmlDoc.GetElementsByTagName("cac:DeliveryCustomerParty").Item(0);
            if (aliciCariNode != null)
            {
                aliciCarisAdresi = new ViewEFaturaCariAdres
                {
                    Adres = aliciCariNode.SelectSingleNode("cac:Party", nsmgr)?.SelectSingleNode("cac:PostalAddress", nsmgr)?.SelectSingleNode("cbc:StreetName", nsmgr)?.InnerText,
                    Ilce = aliciCariNode.SelectSingleNode("cac:Party", nsmgr)?.SelectSingleNode("cac:PostalAddress", nsmgr)?.SelectSingleNode("cbc:CitySubdivisionName", nsmgr)?.InnerText,
                    Il = aliciCariNode.SelectSingleNode("cac:Party", nsmgr)?.SelectSingleNode("cac:PostalAddress", nsmgr)?.SelectSingleNode("cbc:CityName", nsmgr)?.InnerText,
                    Ulke = aliciCariNode.SelectSingleNode("cac:Party", nsmgr)?.SelectSingleNode("cac:PostalAddress", nsmgr)?.SelectSingleNode("cac:Country", nsmgr)?.SelectSingleNode("cbc:Name", nsmgr)?.InnerText,
                };
            }

            // Buyer identification numbers go through the same scheme sort used for invoices.
            XmlNodeList aliciCariBilgileri = aliciCariNode?.SelectSingleNode("cac:Party", nsmgr)?.SelectNodes("cac:PartyIdentification", nsmgr);
            var aliciCariVKNBilgileri = CariVKNBilgileri(nsmgr, aliciCariBilgileri);

            ViewEFaturaCari aliciCari = new ViewEFaturaCari
            {
                VKN = aliciCariVKNBilgileri.VKNNo,
                TicaretSicNo = aliciCariVKNBilgileri.TicaretSicilNo,
                MersisNo = aliciCariVKNBilgileri.MersisNo,
                TAPDKNO = aliciCariVKNBilgileri.TAPDKNo,
                MusteriNo = aliciCariVKNBilgileri.MusteriNo,
                VDAdi = aliciCariNode?.SelectSingleNode("cac:Party", nsmgr)?.SelectSingleNode("cac:PartyTaxScheme", nsmgr)?.SelectSingleNode("cac:TaxScheme", nsmgr)?.SelectSingleNode("cbc:Name", nsmgr)?.InnerText,
                TicUnvan = aliciCariNode?.SelectSingleNode("cac:Party", nsmgr)?.SelectSingleNode("cac:PartyName", nsmgr)?.SelectSingleNode("cbc:Name", nsmgr)?.InnerText,
                Adres = aliciCarisAdresi
            };
            #endregion

            #region Satıcı Cari İşlemleri
            // Here the seller address is read only when the party exists; otherwise the empty
            // address is kept.
            ViewEFaturaCariAdres saticiCardAdresi = new ViewEFaturaCariAdres();
            // The seller side of a despatch is cac:DespatchSupplierParty.
            XmlNode saticiCariNode = xmlDoc.GetElementsByTagName("cac:DespatchSupplierParty").Item(0);

            if (saticiCariNode != null)
                saticiCardAdresi = new ViewEFaturaCariAdres
                {
                    Adres = saticiCariNode.SelectSingleNode("cac:Party", nsmgr)?.SelectSingleNode("cac:PostalAddress", nsmgr)?.SelectSingleNode("cbc:StreetName", nsmgr)?.InnerText,
                    Ilce = saticiCariNode.SelectSingleNode("cac:Party", nsmgr)?.SelectSingleNode("cac:PostalAddress", nsmgr)?.SelectSingleNode("cbc:CitySubdivisionName", nsmgr)?.InnerText,
                    Il = saticiCariNode.SelectSingleNode("cac:Party", nsmgr)?.SelectSingleNode("cac:PostalAddress", nsmgr)?.SelectSingleNode("cbc:CityName", nsmgr)?.InnerText,
                    Ulke = saticiCariNode.SelectSingleNode("cac:Party", nsmgr)?.SelectSingleNode("cac:PostalAddress", nsmgr)?.SelectSingleNode("cac:Country", nsmgr)?.SelectSingleNode("cbc:Name", nsmgr)?.InnerText,
                };

            // Seller identification numbers are gathered from the party's PartyIdentification
            // children as on the buyer side.
            XmlNodeList saticiCariBilgileri = saticiCariNode?.SelectSingleNode("cac:Party", nsmgr)?.SelectNodes("cac:PartyIdentification", nsmgr);

            var saticiCariVKNBilgileri = CariVKNBilgileri(nsmgr, saticiCariBilgileri);

            ViewEFaturaCari saticiCari = new ViewEFaturaCari
            {
                VKN = saticiCariVKNBilgileri.VKNNo,
                MersisNo = saticiCariVKNBilgileri.MersisNo,
                TicaretSicNo = saticiCariVKNBilgileri.TicaretSicilNo,
                MusteriNo = saticiCariVKNBilgileri.MusteriNo,
                TAPDKNO = saticiCariVKNBilgileri.TAPDKNo,
                VDAdi = saticiCariNode?.SelectSingleNode("cac:Party", nsmgr)?.SelectSingleNode("cac:PartyTaxScheme", nsmgr)?.SelectSingleNode("cac:TaxScheme", nsmgr)?.SelectSingleNode("cbc:Name", nsmgr)?.InnerText,
                TicUnvan = saticiCariNode?.SelectSingleNode("cac:Party", nsmgr)?.SelectSingleNode("cac:PartyName", nsmgr)?.SelectSingleNode("cbc:Name", nsmgr)?.InnerText,
                Adres = saticiCardAdresi
            };


            #endregion

            #region KDV Listesi
            // Tax breakdown for the despatch, built from the first cac:TaxTotal exactly as in the
            // invoice path.
            List<ViewEFaturaKDV> kdvListesi = new List<ViewEFaturaKDV>();

            XmlNode kdvNode = xmlDoc != null ? xmlDoc.GetElementsByTagName("cac:TaxTotal")?.Item(0) : null;
            var kdvNodeList = kdvNode?.SelectNodes("cac:TaxSubtotal", nsmgr);

            if (kdvNodeList != null)
            {
                foreach (XmlNode kdvNodes in kdvNodeList)
                {

                    // Unlike the invoice path, the Percent text has '.' replaced by ',', so
                    // "18.00" is stored as "18,00"; amounts are still parsed with the invariant
                    // culture.
                    ViewEFaturaKDV kdv = new ViewEFaturaKDV
                    {
                        Yuzde = kdvNodes.SelectSingleNode("cbc:Percent", nsmgr)?.InnerText?.Replace(".",","),
                        VergiliToplam = kdvNodes.SelectSingleNode("cbc:TaxableAmount", nsmgr)?.InnerText != "" ? Convert.ToDecimal(kdvNodes.SelectSingleNode("cbc:TaxableAmount", nsmgr)?.InnerText, CultureInfo.InvariantCulture) : 0,
                        ToplamVergi = kdvNodes.SelectSingleNode("cbc:TaxAmount", nsmgr)?.InnerText != "" ? Convert.ToDecimal(kdvNodes.SelectSingleNode("cbc:TaxAmount", nsmgr)?.InnerText, CultureInfo.InvariantCulture) : 0,
                        VergiAdi = kdvNodes.SelectSingleNode("cac:TaxCategory", nsmgr)?.SelectSingleNode("cac:TaxScheme", nsmgr)?.SelectSingleNode("cbc:Name", nsmgr)?.InnerText,
                        VergiId = kdvNodes.SelectSingleNode("cac:TaxCategory", nsmgr)?.SelectSingleNode("cac:TaxScheme", nsmgr)?.SelectSingleNode("cbc:TaxTypeCode", nsmgr)?.InnerText,
                        VergiKodu = kdvNodes.SelectSingleNode("cac:TaxCategory", nsmgr)?.SelectSingleNode("cac:TaxScheme", nsmgr)?.SelectSingleNode("cbc:TaxTypeCode", nsmgr)?.InnerText

                    };
                    kdvListesi.Add(kdv);
                }

            }

            // Same gap-filling pass as for invoices: derive a missing rate from the amounts, look
            // up a missing tax name by code.
            foreach (var kdv in kdvListesi)
            {
                if (string.IsNullOrEmpty(kdv.Yuzde))
                {
                    if (kdv.VergiliToplam != kdv.ToplamVergi)
                    {
                        var vergiliToplam = kdv.VergiliToplam;
                        var toplamVergi = kdv.ToplamVergi;
                        // Worked case: 36 tax on 200 taxable gives 36*100/200 = 18, stored as
                        // "18".
                        var kdvOrani = Math.Round(toplamVergi * 100 / vergiliToplam);
                        kdv.Yuzde = kdvOrani.ToString();
                    }

                }
                if (string.IsNullOrEmpty(kdv.VergiAdi))
                {
                    // Same tax-code lookup as the invoice path: the first row whose Kodu equals
                    // TaxTypeCode supplies the short name.
                    var vergi = Velrevex.Interface.Data.ReadWrite<VergiKodu>(x => x.Kodu == kdv.VergiKodu).DataList?.FirstOrDefault();
                    kdv.VergiAdi = vergi?.KisaAd;
                }
            }

            #endregion

            #region Ürün Listesi
            // Line items come from cac:DespatchLine elements.
            List<ViewEFaturaUrun> urunListesi = new List<ViewEFaturaUrun>();

            var urunNode = xmlDoc.GetElementsByTagName("cac:DespatchLine");

            if (urunNode != null)
            {
                foreach (XmlNode urun in urunNode)
                {
                    // Unlike invoice lines, missing text fields here stay null instead of becoming
                    // "". Quantity is DeliveredQuantity with its unitCode attribute, and the unit
                    // price is read through Shipment/GoodsItem/InvoiceLine/Price, so it is null
                    // when the despatch line carries no such nested invoice line.
                    var entegrasyon = new ViewEFaturaUrun
                    {
                        SiraNo = urun.SelectSingleNode("cbc:ID", nsmgr)?.InnerText != "" ? Convert.ToInt32(urun.SelectSingleNode("cbc:ID", nsmgr)?.InnerText) : 0,
                        Not = urun.SelectSingleNode("cbc:Note", nsmgr)?.InnerText,
                        Miktar = urun.SelectSingleNode("cbc:DeliveredQuantity ", nsmgr)?.InnerText,
                        MiktarUBLKodu = urun.SelectSingleNode("cbc:DeliveredQuantity ", nsmgr)?.Attributes.GetNamedItem("unitCode").Value,
                        IskontoluMatrah = urun.SelectSingleNode("cbc:LineExtensionAmount", nsmgr)?.InnerText == null ? null : (decimal?)Convert.ToDecimal(urun.SelectSingleNode("cbc:LineExtensionAmount", nsmgr)?.InnerText, CultureInfo.InvariantCulture),
                        KDVTutari = urun.SelectSingleNode("cac:TaxTotal", nsmgr)?.SelectSingleNode("cbc:TaxAmount", nsmgr)?.InnerText == null ? null : (decimal?)Convert.ToDecimal(urun.SelectSingleNode("cac:TaxTotal", nsmgr)?.SelectSingleNode("cbc:TaxAmount", nsmgr)?.InnerText, CultureInfo.InvariantCulture),
                        KDV = urun.SelectSingleNode("cac:TaxTotal", nsmgr)?.SelectSingleNode("cac:TaxSubtotal", nsmgr)?.SelectSingleNode("cbc:Percent", nsmgr)?.InnerText == null ? null : (decimal?)Convert.ToDecimal(urun.SelectSingleNode("cac:TaxTotal", nsmgr)?.SelectSingleNode("cac:TaxSubtotal", nsmgr)?.SelectSingleNode("cbc:Percent", nsmgr)?.InnerText, CultureInfo.InvariantCulture),
                        Aciklama= urun.SelectSingleNode("cac:Item", nsmgr)?.SelectSingleNode("cbc:Description", nsmgr)?.InnerText,
                        IskontoOrani = urun.SelectSingleNode("cac:AllowanceCharge", nsmgr)?.SelectSingleNode("cbc:MultiplierFactorNumeric", nsmgr)?.InnerText == null ? null : (decimal?)Convert.ToDecimal(urun.SelectSingleNode("cac:AllowanceCharge", nsmgr)?.SelectSingleNode("cbc:MultiplierFactorNumeric", nsmgr)?.InnerText, CultureInfo.InvariantCulture),
                        IskontoTutari = urun.SelectSingleNode("cac:AllowanceCharge", nsmgr)?.SelectSingleNode("cbc:Amount", nsmgr)?.InnerText == null ? null : (decimal?)Convert.ToDecimal(urun.SelectSingleNode("cac:AllowanceCharge", nsmgr)?.SelectSingleNode("cbc:Amount", nsmgr)?.InnerText, CultureInfo.InvariantCulture),
                        Adi = urun.SelectSingleNode("cac:Item", nsmgr)?.SelectSingleNode("cbc:Name ", nsmgr).InnerText,
                        AliciKodu= urun.SelectSingleNode("cac:Item", nsmgr)?.SelectSingleNode("cac:BuyersItemIdentification", nsmgr)?.SelectSingleNode("cbc:ID",nsmgr).InnerText,
                        Barkod=urun.SelectSingleNode("cac:Item", nsmgr)?.SelectSingleNode("cac:SellersItemIdentification", nsmgr)?.SelectSingleNode("cbc:ID",nsmgr).InnerText,
                        BirimFiyat = urun.SelectSingleNode("cac:Shipment", nsmgr)?.SelectSingleNode("cac:GoodsItem", nsmgr)?.SelectSingleNode("cac:InvoiceLine", nsmgr)?.SelectSingleNode("cac:Price", nsmgr)?.SelectSingleNode("cbc:PriceAmount", nsmgr)?.InnerText == null ? null : (decimal?)Convert.ToDecimal(urun.SelectSingleNode("cac:Shipment", nsmgr)?.SelectSingleNode("cac:GoodsItem", nsmgr)?.SelectSingleNode("cac:InvoiceLine", nsmgr)?.SelectSingleNode("cac:Price", nsmgr)?.SelectSingleNode("cbc:PriceAmount", nsmgr)?.InnerText, CultureInfo.InvariantCulture)



                    };

                    // Same note fallback as invoice lines: a "kdv" key in a '!'-separated note
                    // supplies the rate, parsed with the current culture.
                    if (!entegrasyon.KDV.HasValue)
                    {
                        if (!string.IsNullOrEmpty(entegrasyon.Not))
                        {
                            // Each '!'-separated piece is checked independently; the last matching
                            // piece wins.
                            var listProps = entegrasyon.Not.Split('!');
                            foreach (string prop in listProps)
                            {
                                var keyVal = prop.Split(':');
                                if (keyVal.Length > 1 && keyVal[0].ToLower().Contains("kdv"))
                                {
                                    entegrasyon.KDV = Convert.ToDecimal(keyVal[1]);
                                }
                            }

                        }
                    }

                    // The line is added whether or not a rate was found.
                    urunListesi.Add(entegrasyon);


                }
            }


            #endregion

            #region Dip Toplamlar
            // Totals use the first cac:LegalMonetaryTotal; when the despatch has none, all five
            // amounts come out 0.
            ViewEFaturaDipToplam dipToplamlar = new ViewEFaturaDipToplam();
            XmlNode dipTotalNode = xmlDoc.GetElementsByTagName("cac:LegalMonetaryTotal").Item(0);
            dipToplamlar = new ViewEFaturaDipToplam
            {
                ToplamTutar = dipTotalNode?.SelectSingleNode("cbc:LineExtensionAmount", nsmgr)?.InnerText != "" ? Convert.ToDecimal(dipTotalNode?.SelectSingleNode("cbc:LineExtensionAmount", nsmgr)?.InnerText, CultureInfo.InvariantCulture) : 0,
                VergilerHaric = dipTotalNode?.SelectSingleNode("cbc:TaxExclusiveAmount", nsmgr)?.InnerText != "" ? Convert.ToDecimal(dipTotalNode?.SelectSingleNode("cbc:TaxExclusiveAmount", nsmgr)?.InnerText, CultureInfo.InvariantCulture) : 0,
                Iskonto = dipTotalNode?.SelectSingleNode("cbc:AllowanceTotalAmount", nsmgr)?.InnerText != "" ? Convert.ToDecimal(dipTotalNode?.SelectSingleNode("cbc:AllowanceTotalAmount", nsmgr)?.InnerText, CultureInfo.InvariantCulture) : 0,
                KDVliTOplam = dipTotalNode?.SelectSingleNode("cbc:TaxInclusiveAmount", nsmgr)?.InnerText != "" ? Convert.ToDecimal(dipTotalNode?.SelectSingleNode("cbc:TaxInclusiveAmount", nsmgr)?.InnerText, CultureInfo.InvariantCulture) : 0,
                OdenecekToplam = dipTotalNode?.SelectSingleNode("cbc:PayableAmount", nsmgr)?.InnerText != "" ? Convert.ToDecimal(dipTotalNode?.SelectSingleNode("cbc:PayableAmount", nsmgr).InnerText, CultureInfo.InvariantCulture) : 0
            };
            #endregion

            #region Notlar

            // Keeps only notes directly under the root element.
            List<string> notlar = new List<string>();
            var notNode = xmlDoc != null ? xmlDoc.GetElementsByTagName("cbc:Note") : null;
            if (notNode != null)
            {
                foreach (XmlNode dataitem in notNode)
                {
                    // The parent name here is "DespatchAdvice", so only root-level notes of an
                    // unprefixed despatch document are kept, with the same marker stripping and
                    // line-break conversion.
                    if (dataitem.ParentNode.Name == "DespatchAdvice")
                        notlar.Add(dataitem.InnerText.Replace("NOT:", "").Replace("UPA:", "").Replace("UPR:", "").Replace("SUM:", "").Replace("BT:", "").Replace("<br/>", "\r\n"));
                }
            }

            #endregion

            // No invoice number or date is set for a despatch; the first cbc:ID becomes
            // IrsaliyeNo, the first cbc:IssueDate is parsed by TarihVer, and BelgeTipi is mapped
            // from cbc:ProfileID rather than an invoice type code.
            var viewEFatura = new ViewEFatura()
            {
                FaturaNo = "",
                FaturaTarihi = null,
                FaturaSorguTipi = sorguTipiEnum,
                OzellestirmeNo = xmlDoc != null ? xmlDoc.GetElementsByTagName("cbc:CustomizationID")?.Item(0)?.InnerText : null,
                Senaryo = xmlDoc != null ? xmlDoc.GetElementsByTagName("cbc:ProfileID")?.Item(0)?.InnerText : null,
                DuzenlenmeTarihi = !string.IsNullOrEmpty(xmlDoc?.DocumentElement?.SelectSingleNode("cac:DespatchDocumentReference", nsmgr)?.SelectSingleNode("cac:ValidityPeriod", nsmgr)?.SelectSingleNode("cbc:StartDate", nsmgr)?.InnerText) ? Convert.ToDateTime(xmlDoc?.DocumentElement?.SelectSingleNode("cac:DespatchDocumentReference", nsmgr)?.SelectSingleNode("cac:ValidityPeriod", nsmgr)?.SelectSingleNode("cbc:StartDate", nsmgr)?.InnerText) : (DateTime?)null,
                DuzenlenmeZamani = !string.IsNullOrEmpty(xmlDoc?.DocumentElement?.SelectSingleNode("cac:DespatchDocumentReference", nsmgr)?.SelectSingleNode("cac:ValidityPeriod", nsmgr)?.SelectSingleNode("cbc:StartTime", nsmgr)?.InnerText) ? Convert.ToDateTime(xmlDoc?.DocumentElement?.SelectSingleNode("cac:DespatchDocumentReference", nsmgr)?.SelectSingleNode("cac:ValidityPeriod", nsmgr)?.SelectSingleNode("cbc:StartTime", nsmgr)?.InnerText).TimeOfDay : (TimeSpan?)null,
                IrsaliyeNo = xmlDoc != null ? xmlDoc.GetElementsByTagName("cbc:ID")?.Item(0)?.InnerText : null,
                IrsaliyeTarihi = TarihVer(xmlDoc != null ? xmlDoc.GetElementsByTagName("cbc:IssueDate")?.Item(0)?.InnerText : null),
                AliciCari = aliciCari,
                SaticiCari = saticiCari,
                KDVler = kdvListesi,
                Urunler = urunListesi,
                DipToplam = dipToplamlar,
                Notlar = notlar,
                EttnNo = ettnNo,
                BelgeTipi = FaturaTipiVer(xmlDoc != null ? xmlDoc.GetElementsByTagName("cbc:ProfileID")?.Item(0)?.InnerText : null)
            };

            // As with invoices, the model is returned together with the document's InnerXml.
            var viewEfaturaDonus = new ViewEFaturaDonus();

            viewEfaturaDonus.eFatura = viewEFatura;
            viewEfaturaDonus.XML = xmlDoc.InnerXml;

            return viewEfaturaDonus;
        }

        /// <summary>
        /// Sorts a party's identification entries by the schemeID attribute of each cbc:ID into one
        /// ViewCariVKN. Both "TCKN" and "VKN" write VKNNo, so when both are present the one later
        /// in the list wins; any other scheme is ignored, and fields with no matching entry stay
        /// null.
        /// </summary>
        static ViewCariVKN CariVKNBilgileri(XmlNamespaceManager nsmgr, XmlNodeList saticiCariBilgileri)
        {
            var viewCariVKN = new ViewCariVKN();
            // Each entry is checked against every scheme, with an exact, case-sensitive
            // comparison.
            foreach (XmlNode cariBilgi in saticiCariBilgileri)
            {
                if (cariBilgi.SelectSingleNode("cbc:ID", nsmgr).Attributes["schemeID"].Value == "TCKN")
                    viewCariVKN.VKNNo = cariBilgi.SelectSingleNode("cbc:ID", nsmgr).InnerText;

                if (cariBilgi.SelectSingleNode("cbc:ID", nsmgr).Attributes["schemeID"].Value == "VKN")
                    viewCariVKN.VKNNo = cariBilgi.SelectSingleNode("cbc:ID", nsmgr).InnerText;

                if (cariBilgi.SelectSingleNode("cbc:ID", nsmgr).Attributes["schemeID"].Value == "MERSISNO")
                    viewCariVKN.MersisNo = cariBilgi.SelectSingleNode("cbc:ID", nsmgr).InnerText;

                if (cariBilgi.SelectSingleNode("cbc:ID", nsmgr).Attributes["schemeID"].Value == "TICARETSICILNO")
                    viewCariVKN.TicaretSicilNo = cariBilgi.SelectSingleNode("cbc:ID", nsmgr).InnerText;

                if (cariBilgi.SelectSingleNode("cbc:ID", nsmgr).Attributes["schemeID"].Value == "TAPDKNO")
                    viewCariVKN.TAPDKNo = cariBilgi.SelectSingleNode("cbc:ID", nsmgr).InnerText;

                if (cariBilgi.SelectSingleNode("cbc:ID", nsmgr).Attributes["schemeID"].Value == "MUSTERINO")
                    viewCariVKN.MusteriNo = cariBilgi.SelectSingleNode("cbc:ID", nsmgr).InnerText;
            }

            return viewCariVKN;
        }
        /// <summary>
        /// Maps a type text from the XML to EFaturaXMLBelgeTipi; the rule depends on which
        /// integrator the accounting parameter names, and anything unmatched becomes Bilinmiyor.
        /// </summary>
        public static EFaturaXMLBelgeTipi FaturaTipiVer(string xmlTipAdi)
        {
            // The integrator type is read from the accounting parameters on each call and
            // converted to int to compare with the enum value.
            int faturaEntegratorKod = Convert.ToInt32(Ortak.MuhasebeParam.GetParam(MuhasebeParamTip.EFaturaEntegratorTipi));
            if (faturaEntegratorKod == (int)EFaturaEntegratorTipi.UyumSoft)
            {
                // For this integrator the text must equal an enum member name exactly; the map is
                // built from value to name.
                var dict = Enum.GetValues(typeof(EFaturaXMLBelgeTipi))
                  .Cast<EFaturaXMLBelgeTipi>()
                  .ToDictionary(x => (int)x, x => x.ToString());



                // With no match FirstOrDefault returns a default pair whose Value is null, which
                // is the check used for the unknown case.
                var condition = dict.Where(x => x.Value == xmlTipAdi).FirstOrDefault();
                if (condition.Value == null)
                    return EFaturaXMLBelgeTipi.Bilinmiyor;
                else
                    return (EFaturaXMLBelgeTipi)condition.Key;
            }
            else
            {
                // Other integrators use a fixed table in which several spellings share a member,
                // for example "SATIS" and "Satış" both give Satış and "Sevk" and "TEMELIRSALIYE"
                // both give Sevk; comparison is exact and case-sensitive.
                if (xmlTipAdi == "SATIS")
                    return EFaturaXMLBelgeTipi.Satış;
                else if (xmlTipAdi == "Satış")
                    return EFaturaXMLBelgeTipi.Satış;
                else if (xmlTipAdi == "İade")
                    return EFaturaXMLBelgeTipi.İade;
                else if (xmlTipAdi == "Özel matrah")
                    return EFaturaXMLBelgeTipi.İhrac;
                else if (xmlTipAdi == "OZELMATRAH")
                    return EFaturaXMLBelgeTipi.İhrac;
                else if (xmlTipAdi == "Tevkifat")
                    return EFaturaXMLBelgeTipi.İstisna;
                else if (xmlTipAdi == "İstisna")
                    return EFaturaXMLBelgeTipi.İstisna;
                else if (xmlTipAdi == "Sevk")
                    return EFaturaXMLBelgeTipi.Sevk;
                else if (xmlTipAdi == "TEMELIRSALIYE")
                    return EFaturaXMLBelgeTipi.Sevk;
                else
                    return EFaturaXMLBelgeTipi.Bilinmiyor;
            }


        }

        /// <summary>
        /// Parses a compact date: dashes are removed first, so "YYYY-MM-DD" becomes "YYYYMMDD".
        /// </summary>
        public static DateTime TarihVer(string Tarih)
        {

            Tarih = Tarih.Replace("-", "");

            // Accepts only a result of exactly 8 characters; any other length, including empty,
            // returns default(DateTime), not null.
            if ((Tarih != "" && Tarih.Length >= 8) && Tarih.Length <= 8)
            {
                // Characters 0 to 3 are the year, 4 and 5 the month, 6 and 7 the day; an
                // out-of-range month or day makes the DateTime constructor throw.
                string Yil = Tarih[0].ToString() + Tarih[1].ToString() + Tarih[2].ToString() + Tarih[3].ToString();
                string Ay = Tarih[4].ToString() + Tarih[5].ToString();
                string Gun = Tarih[6].ToString() + Tarih[7].ToString();
                return new DateTime(Convert.ToInt32(Yil), Convert.ToInt32(Ay), Convert.ToInt32(Gun));
            }
            else
                return new DateTime();


        }

        /// <summary>
        /// Holds the identification numbers CariVKNBilgileri pulls from a party, one property per
        /// recognised scheme; both TCKN and VKN values share VKNNo.
        /// </summary>
        class ViewCariVKN
        {
            public string VKNNo { get; set; }
            public string MersisNo { get; set; }
            public string TicaretSicilNo { get; set; }
            public string TAPDKNo { get; set; }
            public string MusteriNo { get; set; }
        }
    }


}
