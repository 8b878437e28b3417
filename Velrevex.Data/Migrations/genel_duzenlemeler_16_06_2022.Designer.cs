namespace Velrevex.Data.Migrations
{
    using System.Data.Entity.Migrations.Infrastructure;
    using System.Resources;
    
    public partial class genel_duzenlemeler_16_06_2022 : IMigrationMetadata
    {
        private readonly ResourceManager Resources = new ResourceManager(typeof(genel_duzenlemeler_16_06_2022));
        
        string IMigrationMetadata.Id
        {
            get { return "202206161116035_genel_duzenlemeler_16_06_2022"; }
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
