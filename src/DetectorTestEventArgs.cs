/*
 * Event data made of four int arrays, each eight slots long and zero-filled at creation.
 */
using System;

namespace PCconfig_MD748
{
  public class DetectorTestEventArgs : EventArgs
  {
    public int[] maxValue = new int[8];
    public int[] Status = new int[8];
    public int[] LFLppm = new int[8];
    public int[] maxPPM = new int[8];
  }
}
