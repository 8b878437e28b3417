// Stand-in for the DevExpress WinForms suite (DevExpress.Utils.Svg.SvgImage): an image holder, never drawn.
namespace DevExpress.Utils.Svg
{
    public class SvgImage
    {
    }
}
