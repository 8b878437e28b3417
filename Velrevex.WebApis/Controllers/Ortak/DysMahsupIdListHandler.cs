/*
 * A mutable value pairing a data model name and id with a `FaturaNo`.
 */
namespace Velrevex.WebApis.Controllers.Ortak
{
    public struct DysMahsupIdListHandler
    {
        public string DataModel;
        public int DataModelId;
        public string FaturaNo;
    }
}
