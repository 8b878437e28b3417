// Stand-in for the DevExpress WinForms suite (DevExpress.XtraEditors.TableLayout): rows, columns and spans of a tile template, kept as settings.
namespace DevExpress.XtraEditors.TableLayout
{
    public class TableDefinitionLength
    {
        public double Value { get; set; } = 1;
    }

    public class TableColumnDefinition
    {
    }

    public class TableRowDefinition
    {
        public TableDefinitionLength Length { get; } = new TableDefinitionLength();
    }

    public class TableSpan
    {
        public int RowSpan { get; set; } = 1;
        public int ColumnSpan { get; set; } = 1;
    }
}
