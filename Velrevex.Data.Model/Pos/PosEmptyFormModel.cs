/*
 * Declares a model with no members of its own, only its base class and interfaces.
 */
using Velrevex.Interface;

namespace Velrevex.Data.Model.Pos
{
    public class PosEmptyFormModel : BaseModelTanim, IslemYetkiKontrol, IEdit, IYetkiliIslem, IListeIslem, IRenvivelIslem, ICokluSecenek
    {
    }
}
