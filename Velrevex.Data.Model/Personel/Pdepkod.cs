using System;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Personel
{
    /// <summary>
    /// A payroll department code of an employment.
    /// </summary>
    public class Pdepkod : BaseModelTanim
    {
    }
}
