/*
 * Job is a table-mapped definition that holds a JobType, the CommandText, the Schedule it belongs
 * to, and the last run time and status. Each setter stores the value and raises OnPropertyChanged
 * only when it changes. No run logic lives here. JobHistory rows point back to a Job through
 * JobId.
 */
using Velrevex.Interface;
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrevex.Data.Model.Ortak
{
    [Serializable]
    [VelrevexTablo(TabloAdi = "Job", Ramde = true, Editvalue = "Id", Displayvalue = "Id")]
    public class Job : BaseModelTanim
    {
        String _JobType;
        int _ScheduleId;
        String _CommandText;
        DateTime _LastRunTime;
        String _LastStatus;

        public Job()
        {

        }

        public string JobType
        {
            get { return this._JobType; }
            set
            {
                if (_JobType != value)


                {
                    _JobType = value;
                    OnPropertyChanged("JobType");
                }
            }
        }

        /// <summary>
        /// ScheduleId takes position 3 in the unique "SirketKod" index, so together with that
        /// index's other columns it must be distinct across rows.
        /// </summary>
        [Index("SirketKod", IsUnique = true, Order = 3)]
        public int ScheduleId
        {
            get { return _ScheduleId; }
            set { if (_ScheduleId != value) { _ScheduleId = value; OnPropertyChanged("ScheduleId"); } }
        }

        /// <summary>
        /// Navigation for ScheduleId. It is virtual so a lazy-loading proxy can override it.
        /// </summary>
        public virtual Schedule Schedule { get; set; }

        public string CommandText
        {
            get
            {
                return this._CommandText;
            }
            set
            {
                if (_CommandText != value)


                {
                    _CommandText = value;
                    OnPropertyChanged("CommandText");
                }
            }
        }

        /// <summary>
        /// DateTime is a value type, so a new Job reports DateTime.MinValue as its LastRunTime
        /// until one is assigned.
        /// </summary>
        public DateTime LastRunTime
        {
            get { return _LastRunTime; }
            set
            {
                if (this._LastRunTime != value)
                {
                    _LastRunTime = value;
                    this.OnPropertyChanged("LastRunTime");
                }
            }
        }

        public string LastStatus
        {
            get { return _LastStatus; }
            set { if (_LastStatus != value) { _LastStatus = value; OnPropertyChanged("LastStatus"); } }
        }


        /// <summary>
        /// Returns true unconditionally, matching Ramde = true on the class attribute.
        /// </summary>
        public override bool GetRamde()


        {
            return true;
        }
    }
}
