namespace Velrevex.Data.Migrations
{
    using System.CodeDom.Compiler;
    using System.Data.Entity.Migrations.Infrastructure;
    using System.Resources;
    
    [GeneratedCode("EntityFramework.Migrations", "6.4.0")]
    public sealed partial class Hotel_Runner_Ekleme : IMigrationMetadata
    {
        private readonly ResourceManager Resources = new ResourceManager(typeof(Hotel_Runner_Ekleme));
        
        string IMigrationMetadata.Id
        {
            get { return "202104051222372_Hotel_Runner_Ekleme"; }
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
