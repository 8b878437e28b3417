/*
 * Defines a lookup record that has an editor form, validation for a single field at a time, and
 * two static lookups by Kodu. The lookups read through Velrevex.Interface.Data.ReadWrite and skip
 * rows marked Silinmis.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;
using Velrevex.Interface;
using System.Linq.Expressions;

namespace Velrevex.Data.Model.Stok
{
    [Serializable]
    [VelrevexTablo(TabloAdi = "Birim", Ramde = true)]
    public class Birim : BaseModelTanim, IslemYetkiKontrol, IEdit, IYetkiliIslem, IListeIslem, IRenvivelIslem, ICokluSecenek
    {
        public Birim()
        {
        }
        public override string DefEditor()
        {
            return "FrmBirimTanim";
        }
        public override List<string> IEditGetSecenekler()
        {
            List<string> liste = base.IEditGetSecenekler();
            liste.Add("FrmBirimTanim");
            return liste;
        }

        /// <summary>
        /// Only the exact names "Adi" and "Kodu" run a check here. An empty field name runs only
        /// the base checks. An empty value adds a form error and a filled value removes it.
        /// </summary>
        public override IModelResultList ModelValidate(string s)
        {
            IModelResultList IRm = base.ModelValidate(s);
            IValidate sonuc = new FormValidate();
            sonuc.sonuc = true;
            switch (s)
            {
                case "Adi":
                    if (string.IsNullOrEmpty(Adi))
                    {
                        HataEkle("Form", s, "Adi", false, "Ad alanı boş geçilemez.", "  * Lütfen ad alanına bilgi giriniz.");
                    }
                            else
                    {
                        HataCıkar(s, "Form");
                        
                    }
                    break;
                case "Kodu":
                    if (string.IsNullOrEmpty(Kodu))
                    {
                        HataEkle("Form", s, "Kodu", false, "Kod alanı boş geçilemez.", "  * Lütfen kod alanına bilgi giriniz.");
                    }
                    else
                    {
                        HataCıkar(s, "Form");
                    }
                    break;
                default:
                    break;
            }
           
            return IRm;
        }
        public static Birim GetBirim(string gelen)
        {
            // Silinmis != true lets through both false and null, so rows that were never flagged
            // still match.
            Expression<Func<Birim, bool>> sonexpress =
                                      (x => x.Silinmis != true && x.Kodu == gelen);
            var ar = Velrevex.Interface.Data.ReadWrite<Birim>(sonexpress);
            // Returns the first matching record, or null when no row has this Kodu.
            return ar.DataList.FirstOrDefault();
        }
        public static int? GetBirimId(string gelen)
        {
            Expression<Func<Birim, bool>> sonexpress =
                                      (x => x.Silinmis != true && x.Kodu == gelen);
            var ar = Velrevex.Interface.Data.ReadWrite<Birim>(sonexpress);
            IEnumerable<int> ilist = from x in ar.DataList select x.Id;
            // Because the projection is over int, no match gives 0 rather than null.
            return ilist.FirstOrDefault();
        }
    }
}
