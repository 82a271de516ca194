/*
 * Event data holding two strings, naam and Versie, both null initially.
 */
using System;

namespace PCconfig_MD748
{
  public class CommunicatieEventArgs : EventArgs
  {
    public string naam;
    public string Versie;
  }
}
