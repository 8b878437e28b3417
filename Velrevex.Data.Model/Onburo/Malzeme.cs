/*
 * Defines Malzeme, a definition record that may point to one Departman and owns a VipHrk
 * collection. It raises a change notice when DepartmanId really changes, and it sends all editing
 * to the "MalzemeTanim" form.
 */
using System;
using System.Collections.Generic;
using Velrevex.Data.Model.Ortak;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Onburo
{
    [Serializable]
    public class Malzeme : BaseModelTanim, IEdit, IEkle
    {
        private int? _DepartmanId;

        public Malzeme()
        {
            VipHrkler = new List<VipHrk>();
        }



        public virtual ICollection<VipHrk> VipHrkler { get; set; }
        public int? DepartmanId
        {
            get
            {
                return _DepartmanId;
            }
            set
            {
                // The value counts as unchanged only when both the value and HasValue match. Going
                // from null to 0 gives equal GetValueOrDefault results but different HasValue, so
                // the new value is still assigned and the notice is raised.
                var temp1 = _DepartmanId;
                var temp2 = value;
                if (!(temp1.GetValueOrDefault() == temp2.GetValueOrDefault() & temp1.HasValue == temp2.HasValue))
                {
                    _DepartmanId = value;
                    OnPropertyChanged("DepartmanId");
                }
            }
        }
        public virtual Departman Departman { get; set; }

        public override bool GetRamde()
        {
            return true;
        }

        public override List<string> IEditGetSecenekler()
        {
            var l = new List<string>();
            l.Add("MalzemeTanim");
            return l;
        }

        /// <summary>
        /// Builds the form for Editor through formac and stores it under the "Form" key of
        /// parametreler. Always returns true.
        /// </summary>
        public override bool IEditRun(ref IRenvivelParam parametreler, string Editor)
        {
            parametreler.PutParam("Form", formac(Editor, ref parametreler, false));
            return true;
        }

        public override string DefEditor()
        {
            return "MalzemeTanim";
        }

        public override bool IEditRunable(ref IRenvivelParam parametreler, string Editor)
        {
            return true;
        }

        public override string modellisteadi()
        {
            return "MalzemeTanim";
        }
    }

}
