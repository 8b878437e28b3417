namespace Velrevex.WebApis.Controllers.POS
{
    /// <summary>
    /// Request of TablesController.OpenNewAccount: the table to open an account on, its waiter and,
    /// for a guest, the reservation whose folio the account charges.
    /// </summary>
    public class OpenNewAccountRequestView
    {
        public int TableId { get; set; }

        public int WaiterId { get; set; }

        public int? RezId { get; set; }
    }
}
