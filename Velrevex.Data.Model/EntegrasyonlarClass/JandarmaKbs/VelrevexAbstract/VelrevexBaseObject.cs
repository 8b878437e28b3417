/*
 * Gives the check-in and check-out classes one static service client, created once and shared by
 * all instances.
 */
using Velrevex.Data.Model.VelrevexJandarmaWebService;

namespace Velrevex.Data.Model.EntegrasyonlarClass.JandarmaKbs.VelrevexAbstract
{
    public class VelrevexBaseObject : VelrevexDeepBase
    {
        public VelrevexBaseObject() { }
        public static SrvShsYtkTmlClient VelrevexJandarmaClient = new SrvShsYtkTmlClient();
    }
}
