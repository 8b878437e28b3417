namespace Velrevex.Base.Components.UserContol.StokUc
{
    /// <summary>The accounting accounts of a product (UrunMuhasebeHesap) in a grid.</summary>
    public class UrunHesapUc : ListeWrapperUC
    {
        public new object DataSource
        {
            get => base.DataSource;
            set { if (value != null) base.DataSource = new[] { value }; }
        }
    }
}
