/*
 * Attaches an untyped EnumObject value to a BaseModelTanim-based model.
 */
using Velrevex.Interface;

namespace Velrevex.Data.Model.Ortak
{
    public class EnumToModel : BaseModelTanim
    {
        public object  EnumObject { get; set; }
    }

}
