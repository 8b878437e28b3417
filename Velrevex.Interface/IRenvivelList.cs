using System;
using System.Collections.Generic;

namespace Velrevex.Interface
{
    /// <summary>
    /// A list control (grid) whose rows carry the model actions, with its export, print and
    /// filter buttons.
    /// </summary>
    public interface IRenvivelList
    {
        LinkIlist Glink { get; set; }
        List<IRenvivelGrafikControl> GrafikController { get; set; }
        List<IGrafikAlan> GrafikAlanlar { get; set; }
        /// <summary>
        /// The layout control around the grid, where charts are added.
        /// </summary>
        object AnaGridLayoutControl { get; set; }
        /// <summary>
        /// Run with filtilkref when the reference filter changes.
        /// </summary>
        Action<int> RefFiltreAct { get; set; }
        int filtilkref { get; set; }
        void ExceleAt();
        void ExceleAt2();
        void EditYap(object sender);
        void Onizleme();
        void ReferansGoruntule(int deger);
        void SirketGoruntule(string deger);
        void PdfAt();
        void RtfAt();
        void KolonKaydet();
        void PreviewAt();
        bool Kaydedilebilirmi();
        bool degisen(EnBaseModel model);
    }
}
