/*
 * Defines two serializable classes with identical field lists. Relaiskaart is the one Centrale and
 * CentraleVersie101_102 use, and RelaiskaartV100 is the one CentraleVersie100 uses. Each holds an
 * int address, a name, sixteen VertragingstijdRelais ints, eight zoneRelaiskaart slots and nine
 * RelaiskaartSturingen groups of sixteen flags. Since the fields match, only the type name tells
 * the two layouts apart, and a field change in one class is not carried over to the other.
 */
using System;
namespace PCconfig_MD748
{
  [Serializable]
  public class Relaiskaart
  {
    public int RelaisKaartAdres;
    public string RelaisKaartNaam;
    /// <summary>
    /// Sixteen ints, the same count as the Relais1 to Relais16 flags of a RelaiskaartSturingen.
    /// Centrale pairs its nine Vertraging ints with the nine Sturingen flags in the same way.
    /// </summary>
    public int VertragingstijdRelais1;
    public int VertragingstijdRelais2;
    public int VertragingstijdRelais3;
    public int VertragingstijdRelais4;
    public int VertragingstijdRelais5;
    public int VertragingstijdRelais6;
    public int VertragingstijdRelais7;
    public int VertragingstijdRelais8;
    public int VertragingstijdRelais9;
    public int VertragingstijdRelais10;
    public int VertragingstijdRelais11;
    public int VertragingstijdRelais12;
    public int VertragingstijdRelais13;
    public int VertragingstijdRelais14;
    public int VertragingstijdRelais15;
    public int VertragingstijdRelais16;

    /// <summary>
    /// Eight slots left null here. RelConfigEventArgs fills them; any other creator must fill a
    /// slot before reading its flag groups.
    /// </summary>
    public RelaiskaartZones[] zoneRelaiskaart = new RelaiskaartZones[8];
    /// <summary>
    /// Nine card-wide groups, each a separate RelaiskaartSturingen with all sixteen flags false.
    /// They are named like Centrale's Sturingen groups, with a RelaisKaart suffix.
    /// </summary>
    public RelaiskaartSturingen AlgAlarmStuuringRelaisKaart = new RelaiskaartSturingen();
    public RelaiskaartSturingen AlgFoutStuuringRelaisKaart = new RelaiskaartSturingen();
    public RelaiskaartSturingen VoedingsFoutStuuringRelaisKaart = new RelaiskaartSturingen();
    public RelaiskaartSturingen ResetSturingRelaisKaart = new RelaiskaartSturingen();
    public RelaiskaartSturingen OnOfStuuringRelaisKaart = new RelaiskaartSturingen();
    public RelaiskaartSturingen LatchInstellingRelaisKaart = new RelaiskaartSturingen();
    public RelaiskaartSturingen FailSafeInstellingRelaisKaart = new RelaiskaartSturingen();
    public RelaiskaartSturingen AfvallenBijStilteRelaisKaart = new RelaiskaartSturingen();
    public RelaiskaartSturingen EnabeldVertragingRelaisKaart = new RelaiskaartSturingen();
  }

  /// <summary>
  /// Field-for-field the same as Relaiskaart; only the type differs, which keeps
  /// CentraleVersie100's list distinct from Centrale's.
  /// </summary>
  [Serializable]
  public class RelaiskaartV100
  {
    public int RelaisKaartAdres;
    public string RelaisKaartNaam;
    public int VertragingstijdRelais1;
    public int VertragingstijdRelais2;
    public int VertragingstijdRelais3;
    public int VertragingstijdRelais4;
    public int VertragingstijdRelais5;
    public int VertragingstijdRelais6;
    public int VertragingstijdRelais7;
    public int VertragingstijdRelais8;
    public int VertragingstijdRelais9;
    public int VertragingstijdRelais10;
    public int VertragingstijdRelais11;
    public int VertragingstijdRelais12;
    public int VertragingstijdRelais13;
    public int VertragingstijdRelais14;
    public int VertragingstijdRelais15;
    public int VertragingstijdRelais16;

    /// <summary>
    /// Eight slots, null until assigned.
    /// </summary>
    public RelaiskaartZones[] zoneRelaiskaart = new RelaiskaartZones[8];
    public RelaiskaartSturingen AlgAlarmStuuringRelaisKaart = new RelaiskaartSturingen();
    public RelaiskaartSturingen AlgFoutStuuringRelaisKaart = new RelaiskaartSturingen();
    public RelaiskaartSturingen VoedingsFoutStuuringRelaisKaart = new RelaiskaartSturingen();
    public RelaiskaartSturingen ResetSturingRelaisKaart = new RelaiskaartSturingen();
    public RelaiskaartSturingen OnOfStuuringRelaisKaart = new RelaiskaartSturingen();
    public RelaiskaartSturingen LatchInstellingRelaisKaart = new RelaiskaartSturingen();
    public RelaiskaartSturingen FailSafeInstellingRelaisKaart = new RelaiskaartSturingen();
    public RelaiskaartSturingen AfvallenBijStilteRelaisKaart = new RelaiskaartSturingen();
    public RelaiskaartSturingen EnabeldVertragingRelaisKaart = new RelaiskaartSturingen();
  }

}
