namespace Velrevex.Data.Migrations
{
    using System.Data.Entity.Migrations.Infrastructure;
    using System.Resources;
    
    public sealed partial class genel_duzenlemeler_2022_11_22_1125 : IMigrationMetadata
    {
        private readonly ResourceManager Resources = new ResourceManager(typeof(genel_duzenlemeler_2022_11_22_1125));
        
        string IMigrationMetadata.Id
        {
            get { return "202211220827055_genel_duzenlemeler_2022_11_22_1125"; }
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
