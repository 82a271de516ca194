/*
 * Holds the full configuration of one central unit as three serializable classes: Centrale, plus
 * two older field layouts, CentraleVersie100 and CentraleVersie101_102. Each one nests eight
 * Zones, nine Sturingen flag groups, nine Vertraging ints, settings flags, strings, a Relaiskaart
 * list and a Logboek list. Compared with Centrale, CentraleVersie101_102 lacks only FileVersion
 * and ExterneIngangFailsafe. CentraleVersie100 also lacks NoodSturingVar, the four flags from
 * BacklightContinu onward and Dossier, and its list holds RelaiskaartV100. Being [Serializable],
 * every field is part of the serialized form, so renaming or retyping one changes that form.
 */
using System;
using System.Collections.Generic;

namespace PCconfig_MD748
{
  [Serializable]                                                                     
  public class Centrale
  {
    /// <summary>
    /// Eight slots, each null until assigned. ConfigEventArgs fills all eight, and any other
    /// creator has to do the same before reading Zone[i] fields.
    /// </summary>
    public Zones[] Zone = new Zones[8];
    //fouten status       
    public Sturingen AlgAlarmStuuring = new Sturingen();
    public Sturingen AlgFoutStuuring = new Sturingen();
    public Sturingen VoedingsFoutStuuring = new Sturingen();
    //instellingen
    public Sturingen OnOfStuuring = new Sturingen();
    public Sturingen LatchInstelling = new Sturingen();
    public Sturingen FailSafeInstelling = new Sturingen();
    public Sturingen AfvallenBijStilte = new Sturingen();
    public Sturingen EnabeldVertraging = new Sturingen();
    public Sturingen ResetSturing = new Sturingen();

    public byte NoodSturingVar;

    /// <summary>
    /// Nine ints, one for each flag of a Sturingen and in the same order: Relais1 to Relais7, then
    /// OpenCollector1 and OpenCollector2.
    /// </summary>
    public int VertragingRelais1;
    public int VertragingRelais2;
    public int VertragingRelais3;
    public int VertragingRelais4;
    public int VertragingRelais5;
    public int VertragingRelais6;
    public int VertragingRelais7;
    public int VertragingOpenCollector1;
    public int VertragingOpenCollector2;

    public bool DetectieVoeding;
    public bool DetectieBatterij;
    public bool DriftCompensatie;
    public bool BacklightContinu;
    public bool ResetBedieningsNiveau1;
    public bool InUitDienstBedieningsNiveau1;
    public bool ZoemerVolgtFailSafe;

    /// <summary>
    /// Null until set, because nothing here gives these strings a default.
    /// </summary>
    public string PinCodeUser;
    public string PinCodeTechnieker;
    public string CentraleNaam;
    public string CentraleVersie;
    public string FileVersion;

    /// <summary>
    /// Language index set by CheckTaal from the stored string: NL gives 0, ENG gives 1 and FR gives
    /// 2. An unrecognised string leaves the value unchanged, and a freshly created registry key
    /// leaves it at its default of 0.
    /// </summary>
    public int Taal;
    public int TaalCentrale;//---------------------------hierna niet meer doormailen voor de bedieningsschermen
    public string Versie;
    //handig voor het refreshen van oudere centrales met verschillende relaiskaarten
    public List<Relaiskaart> RelaisKaart = new List<Relaiskaart>();
    /// <summary>
    /// Starts empty and keeps entries in the order they are added.
    /// </summary>
    public List<Logboek> logboek = new List<Logboek>();
    /// <summary>
    /// Created together with the Centrale, but its eight DosserRelaiskaart slots stay null until
    /// assigned.
    /// </summary>
    public Dossier Dossier = new Dossier();

    public bool controleCB16;//unlocken van CB16 addressen
    public bool ExterneIngangFailsafe;

    public bool Isgelijk(Centrale other)
    {
        return true;
    }
  }

  /// <summary>
  /// Its RelaisKaart list is typed RelaiskaartV100, so a Relaiskaart cannot be added to it directly
  /// even though both classes have the same fields. Its Isgelijk takes a Centrale, not a
  /// CentraleVersie100.
  /// </summary>
  [Serializable]
  public class CentraleVersie100
  {
    public Zones[] Zone = new Zones[8];
    //fouten status       
    public Sturingen AlgAlarmStuuring = new Sturingen();
    public Sturingen AlgFoutStuuring = new Sturingen();
    public Sturingen VoedingsFoutStuuring = new Sturingen();
    //instellingen
    public Sturingen OnOfStuuring = new Sturingen();
    public Sturingen LatchInstelling = new Sturingen();
    public Sturingen FailSafeInstelling = new Sturingen();
    public Sturingen AfvallenBijStilte = new Sturingen();
    public Sturingen EnabeldVertraging = new Sturingen();
    public Sturingen ResetSturing = new Sturingen();


    public int VertragingRelais1;
    public int VertragingRelais2;
    public int VertragingRelais3;
    public int VertragingRelais4;
    public int VertragingRelais5;
    public int VertragingRelais6;
    public int VertragingRelais7;
    public int VertragingOpenCollector1;
    public int VertragingOpenCollector2;

    public bool DetectieVoeding;
    public bool DetectieBatterij;
    public bool DriftCompensatie;

    public string PinCodeUser;
    public string PinCodeTechnieker;
    public string CentraleNaam;
    public string CentraleVersie;

    public int Taal;
    public int TaalCentrale;//---------------------------hierna niet meer doormailen voor de bedieningsschermen
    public string Versie;
    public bool controleCB16;//unlocken van CB16 addressen

    public bool Isgelijk(Centrale other)
    {
      return true;
    }
    //handig voor het refreshen van oudere centrales met verschillende relaiskaarten
    public List<RelaiskaartV100> RelaisKaart = new List<RelaiskaartV100>();
    public List<Logboek> logboek = new List<Logboek>();

  }

  /// <summary>
  /// Its RelaisKaart list holds Relaiskaart, the same element type Centrale uses, so its entries
  /// can be added to a Centrale's list unchanged. Its Dossier is created with the object, as in
  /// Centrale.
  /// </summary>
  [Serializable]
  public class CentraleVersie101_102
  {
    public Zones[] Zone = new Zones[8];
    //fouten status       
    public Sturingen AlgAlarmStuuring = new Sturingen();
    public Sturingen AlgFoutStuuring = new Sturingen();
    public Sturingen VoedingsFoutStuuring = new Sturingen();
    //instellingen
    public Sturingen OnOfStuuring = new Sturingen();
    public Sturingen LatchInstelling = new Sturingen();
    public Sturingen FailSafeInstelling = new Sturingen();
    public Sturingen AfvallenBijStilte = new Sturingen();
    public Sturingen EnabeldVertraging = new Sturingen();
    public Sturingen ResetSturing = new Sturingen(); 

    public byte NoodSturingVar;

    public int VertragingRelais1;
    public int VertragingRelais2;
    public int VertragingRelais3;
    public int VertragingRelais4;
    public int VertragingRelais5;
    public int VertragingRelais6;
    public int VertragingRelais7;
    public int VertragingOpenCollector1;
    public int VertragingOpenCollector2;

    public bool DetectieVoeding;
    public bool DetectieBatterij;
    public bool DriftCompensatie;
    public bool BacklightContinu;
    public bool ResetBedieningsNiveau1;
    public bool InUitDienstBedieningsNiveau1;
    public bool ZoemerVolgtFailSafe;

    public string PinCodeUser;
    public string PinCodeTechnieker;
    public string CentraleNaam;
    public string CentraleVersie;

    public int Taal;
    public int TaalCentrale;//---------------------------hierna niet meer doormailen voor de bedieningsschermen
    public string Versie;
    public bool controleCB16;//unlocken van CB16 addressen

    public bool Isgelijk(Centrale other)
    {
      return true;
    }
    //handig voor het refreshen van oudere centrales met verschillende relaiskaarten
    public List<Relaiskaart> RelaisKaart = new List<Relaiskaart>();
    public List<Logboek> logboek = new List<Logboek>();
    public Dossier Dossier = new Dossier();
  }
}
