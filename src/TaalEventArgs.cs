/*
 * Event data carrying one int, Taal, zero unless set.
 */
using System;

namespace PCconfig_MD748
{
  public class TaalEventArgs : EventArgs
  {
    public int Taal;
  }
}
