/*
 * Declares a model type derived from BaseModelData that adds no members of its own.
 */
using Velrevex.Data.Model.Ortak;

namespace Velrevex.Data.Model.Pos
{
    public class PosKdvTanim: BaseModelData
    {
        public PosKdvTanim()
        {

        }
    }
}
