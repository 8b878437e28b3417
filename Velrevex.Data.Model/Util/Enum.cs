/*
 * Turns the values of an enum type into a list of name and integer pairs when constructed, and
 * EnumRead returns that same list.
 */
using System;
using System.Collections.Generic;

namespace Velrevex.Data.Model.Util
{
    public class GetEnumValue<T> where T : Enum
    {
        List<EnumValue> returnValue = new List<Util.EnumValue>();
        public GetEnumValue()
        {

            List<EnumValue> list = new List<EnumValue>();
            foreach (T val in Enum.GetValues(typeof(T)))
            {


                // Unboxing through object to int requires an int-backed enum, so any other
                // underlying type throws InvalidCastException.
                list.Add(new EnumValue() { EnumName = Enum.GetName(typeof(T), val), EnumVal = (int)(object)val });

            }
            returnValue = list;

        }



        public List<EnumValue> EnumRead()
        {
            return returnValue;
        }
    }

    public class EnumValue
    {
        public string EnumName { get; set; }

        public int EnumVal { get; set; }

    }
}
