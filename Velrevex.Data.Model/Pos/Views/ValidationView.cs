namespace Velrevex.Data.Model.Pos.Views
{
    /// <summary>One reason an operation on an order line is refused.</summary>
    public class ValidationView
    {
        public ValidationView(string mesaj)
        {
            Mesaj = mesaj;
        }

        public string Mesaj { get; }
    }
}
