using System;
using System.Collections.Generic;

namespace Velrevex.Interface
{
    /// <summary>
    /// view gösterilicek modelin ilk bilgileri bu class ile gelebilir opsiyonel yani Viewmodel in war lna bu classı kullanarak modeli alanlara göre göstercegız
    /// </summary>

    public class LinkIViewModel
    {
        /// <summary>
        /// veriler için bütün classlar baseView dan geliyor bi yönü ile nerde gösterilmek istendiği düşünülüyor bence baseview lı olmayan classlar zmaten için kesin uygun değil ekstra üzerine class
        /// aktarmaa durumu oluyor bu da performansı bozuyor bence bool yada task<bool> olabilir çünkü bir yere gösterildiği işlem bitiptir
        /// </summary>
        public Type ViewType;

        /// <summary>
        /// Başlangıçta ne kda göndercegiz daha bilinmiyor olabilir
        /// </summary>
        public Dictionary<Type, int> idler;

        /// <summary>
        /// Asyparam olarak geçer ama içine surperviser mı operator mı bulucan bi yapı lazım kişiye göre sideki linkler değişiyor max ile
        /// </summary>
        public IRenvivelParam parametreler;

        /// <summary>
        /// Eğer null değil yani model DB den gelmiyor operator la üretip buraya gönderilmiş
        /// </summary>
        public Object Model;


        /// <summary>
        /// Modelin başlamadan önceki halini -YANİ DB'DEN GELDĞİ HALİNİ- tutar; formu ilk açarken bstate.unchanged olmalı
        /// </summary>
        public IBaseModel KaydetsizAcılacakModel;


        public IRenvivelDBContext GelenContext;

        public IRenvivelMap MapDosyasi;




        /// <summary>
        /// Only the view type and ids are set; parameters, Model, context and map stay null until
        /// assigned.
        /// </summary>
        public LinkIViewModel(Type T, Dictionary<Type, int> i)
        {
            this.ViewType = T;
            this.idler = i;
        }


        /// <summary>
        /// Same as the two-argument form, with the parameters attached up front.
        /// </summary>
        public LinkIViewModel(Type T, Dictionary<Type, int> i, IRenvivelParam parametreler)
        {
            this.ViewType = T;
            this.idler = i;
            this.parametreler = parametreler;
        }

        /// <summary>
        /// Leaves ViewType null, so whoever opens the view must settle the type some other way.
        /// </summary>
        public LinkIViewModel(Dictionary<Type, int> i)
        {
            this.idler = i;
        }
    }

}
