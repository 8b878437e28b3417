/*
 * Holds a server's host, port and SSL flag along with its Email records, and gives the base model
 * class fixed answers: it is kept in memory, it has one editor named "MailSunucuTanim", and it is
 * listed as "MailSunucu".
 */
using Velrevex.Interface;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Velrevex.Data.Model.Ortak
{
    public class MailSunucu : BaseModelTanim, IslemYetkiKontrol, IEkle
    {
        public MailSunucu()
        {
            // The collection starts empty, so callers can add Email items without checking for
            // null first.
            Emailler = new List<Email>();
        }
        public virtual ICollection<Email> Emailler { get; set; }
        public int Port { get; set; }
        public string Host { get; set; }
        public bool Ssl { get; set; }
        public override bool GetRamde()
        {
            return true;
        }

        /// <summary>
        /// The only editor offered is "MailSunucuTanim", the same name DefEditor returns.
        /// </summary>
        public override List<string> IEditGetSecenekler()
        {
            List<string> s = new List<string>();
            s.Add("MailSunucuTanim");
            return s;
        }

        /// <summary>
        /// Passes the requested editor name and false to formac, stores the result under the "Form"
        /// key of the shared parameters, and always reports success.
        /// </summary>
        public override bool IEditRun(ref IRenvivelParam parametreler, string Editor)
        {
            parametreler.PutParam("Form", formac(Editor, ref parametreler, false));
            return true;
        }

        public override string DefEditor()
        {
            return "MailSunucuTanim";
        }

        /// <summary>
        /// Editing is allowed for any editor name and any parameters.
        /// </summary>
        public override bool IEditRunable(ref IRenvivelParam parametreler, string Editor)
        {
            return true;
        }

        public override string modellisteadi()
        {
            return "MailSunucu";
        }
    }
}
