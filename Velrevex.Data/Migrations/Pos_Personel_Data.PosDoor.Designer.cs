using System.CodeDom.Compiler;
using System.Data.Entity.Migrations;
using System.Data.Entity.Migrations.Infrastructure;
using System.Resources;

namespace Velrevex.Data.Migrations
{
	[GeneratedCode("EntityFramework.Migrations", "6.4.0")]
	public sealed partial class Pos_Personel_Data : IMigrationMetadata
	{
		private readonly ResourceManager Resources = new ResourceManager(typeof(Pos_Personel_Data));

		string IMigrationMetadata.Id
		{
			get { return "202207051557319_Pos_Personel_Data"; }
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
