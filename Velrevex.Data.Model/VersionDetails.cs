/*
 * Two plain data holders: a version detail typed by an enum value, with text and a
 * data-annotations column attribute, and a table column's name, length, type and nullability.
 */
using Velrevex.Data.Model.Enumeration;
using Newtonsoft.Json;
using System;
using System.Xml.Schema;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrevex.Data.Model
{
    public class VersionDetails
    {
        public VersionDetailType Type { get; set; }
        public string Detail { get; set; }
        public ColumnAttribute Column { get; set; }
    }

    public class DBColumnDetail
    {
        public string Table { get; set; }
        public string Column { get; set; }
        public int Length { get; set; }
        public string ColumnType { get; set; }
        public bool IsNullable { get; set; }
    }
}
