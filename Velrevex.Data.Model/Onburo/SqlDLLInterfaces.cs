/*
 * Declares interfaces that each pair foreign-key ids with their navigation properties, plus the
 * OrtakGrupModel enum numbered 1 to 3.
 */
using System;

namespace Velrevex.Data.Model.Onburo
{
    public interface IHeskodlu
    {
        int HeskodId { get; set; }
        Ortak.Heskod Heskod { get; set; }
    }

    public interface ITumBilbordlu
    {
        int Id { get; set; }
        String Adi { get; set; }

        /// <summary>
        /// Both TumBilbord ids are nullable, so either link may be absent.
        /// </summary>
        int? TumBilbordId { get; set; }
        TumBilbord TumBilbord { get; set; }

        int? KTumBilbordId { get; set; }
        TumBilbord KTumBilbord { get; set; }
    }

    public interface ISartLiModel
    {
        Sart Sart { get; set; }
        int? SartId { get; set; }
    }


    public enum OrtakGrupModel
    {
        Acenta = 1,
        Ulke,
        Depkod
    }
}
