/*
 * Pairs an integer key with a string value; the only constructor needs both, since it has no
 * parameterless form.
 */
namespace Velrevex.Data.Model.EntegrasyonlarClass.VelrevexApp.Model
{
    public class EnumResultView
    {
        public EnumResultView(int enumKey, string enumValue)
        {
            EnumKey = enumKey;
            EnumValue = enumValue;
        }

        public int EnumKey { get; set; }
        public string EnumValue { get; set; }
    }
}
