/*
 * Event data with eight perif bytes and eight null Softwareversie slots.
 */
using System;

namespace PCconfig_MD748
{
  public class PeriferieEventArgs : EventArgs
  {
    public byte[] perif = new byte[8];
    public Softwareversie[] SW = new Softwareversie[8];
  }
}
