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
        // The names the chart managers' switches use for the same kinds.
        BarGrafik = Bar,
        PieGrafik = Pie,
        SplineGrafik = Line,
        Stacked100BarGrafik = FullStackedBar,
        StackedBarGrafik = StackedBar,
    }
}
