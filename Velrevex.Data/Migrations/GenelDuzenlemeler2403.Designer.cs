namespace Velrevex.Data.Migrations
{
    using System.CodeDom.Compiler;
    using System.Data.Entity.Migrations;
    using System.Data.Entity.Migrations.Infrastructure;
    using System.Resources;
    
    [GeneratedCode("EntityFramework.Migrations", "6.4.0")]
    public sealed partial class GenelDuzenlemeler2403 : IMigrationMetadata
    {
        private readonly ResourceManager Resources = new ResourceManager(typeof(GenelDuzenlemeler2403));
        
        string IMigrationMetadata.Id
        {
            get { return "202103240844599_GenelDuzenlemeler2403"; }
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
