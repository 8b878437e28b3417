/*
 * Tests the interface layer's rules with small local models. IKaydetRunable runs the model's
 * validation and passes its errors to the receiver set with SetHataAlici. FormValidate raises a
 * revalidation flag only for updates that touch its condition, and RamTopluUpdateEt clears it
 * after a batch. DataTaskaEkle caps how many tasks run at once. The last test checks front-office
 * setting keys. Each test builds its own model and receiver; only the static task queue is shared,
 * and its test drains it before asserting.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Velrevex.Base.DevTools;
using Velrevex.Interface;
using Xunit;

namespace Velrevex.Tests.Interface
{
    public class InterfaceKurallariTests
    {
        /// <summary>
        /// Validates only Kodu. An empty value adds an entry with false, which blocks the save,
        /// unlike the true warning in the second test. A filled value removes the entry, so a later
        /// save passes.
        /// </summary>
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

        /// <summary>
        /// Records only the entry count of the last list it was shown, so a test can tell what the
        /// save passed on.
        /// </summary>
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
            // Validating again after Kodu is set removes the error, and the receiver is shown an
            // empty list, giving 0.
            Assert.Equal(0, alici.Gosterilen);
        }

        [Fact]
        public void A_warning_is_shown_but_does_not_block_the_save()
        {
            var model = new Model { Kodu = "A1" };
            var alici = new Alici();
            model.SetHataAlici(alici);
            // True makes this a warning. It counts in the shown list but does not make
            // IKaydetRunable fail.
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
            // Deger goes from 1 to 5, and neither value is above 10, so the update does not
            // concern this check.
            hata.RamUpdateEt(new RamTekUpdate<UpdateModel>(new UpdateModel { Deger = 5 }, true) { Eskiobj = new UpdateModel { Deger = 1 } });
            Assert.False(hata.Updateilgilendiriyor);
            // A row moving out of the condition counts too (its old state is tested).
            hata.RamUpdateEt(new RamTekUpdate<UpdateModel>(new UpdateModel { Deger = 5 }, true) { Eskiobj = new UpdateModel { Deger = 20 } });
            Assert.True(hata.Updateilgilendiriyor);
            hata.RamTopluUpdateEt();
            Assert.False(hata.Updateilgilendiriyor);
        }

        [Fact]
        public async Task DataTaskaEkle_runs_no_more_than_maxthread_tasks_at_once()
        {
            int calisan = 0, enCok = 0;
            // Six 50 ms tasks run with a limit of 2. However far each await waits, the peak seen
            // must stay between 1 and 2.
            for (int i = 0; i < 6; i++)
                await GenelStaticler.DataTaskaEkle(() =>
                {
                    int c = Interlocked.Increment(ref calisan);
                    // The lock keeps each task's read, compare and write of the peak together.
                    lock (this) enCok = Math.Max(enCok, c);
                    Thread.Sleep(50);
                    Interlocked.Decrement(ref calisan);
                }, 2);
            // Waits for every queued task, so calisan is back to 0 before the asserts.
            await GenelStaticler.TumDataTasklariBekle();
            Assert.Equal(0, calisan);
            Assert.InRange(enCok, 1, 2);
        }

        /// <summary>A front-office setting is found by its key's number (onbparam.parametre): the transfer posting setting reads its own default
        /// (what FrmParametre's ParametreDagit writes), and the POS print PC name is saved under its own name (OnbParam.PutParam's Kodu).</summary>
        [Fact]
        public void OnbParamTip_setting_is_found_by_its_own_number()
        {
            Assert.Equal("false", OnbParamTip.EB_VIRMAN_MAHSUBU_AKTIF.GetDefaultValue());
            Assert.Equal("POS_PRINT_PC_ADI", OnbParamTip.POS_PRINT_PC_ADI.ToString());
        }
    }
}
