/*
 * A single constraint row of a RaporFiltre, linked by RaporFiltreId, that holds an operator, a
 * property name and the value to compare as a string.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Ortak
{
    [Serializable]
    public class RaporFiltreKisitlar : BaseModel
    {

        public RaporFiltreKisitlar()
        {
        }
        public int RaporFiltreId { get; set; }
        public virtual RaporFiltre RaporFiltre { get; set; }
        public TipFiltreOperator FiltreOperator { get; set; }
        public string Propname { get; set; }
        public string KisitValue { get; set; }
    }
}
