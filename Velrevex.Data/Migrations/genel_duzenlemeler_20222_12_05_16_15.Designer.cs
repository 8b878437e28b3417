namespace Velrevex.Data.Migrations
{
    using System.Data.Entity.Migrations.Infrastructure;
    using System.Resources;
    
    public sealed partial class genel_duzenlemeler_20222_12_05_16_15 : IMigrationMetadata
    {
        private readonly ResourceManager Resources = new ResourceManager(typeof(genel_duzenlemeler_20222_12_05_16_15));
        
        string IMigrationMetadata.Id
        {
            get { return "202212051316484_genel_duzenlemeler_20222_12_05_16_15"; }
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
