/*
 * Groups tables under their department for display. Each Table carries its id, name, code, active
 * flag and linked order id.
 */
using System.Collections.Generic;

namespace Velrevex.Data.Model.Pos.Views
{
    public class GetTableAndDepartmentsView
    {
        /// <summary>
        /// Tables starts as an empty list, so callers can add to it without a null check.
        /// </summary>
        public GetTableAndDepartmentsView()
        {
            this.Tables = new List<Table>();
        }
        public int DepartmentId { get; set; }
        public string DepartmentName { get; set; }
        public List<Table> Tables { get; set; }
    }
    public class Table
    {
        public int TableId { get; set; }
        public string TableName { get; set; }
        public string TableCode { get; set; }
        public bool TableActive { get; set; }
        /// <summary>
        /// Id of the table's order header; it is 0 when not set.
        /// </summary>
        public int PosSipAnaId { get; set; }
    }
}
