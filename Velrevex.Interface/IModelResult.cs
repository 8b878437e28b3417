/*
 * Carries a uniquetext string and an eskisivar flag, and displays itself through the
 * IHataGosterici it is given.
 */
using System;

namespace Velrevex.Interface
{
    public interface IModelResult
    {

        String uniquetext { get; set; }

        Boolean eskisivar { get; set; }

        void Goster(IHataGosterici HataGosterici);

    }
}
