/*
 * A flat product record holding an id, code, name, price and sub-category id, with no logic.
 */
using System;
using System.Collections.Generic;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Pos.Views
{
    public class PosProductsView
    {
        public int Id { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
        public double Price { get; set; }
        public int SubCategoryId { get; set; }
    }
}
