namespace Velrevex.Data.Migrations
{
    using System.CodeDom.Compiler;
    using System.Data.Entity.Migrations;
    using System.Data.Entity.Migrations.Infrastructure;
    using System.Resources;
    
    [GeneratedCode("EntityFramework.Migrations", "6.4.4")]
    public sealed partial class genele_duzenlemeler_08_12_2022_10_19 : IMigrationMetadata
    {
        private readonly ResourceManager Resources = new ResourceManager(typeof(genele_duzenlemeler_08_12_2022_10_19));
        
        string IMigrationMetadata.Id
        {
            get { return "202212080720198_genele_duzenlemeler_08_12_2022_10_19"; }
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
