namespace Velrevex.Data.Migrations
{
    using System.CodeDom.Compiler;
    using System.Data.Entity.Migrations;
    using System.Data.Entity.Migrations.Infrastructure;
    using System.Resources;
    
    [GeneratedCode("EntityFramework.Migrations", "6.4.0")]
    public sealed partial class Santral_Hotel2Sejour_Referans : IMigrationMetadata
    {
        private readonly ResourceManager Resources = new ResourceManager(typeof(Santral_Hotel2Sejour_Referans));
        
        string IMigrationMetadata.Id
        {
            get { return "202104151653471_Santral_Hotel2Sejour_Referans"; }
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
