/*
 * Defines the payloads for TV integration calls. Each class pairs a reservation (Rez) with the
 * data one operation needs: an old and a new room for a guest change, or a message id and, when
 * registering, its text.
 */
using Velrevex.Data.Model.Onburo;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Services.TVEntegrasyonServices.HelperClasses
{
   public class CinRegister 
    {
      
        public Rez Rez { get; set; }
        /// <summary>
        /// Check-in payloads send "TX" unless the caller sets another value.
        /// </summary>
        public string TVRights { get; set; } = "TX";
    }
   public class CoutRegister 
    {
      
        public Rez Rez { get; set; }
     
    }
    public class GuestChangeRegister 
    {
      
        public Rez Rez { get; set; }
        public string OldRoom { get; set; }
        public string NewRoom { get; set; }
  
    }
    public class MessageDelete 
    {
      
        public Rez Rez { get; set; }
        public int MessageId { get; set; }
     
    }
   public class MessageRegister 
    {
   
        public Rez Rez { get; set; }
        public int MessageId { get; set; }
        public string Message{ get; set; }
       
    }
}
