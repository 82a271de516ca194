/*
 * Serializable pair of ints, Hoofdnummer and Subnummer. The parameterless constructor leaves both
 * at zero.
 */
using System;

namespace PCconfig_MD748
{
  [Serializable]    
  public class Softwareversie
    {
        public int Hoofdnummer;
        public int Subnummer;

        public Softwareversie(int hoofd,int sub)
        {
            this.Hoofdnummer = hoofd;
            this.Subnummer = sub;
        }
        public Softwareversie()
        {

        }
    }
}
