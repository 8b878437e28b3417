/*
 * Carries an account code, a currency id and two double amounts as plain settable properties, with
 * no logic.
 */
namespace Velrevex.Data.Model.EntegrasyonlarClass.IFSMuhasebeEntegrasyon.Classes
{
    public class IfsMahsupView
    {
        public string HesapKodu { get; set; }

        public int DovizId { get; set; }

        public double TutarDv { get; set; }

        public double TutarTl { get; set; }
    }
}
