/*
 * Event data wrapping a Centrale whose eight Zone slots the constructor fills with fresh Zones,
 * because Centrale itself leaves them null.
 */
using System;

namespace PCconfig_MD748
{
  //event klasses
  public class ConfigEventArgs : EventArgs
  {
    public Centrale MD748 = new Centrale();
    public ConfigEventArgs()
    {
      MD748.Zone[0] = new Zones();
      MD748.Zone[1] = new Zones();
      MD748.Zone[2] = new Zones();
      MD748.Zone[3] = new Zones();
      MD748.Zone[4] = new Zones();
      MD748.Zone[5] = new Zones();
      MD748.Zone[6] = new Zones();
      MD748.Zone[7] = new Zones();
    }
  }
}
