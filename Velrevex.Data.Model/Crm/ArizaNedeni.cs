/*
 * Adds no members of its own; all of its data comes from BaseModelTanim.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Crm
{
    public class ArizaNedeni : BaseModelTanim
    {
    }
}
