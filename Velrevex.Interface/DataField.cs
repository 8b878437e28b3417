
/*
 * Pairs a field's display text with an untyped repository item.
 */
namespace Velrevex.Interface
{
    public class DataField
    {
        public string FieldText { get; set; }
        public object Repositoryitem { get; set; }
    }
}
