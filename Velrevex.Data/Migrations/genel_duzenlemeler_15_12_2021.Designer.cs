namespace Velrevex.Data.Migrations
{
    using System.Data.Entity.Migrations.Infrastructure;
    using System.Resources;
    
    public sealed partial class genel_duzenlemeler_15_12_2021 : IMigrationMetadata
    {
        private readonly ResourceManager Resources = new ResourceManager(typeof(genel_duzenlemeler_15_12_2021));
        
        string IMigrationMetadata.Id
        {
            get { return "202112151639433_genel_duzenlemeler_15_12_2021"; }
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
