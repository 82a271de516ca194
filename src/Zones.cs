/*
 * Serializable settings for one zone: five separate Sturingen groups (FoutStuuring plus Alarm1 to
 * Alarm4), an Actief flag, a TypeZone flag, a Naam string and fifteen ints. The ints cover the
 * Drempel, Calibratie and PPM fields, with Alarm1 to Alarm4 each having a Drempel and a PPM value.
 * Everything starts as zero, false or null.
 */
using System;
using System.Windows.Forms;

namespace PCconfig_MD748
{
  [Serializable]
  public class Zones
  {

    public Sturingen FoutStuuring = new Sturingen();
    public Sturingen Alarm1Stuuring = new Sturingen();
    public Sturingen Alarm2Stuuring = new Sturingen();
    public Sturingen Alarm3Stuuring = new Sturingen();
    public Sturingen Alarm4Stuuring = new Sturingen();

    public bool Actief;
    public int NulDrempel;
    public int OpenDrempel;
    public int Alarm1Drempel;
    public int Alarm2Drempel;
    public int Alarm3Drempel;
    public int Alarm4Drempel;
    public int KortDrempel;
    public int HonderdDrempel;
    public int NulCalibratie;
    public int HonderdCalibratie;
    public int Alarm1PPM;
    public int Alarm2PPM;
    public int Alarm3PPM;
    public int Alarm4PPM;
    public int MaxPPM;
    public bool TypeZone;
    public string Naam;

  }

}
