namespace Velrevex.WebApis.Controllers.Onburo
{
    /// <summary>
    /// One value wrapped for a JSON reply (TestController: whether any rate is defined).
    /// </summary>
    public class ac<T>
    {
        public ac(T deger)
        {
            Deger = deger;
        }

        public T Deger { get; set; }
    }
}
