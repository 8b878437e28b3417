/*
 * Holds one record with an IP address, port number and group id, plus a PcihazGrup reference. Each
 * property setter raises OnPropertyChanged only when the new value differs from the stored one.
 * The overrides report the record as kept in RAM and offer FrmCihazTanim as its only and default
 * editor. IEditRun places the result of formac into the parameter set under "Form".
 */
using System.Collections.Generic;

namespace Velrevex.Data.Model.Personel
{
    public class Pcihaz : BaseModelTanim
    {
        private string _IpAdresi;
        private int _PortNo;
        private int _PcihazGrupId;



        public Pcihaz() { }



        public string IpAdresi
        {
            get { return _IpAdresi; }
            set
            {
                if (_IpAdresi != value)
                {
                    _IpAdresi = value;
                    OnPropertyChanged("IpAdresi");
                }
            }
        }

        public int PortNo
        {
            get { return _PortNo; }
            set
            {
                if (_PortNo != value)
                {
                    _PortNo = value;
                    OnPropertyChanged("PortNo");
                }
            }
        }

        public int PcihazGrupId
        {
            get { return _PcihazGrupId; }
            set
            {
                if (_PcihazGrupId != value)
                {
                    _PcihazGrupId = value;
                    OnPropertyChanged("PcihazGrupId");
                }
            }
        }
        /// <summary>
        /// Nothing in this class keeps this reference in step with PcihazGrupId, so setting one
        /// leaves the other unchanged.
        /// </summary>
        public virtual PcihazGrup PcihazGrup { get; set; }
        public override bool GetRamde()
        {
            return true;
        }
        public override List<string> IEditGetSecenekler()
        {
            // A new list is built on each call, holding the same name that DefEditor returns.
            List<string> sonuc = new List<string>();
            sonuc.Add("FrmCihazTanim");
            return sonuc;
        }
        public override bool IEditRun(ref Velrevex.Interface.IRenvivelParam parametreler, string Editor)
        {
            // formac receives false as its last argument, and the method returns true whatever
            // formac produced.
            parametreler.PutParam("Form", formac(Editor, ref parametreler, false));
            return true;
        }
        public override string DefEditor() { return "FrmCihazTanim"; }
        public override bool IEditRunable(ref Velrevex.Interface.IRenvivelParam parametreler, string Editor) { return true; }
        public override string modellisteadi()
        {
            return "Pcihaz";
        }
    
    }
}
