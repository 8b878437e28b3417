/*
 * Declares an attribute for properties only, and a property can carry it once because
 * AllowMultiple is left false. Its settings are plain auto-properties with no logic, so it stores
 * values and enforces none. Each setting reads as zero, false, null or Normal unless the attribute
 * usage sets it.
 */
using System;

namespace Velrevex.Data.Model
{
    /// <summary>
    /// Display and entry settings of a model property, read by the list and entry forms
    /// (label, width, order, category, when it is shown or written).
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class PropDefineAttribute : Attribute
    {
        /// <summary>
        /// Each enum has the single member Normal, which is also the default of DefineType and
        /// FilterSorting.
        /// </summary>
        public enum DefineTypeOfRenvivel { Normal }
        public enum FilterSortingInGrid { Normal }

        /// <summary>
        /// No setter checks its value, so a negative Width, Length or LabelSize, or a repeated
        /// OrderNo, is kept as given.
        /// </summary>
        public int TempValue { get; set; }
        public bool DefaultValueIfNotExist { get; set; }
        public bool IsFavorite { get; set; }
        public bool IsPublic { get; set; }
        public bool IsRequired { get; set; }
        public bool IsVisibilityable { get; set; }
        public int LabelSize { get; set; }
        public bool ListOnlyReadedFromTable { get; set; }
        public int Length { get; set; }
        public bool OnlyForInsert { get; set; }
        public bool OnlyForQbe { get; set; }
        public bool OnlyForSubInsert { get; set; }
        public bool OnlyForSubQbe { get; set; }
        public bool OnlyForSubUpdate { get; set; }
        public bool OnlyForUpdate { get; set; }
        public string ToolTip { get; set; }
        public int Width { get; set; }
        public int OrderNo { get; set; }
        public bool OnlyShownAmongWritableClass { get; set; }
        public string BelirtilenPropertyDegiserse { get; set; }
        public string CategoryGroupName { get; set; }
        public int CategoryGroupOrder { get; set; }
        public string Category { get; set; }
        public int DrawingOrder_Length { get; set; }
        public int DrawingOrder_LengthX { get; set; }
        public DefineTypeOfRenvivel DefineType { get; set; }
        public string DisplayName { get; set; }
        public FilterSortingInGrid FilterSorting { get; set; }
        public string MetaData { get; set; }
    }
}
