namespace Velrevex.Interface
{
    /// <summary>
    /// How a model property is edited on a generated form.
    /// </summary>
    public enum FieldType
    {
        None,
        Text,
        Numeric,
        Currency,
        Combobox,
        Lookup,
        LookupGrid,
        ManyOne,
        List
    }
}
