/*
 * Event data carrying a single byte, InUitTest, zero by default.
 */
using System;

namespace PCconfig_MD748
{
  public class InUitTestEventArgs : EventArgs
  {
    public byte InUitTest;
  }
}
