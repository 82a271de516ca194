/*
 * Event data that carries a single byte code, ACKCode, to handlers.
 */
using System;

namespace PCconfig_MD748
{
  public class ACKEventArgs : EventArgs
  {
    public byte ACKCode;
  }
}
