/*
 * Event data carrying one Relaiskaart plus an int, relaiskaartCount. The constructor fills all
 * eight zoneRelaiskaart slots, which Relaiskaart itself leaves null, so each RelaiskaartZones and
 * its five flag groups exists before handlers read it.
 */
using System;

namespace PCconfig_MD748
{
  //event klasses
  public class RelConfigEventArgs : EventArgs
  {
    public Relaiskaart relKaart = new Relaiskaart();
    public int relaiskaartCount;
    public RelConfigEventArgs()
    {
      relKaart.zoneRelaiskaart[0] = new RelaiskaartZones();
      relKaart.zoneRelaiskaart[1] = new RelaiskaartZones();
      relKaart.zoneRelaiskaart[2] = new RelaiskaartZones();
      relKaart.zoneRelaiskaart[3] = new RelaiskaartZones();
      relKaart.zoneRelaiskaart[4] = new RelaiskaartZones();
      relKaart.zoneRelaiskaart[5] = new RelaiskaartZones();
      relKaart.zoneRelaiskaart[6] = new RelaiskaartZones();
      relKaart.zoneRelaiskaart[7] = new RelaiskaartZones();
    }
  }
}
