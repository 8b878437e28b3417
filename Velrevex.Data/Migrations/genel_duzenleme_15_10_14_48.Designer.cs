using System.Data.Entity.Migrations.Infrastructure;
using System.Resources;
namespace Velrevex.Data.Migrations
{
    public sealed partial class genel_duzenleme_15_10_14_48 : IMigrationMetadata
    {
        private readonly ResourceManager Resources = new ResourceManager(typeof(genel_duzenleme_15_10_14_48));
        
        string IMigrationMetadata.Id
        {
            get { return "202110151149139_genel_duzenleme_15_10_14_48"; }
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
