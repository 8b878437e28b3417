/*
 * Stores key-value parameters keyed by the CrmParamTip enum. Static helpers read a value from the
 * in-memory data or create or update the stored row. GetRamde returns true, which matches GetParam
 * reading through ReadRam, while PutParam loads through ReadWrite and saves.
 */
using Velrevex.Interface;
using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;

namespace Velrevex.Data.Model.Ortak
{
    [Serializable]
    public class CrmParam : BaseModel
    {
        public CrmParam()
        {

        }

        /// <summary>
        /// Indexed because both helpers look a row up by this enum value.
        /// </summary>
        [Index]
        public CrmParamTip Parametre { get; set; }

        public string Deger { get; set; }

        public string Kodu { get; set; }

        /// <summary>
        /// Grup is not a column, and its setter raises a change notification only when the value
        /// really differs.
        /// </summary>
        string _Grup;
        [NotMapped]
        public string Grup
        {
            get
            {
                return _Grup;
            }

            set
            {
                if (_Grup != value)
                {
                    _Grup = value;
                    OnPropertyChanged("Grup");
                }
            }
        }

        public override bool GetRamde()
        {
            return true;
        }

        /// <summary>
        /// Returns the Deger of the first matching in-memory row. The null-conditional operator
        /// gives null when no row has that parameter.
        /// </summary>
        public static string GetParam(CrmParamTip enumtip)
        {

            return Interface.Data.ReadRam<CrmParam>(s => s.Parametre == enumtip).FirstOrDefault()?.Deger;
        }
        /// <summary>
        /// If no row exists for enumtip, it creates one with Kodu set to the enum name, otherwise
        /// it overwrites Deger of the first match, then saves. Any exception, including the
        /// NullReferenceException from deger.ToString() when deger is null, is caught and reported
        /// as false.
        /// </summary>
        public static bool PutParam(CrmParamTip enumtip, string deger)
        {
            try
            {
                var dataprm = Interface.Data.ReadWrite<CrmParam>(s => s.Parametre == enumtip);
                CrmParam grup = dataprm.DataList.FirstOrDefault();
                if (grup == null)
                {
                    grup = new CrmParam();
                    grup.Parametre = enumtip;
                    grup.Kodu = enumtip.ToString();
                    grup.Deger = deger.ToString();
                    // The new row is added both to the loaded list and to the repository before
                    // Save runs.
                    dataprm.DataList.Add(grup);
                    dataprm.Repository.Add(grup);
                }
                else
                {
                    grup.Deger = deger.ToString();
                }
                dataprm.Save();
            }
            catch (Exception)
            {
                return false;

            }

            return true;


        }

    }




}
