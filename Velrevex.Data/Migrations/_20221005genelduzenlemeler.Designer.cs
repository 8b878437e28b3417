namespace Velrevex.Data.Migrations
{
    using System.CodeDom.Compiler;
    using System.Data.Entity.Migrations;
    using System.Data.Entity.Migrations.Infrastructure;
    using System.Resources;
    
    [GeneratedCode("EntityFramework.Migrations", "6.4.4")]
    public sealed partial class _20221005genelduzenlemeler : IMigrationMetadata
    {
        private readonly ResourceManager Resources = new ResourceManager(typeof(_20221005genelduzenlemeler));
        
        string IMigrationMetadata.Id
        {
            get { return "202210042306206_20221005genelduzenlemeler"; }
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
