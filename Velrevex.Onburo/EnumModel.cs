/*
 * Declares a model class that inherits everything from BaseModelTanim and adds no members.
 */
using Velrevex.Data.Model;

namespace Velrevex.Onburo
{
    public class EnumModel : BaseModelTanim
    {
    }
}
