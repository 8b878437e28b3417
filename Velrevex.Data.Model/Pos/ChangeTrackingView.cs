/*
 * Holds an OldObject of type PosSipDetay together with a State value, and has no behavior of its
 * own.
 */
namespace Velrevex.Data.Model.Pos
{
    public class ChangeTrackingView
    {
        public PosSipDetay OldObject { get; set; }
        public State DirectlyChangeState { get; set; }
    }
}
