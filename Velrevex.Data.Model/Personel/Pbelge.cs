using System;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Personel
{
    /// <summary>
    /// A social-security document type of an employment.
    /// </summary>
    public class Pbelge : BaseModelTanim
    {
    }
}
