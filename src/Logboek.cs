/*
 * Serializable record of eleven ints: code, the six fields dag through seconden, and value1 to
 * value4.
 */
using System;
namespace PCconfig_MD748
{
	[Serializable]
	public class Logboek
	{
		public int code;
		public int dag;
		public int maand;
		public int jaar;
		public int uur;
		public int minuten;
		public int seconden;
		public int value1;
		public int value2;
		public int value3;
		public int value4;
	}
}
