using System;
using Velrevex.Data.Context;
using Velrevex.Data.Model;
using Velrevex.Data.Model.Onburo;
using Velrevex.Data.Model.Ortak;
using Velrevex.Interface;
using Xunit;

namespace Velrevex.Tests.Data
{
    /// <summary>
    /// An editor opens a stored record through CreateModel(tip, entity), which reads it with
    /// TamOku's include list for the type and opens a new record when the read throws: every
    /// path of the list must be a navigation of the model.
    /// </summary>
    [Collection("Veritabani")]
    public class TamOkuTests
    {
        [Theory]
        [InlineData(typeof(Kullanici))]
        [InlineData(typeof(Formul))]
        [InlineData(typeof(StopSale))]
        [InlineData(typeof(Dovboz))]
        [InlineData(typeof(OutOfOrder))]
        [InlineData(typeof(Velrevex.Data.Model.Crm.Toplanti))]
        public void Duzenleyici_kayitli_satiri_tam_okur(Type tip)
        {
            var kayit = (BaseModel)Activator.CreateInstance(tip);
            using (var ctx = new VelrevexContext())
            {
                ctx.Set(tip).Add(kayit);
                ctx.SaveChanges();
            }
            var entity = new LinkIViewModel(new System.Collections.Generic.Dictionary<Type, int> { { tip, kayit.Id } });

            var okunan = (BaseModel)VelrevexDbManager.Instance.CreateModel(tip, entity);

            Assert.Equal(kayit.Id, okunan.Id);
        }
    }
}
