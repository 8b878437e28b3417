/*
 * Join entity that links a Kullanici to a MenuYetki and also implements ICachelenecek. It writes
 * itself as a text record and reads itself back from one: fields are separated by U+0001 and each
 * record ends with U+0002.
 */
using Velrevex.Interface;
using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text;

namespace Velrevex.Data.Model.Ortak
{
    [Serializable]
    public class MenuYetkiKullanici : BaseModel, IMenuYetki, ICachelenecek<MenuYetkiKullanici>
    {
        /// <summary>
        /// Geçici cache için kullanılan
        /// </summary>
        /// <param name="sb"></param>
        public void Serilize(ref StringBuilder sb)
        {
            var proprAyrac = new string(proprdelimiter);
            var kayitAyrac = new string(recdeliminator);
            // The field order is Id, KullaniciId, MenuYetkiId, GuncellemeTarihi, Silinmis, and
            // Desirilize reads these same positions, so the two must change together. The date is
            // written with the current culture, and Convert.ToDateTime reads it with the current
            // culture too.
            sb.Append(Id.ToString() + proprAyrac + KullaniciId.ToString() + proprAyrac + MenuYetkiId.ToString() + proprAyrac + GuncellemeTarihi.ToString() + proprAyrac + Silinmis.ToString() + kayitAyrac);
        }

        /// <summary>
        /// Parses one record that has no record separator; an empty string gives null. For example,
        /// fields 5, 7 and 3 give Id 5, KullaniciId 7 and MenuYetkiId 3. An empty field after the
        /// first keeps its default, but fewer than five fields throws.
        /// </summary>
        public MenuYetkiKullanici Desirilize(string s)
        {
            if (s == "") return null;
            var op = new MenuYetkiKullanici();
            string[] strtemp = s.Split(proprdelimiter);
            op.Id = Convert.ToInt32(strtemp[0]);
            if (strtemp[1].Length > 0) op.KullaniciId = Convert.ToInt32(strtemp[1]);
            if (strtemp[2].Length > 0) op.MenuYetkiId = Convert.ToInt32(strtemp[2]);
            if (strtemp[3].Length > 0) op.GuncellemeTarihi = Convert.ToDateTime(strtemp[3]);
            if (strtemp[4].Length > 0) op.Silinmis = Convert.ToBoolean(strtemp[4]);
            return op;
        }

        public int KullaniciId { get; set; }
        public virtual Kullanici Kullanici { get; set; }
        public int MenuYetkiId { get; set; }
        public virtual MenuYetki MenuYetki { get; set; }
        public override bool GetRamde()
        {
            return true;
        }
        public override bool GetSadeceNotify()
        {
            return true;
        }
        /// <summary>
        /// These are instance fields, so Serilize and Desirilize need an instance even though
        /// Desirilize returns a new object.
        /// </summary>
        private char[] proprdelimiter = "\u0001".ToCharArray();
        private char[] recdeliminator = "\u0002".ToCharArray();
    }
}
