namespace Velrevex.Data.Migrations
{
    using System.CodeDom.Compiler;
    using System.Data.Entity.Migrations;
    using System.Data.Entity.Migrations.Infrastructure;
    using System.Resources;
    
    [GeneratedCode("EntityFramework.Migrations", "6.4.0")]
    public sealed partial class KonumGrup_KonumBaglanti_Genel_Guncelleme : IMigrationMetadata
    {
        private readonly ResourceManager Resources = new ResourceManager(typeof(KonumGrup_KonumBaglanti_Genel_Guncelleme));
        
        string IMigrationMetadata.Id
        {
            get { return "202104290839097_KonumGrup_KonumBaglanti_Genel_Guncelleme"; }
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
