/*
 * GoogleDil is a BaseModelTanim record with a UlkeAdi string and an OzelGunleriniAl flag, both
 * with compare-then-notify setters. Its constructor copies OnburoParams.Sid into SirketId, and the
 * editor, list and option overrides all name "FrmGoogleDilTanim".
 */
using Velrevex.Interface;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrevex.Data.Model.Crm
{
    public class GoogleDil : BaseModelTanim, IslemYetkiKontrol
    {
        public GoogleDil()
        {
            SirketId = OnburoParams.Sid;
        }

        string _UlkeAdi;
        public string UlkeAdi
        {
            get { return _UlkeAdi; }
            set
            {
                if (_UlkeAdi != value)
                {
                    _UlkeAdi = value;
                    OnPropertyChanged("UlkeAdi");
                }
            }
        }
        bool _OzelGunleriniAl;
        /// <summary>
        /// A bool at position 3 of the unique SirketKod index: rows that are equal in the index's
        /// other columns can differ only by this flag, so at most two such rows can exist.
        /// </summary>
        [Index("SirketKod", IsUnique = true, Order = 3)]
        public bool OzelGunleriniAl
        {
            get { return _OzelGunleriniAl; }
            set
            {
                if (_OzelGunleriniAl != value)
                {
                    _OzelGunleriniAl = value;
                    OnPropertyChanged("OzelGunleriniAl");
                }
            }
        }

        public override string DefEditor()
        {
            return "FrmGoogleDilTanim";
        }
        /// <summary>
        /// Keeps the base options and appends "FrmGoogleDilTanim" at the end.
        /// </summary>
        public override List<String> IEditGetSecenekler()
        {
            List<string> secenekler = base.IEditGetSecenekler();
            secenekler.Add("FrmGoogleDilTanim");
            return secenekler;
        }

        public override string modellisteadi()
        {
            return "FrmGoogleDilTanim";
        }

        public override bool GetRamde()
        {
            return true;
        }
    }
}
