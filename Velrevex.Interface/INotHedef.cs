/*
 * Identifies a target by three integers: its own Id, a table id and an interface id.
 */
using System;

namespace Velrevex.Interface
{
   public interface INotHedef
    {
       Int32 Id { get; set; }
        Int32 HedefTabloId { get; set; }
        Int32 HedefInterfaceId { get; set; }
      
    }
}
