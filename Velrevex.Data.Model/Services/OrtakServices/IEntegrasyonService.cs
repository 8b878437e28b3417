/*
 * Declares a service contract of three queries, each wrapping its result in
 * ServiceOperationResult, and three delegate types sharing PopupMenuButtonClickEventArgs.
 */
using System;
using System.Collections.Generic;
using Velrevex.Interface;
using Velrevex.Data.Model.Services.OrtakServices.EFaturaViews;

namespace Velrevex.Data.Model.Services.OrtakServices
{
    public interface IEntegrasyonService
    {
        ServiceOperationResult<ViewEFaturaDonus> GetBillRecord(string ettn, int? subeId, EFinansSorguTipi sorguTipiEnum);

        /// <summary>
        /// Argument order differs from GetBillRecord: ettn comes last here, first there.
        /// </summary>
        ServiceOperationResult<ViewPDFDonus> GetBillRecordWithPDF(int? subeId, EFinansSorguTipi sorguTipiEnum, string ettn);

        /// <summary>
        /// Takes loginId where the other two take subeId, plus the ilkTarih and sonTarih dates.
        /// </summary>
        ServiceOperationResult<List<ViewETTNNoDonus>> GetETTNNumbers(int? loginId, EFinansSorguTipi sorguTipiEnum, DateTime ilkTarih, DateTime sonTarih);
    }

    public delegate void PopupMenuButtonClickOperationBeginning(object sender, PopupMenuButtonClickEventArgs args);

    public delegate void PopupMenuButtonClickOperationFinished(object source, PopupMenuButtonClickEventArgs args);

    public delegate void PopupMenuButtonClickRunableOperationBeginning(object source, PopupMenuButtonClickEventArgs args);
}
