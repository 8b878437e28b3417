namespace Velrevex.Data.Migrations
{
    using System.CodeDom.Compiler;
    using System.Data.Entity.Migrations;
    using System.Data.Entity.Migrations.Infrastructure;
    using System.Resources;
    
    [GeneratedCode("EntityFramework.Migrations", "6.4.4")]
    public sealed partial class _20221010_stok_superpos_posdep_depana : IMigrationMetadata
    {
        private readonly ResourceManager Resources = new ResourceManager(typeof(_20221010_stok_superpos_posdep_depana));
        
        string IMigrationMetadata.Id
        {
            get { return "202210101913338_20221010_stok_superpos_posdep_depana"; }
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
