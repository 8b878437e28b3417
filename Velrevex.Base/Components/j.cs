namespace Velrevex.Base.Components
{
    /// <summary>A name and the value kept under it (the image list of the editable grid's columns).</summary>
    public class j<TAd, TDeger>
    {
        public j(TAd name, TDeger value)
        {
            Name = name;
            Value = value;
        }

        public TAd Name { get; }
        public TDeger Value { get; }
    }
}
