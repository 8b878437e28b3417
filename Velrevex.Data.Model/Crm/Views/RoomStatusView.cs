/*
 * Wraps one Status string; nothing here limits its values.
 */
namespace Velrevex.Data.Model.Crm.Views
{
    public class RoomStatusView
    {
        public string Status { get; set; }
    }
}
