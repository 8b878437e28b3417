namespace Velrevex.Data.Migrations
{
    using System.CodeDom.Compiler;
    using System.Data.Entity.Migrations.Infrastructure;
    using System.Resources;
    
    [GeneratedCode("EntityFramework.Migrations", "6.4.0")]
    public sealed partial class ilk_Versiyon : IMigrationMetadata
    {
        private readonly ResourceManager Resources = new ResourceManager(typeof(ilk_Versiyon));
        
        string IMigrationMetadata.Id
        {
            get { return "202007282337229_ilk_Versiyon"; }
        }
        
        string IMigrationMetadata.Source
        {
            get { return null; }
        }
        
        string IMigrationMetadata.Target
        {
            get { return Resources.GetString("Target"); }
        }
    }
}
