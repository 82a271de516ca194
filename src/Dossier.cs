/*
 * Defines four serializable record classes: PersoonInfo, Installatie, RelaiskaartDossier and
 * Dossier. Their text-like fields are all fixed-size byte arrays allocated at construction.
 * Dossier ties the others together with eleven relais byte fields plus an 11-byte infoRelais, OC1
 * and OC2, and eight RelaiskaartDossier slots. It also holds a 1000-byte Notities buffer, two
 * PersoonInfo records (Klant and Installateur) and one Installatie.
 */
using System;
using System.Windows.Forms;

namespace PCconfig_MD748
{
  [Serializable]
  public  class PersoonInfo
  {
    /// <summary>
    /// Each array length is a fixed capacity, for example 50 bytes for Plaats and 10 for postCode.
    /// Writing index 50 of Plaats throws IndexOutOfRangeException, and an array swapped in with
    /// another length is kept at that length.
    /// </summary>
    public byte[] Plaats = new byte[50];
    public byte[] postCode = new byte[10];
    public byte[] Adres = new byte[50];
    public byte[] bus = new byte[10];
    public byte[] TelefoonNr = new byte[20];
    public byte[] FaxNr = new byte[20];
    public byte[] Email = new byte[50];
    public byte[] contactpersoon1 = new byte[50];
    public byte[] contactpersoon2 = new byte[50];
    public byte[] contactpersoon3 = new byte[50];
    public byte[] contactpersoon4 = new byte[50];

  }

  [Serializable]
  public  class Installatie
  {
    public byte[] IndienststellingTechnicus = new byte[50];
    public byte[] IndienststallingProductieNr = new byte[15];
    public byte[] VerbruikRust = new byte[5];
    public byte[] verbruikAlarm = new byte[5];
    public byte[] batterijen = new byte[5];
    public byte[] IndienststellingDatum = new byte[10];
  }
  [Serializable]
  public  class RelaiskaartDossier
  {
    public byte[] relais1 = new byte[50];
    public byte[] relais2 = new byte[50];
    public byte[] relais3 = new byte[50];
    public byte[] relais4 = new byte[50];
    public byte[] relais5 = new byte[50];
    public byte[] relais6 = new byte[50];
    public byte[] relais7 = new byte[50];
    public byte[] relais8 = new byte[50];
    public byte[] relais9 = new byte[50];
    public byte[] relais10 = new byte[50];
    public byte[] relais11 = new byte[50];
    public byte[] relais12 = new byte[50];
    public byte[] relais13 = new byte[50];
    public byte[] relais14 = new byte[50];
    public byte[] relais15 = new byte[50];
    public byte[] relais16 = new byte[50];
    /// <summary>
    /// Sixteen bytes, the same count as the relais1 to relais16 fields above it.
    /// </summary>
    public byte[] infoRelais = new byte[16];

  }
  [Serializable]
  public  class Dossier
  {
    public byte[] relais1A = new byte[50];
    public byte[] relais2A = new byte[50];
    public byte[] relais3A = new byte[50];
    public byte[] relais4A = new byte[50];

    public byte[] relais1B = new byte[50];
    public byte[] relais2B = new byte[50];
    public byte[] relais3B = new byte[50];
    public byte[] relais4B = new byte[50];

    public byte[] relais5 = new byte[50];
    public byte[] relais6 = new byte[50];
    public byte[] relais7 = new byte[50];

    /// <summary>
    /// Eleven bytes, the same count as the relais1A through relais7 fields above it.
    /// </summary>
    public byte[] infoRelais = new byte[11];

    public byte[] OC1 = new byte[50];
    public byte[] OC2 = new byte[50];
    /// <summary>
    /// Eight slots that stay null until each RelaiskaartDossier is assigned. Klant, Installateur
    /// and Instalatie differ because they exist from construction.
    /// </summary>
    public RelaiskaartDossier[] DosserRelaiskaart = new RelaiskaartDossier[8];

    public byte[] Notities = new byte[1000];
    //personen
    public PersoonInfo Klant = new PersoonInfo();
    public PersoonInfo Installateur = new PersoonInfo();
    public Installatie Instalatie = new Installatie();    
  }
}
