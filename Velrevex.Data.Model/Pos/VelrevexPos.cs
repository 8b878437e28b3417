/*
 * Declares POS enums numbered from 1, with TrackingType in the nested Views namespace.
 */
using System.Linq.Expressions;
using Velrevex.Data.Model.Pos.Views;
using Velrevex.Extensions;

namespace Velrevex.Data.Model.Pos
{
    /// <summary>
    /// Starting at 1 leaves the default 0 outside every State member.
    /// </summary>
    public enum State
    {
        Modified = 1,
        Cancel = 2,
        Added = 3
    }

    public enum PosDepTipi
    {
        Normal = 1, ReferansVarsayilan = 2
    }
    public enum PosChargeTutarTipi
    {
        Yuzde = 1 ,
        Tutar = 2
    }


    public enum PosChargeTipi
    {
        Kisi = 1,
        Fis = 2
    }

}

namespace Velrevex.Data.Model.Pos.Views
{
    public enum TrackingType
    {
        Update = 1,
        Cancel = 2,
        Nothing = 3
    }
}
