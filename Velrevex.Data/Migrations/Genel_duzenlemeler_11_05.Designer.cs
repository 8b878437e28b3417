namespace Velrevex.Data.Migrations
{
    using System.CodeDom.Compiler;
    using System.Data.Entity.Migrations.Infrastructure;
    using System.Resources;
    
    [GeneratedCode("EntityFramework.Migrations", "6.4.0")]
    public sealed partial class Genel_duzenlemeler_11_05 : IMigrationMetadata
    {
        private readonly ResourceManager Resources = new ResourceManager(typeof(Genel_duzenlemeler_11_05));
        
        string IMigrationMetadata.Id
        {
            get { return "202105110903387_Genel_duzenlemeler_11_05"; }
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
