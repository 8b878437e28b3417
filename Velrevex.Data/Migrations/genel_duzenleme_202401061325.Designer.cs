using System.CodeDom.Compiler;
using System.Data.Entity.Infrastructure;
using System.Data.Entity.Migrations;
using System.Data.Entity.Migrations.Builders;
using System.Data.Entity.Migrations.Infrastructure;
using System.Data.Entity.Migrations.Model;
using System.Resources;

namespace Velrevex.Data.Migrations {
    [GeneratedCode("EntityFramework.Migrations", "6.4.4")]
    public sealed partial class genel_duzenleme_202401061325 : IMigrationMetadata {
        private readonly ResourceManager Resources = new ResourceManager(typeof(genel_duzenleme_202401061325));
        
        string IMigrationMetadata.Id {
            get { return "202401061026509_genel_duzenleme_202401061325"; }
        }
        
        string IMigrationMetadata.Source {
            get { return null; }
        }
        
        string IMigrationMetadata.Target {
            get { return Resources.GetString("Target"); }
        }
    }
}
