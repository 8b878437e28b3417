namespace Velrevex.Data.Migrations
{
    using System.CodeDom.Compiler;
    using System.Data.Entity.Migrations;
    using System.Data.Entity.Migrations.Infrastructure;
    using System.Resources;
    
    [GeneratedCode("EntityFramework.Migrations", "6.4.0")]
    public sealed partial class Genel_Duzenlemeler_16_04 : IMigrationMetadata
    {
        private readonly ResourceManager Resources = new ResourceManager(typeof(Genel_Duzenlemeler_16_04));
        
        string IMigrationMetadata.Id
        {
            get { return "202104162057593_Genel_Duzenlemeler_16_04"; }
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
