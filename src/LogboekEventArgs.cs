/*
 * Event data with five Logboek slots, initially null, and two flags.
 */
using System;

namespace PCconfig_MD748
{
  public class LogboekEventArgs : EventArgs
  {
    public bool read;
    public bool laatsteLog;
    public Logboek[] log = new Logboek[5];
  }
}
