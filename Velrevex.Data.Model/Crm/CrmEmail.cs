/*
 * Models a CRM e-mail record whose Soyadi and Email setters raise property-change notifications,
 * and whose overrides report its editor form, its editor options and its list name to the base
 * class.
 */
using Velrevex.Interface;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Velrevex.Data.Model.Crm
{
    public class CrmEmail : BaseModelTanim
    {
        public CrmEmail()
        {
            // Each new instance takes the company id held in OnburoParams.Sid at construction
            // time.
            SirketId = OnburoParams.Sid;
        }
        private string _Soyadi;
        public string Soyadi
        {
            get { return _Soyadi; }
            set
            {
                // The event is raised only on an actual change, so assigning the same value again
                // notifies nothing.
                if (_Soyadi != value)
                {
                    _Soyadi = value;
                    this.OnPropertyChanged("Soyadi");
                }
            }
        }
        private string _Email;
        public string Email
        {
            get { return _Email; }
            set
            {
                if (_Email != value)
                {
                    _Email = value;
                    this.OnPropertyChanged("Email");
                }
            }
        }

        public override string DefEditor()
        {
            return "FrmCrmEmail"; 
        }

        public override List<string> IEditGetSecenekler()
        {
            var secenekler = base.IEditGetSecenekler();
            // Keeps the base options and appends this model's form to them.
            secenekler.Add("FrmCrmEmail");
            return secenekler;
        }
        public override bool GetRamde()
        {
            return true;
        }
        /// <summary>
        /// Returns true for any editor name and leaves the ref parameter untouched.
        /// </summary>
        public override bool IEditRunable(ref Velrevex.Interface.IRenvivelParam parametreler, string Editor)
        {

            return true;
        }

        public override string modellisteadi()
        {
            return "CrmEmail";
        }
    }
}
