/*
 * Describes table column layouts for an Entity Framework migration. Each method of the nested
 * class takes the ColumnBuilder it is given, makes a fixed sequence of builder calls that each
 * produce a ColumnModel, and passes those models in that order to the constructor of a generic
 * type whose arity equals the column count. The methods share no state and need no call order.
 * Every layout begins with a non-null identity integer and ends with a non-null DateTime followed
 * by a non-null Boolean; only the columns in between differ from method to method.
 */
namespace Velrevex.Data.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public sealed partial class ilk_Versiyon : DbMigration
    {
        private sealed partial class aom
        {
            /// <summary>
            /// Builds a nine-column layout. Its second column calls Boolean with no nullable
            /// argument, while the last Boolean passes nullable: false. So the two Boolean columns
            /// differ in nullability even though their types match.
            /// </summary>
            internal nk<System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel> omo(System.Data.Entity.Migrations.Builders.ColumnBuilder c)
            {
                // The constructor arguments are positional and all share the ColumnModel type.
                // Swapping two of them still compiles but silently moves an identity or
                // nullability setting onto another column. Keep the argument order in step with
                // the generic slot order. The same caution applies to every method below. Of the
                // two String columns, only the first is required, and neither sets a maximum
                // length.
                return new nk<System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel>(c.Int(nullable: false, identity: true),
                c.Boolean(),
                c.String(nullable: false),
                c.String(),
                c.Boolean(nullable: false),
                c.Int(nullable: false),
                c.Int(),
                c.DateTime(nullable: false),
                c.Boolean(nullable: false));
            }

            /// <summary>
            /// Builds a six-column layout: identity key, two required integers, one optional
            /// integer, then the required DateTime and Boolean pair. omw and omx produce exactly
            /// the same sequence of column settings. A change meant for all three layouts therefore
            /// has to be made in each method separately.
            /// </summary>
            internal nl<System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel> omp(System.Data.Entity.Migrations.Builders.ColumnBuilder c)
            {
                // The two required integers come before the optional one. Reordering them would
                // change which generic slot holds the nullable column.
                return new nl<System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel>(c.Int(nullable: false, identity: true),
                c.Int(nullable: false),
                c.Int(nullable: false),
                c.Int(),
                c.DateTime(nullable: false),
                c.Boolean(nullable: false));
            }

            /// <summary>
            /// Builds the widest mixed layout, with eleven columns. It is the only one here with a
            /// Time column, and it holds two required DateTime columns rather than one.
            /// </summary>
            internal nm<System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel> omq(System.Data.Entity.Migrations.Builders.ColumnBuilder c)
            {
                // The Time column passes precision: 6 together with nullable: false. Any change to
                // that precision alters the stored time column type, not just its nullability.
                // Between the identity key and the trailing DateTime and Boolean pair, the
                // integers alternate between required and optional as listed: required, optional,
                // optional, then, after the DateTime and Time columns, optional, required,
                // optional.
                return new nm<System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel>(c.Int(nullable: false, identity: true),
                c.Int(nullable: false),
                c.Int(),
                c.Int(),
                c.DateTime(nullable: false),
                c.Time(nullable: false, precision: 6),
                c.Int(),
                c.Int(nullable: false),
                c.Int(),
                c.DateTime(nullable: false),
                c.Boolean(nullable: false));
            }

            /// <summary>
            /// Builds a seven-column layout: identity key, three required integers, one optional
            /// integer, then the required DateTime and Boolean pair. oms builds the identical
            /// sequence, only with a different generic wrapper type.
            /// </summary>
            internal np<System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel> omr(System.Data.Entity.Migrations.Builders.ColumnBuilder c)
            {
                // The three required integers sit in slots two to four and the optional integer
                // sits in slot five. The optional slot is the only integer here that can hold
                // null.
                return new np<System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel>(c.Int(nullable: false, identity: true),
                c.Int(nullable: false),
                c.Int(nullable: false),
                c.Int(nullable: false),
                c.Int(),
                c.DateTime(nullable: false),
                c.Boolean(nullable: false));
            }

            /// <summary>
            /// Matches omr column for column. The sole difference is the generic type that receives
            /// the seven models.
            /// </summary>
            internal nr<System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel> oms(System.Data.Entity.Migrations.Builders.ColumnBuilder c)
            {
                // Because this layout is identical to omr, a change to one method does not reach
                // the other. Each must be edited on its own to keep them aligned.
                return new nr<System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel>(c.Int(nullable: false, identity: true),
                c.Int(nullable: false),
                c.Int(nullable: false),
                c.Int(nullable: false),
                c.Int(),
                c.DateTime(nullable: false),
                c.Boolean(nullable: false));
            }

            /// <summary>
            /// Builds the largest layout, with twelve columns. Here a required DateTime follows the
            /// identity key directly, so this layout holds two required DateTime columns: one near
            /// the start and one near the end.
            /// </summary>
            internal nt<System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel> omt(System.Data.Entity.Migrations.Builders.ColumnBuilder c)
            {
                // Contains the only Double column paired with a String in one layout. The Double
                // is required. The String passes no arguments, so neither its nullability nor its
                // length is set here.
                return new nt<System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel>(c.Int(nullable: false, identity: true),
                c.DateTime(nullable: false),
                c.Int(nullable: false),
                c.Int(nullable: false),
                c.Int(),
                c.Double(nullable: false),
                c.Int(nullable: false),
                c.String(),
                c.Int(nullable: false),
                c.Int(),
                c.DateTime(nullable: false),
                c.Boolean(nullable: false));
            }

            /// <summary>
            /// Builds an eight-column layout. Like omt, it places a required DateTime right after
            /// the identity key and contains a required Double. It drops omt's String column and
            /// some of its integers.
            /// </summary>
            internal nv<System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel> omu(System.Data.Entity.Migrations.Builders.ColumnBuilder c)
            {
                // Integer nullability alternates as listed: optional before the Double, then
                // required, then optional. The trailing DateTime and Boolean pair closes the
                // sequence as in every layout here.
                return new nv<System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel>(c.Int(nullable: false, identity: true),
                c.DateTime(nullable: false),
                c.Int(),
                c.Double(nullable: false),
                c.Int(nullable: false),
                c.Int(),
                c.DateTime(nullable: false),
                c.Boolean(nullable: false));
            }

            /// <summary>
            /// Builds an eight-column layout that matches omo minus omo's leading optional Boolean
            /// column. Every column after the identity key therefore sits one slot earlier than its
            /// counterpart in omo.
            /// </summary>
            internal iy<System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel> omv(System.Data.Entity.Migrations.Builders.ColumnBuilder c)
            {
                // The first String is required and the second is not. Neither sets a maximum
                // length. The single required Boolean in the middle is separate from the trailing
                // required Boolean.
                return new iy<System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel>(c.Int(nullable: false, identity: true),
                c.String(nullable: false),
                c.String(),
                c.Boolean(nullable: false),
                c.Int(nullable: false),
                c.Int(),
                c.DateTime(nullable: false),
                c.Boolean(nullable: false));
            }

            /// <summary>
            /// Produces the same six column settings in the same order as omp and omx. The result
            /// is wrapped in its own generic type.
            /// </summary>
            internal nx<System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel> omw(System.Data.Entity.Migrations.Builders.ColumnBuilder c)
            {
                // Slots two and three are required integers and slot four is the only optional
                // one. The trailing pair is the required DateTime and Boolean.
                return new nx<System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel>(c.Int(nullable: false, identity: true),
                c.Int(nullable: false),
                c.Int(nullable: false),
                c.Int(),
                c.DateTime(nullable: false),
                c.Boolean(nullable: false));
            }

            /// <summary>
            /// Repeats the six-column sequence of omp and omw. It differs from them only in the
            /// generic type that receives the models.
            /// </summary>
            internal ny<System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel> omx(System.Data.Entity.Migrations.Builders.ColumnBuilder c)
            {
                // Since this sequence is duplicated in omp and omw, a schema change here must be
                // copied into both of them if the three layouts are meant to stay alike.
                return new ny<System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel, System.Data.Entity.Migrations.Model.ColumnModel>(c.Int(nullable: false, identity: true),
                c.Int(nullable: false),
                c.Int(nullable: false),
                c.Int(),
                c.DateTime(nullable: false),
                c.Boolean(nullable: false));
            }
        }
    }
}
