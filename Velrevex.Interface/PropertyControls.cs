/*
 * Maps a key to a control. Kontrol returns null for an unknown key instead of throwing, and
 * KontrolEkle adds a control or replaces the one under that key.
 */
using System.Collections.Generic;

namespace Velrevex.Interface
{
    public class PropertyControls : Dictionary<string, IRenvivelControl>
    {
        public IRenvivelControl Kontrol(string s)
        {
            IRenvivelControl c = null;
            TryGetValue(s, out c);
            return c;
        }

        public void KontrolEkle(string s, IRenvivelControl c)
        {
            IRenvivelControl c2;

            if (TryGetValue(s, out c2))
            {
                // If it is the same instance, nothing changes.
                if (c2 != c)
                {
                    Remove(s);
                    Add(s, c);
                }
            }
            else Add(s, c);
        }
    }

}
