/*
 * Table entity holding a TipOdaTemiz value, a background color and a collection of Oda items. The
 * color is kept as a nullable ARGB integer and exposed as a Color through a wrapper property. The
 * base editing hooks are overridden so that editing offers, and defaults to, the "HkKodTanim"
 * editor, which formac builds into the parameters under "Form".
 */
using Velrevex.Interface;
using System;
using System.Collections.Generic;
using System.Drawing;
namespace Velrevex.Data.Model.Onburo
{
    [Serializable]
    [VelrevexTablo(TabloAdi = "odaTemiz", Ramde = true)]
    public class OdaTemiz : BaseModelTanim, IEdit, IYetkiliIslem, IListeIslem, IRenvivelIslem, ICokluSecenek, IslemYetkiKontrol, IEkle
    {
        private TipOdaTemiz _Temiz;
        public OdaTemiz()
        {
            Odalar = new List<Oda>();
        }


        public TipOdaTemiz Temiz
        {
            get
            {
                return _Temiz;
            }
            set
            {
                if (_Temiz != value)
                {
                    _Temiz = value;
                    OnPropertyChanged(nameof(Temiz));
                }
            }
        }
        /// <summary>
        /// Backing value for ArkaPlanRengi; null means no color has been chosen.
        /// </summary>
        public int? ArkaPlanArgb { get; set; }
        public Color ArkaPlanRengi
        {
            get
            {
                // With no stored value the getter falls back to White instead of failing on a new
                // record.
                if (ArkaPlanArgb.HasValue)
                {
                    return Color.FromArgb(ArkaPlanArgb.Value);
                }
                else
                {
                    return Color.White;
                }

            }
            set
            {
                // Any assigned color, White included, stores its ARGB integer, so the value no
                // longer reads as unset.
                ArkaPlanArgb = value.ToArgb();
            }
        }

        public override bool GetRamde()
        {
            return true;
        }
        public virtual ICollection<Oda> Odalar { get; set; }

        public override List<string> IEditGetSecenekler()
        {
            List<string> _liste = new List<string>();
            _liste.Add("HkKodTanim");
            return _liste;
        }

        public override bool IEditRun(ref IRenvivelParam parametreler, string Editor)
        {
            // formac builds the form for the requested editor, and the result is put into the
            // shared parameters under "Form" for the caller to show.
            parametreler.PutParam("Form",

                formac(Editor, ref parametreler, false)

                );
            return true;
        }

        public override string DefEditor()
        {
            return "HkKodTanim";
        }

        /// <summary>
        /// Editing is allowed for every editor name and parameter set.
        /// </summary>
        public override bool IEditRunable(ref IRenvivelParam parametreler, string Editor)
        {

            return true;
        }

        /// <summary>
        /// This name identifies the model's list and matches the class and table name.
        /// </summary>
        public override string modellisteadi()
        {
            return "OdaTemiz";
        }
    }

}
