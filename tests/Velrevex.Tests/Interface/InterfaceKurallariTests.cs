using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Velrevex.Extensions;
using Velrevex.Interface;
using Xunit;

namespace Velrevex.Tests.Interface
{
    public class InterfaceKurallariTests
    {
        class Model : EnBaseModel
        {
            public string Kodu { get; set; }
            public override IModelResultList ModelValidate(string s = "")
            {
                var sonuc = base.ModelValidate(s);
                if (string.IsNullOrEmpty(Kodu)) HataEkle("Form", "Kodu", "Kodu", false, "Kodu boş", "Kodu girin");
                else HataCıkar("Kodu", "Form");
                return sonuc;
            }
        }

        class Alici : IHataAlici
        {
            public int Gosterilen;
            public EnBaseModel HataAnaModelim() => null;
            public void HataGoster(IModelResultList hatalar, EnBaseModel hataobj) => Gosterilen = hatalar.Tumhatalar.Count;
            public void HataTamizle(IModelResultList MRlar) { }
        }

        [Fact]
        public void Kaydet_validation_blocks_until_the_error_is_cleared_and_shows_it_to_the_receiver()
        {
            var model = new Model();
            var alici = new Alici();
            model.SetHataAlici(alici);
            IRenvivelParam p = new BasitParams();

            Assert.False(model.IKaydetRunable(ref p));
            Assert.Equal(1, alici.Gosterilen);

            model.Kodu = "A1";
            Assert.True(model.IKaydetRunable(ref p));
            Assert.Equal(0, alici.Gosterilen);
        }

        [Fact]
        public void A_warning_is_shown_but_does_not_block_the_save()
        {
            var model = new Model { Kodu = "A1" };
            var alici = new Alici();
            model.SetHataAlici(alici);
            model.HataEkle("Form", "Adi", "Adi", true, "Adi kısa", "");
            IRenvivelParam p = new BasitParams();
            Assert.True(model.IKaydetRunable(ref p));
            Assert.Equal(1, alici.Gosterilen);
        }

        class UpdateModel : EnBaseModel { public int Deger { get; set; } }

        [Fact]
        public void FormValidate_revalidates_once_after_a_batch_and_only_for_updates_its_condition_names()
        {
            var model = new Model { Kodu = "A1" };
            var hata = new FormValidate
            {
                Model = model,
                propertyname = "Kodu",
                UpdateSart = new UpdateSart<UpdateModel> { UpdateLambda = (Func<UpdateModel, bool>)(u => u.Deger > 10) }
            };
            hata.RamUpdateEt(new RamTekUpdate<UpdateModel>(new UpdateModel { Deger = 5 }, true) { Eskiobj = new UpdateModel { Deger = 1 } });
            Assert.False(hata.Updateilgilendiriyor);
            // A row moving out of the condition counts too (its old state is tested).
            hata.RamUpdateEt(new RamTekUpdate<UpdateModel>(new UpdateModel { Deger = 5 }, true) { Eskiobj = new UpdateModel { Deger = 20 } });
            Assert.True(hata.Updateilgilendiriyor);
            hata.RamTopluUpdateEt();
            Assert.False(hata.Updateilgilendiriyor);
        }

        [Fact]
        public void Action_buttons_are_registered_with_ids_stable_by_name()
        {
            var cin = GenelStaticler.GetInterfaceListeAdi(typeof(ICin));
            Assert.IsType<InterfaceBilgileri>(cin);
            var idler = GenelStaticler.InterfaceListeAdi.Values.Select(v => v.Id).ToList();
            Assert.Equal(idler.Count, idler.Distinct().Count());
            Assert.True(GenelStaticler.InterfaceListeAdi[typeof(IEdit)].Id < GenelStaticler.InterfaceListeAdi[typeof(IKaydet)].Id);
            Assert.Null(GenelStaticler.GetInterfaceListeAdi(typeof(IRenvivelIslem)));
        }

        [Fact]
        public async Task DataTaskaEkle_runs_no_more_than_maxthread_tasks_at_once()
        {
            int calisan = 0, enCok = 0;
            for (int i = 0; i < 6; i++)
                await GenelStaticler.DataTaskaEkle(() =>
                {
                    int c = Interlocked.Increment(ref calisan);
                    lock (this) enCok = Math.Max(enCok, c);
                    Thread.Sleep(50);
                    Interlocked.Decrement(ref calisan);
                }, 2);
            await GenelStaticler.TumDataTasklariBekle();
            Assert.Equal(0, calisan);
            Assert.True(enCok <= 2);
        }

        [Fact]
        public void MD5Decrypt_reads_TripleDES_text_under_the_MD5_of_the_key()
        {
            byte[] sifreli;
            using (var md5 = MD5.Create())
            using (var tdes = TripleDES.Create())
            {
                tdes.Key = md5.ComputeHash(Encoding.UTF8.GetBytes("anahtar"));
                tdes.Mode = CipherMode.ECB;
                tdes.Padding = PaddingMode.PKCS7;
                byte[] acik = Encoding.UTF8.GetBytes("şifre123");
                sifreli = tdes.CreateEncryptor().TransformFinalBlock(acik, 0, acik.Length);
            }
            Assert.Equal("şifre123", StringHelper.MD5Decrypt(Convert.ToBase64String(sifreli), "anahtar"));
            Assert.ThrowsAny<CryptographicException>(() => StringHelper.MD5Decrypt(Convert.ToBase64String(sifreli), "baska"));
        }

        [Fact]
        public void DecodeRsaPrivateKey_reads_a_PKCS1_key_that_signs()
        {
            const string anahtar = "MIIBOQIBAAJBAL8j25eiYHKcZUV2qN1YEy7f9rrYsjy7MBZiXuXKtXYl/G4CpmypLmMg/wzCBRLf9MxOFZ0DpwI4CvFHfCJHycECAwEAAQJAaOv/E7qvpNpTARGE2pQJW7bXUnO3S30ZhYAURaHDgImefJF8y9hkEjV4Fo68nJ0YqP6tou4WkKPMD8Bfl4cNAQIhAP0No4T28AKSNuahVAfDABghk7qhnEM64u90TfPUwksRAiEAwV2nSO4jzHa8aIDmZ/jXEIkAqFJ03THV+V6zMBQls7ECICZzOhNsCg/584mbnc8IHC2OfInxIHM+sVi9DVMtUtBhAiB7MosxiSBf1cqmnnGuDrofe9piY963S1g0AGUUHdIDkQIgBOFuFCuLpfHw2UwE0MIRYiry1nxDDAcQyfCtL5FDitA=";
            using (var rsa = Crypto.DecodeRsaPrivateKey(Convert.FromBase64String(anahtar)))
            {
                var p = rsa.ExportParameters(false);
                Assert.Equal("BF23DB97A260729C654576A8DD58132EDFF6BAD8B23CBB3016625EE5CAB57625FC6E02A66CA92E6320FF0CC20512DFF4CC4E159D03A702380AF1477C2247C9C1", BitConverter.ToString(p.Modulus).Replace("-", ""));
                byte[] veri = Encoding.UTF8.GetBytes("veri");
                byte[] imza = rsa.SignData(veri, new SHA1CryptoServiceProvider());
                Assert.True(rsa.VerifyData(veri, new SHA1CryptoServiceProvider(), imza));
            }
        }
    }
}
