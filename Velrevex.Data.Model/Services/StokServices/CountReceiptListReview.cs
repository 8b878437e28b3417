/*
 * Carries one count receipt's display data for a list, with two read-only texts computed from its
 * stored values on every read.
 */
using System;
using Velrevex.Data.Model.Stok;


namespace Velrevex.Data.Model.Services.StokServices
{
    public class CountReceiptListReview
    {
        public string DepartmentName { get; set; }
        public string ReferenceName { get; set; }
        public string ReceiptNo { get; set; }
        public DateTime ReceiptDate { get; set; }
        public SayimHrkAna SayimHrkAna { get; set; }
        public bool TurnoverState { get; set; }
        /// <summary>
        /// True gives the first fixed label and false the second; nothing is cached.
        /// </summary>
        public string TurnoverStateText
        {
            get
            {
                if (TurnoverState)
                {
                    return "Devir Yapıldı";
                }
                else
                {
                    return "Devir Yapılmadı";
                }
            }
        }


        public string ViewText
        {
            get
            {
                // The date uses the current culture's default format, followed by a dash and the
                // receipt number.
                return ReceiptDate.ToString() + " - " + ReceiptNo;
            }
        }
    }
}
