/*
 * Defines three serializable flag groups. Sturingen holds nine bools: Relais1 to Relais7,
 * OpenCollector1 and OpenCollector2. RelaiskaartSturingen holds sixteen bools, Relais1 to
 * Relais16. RelaiskaartZones bundles five RelaiskaartSturingen, mirroring the five Sturingen
 * groups in Zones. Centrale and Zones use Sturingen, while Relaiskaart uses the other two.
 */
using System;
namespace PCconfig_MD748
{
  [Serializable]
  public class Sturingen
  {
    public bool Relais1;
    public bool Relais2;
    public bool Relais3;
    public bool Relais4;
    public bool Relais5;
    public bool Relais6;
    public bool Relais7;
    public bool OpenCollector1;
    public bool OpenCollector2;
  }

    [Serializable]   
    public class RelaiskaartSturingen
    {
        public bool Relais1;
        public bool Relais2;
        public bool Relais3;
        public bool Relais4;
        public bool Relais5;
        public bool Relais6;
        public bool Relais7;
        public bool Relais8;
        public bool Relais9;
        public bool Relais10;
        public bool Relais11;
        public bool Relais12;
        public bool Relais13;
        public bool Relais14;
        public bool Relais15;
        public bool Relais16;
    }
    [Serializable]
    public class RelaiskaartZones
    {
      /// <summary>
      /// Each of the five groups is a separate instance starting with every flag false, so changing
      /// one group never affects another.
      /// </summary>
      public RelaiskaartSturingen FoutStuuringRelaisKaart = new RelaiskaartSturingen();
      public RelaiskaartSturingen Alarm1StuuringRelaisKaart = new RelaiskaartSturingen();
      public RelaiskaartSturingen Alarm2StuuringRelaisKaart = new RelaiskaartSturingen();
      public RelaiskaartSturingen Alarm3StuuringRelaisKaart = new RelaiskaartSturingen();
      public RelaiskaartSturingen Alarm4StuuringRelaisKaart = new RelaiskaartSturingen();
    }

}
