using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Ortak
{
    public class Simge : BaseModel
    {
        /// <summary>The image itself (bytes of the picture file).</summary>
        public byte[] Yol { get; set; }
    }
}
