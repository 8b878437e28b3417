/*
 * Pairs a model type with an interface type and holds no logic.
 */
using System;

namespace Velrevex.Interface
{
    public class CikmayacakListe
    {
        public Type CikmayacakModel;
        public Type CikmayacakInterface;
    }
}
