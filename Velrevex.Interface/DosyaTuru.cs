/*
 * Seven kinds, 1 to 7, covering Txt, Xml and Json plus Api variants; none carries Description
 * text.
 */
namespace Velrevex.Interface
{
    public enum DosyaTuru
    {
        Txt=1,
        Xml=2,
        Json=3,
        Yok=4,
        ApiJson = 5,
        ApiTxtFile = 6,
        ApiXml = 7,
    }
}
