namespace Velrevex.Data.Migrations
{
    using System.CodeDom.Compiler;
    using System.Data.Entity.Migrations;
    using System.Data.Entity.Migrations.Infrastructure;
    using System.Resources;
    
    [GeneratedCode("EntityFramework.Migrations", "6.4.0")]
    public sealed partial class GenelDuzenlemeler : IMigrationMetadata
    {
        private readonly ResourceManager Resources = new ResourceManager(typeof(GenelDuzenlemeler));
        
        string IMigrationMetadata.Id
        {
            get { return "202103221241096_Genel Duzenlemeler"; }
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
