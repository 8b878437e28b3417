using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using Velrevex.Interface;
#if NETFRAMEWORK
using System.Windows.Forms;
#endif
using System.Windows;

namespace Velrevex.Data.Model.Ortak
{
    /// <summary>
    /// SMS provider setup. Unlike the password models, GetRamde returns true, so it is read from
    /// the in-memory cache.
    /// </summary>
    public class SmsEntegrasyon : BaseModelTanim, IslemYetkiKontrol, IEkle
    {

        public SmsEntegrasyon()
        {

        }

        public string OzelIcerikMesaj { get; set; }

        public string UserName { get; set; }

        public string Password { get; set; }

        public int? Action { get; set; }

        public string Orginator { get; set; }

        public SmsEntegrasyonType Type { get; set; }

        public override bool GetRamde()
        {
            return true;
        }

        /// <summary>
        /// The only editor offered is "SmsEntegrasyonTanim", and it must match DefEditor.
        /// </summary>
        public override List<string> IEditGetSecenekler()
        {
            List<string> SecilecekSecenekler = new List<string>();
            SecilecekSecenekler.Add("SmsEntegrasyonTanim");
            return SecilecekSecenekler;

        }

        /// <summary>
        /// Stores the opened form in the parameters under "Form" and always reports success.
        /// </summary>
        public override bool IEditRun(ref IRenvivelParam parametreler, string Editor)
        {
            parametreler.PutParam("Form", formac(Editor, ref parametreler, false));
            return true;
        }

        public override string DefEditor()
        {
            return "SmsEntegrasyonTanim";
        }

        /// <summary>
        /// Always returns true, so this editor can always be opened.
        /// </summary>
        public override bool IEditRunable(ref IRenvivelParam parametreler, string Editor)
        {
            return true;
        }

        public override string modellisteadi()
        {
            return "SmsEntegrasyon";
        }


    }
}
