/*
 * Holds an operation type with an optional model type and option string. Both optional values
 * default to null.
 */
using System;

namespace Velrevex.Interface
{
    public class DIsl
    {
        public Type DefIslem;
        public Type DefModel;
        public string DefSecenek;
        public DIsl(Type DefIslem, Type DefModel = null, string DefSecenek = null)
        {
            this.DefIslem = DefIslem;
            this.DefModel = DefModel;
            this.DefSecenek = DefSecenek;
        }
    }
}
