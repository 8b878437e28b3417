/*
 * Groups a POS department with its orders, its order lines and a CanBeRegister flag. The line list
 * starts empty, while the order list starts null.
 */
using System;
using System.Collections.Generic;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Pos.Views
{
    public class PosDepRegisterView
    {
        public Velrevex.Data.Model.Pos.PosDep PosDep { get; set; }
        public List<Velrevex.Data.Model.Pos.PosSipAna> posSipAnaList { get; set; }
        public List<PosSipDetay> posSipDetayList { get; set; } = new List<PosSipDetay>();
        public bool CanBeRegister { get; set; }
    }
}
