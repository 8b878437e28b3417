/*
 * Validates and applies changes to the movement list of a Kayip record. Each Kayiphrk in that list
 * has a Tip, a Tarih date and a KayipZaman span added to that date. CreateNewKayipHrkValidation
 * checks a new or edited movement against the record's other non-deleted movements. It allows one
 * live movement per Tip and requires TesliimKaydi, Zayi and Hibe to come after a Kayip or Bulundu.
 * KayipHrkDelete runs KayipHrkDeleteValidation first and then either removes an unsaved movement
 * or marks a saved one as deleted. Nothing here saves; RevertChanges restores loaded values
 * through the same GetContext.
 */
using Velrevex.Data.Model.Crm;
using Velrevex.Data.Model.Ortak;
using Velrevex.Interface;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;

namespace Velrevex.Data.Model.Services.CrmServices
{
    public class KayipEsyaServices
    {
        public IBaseRepository baseRepository;
        private DbSet<Kayip> dbSet;
        private IRenvivelDBContext _renvivelDBContext;

        public DbContext GetContext { get {
                return _renvivelDBContext as DbContext;
            } }
        public KayipEsyaServices(IRenvivelDBContext velrevexContext)
        {
            _renvivelDBContext = velrevexContext;
            baseRepository = new Repository<Kayip>(velrevexContext as DbContext);
            dbSet = baseRepository._dbContext.Set<Kayip>();
        }

        /// <summary>
        /// Checks run in order and the first failure returns, carrying the incoming kayiphrk and
        /// one message.
        /// </summary>
        public ServiceOperationResult<Kayiphrk> CreateNewKayipHrkValidation(Kayip kayip, Kayiphrk kayiphrk)
        {
            if (kayip == null)
                return new ServiceOperationResult<Kayiphrk>(false, false, kayiphrk, new List<string>() { "Objenin Parçası Null Olamaz" });
            else if (kayip.Kayiphrkler.Any(x => x.Tip == kayiphrk.Tip && !x.Equals(kayiphrk) && !x.Silinmis))
            {
                return new ServiceOperationResult<Kayiphrk>(false, false, kayiphrk, new List<string>() { "Birden Fazla " + kayiphrk.Tip.ToString() + " Hareketi İşlenemez." });
            }
            else if (kayiphrk.Tip == KayipHrkTip.Secilmemis)
            {
                return new ServiceOperationResult<Kayiphrk>(false, false, kayiphrk, new List<string>() { "İşlem Tipi Boş Geçilemez.Kayıp / Bulundu / Teslim vb. Seçeneklerinden Uygun Olanı Seçiniz" });
            }
            else if (kayiphrk.KayipZaman == null)
            {
                return new ServiceOperationResult<Kayiphrk>(false, false, kayiphrk, new List<string>() { "İşlem Zamanı Boş Geçilemez." });
            }
            else
            {
                if (kayiphrk.Tip == KayipHrkTip.Kayip)
                {
                    var bulunanlar = kayip.Kayiphrkler.Where(x => x.Tip == KayipHrkTip.Bulundu && !x.Silinmis);
                    // A Kayip movement is refused once a live Bulundu exists.
                    if (bulunanlar.Count() > 0)
                    {
                        return new ServiceOperationResult<Kayiphrk>(false, false, kayiphrk, new List<string>() { "Bulundu Olarak İşlenmiş Formlara Kayıp Hareketi İşlenemez" });
                    }
                }

                if (kayiphrk.Tip == KayipHrkTip.Bulundu)
                {
                    var kayiplar = kayip.Kayiphrkler.Where(x => x.Tip == KayipHrkTip.Kayip && !x.Silinmis).FirstOrDefault();
                    if (kayiplar != null)
                    {
                        // Both moments are the date plus the time span. For example, a Kayip at
                        // Tarih 10th + 14:00 against a Bulundu at 10th + 13:30 is rejected,
                        // because 13:30 is earlier.
                        DateTime _bulunanZaman = kayiplar.Tarih.Add(kayiplar.KayipZaman.Value);
                        DateTime _KayipZaman = kayiphrk.Tarih.Add(kayiphrk.KayipZaman.Value);
                        if (_KayipZaman < _bulunanZaman)
                        {
                            return new ServiceOperationResult<Kayiphrk>(false, false, kayiphrk, new List<string>() { "Bulundu Kaydı Kayıp Tarihinden Önce Olamaz. Tarih ve Saati Kontrol Ediniz" });
                        }
                    }
                }


                if (kayiphrk.Tip == KayipHrkTip.Zayi || kayiphrk.Tip == KayipHrkTip.Hibe)
                {
                    // Zayi and Hibe are refused once a live TesliimKaydi exists.
                    var Teslimler = kayip.Kayiphrkler.Where(x => x.Tip == KayipHrkTip.TesliimKaydi && !x.Silinmis).FirstOrDefault();
                    if (Teslimler != null)
                    {
                        return new ServiceOperationResult<Kayiphrk>(false, false, kayiphrk, new List<string>() { "Teslim Kaydı İşlenmiş Formlara Zayi / Hibe Kaydı İşlenemez. Lütfen Teslim Kaydını Kontrol Ediniz" });
                    }
                }

                if (kayiphrk.Tip == KayipHrkTip.TesliimKaydi || kayiphrk.Tip == KayipHrkTip.Zayi || kayiphrk.Tip == KayipHrkTip.Hibe)
                {
                    // These closing movements need at least one live Kayip or Bulundu other than
                    // the movement itself.
                    var _kayiphrks = kayip.Kayiphrkler.Where(x => !x.Equals(kayiphrk) && (x.Tip == KayipHrkTip.Bulundu || x.Tip == KayipHrkTip.Kayip) && !x.Silinmis);
                    if (_kayiphrks.Count() == 0)
                    {
                        return new ServiceOperationResult<Kayiphrk>(false, false, kayiphrk, new List<string>() { "Kayıp veya Bulundu Kaydı Olmayan Formlara" + kayiphrk.Tip.ToString() + " Kaydı İşlenemez" });
                    }
                    else
                    {
                        // The reference is the Kayip or Bulundu with the latest Tarih. Ordering
                        // uses the date only, so the time span does not decide ties.
                        Kayiphrk bulunanKayiptan = _kayiphrks.OrderByDescending(x => x.Tarih).FirstOrDefault();
                        DateTime _bulunanZaman = bulunanKayiptan.Tarih.Add(bulunanKayiptan.KayipZaman.Value);
                        DateTime _KayipZaman = kayiphrk.Tarih.Add(kayiphrk.KayipZaman.Value);
                        if (_KayipZaman < _bulunanZaman)
                        {
                            return new ServiceOperationResult<Kayiphrk>(false, false, kayiphrk, new List<string>() { kayiphrk.Tip.ToString() + " Tarihi Kayıp / Bulundu Tarihinden Önce Olamaz" });
                        }
                    }
                }


                // On success the result carries a fresh Kayiphrk, not the validated one.
                return new ServiceOperationResult<Kayiphrk>(true, false, new Kayiphrk());
            }
        }

        public ServiceOperationResult<Kayiphrk> KayipHrkDeleteValidation(Kayip kayip, Kayiphrk kayiphrk)
        {
            // A Kayip cannot be deleted while a live Bulundu exists. Kayip or Bulundu also cannot
            // be deleted while any live TesliimKaydi, Hibe or Zayi exists.
            if (kayiphrk.Tip == KayipHrkTip.Kayip)
            {
                var Bulunanlar = kayip.Kayiphrkler.Where(x => x.Tip == KayipHrkTip.Bulundu && !x.Silinmis);
                if (Bulunanlar.Any())
                {
                    return new ServiceOperationResult<Kayiphrk>(false, false, kayiphrk, new List<string>() { "Bulundu Kaydı İşlenmiş Kayıp Hareketi Silinemez. Lütfen Önce Bulundu Kaydını Düzenleyiniz" });
                }
            }

            if (kayiphrk.Tip == KayipHrkTip.Bulundu || kayiphrk.Tip == KayipHrkTip.Kayip)
            {
                var Hrklar = kayip.Kayiphrkler.Where(x => !x.Silinmis && (x.Tip == KayipHrkTip.TesliimKaydi || x.Tip == KayipHrkTip.Hibe || x.Tip == KayipHrkTip.Zayi));
                if (Hrklar.Count() > 0)
                {
                    return new ServiceOperationResult<Kayiphrk>(false, false, kayiphrk, new List<string>() { "Teslim - Zayi - Hibe Kaydı Oluşturulmuş Kayıp / Bulundu Kayıtları Silinemez." });
                }
            }


            // On success the result carries the kayiphrk it was given, which KayipHrkDelete reads
            // back through GetData.
            return new ServiceOperationResult<Kayiphrk>(true, true, kayiphrk);
        }

        public ServiceOperationResult<Kayiphrk> KayipHrkDelete(Kayip kayip, Kayiphrk kayiphrk)
        {
            var result = KayipHrkDeleteValidation(kayip, kayiphrk);
            if (result.OperationResultStatus)
            {
                // Id 0 means the movement was never saved, so it is removed from the context set
                // instead of being flagged.
                if (kayiphrk.Id == 0)
                {
                    GetContext.Set<Kayiphrk>().Remove(kayiphrk);
                    return new ServiceOperationResult<Kayiphrk>(true, false, kayiphrk);
                }
                else
                {
                    Kayiphrk _kayiphrk = result.GetData();
                    // Saved movements are soft-deleted. SiraNo becomes the whole seconds since
                    // 1970-01-01 UTC, truncated to int; for example, 1.5 seconds past that moment
                    // gives 1. The row stays in the table with Silinmis set, and the change
                    // persists only when the caller saves the context.
                    _kayiphrk.SiraNo = (int)(DateTime.UtcNow.Subtract(new DateTime(1970, 1, 1))).TotalSeconds;
                    _kayiphrk.Silinmis = true;
                    return new ServiceOperationResult<Kayiphrk>(true, false, kayiphrk);
                }
            }
            else
            {
                return result;
            }
        }

        public Kayiphrk RevertChanges(Kayiphrk kayiphrk)
        {
            // Copies the values EF recorded at load time over the current scalar and complex
            // property values. Navigation collections such as Kayiphrkler are not part of these
            // value sets.
            var entry = GetContext.Entry(kayiphrk);
            entry.CurrentValues.SetValues(entry.OriginalValues);
            return kayiphrk;
        }
    }
}
