/*
 * Keeps one string value per OnbParamTip. GetParam reads it through ReadRam. PutParam loads the
 * matching rows through ReadWrite, then updates the first row or inserts a new one, and saves.
 */
using Velrevex.Interface;
using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;

namespace Velrevex.Data.Model.Ortak
{
    [Serializable]
    public class OnbParam : BaseModel
    {
        public OnbParam()
        {
        }

        [Index]
        public OnbParamTip Parametre { get; set; }

        public string Deger { get; set; }
        public string Kodu { get; set; }

        public override bool GetRamde()
        {
            return true;
        }
        public static string GetParam(OnbParamTip enumtip)
        {
            // Returns null when no row matches. If there are duplicate rows, the first one
            // returned wins.
            var param = Velrevex.Interface.Data.ReadRam<OnbParam>(x => ((OnbParamTip)x.Parametre) == enumtip).FirstOrDefault()?.Deger;

            return param;
        }

        public static bool PutParam(OnbParamTip enumtip, string deger)
        {
            bool ret = true;

            try
            {
                var dao = Velrevex.Interface.Data.ReadWrite<OnbParam>(x => x.Parametre == enumtip);
                var param = dao.DataList.FirstOrDefault();
                // With no row yet, the new row is added both to the loaded list and to the
                // repository before Save. Kodu takes the enum member name.
                if (param == null)
                {
                    param = new OnbParam();
                    param.Parametre = enumtip;
                    param.Kodu = enumtip.ToString();
                    param.Deger = deger.ToString();
                    dao.DataList.Add(param);
                    dao.Repository.Add(param);
                }
                else
                {
                    param.Deger = deger.ToString();
                }

                dao.Save();
            }
            catch(Exception)
            {
                ret = false;
            }
            

            return ret;
        }

    }
}
