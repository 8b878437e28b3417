/*
 * Declares a single method that returns a list of controller names as strings.
 */
using System.Collections.Generic;

namespace Velrevex.Interface
{
    public interface IControllerBaseIslem
    {
        List<string> GetAllController();
    }

}
