/*
 * Plain data holders: a model type with an untyped payload and a list of key/value pairs, with no
 * behavior of their own.
 */
using System;
using System.Collections.Generic;

namespace Velrevex.Interface
{
    public class UzakAktarDataList
    {
        public string Anahtar { get; set; }
        public object Deger { get; set; }
    }

    public class UzakAktarView
    {
        public Type modeladi { get; set; }
        public object json { get; set; }
        public List<UzakAktarDataList> DataList { get; set; }
    }

}
