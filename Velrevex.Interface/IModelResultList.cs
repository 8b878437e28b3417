/*
 * Holds two separate lists of IModelResult items, named Tumhatalar and Sonhatalar.
 */
using System.Collections.Generic;
namespace Velrevex.Interface
{
  public interface IModelResultList
    {
        List<IModelResult> Tumhatalar { get; set; }
        List<IModelResult> Sonhatalar { get; set; }

    }
}
