/*
 * Defines a named, coded definition whose required PosKartTip value is also part of a unique
 * "SirketKod" index. It overrides the list caption, sets FrmPosOdenmezIkram as the default editor
 * and adds it to the editor choices, and returns true from GetRamde.
 */
using Velrevex.Interface;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;

namespace Velrevex.Data.Model.Pos
{
    public class PosOdenmezIkram:BaseModelTanim,IslemYetkiKontrol
    {
        /// <summary>
        /// Required makes the value mandatory. Order = 3 makes it the third column of the composite
        /// unique "SirketKod" index, so two rows cannot share the whole column combination of that
        /// index.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Required]
        [System.ComponentModel.DataAnnotations.Schema.Index("SirketKod",IsUnique =true,Order =3)]
        public PosKartTip OdenmezIkramTip { get; set; }
        public PosOdenmezIkram()
        {

        }
        public override string modellisteadi()
        {
            return "Ödenmez / Ikram";
        }
        public override string DefEditor()
        {
            return "FrmPosOdenmezIkram";
        }
        public override List<string> IEditGetSecenekler()
        {
            var l = base.IEditGetSecenekler();
            l.Add("FrmPosOdenmezIkram");
            return l;
        }
        public override bool GetRamde()
        {
            return true;
        }
    }


}
