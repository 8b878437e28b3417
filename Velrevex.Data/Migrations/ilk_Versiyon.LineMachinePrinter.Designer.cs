namespace Velrevex.Data.Migrations
{
    using System.CodeDom.Compiler;
    using System.Data.Entity.Migrations;
    using System.Data.Entity.Migrations.Infrastructure;
    using System.Resources;
    using System.Runtime.CompilerServices;
    using System.Runtime.Versioning;
    
    [GeneratedCode("EntityFramework.Migrations", "6.4.0")]
    public sealed partial class ilk_Versiyon : IMigrationMetadata
    {
        private readonly ResourceManager Resources = new ResourceManager(typeof(ilk_Versiyon));
        
        string IMigrationMetadata.Id
        {
            get { return "202412021039212_ilk_Versiyon"; }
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
