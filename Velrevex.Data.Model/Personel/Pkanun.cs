using System;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Personel
{
    /// <summary>
    /// A social-security law (incentive) code the payroll applies to an employment.
    /// </summary>
    public class Pkanun : BaseModelTanim
    {
    }
}
