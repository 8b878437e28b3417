/*
 * Records a widget's grid placement for each Kulid and ModulId. ColumnIndex and RowIndex give its
 * cell, and the two spans give how many columns and rows it covers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Ortak
{
    public class Widget : BaseModelData
    {
        public int WidgetId { get; set; }
        public int Kulid { get; set; }
        public int ModulId { get; set; }
        public int ColumnIndex { get; set; }
        public int ColumnSpan { get; set; }
        public int RowIndex { get; set; }
        public int RowSpan { get; set; }
    }
}
