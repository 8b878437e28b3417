/*
 * A pricing formula with a code, a name and an ordered list of steps (FormulSira), each step
 * naming a package discount type.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Onburo
{
    public class Formul : BaseModelData, IEdit
    {
        /// <summary>
        /// The edit action lists only the FrmFormul form, so that form is the one opened for this
        /// entity.
        /// </summary>
        public override List<string> IEditGetSecenekler() { return new List<string> { "FrmFormul" }; }
        public string Kodu { get; set; }
        public string Adi { get; set; }
        public virtual List<FormulSira> FormulSiralar { get; set; } = new List<FormulSira>();
        /// <summary>Held in the memory cache: the code reads it with ReadRam.</summary>
        public override bool GetRamde()
        {
            return true;
        }
    }
}
