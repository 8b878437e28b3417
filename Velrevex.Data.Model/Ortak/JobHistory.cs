/*
 * Records one run of a Job through JobId and its navigation, with start and end times, a Status
 * and the ReturnText. These are plain properties with no change notification, and GetRamde returns
 * true as it does in Job.
 */
using Velrevex.Interface;
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrevex.Data.Model.Ortak
{
    [Serializable]
    [VelrevexTablo(TabloAdi = "JobHistory", Ramde = true, Editvalue = "Id", Displayvalue = "Id")]
    public class JobHistory : BaseModelTanim
    {
        public JobHistory()
        {

        }
        public Int32 JobId { get; set; }
        public virtual Job Job { get; set; }
        public DateTime StartTime { get; set; }
        public DateTime EndTime { get; set; }
        public String Status { get; set; }
        public String ReturnText { get; set; }

        public override bool GetRamde()


        {
            return true;
        }

    }
}
