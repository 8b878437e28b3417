/*
 * View model that wraps a Personel as its main model for the Interface.IViewModel contract, with a
 * PersonelSirket beside it and a _secili flag. The main model is read and replaced through
 * GetAnaModel and SetAnaModel, and KaydetHazirlik does nothing before a save.
 */
namespace Velrevex.Data.Model.Personel
{
    public class SicilViewer : Interface.IViewModel
    {
        public Data.Model.Personel.Personel personel { get; set; }
        public Data.Model.Personel.PersonelSirket personelsirket { get; set; }

        public bool _secili { get; set; }

        public Interface.IBaseModel GetAnaModel()
        {
            return personel;
        }
        public void SetAnaModel(Interface.IBaseModel entity)
        {
            personel = (Data.Model.Personel.Personel)entity;
        }

        /// <summary>
        /// Loads by id like the id constructor but leaves personelsirket as it was, so afterwards
        /// it can belong to a different Personel.
        /// </summary>
        public void SetAnaModel(int id)
        {
            personel = (Data.Model.Personel.Personel)Interface.GenelStaticler.RenvivelData.CreateModel(typeof(Data.Model.Personel.Personel), id, null);
        }

        public void KaydetHazirlik()
        {

        }

        public SicilViewer() { }    

        public SicilViewer(int id)
        {
            personel = (Data.Model.Personel.Personel)Interface.GenelStaticler.RenvivelData.CreateModel(typeof(Data.Model.Personel.Personel), id, null);
            personelsirket = personel.DefPersonelSirket(new Personel.PerSirParams());
        }
    }
}
