/*
 * Turns a Rez into a small record of its Id, No and check-in and check-out dates; Pax comes from
 * the given Geceleme, or is 1 when only the reservation is given.
 */
using System;

namespace Velrevex.Data.Model.Onburo
{
    public class IQRezViewer
    {
        public int Id { get; set; }
        public int No { get; set; }
        public DateTime Cin { get; set; }
        public DateTime Cout { get; set; }
        public int Pax { get; set; }
        public IQRezViewer(Rez rez, Geceleme gece)
        {
            Id = rez.Id;
            No = rez.No;
            Cin = rez.CinTarih;
            Cout = rez.CoutTarih;
            Pax = gece.Pax;
        }
        public IQRezViewer(Rez rez)
        {
            Id = rez.Id;
            No = rez.No;
            Cin = rez.CinTarih;
            Cout = rez.CoutTarih;
            Pax = 1;
        }
        public IQRezViewer() { }
    }
}
