using Velrevex.Interface;
using System;
using System.Collections.Generic;
using System.Data.Entity;
#if NETFRAMEWORK
using System.Windows.Forms;
#endif

namespace Velrevex.Data.Model.Ortak
{
    /// <summary>
    /// Workplace definition; also holds the sync bookmarks (last date and last id) for customer,
    /// reservation and backend transfers so each run can resume where the previous one stopped.
    /// </summary>
    public class IsYeri : BaseModelTanim, IViewModel, ICokluSecenek, IEkle
    {
        /// <summary>
        /// resepsiyon bilgisayarina ulasma adresi
        /// </summary>
        public string UzakIp { get; set; }

        /// <summary>
        /// resep bilg portu
        /// </summary>
        public short UzakPort { get; set; }

        /// <summary>
        /// yapay zeka otel kodu
        /// </summary>
        public string AppOtelKodu { get; set; }

        public bool Merkez { get; set; }

        /// <summary>   
        /// database
        /// </summary>
        public string Database { get; set; }

        #region Sync Tarih Ozellikleri

        /// <summary>
        /// Musteri sync tarih
        /// </summary>
        public DateTime? MusSonTar { get; set; }

        /// <summary>
        /// Musteri son aktarilan id
        /// </summary>
        public int? SonMusId { get; set; }

        /// <summary>
        /// Rez sync tarih
        /// </summary>
        public DateTime? RezSonTar { get; set; }

        /// <summary>
        /// rez son aktarilan id
        /// </summary>
        public int? SonRezId { get; set; }

        /// <summary>
        /// Bakekendeki verinin girdiyi son tarih
        /// </summary>
        public DateTime? CrmSonTar { get; set; }

        /// <summary>
        /// bakekendeki verinin yazilip son yazilan rez id
        /// </summary>
        public int? CrmSonId { get; set; }

        #endregion

        /// <summary>
        /// iş yeri ramde gönderilip gönderilmiyeceği
        /// </summary>
        public override bool GetRamde()
        {
           
            // Always true, so workplace records are always kept in memory.
            return true;
        }



        public override List<string> IEditGetSecenekler()
        {
            // Only one editor form is offered for this model, and it matches DefEditor.
            List<string> Frm = new List<string>();
            Frm.Add("FrmIsyeriTanim");

            return Frm;
        }

        /// <summary>
        /// Opens the editor form and stores it under the "Form" parameter so the caller can reach
        /// it; always reports success.
        /// </summary>
        public override bool IEditRun(ref IRenvivelParam parametreler, string Editor)
        {
            parametreler.PutParam("Form", formac(Editor, ref parametreler));


            return true;

        }

        public override string DefEditor()
        {
            return "FrmIsyeriTanim"; ;
        }

        /// <summary>
        /// No precondition is checked, so the editor can always be run.
        /// </summary>
        public override bool IEditRunable(ref IRenvivelParam parametreler, string Editor)
        {
            return true;
        }

        public override string modellisteadi()
        {
            // List name used to look this model up; keep it equal to the class name.
            return "IsYeri";
        }
    }
}
