/*
 * Declares the nested DetayTip enumeration of FrmFiyatAnaliz, with three members.
 */
#region

using Velrevex.Base.Forms;
using Velrevex.Data.Model.Ortak;
using DevExpress.XtraCharts;

#endregion

namespace Velrevex.Onburo
{
public partial class FrmFiyatAnaliz : BaseForm
{  
    public enum DetayTip { pp, Docc, Ciro }
}
}
