namespace Velrevex.Data.Migrations
{
    using System.Data.Entity.Migrations.Infrastructure;
    using System.Resources;
    
    public sealed partial class genel_duzenlemeler_20240419 : IMigrationMetadata
    {
        private readonly ResourceManager Resources = new ResourceManager(typeof(genel_duzenlemeler_20240419));
        
        string IMigrationMetadata.Id
        {
            get { return "202404190714511_genel_duzenlemeler_20240419"; }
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
