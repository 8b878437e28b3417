namespace Velrevex.Data.Model.Ortak
{
    /// <summary>A company's day definition (table guntanim).</summary>
    public class GunTanim : BaseModelTanim
    {
    }
}
