/*
 * Event data carrying eight bytes in InUit, all zero initially.
 */
using System;

namespace PCconfig_MD748
{
  public class InUitDienstEventArgs : EventArgs
  {
    public byte[] InUit = new byte[8];
  }
}
