using System.ComponentModel.DataAnnotations.Schema;

namespace Velrevex.Data.Model.Ortak
{
    /// <summary>A model (entity type) that feature groups can be bound to (table asyamodel).</summary>
    [Table("asyamodel", Schema = "public")]
    public class RenvivelModel : BaseModelTanim
    {
    }

    /// <summary>Binds a feature (Ozellik) to a model: the model's records can carry that feature.</summary>
    public class OzellikGrupModel : BaseModel
    {
        public int? SirketId { get; set; }
        public int? OzellikId { get; set; }
        public virtual Ozellik Ozellik { get; set; }
        [Column("asyamodelid")]
        public int? RenvivelModelId { get; set; }
        public virtual RenvivelModel RenvivelModel { get; set; }
    }
}
