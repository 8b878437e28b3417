namespace Velrevex.Data.Migrations
{
    using System.CodeDom.Compiler;
    using System.Data.Entity.Migrations.Infrastructure;
    using System.Resources;
    
    [GeneratedCode("EntityFramework.Migrations", "6.4.0")]
    public sealed partial class Fatura_Devrede : IMigrationMetadata
    {
        private readonly ResourceManager Resources = new ResourceManager(typeof(Fatura_Devrede));
        
        string IMigrationMetadata.Id
        {
            get { return "202104091342523_Fatura_Devrede"; }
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
