/*
 * Builds the request frame that asks the device for one numbered dossier packet, and translates
 * accented letters and line breaks between .NET strings and the device's single-byte codes 1 to
 * 23. SetSpecialChar patches a byte array already encoded from a string, where characters the
 * encoding could not represent appear as '?', and GetSpecialChar applies the reverse mapping to
 * received bytes. This part of the partial class also declares static FIFO buffers and the event
 * delegate types.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace PCconfig_MD748{
    public partial class Protocol
    {
        #region Fifo

        /// <summary>
        /// Static, so this 4048-byte buffer and its counter are shared by every Protocol instance
        /// rather than held per object.
        /// </summary>
        private static byte[] FiFOarr = new byte[4048];
        private static int CountFifo = 0;

        /// <summary>
        /// Six static byte lists, likewise shared across all instances.
        /// </summary>
        private static List<byte> pakket1 = new List<byte>();
        private static List<byte> pakket2 = new List<byte>();
        private static List<byte> pakket3 = new List<byte>();
        private static List<byte> pakket4 = new List<byte>();
        private static List<byte> pakket5 = new List<byte>();
        private static List<byte> pakket6 = new List<byte>();

        private static bool read = false;


        #endregion

        #region Events

        public delegate void ACKEventHandler(object sender, ACKEventArgs e);
        public delegate void AnaloogEventHandler(object sender, AnaloogEventArgs e);
        public delegate void CommunicatieEventHandler(object sender, CommunicatieEventArgs e);
        public delegate void DetectorTestEventHandler(object sender, DetectorTestEventArgs e);
        public delegate void DossierEventHandler(object sender, DossierEventArgs e);
        public delegate void GetTaalEventHandler(object sender, TaalEventArgs e);
        public delegate void InUitDienstEventHandler(object sender, InUitDienstEventArgs e);
        public delegate void InUitTestEventHandler(object sender, InUitTestEventArgs e);
        public delegate void InstellingenEventHandler(object sender, ConfigEventArgs e);
        public delegate void LogboekEventHandler(object sender, LogboekEventArgs e);
        public delegate void PeriefEventHandler(object sender, PeriferieEventArgs e);
        public delegate void RelConfigEventHandler(object sender, RelConfigEventArgs e);
        #endregion

        #region Methodes

        /// <summary>
        /// Aanvragen Dossier
        /// </summary>
        public void GetDossier(int pakket)
        {
            // Eight-byte frame: fixed values 224 and 83, source and destination address, command
            // 0x14, packet number, checksum slot, and a closing 225.
            byte[] buffer = new byte[8];
            buffer[0] = 224;
            buffer[1] = 83;
            buffer[2] = this.SourceAdres;
            buffer[3] = this.DestinationAdres;
            buffer[4] = 0x14;
            // Only the low 8 bits of pakket are sent, so 257 would go out as 1.
            buffer[5] = (byte)pakket;
            buffer[6] = 0;
            buffer[7] = 225;

            // The checksum is filled in last, after every other byte is set; byte 6 is still zero
            // when the buffer is passed in.
            buffer[6] = this.getBufferCS(buffer);

            // A failed write is reported in a message box and swallowed, so the caller cannot tell
            // whether the request went out.
            try { this.WriteToDevice(buffer); }
            catch (Exception) { System.Windows.Forms.MessageBox.Show("Verzenden mislukt!"); }
        }

        /// <summary>
        /// Expects value to be the byte encoding of strValue, one byte per character and at least
        /// as long as the string, otherwise indexing throws. The array is changed in place and the
        /// same array is returned. Characters not in the table keep their '?'. Example: "é\r"
        /// encoded as {'?', 13} becomes {5, 22}.
        /// </summary>
        public byte[] SetSpecialChar(byte[] value, string strValue)
        {
            for (int i = 0; i < strValue.Length; i++)
            {
                if (value[i] == '?')
                {
                    switch (strValue[i])
                    {
                        case 'á': value[i] = 1; break;
                        case 'à': value[i] = 2; break;
                        case 'ä': value[i] = 3; break;
                        case 'â': value[i] = 4; break;
                        case 'é': value[i] = 5; break;
                        case 'è': value[i] = 6; break;
                        case 'ë': value[i] = 7; break;
                        case 'ê': value[i] = 8; break;
                        case 'í': value[i] = 9; break;
                        case 'ì': value[i] = 10; break;
                        case 'ï': value[i] = 11; break;
                        case 'î': value[i] = 12; break;
                        case 'ó': value[i] = 13; break;
                        case 'ò': value[i] = 14; break;
                        case 'ö': value[i] = 15; break;
                        case 'ô': value[i] = 16; break;
                        case 'ú': value[i] = 17; break;
                        case 'ù': value[i] = 18; break;
                        case 'ü': value[i] = 19; break;
                        case 'û': value[i] = 20; break;
                        case 'ç': value[i] = 21; break;
                    }
                }
                else if(strValue[i] == '\r')
                {
                    value[i] = 22;
                }
                else if(strValue[i] == '\n')
                {
                    value[i] = 23;
                }
            }
            return value;
        }

        /// <summary>
        /// Reverses SetSpecialChar: any byte from 1 to 23 replaces the character at the same index
        /// of strValue, and every other byte leaves that character as it is. value must be at least
        /// as long as strValue. Example: value {5, 22} yields "é\r" whatever strValue held at those
        /// two positions.
        /// </summary>
        public string GetSpecialChar(byte[] value, string strValue)
        {
            // Copies strValue so that positions without a special code keep their original
            // character.
            StringBuilder newString = new StringBuilder(strValue);
            for (int i = 0; i < strValue.Length; i++)
            {
                switch (value[i])
                {
                    case 1: newString[i] = 'á'; break;
                    case 2: newString[i] = 'à'; break;
                    case 3: newString[i] = 'ä'; break;
                    case 4: newString[i] = 'â'; break;
                    case 5: newString[i] = 'é'; break;
                    case 6: newString[i] = 'è'; break;
                    case 7: newString[i] = 'ë'; break;
                    case 8: newString[i] = 'ê'; break;
                    case 9: newString[i] = 'í'; break;
                    case 10: newString[i] = 'ì'; break;
                    case 11: newString[i] = 'ï'; break;
                    case 12: newString[i] = 'î'; break;
                    case 13: newString[i] = 'ó'; break;
                    case 14: newString[i] = 'ò'; break;
                    case 15: newString[i] = 'ö'; break;
                    case 16: newString[i] = 'ô'; break;
                    case 17: newString[i] = 'ú'; break;
                    case 18: newString[i] = 'ù'; break;
                    case 19: newString[i] = 'ü'; break;
                    case 20: newString[i] = 'û'; break;
                    case 21: newString[i] = 'ç'; break;
                    case 22: newString[i] = '\r'; break;
                    case 23: newString[i] = '\n'; break;
                }
            }
            return newString.ToString();
        }

        #endregion
    }
}
