/*
 * Links an Oda to four integer values, Area, Build, Floor and RoomKilit, in a definition record
 * whose Adi and Kodu default to the creation time. Editing opens OdaKapiBaglantiTanimlama through
 * formac and returns the form under the "Form" key. Saving defers entirely to the base.
 */
using Velrevex.Extensions;
using Velrevex.Interface;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrevex.Data.Model.Ortak
{
    public class OdaKapiBaglanti : BaseModelTanim, IEkle
    {
        private int? _OdaId;

        public OdaKapiBaglanti()
        {
            // These are two separate DateTime.Now reads formatted in the current culture, so Adi
            // and Kodu can differ if the clock ticks between them.
            Adi = DateTime.Now.ToString();
            Kodu = DateTime.Now.ToString();
        }

        public int Area { get; set; }
        public int Build { get; set; }
        public int Floor { get; set; }
        public int RoomKilit { get; set; }

        public int? OdaId
        {
            get => _OdaId;
            set
            {
                if (_OdaId != value)
                {
                    _OdaId = value;
                    OnPropertyChanged(nameof(OdaId));
                }
            }
        }
        public virtual Onburo.Oda _Oda { get; set; }

        public override bool GetRamde() => true;
        public override List<string> IEditGetSecenekler()
        {
            var liste = new List<string> { "OdaKapiBaglantiTanimlama" };
            return liste;
        }

        /// <summary>
        /// The false flag goes to formac, and success is reported whatever the form call returns.
        /// </summary>
        public override bool IEditRun(ref IRenvivelParam parametreler, string Editor)
        {
            parametreler.PutParam("Form", formac(Editor, ref parametreler, false));
            return true;
        }

        public override string DefEditor()
        {
            return "OdaKapiBaglantiTanimlama";
        }

        /// <summary>
        /// Editing is allowed regardless of the parameters or the editor name.
        /// </summary>
        public override bool IEditRunable(ref IRenvivelParam parametreler, string Editor)
        {
            return true;
        }

        /// <summary>
        /// The list name differs from the editor form name.
        /// </summary>
        public override string modellisteadi() => "OdaKapiBaglanti";

        #region Kaydet
        public override bool IKaydetRun(ref IRenvivelParam parametreler)
        {
            return base.IKaydetRun(ref parametreler);
        }
        #endregion

    }
}
