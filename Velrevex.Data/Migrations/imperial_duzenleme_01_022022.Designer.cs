namespace Velrevex.Data.Migrations
{
    using System.CodeDom.Compiler;
    using System.Data.Entity.Migrations;
    using System.Data.Entity.Migrations.Infrastructure;
    using System.Resources;
    
    [GeneratedCode("EntityFramework.Migrations", "6.4.4")]
    public sealed partial class imperial_duzenleme_01_022022 : IMigrationMetadata
    {
        private readonly ResourceManager Resources = new ResourceManager(typeof(imperial_duzenleme_01_022022));
        
        string IMigrationMetadata.Id
        {
            get { return "202201312235182_imperial_duzenleme_01_02.2022"; }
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
