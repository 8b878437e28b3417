/*
 * Stores a print layout as XML text, with an optional design type. The editor is
 * FrmPosYaziciDizayn, and GetRamde returns true.
 */
using Velrevex.Interface;

namespace Velrevex.Data.Model.Pos
{
    public class PosYaziciDizayn : BaseModelTanim, IslemYetkiKontrol, IEkle
    {
        private string _DizaynXml;
        private PosDizaynTipi? _PosDizaynTipi;

        /// <summary>
        /// The whole layout is kept as one string. The change check compares the text, so assigning
        /// identical XML raises no notification.
        /// </summary>
        public string DizaynXml { get => _DizaynXml; set { if (_DizaynXml != value) { _DizaynXml = value; OnPropertyChanged(nameof(DizaynXml)); } } }
        public PosDizaynTipi? PosDizaynTipi { get => _PosDizaynTipi; set { if (_PosDizaynTipi != value) { _PosDizaynTipi = value; OnPropertyChanged(nameof(PosDizaynTipi)); } } }
        public override string DefEditor() { return "FrmPosYaziciDizayn"; }
        /// <summary>
        /// Base editor choices plus this type's form.
        /// </summary>
        public override System.Collections.Generic.List<string> IEditGetSecenekler()
        {
            var list = base.IEditGetSecenekler();
            list.Add("FrmPosYaziciDizayn");
            return list;
        }
        public override bool GetRamde()
        {
            return true;
        }
    }
}
