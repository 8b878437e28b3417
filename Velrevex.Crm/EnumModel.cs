/*
 * Declares a subclass of BaseModelTanim that adds no members.
 */
using Velrevex.Data.Model;
using System.ComponentModel.DataAnnotations.Schema;
namespace Velrevex.Crm
{
    public class EnumModel:BaseModelTanim
    {
        /// <summary>
        /// Only the implicit base constructor call does any work.
        /// </summary>
        public EnumModel()
        {

        }
    }
}
