namespace Velrevex.Data.Migrations;
using System.CodeDom.Compiler;
using System.Data.Entity.Migrations;
using System.Data.Entity.Migrations.Builders;
using System.Data.Entity.Migrations.Infrastructure;
using System.Data.Entity.Migrations.Model;
using System.Resources;
[GeneratedCode("EntityFramework.Migrations", "6.4.0")]
public sealed partial class genel_duzenleme_07_08 : IMigrationMetadata
{
    ResourceManager Resources = new ResourceManager(typeof(genel_duzenleme_07_08));
    string IMigrationMetadata.Id
    {
        get { return "202507080918140_genel_duzenleme_07_08"; }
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
