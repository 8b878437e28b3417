using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Velrevex.Interface;
using System.Xml.Serialization;


namespace Velrevex.Data.Model.Stok
{
    /// <summary>
    /// Bu class sayım ile stok hareketi arasındaki bağlantı satırlarını tutar.
    /// </summary>
    public class SayimBaglantiView
    {
        /// <summary>
        /// Stock movement on the other side of the link, shown with its slip type and department.
        /// </summary>
        public StokhrkAna StokhrkAna { get; set; }
        public int FisTipId { get; set; }
        public DepartmanAna DepartmanAna { get; set; }
        public SayimBaglantiView()
        {
        }
    }
}
