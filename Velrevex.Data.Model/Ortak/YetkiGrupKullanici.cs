/*
 * Join entity that puts one Kullanici into one YetkiGrup. For ICokluSecilebilir, it exposes
 * YetkiGrupId as the selected item and lists the groups that can be chosen.
 */
namespace Velrevex.Data.Model.Ortak
{
    using Velrevex.Interface;
    using System;
    using System.ComponentModel.DataAnnotations.Schema;

    [Serializable]
    public class YetkiGrupKullanici : BaseModel, ICokluSecilebilir
    {
        public int KullaniciId { get; set; }
        public virtual Kullanici Kullanici { get; set; }
        public int YetkiGrupId { get; set; }
        public virtual YetkiGrup YetkiGrup { get; set; }
        public override bool GetRamde()
        {
            return true;
        }
        public override bool GetSadeceNotify()
        {
            return true;
        }

        /// <summary>
        /// GetAltModel and SetAltModel read and write YetkiGrupId, so a multi-select changes the
        /// group of this link.
        /// </summary>
        public int GetAltModel()
        {
            return this.YetkiGrupId;
        }

        public void SetAltModel(int id)
        {
            this.YetkiGrupId = id;
        }

        /// <summary>
        /// Returns, typed as object, the YetkiGrup rows from Data.ReadRam whose Silinmis is false.
        /// </summary>
        public static object AltList() => Data.ReadRam<YetkiGrup>(s => s.Silinmis == false);
    }
}
