/*
 * Sets the Entity Framework migration policy for VelrevexContext. The parameterless constructor
 * allows automatic migrations, including ones that lose data, while the other overload turns both
 * off.
 */
using Velrevex.Data.Context;


namespace Velrevex.Data.Migrations
{
    internal sealed class Configuration : System.Data.Entity.Migrations.DbMigrationsConfiguration<VelrevexContext>
    {
        public Configuration()
        {
            AutomaticMigrationsEnabled = true;
            AutomaticMigrationDataLossAllowed = true;
        }

        /// <summary>
        /// The value of mgr is never read, so every call to this overload disables automatic
        /// migrations.
        /// </summary>
        public Configuration(bool mgr)
        {
            AutomaticMigrationsEnabled = false;
            AutomaticMigrationDataLossAllowed = false;
        }

        protected override void Seed(VelrevexContext context)
        {
            base.Seed(context);
        }
    }
}
