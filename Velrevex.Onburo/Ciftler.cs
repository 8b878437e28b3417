using System;

namespace Velrevex.Onburo
{
    /// <summary>A pair handed to a form as its link data (ArizaTanim: the room and the fault kind, which the fault's editor, ArizaTanimIc, reads as Oda and TeknikTip).</summary>
    public class bp<T1, T2> : Tuple<T1, T2>
    {
        public bp(T1 item1, T2 item2) : base(item1, item2) { }
        public T1 Oda => Item1;
        public T2 TeknikTip => Item2;
    }
}
