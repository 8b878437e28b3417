/*
 * A serializable model row that records whether a column is required, keyed by table id, an
 * optional sub-row id and the column name. Each setter raises OnPropertyChanged only when the
 * value really changes, so listeners see no events for repeated assignments. The three key
 * properties share one unique composite index, so a table, sub-id and column combination can be
 * stored only once. GetRamde returns true.
 */
using Velrevex.Interface;
using System.Linq.Expressions;
using System.ComponentModel.DataAnnotations;
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrevex.Data.Model.Ortak
{
    [Serializable]
    public class DefaultDegerler : BaseModel
    {
        private int _TabloId;
        /// <summary>
        /// The index name "DefDEgerler" ties TabloId (order 1), Altid (2) and Propname (3) into one
        /// unique key, and a different name on any of them would split it into separate indexes.
        /// </summary>
        [Index("DefDEgerler", 1, IsUnique = true)]
        public int TabloId
        {
            get => _TabloId;
            set
            {
                if (_TabloId != value)
                {
                    _TabloId = value;
                    OnPropertyChanged(nameof(TabloId));
                }
            }
        } // HangiTabloyaAitOldugu
        private int ? _altid;
        [Index("DefDEgerler", 2, IsUnique = true)]
        public int? Altid
        {
            get => _altid;
            set
            {
                if (_altid != value)
                {
                    _altid = value;
                    OnPropertyChanged(nameof(Altid));
                }
            }
        }  //HangAltTablonunIdsiO, Master Detail de
        private string _propname;
        [Index("DefDEgerler", 3, IsUnique = true)]
        public string Propname
        {
            get => _propname;
            set
            {
                if (_propname != value)
                {
                    _propname = value;
                    OnPropertyChanged(nameof(Propname));
                }
            }
        }//Hangi kolon  adi


        /// <summary>
        /// Zorunlu is outside the unique index, so changing it never affects uniqueness.
        /// </summary>
        private bool _zorunlu;
        public bool Zorunlu
        {
            get => _zorunlu;
            set
            {
                if (_zorunlu != value)
                {
                    _zorunlu = value;
                    OnPropertyChanged(nameof(Zorunlu));
                }
            }
        }

        public DefaultDegerler()
        {
        }
        public override bool GetRamde() => true;


    }
}
