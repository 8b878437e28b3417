namespace Velrevex.Interface
{
    /// <summary>
    /// Chart type numbered from 1: Bar 1 through FullStackedBar 5.
    /// </summary>
    public enum GrafikType
    {
        Bar=1,
        StackedBar,
        Pie,
        Line,
        FullStackedBar,
        BarGrafik = 6,
        PieGrafik = 7,
        SplineGrafik = 8,
        Stacked100BarGrafik = 9,
        StackedBarGrafik = 10,
    }
}
