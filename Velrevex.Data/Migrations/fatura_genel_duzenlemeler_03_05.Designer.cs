namespace Velrevex.Data.Migrations
{
    using System.CodeDom.Compiler;
    using System.Data.Entity.Migrations;
    using System.Data.Entity.Migrations.Infrastructure;
    using System.Resources;
    
    [GeneratedCode("EntityFramework.Migrations", "6.4.0")]
    public sealed partial class fatura_genel_duzenlemeler_03_05 : IMigrationMetadata
    {
        private readonly ResourceManager Resources = new ResourceManager(typeof(fatura_genel_duzenlemeler_03_05));
        
        string IMigrationMetadata.Id
        {
            get { return "202105030916498_fatura_genel_duzenlemeler_03_05"; }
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
