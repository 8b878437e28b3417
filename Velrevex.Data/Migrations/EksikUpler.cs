namespace Velrevex.Data.Migrations
{
    using System.Data.Entity.Migrations;

    // The Up() of these four migrations is in no piece of the tree: the pieces of the same class
    // that carry an Up belong to other programs and stay out of the build (README). Their Down()
    // is here; the schema their Up made ships in db/*.sql, so Up adds nothing.

    public sealed partial class ilk_Versiyon
    {
        public override void Up()
        {
        }
    }

    public sealed partial class genel_duzenleme_07_08
    {
        public override void Up()
        {
        }
    }

    public sealed partial class genel_duzenleme_07_10
    {
        public override void Up()
        {
        }
    }

    public sealed partial class genel_duzenlemeler_03_10_22
    {
        public override void Up()
        {
        }
    }
}
