/*
 * Defines a menu record that extends BaseModelTanim and implements IEkle, with string and integer
 * values whose setters raise OnPropertyChanged, plus a collection of RezervasyonMenuler rows that
 * point back to it. Its overrides return fixed strings for the editor form and the model list
 * name. They also add that form name to the base editor choices, and GetRamde returns true.
 */
using Velrevex.Extensions;
using Velrevex.Interface;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;



namespace Velrevex.Data.Model.Crm
{
    public class RezervasyonMenuTanim : BaseModelTanim, IEkle
    {
        private string _MenuAdi;
        public string MenuAdi
        {
            get { return _MenuAdi; }
            // Only this setter compares first, so assigning an equal value neither stores nor
            // notifies; the other setters notify on every assignment, even when the value is
            // unchanged.
            set { if (_MenuAdi != value) { _MenuAdi = value; OnPropertyChanged("MenuAdi"); } }
        }

        private int _UstKirilimId;
        public int UstKirilimId
        {
            get { return _UstKirilimId; }
            set { _UstKirilimId = value;OnPropertyChanged("UstKirilimId"); }
        }

        private string _MenuResimDosya;
        public string MenuResimDosya
        {
            get { return _MenuResimDosya; }
            set { _MenuResimDosya = value;OnPropertyChanged("MenuResimDosya"); }
        }

        private int _MenuReceteId;
        public int MenuReceteId
        {
            get { return _MenuReceteId; }
            set { _MenuReceteId = value;OnPropertyChanged("MenuReceteId"); }
        }

        private int _MenuEkranSira;
        public int MenuEkranSira
        {
            get { return _MenuEkranSira; }
            set { _MenuEkranSira = value;OnPropertyChanged("MenuEkranSira"); }
        }


        private int _MenuTip;
        public int MenuTip
        {
            get { return _MenuTip; }
            set { _MenuTip = value; OnPropertyChanged("MenuTip"); }
        }

        public ICollection<RezervasyonMenuler> RezervasyonMenuleri { get; set; }
        
   
        public override string DefEditor()
        {
            return "FrmRezervasyonMenuTanim";
        }

        public override List<string> IEditGetSecenekler()
        {
            // The base class builds the list first and this form name is appended after it, so the
            // inherited choices keep their positions and this editor comes last.
            List<string> liste = base.IEditGetSecenekler();
            liste.Add("FrmRezervasyonMenuTanim"); return liste;
        }

        public override string modellisteadi()
        {
            return "RezervasyonMenuTanim";
        }
        public override bool GetRamde()
        {
            return true;
        }
    }
}
