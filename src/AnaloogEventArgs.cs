using System;

namespace PCconfig_MD748
{
  public class AnaloogEventArgs : EventArgs
  {
    //waarden van de analoge waarden
    public AnaloogValues [] AnalogeWaarden = new AnaloogValues [8];
    /// <summary>
    /// One entry per zone, matching the eight zones of Centrale.
    /// </summary>
    public int[] LFLppm = new int[8];
    public int[] maxPPM = new int[8];
  }
}
