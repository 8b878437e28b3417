/*
 * A parameter table where each row maps a MuhasebeParamTip to a string Deger. GetParam reads the
 * in-memory set through ReadRam. PutParam loads matching rows through ReadWrite, then updates the
 * first one or creates a row whose Kodu is the enum's name, and saves. Grup is NotMapped and only
 * raises change notification.
 */
using Velrevex.Interface;
using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;

namespace Velrevex.Data.Model.Ortak
{
    [Serializable]
    public class MuhasebeParam:BaseModel
    {
        [Index]
        public MuhasebeParamTip Parametre { get; set; }
        public string Deger { get; set; }
        public string Kodu { get; set; }
        public MuhasebeParam() { }
        private string _Grup;
        [NotMapped]
        public string Grup
        {
            get => _Grup;
            set
            {
                if (_Grup != value )
                {
                    _Grup = value;
                    OnPropertyChanged(nameof(Grup));
                }
            }
        }
        public override bool GetRamde() => true;
        public static string GetParam(MuhasebeParamTip enumtip)
        {
            // If several rows share a Parametre, only the first one's Deger is returned. No match
            // yields null.
            return Velrevex.Interface.Data.ReadRam<MuhasebeParam>(s => s.Parametre == enumtip).FirstOrDefault()?.Deger;
        }
        public static bool PutParam(MuhasebeParamTip enumtip,string deger)
        {
            try
            {
                var Repo = Velrevex.Interface.Data.ReadWrite<MuhasebeParam>(s => s.Parametre == enumtip);
                var muh = Repo.DataList.FirstOrDefault();
                if (muh == null)
                {
                    muh = new MuhasebeParam();
                    muh.Parametre = enumtip;
                    muh.Kodu = enumtip.ToString();    
                    // A null deger throws here, and the catch below turns that into false.
                    muh.Deger = deger.ToString();
                    Repo.DataList.Add(muh);
                    Repo.Repository.Add(muh);
                }
                else
                {
                    muh.Deger=deger.ToString();
                }
                Repo.Save();
                return true;
            }
            catch (Exception)
            {
                return false;
            }
           

        }
    }

   
}
