/*
 * Event data pairing a freshly created Dossier with one byte, pakket.
 */
using System;

namespace PCconfig_MD748
{
  //event klasses
  public class DossierEventArgs : EventArgs
  {
    public Dossier dossier = new Dossier();
    public byte pakket;
  }
}
