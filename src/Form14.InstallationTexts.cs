/*
 * Keeps a language index in step with a per-user registry setting, and mirrors the installation
 * text boxes into fixed-size byte fields of the shared protocol object. CheckTaal reads the Taal
 * value and sets the taal field, writing a default value first when the key or value is absent.
 * Each TextChanged handler first replaces its target field with a new zero-filled array, then
 * copies the encoded text into it, so the field always matches the current box contents.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Microsoft.Win32;

using PCconfig_MD748;

namespace PCconfig_MD748
{
    public partial class Form14 : Form
    {
        #region Init + events

        /// <summary>
        /// Maps the stored value NL, FR or ENG to taal 0, 1 or 2, and treats a missing key or value
        /// as NL.
        /// </summary>
        void CheckTaal()
        {
            RegistryKey myKey;
            myKey = Registry.CurrentUser.OpenSubKey("Software\\Weldenix\\pc_md780\\Settings", false);

            string myValue;

            // A null key means the settings key does not exist yet. It is reopened with write
            // access because setting values needs a writable handle, and both Taal and COM get
            // defaults.
            if (myKey == null)
            {
                Registry.CurrentUser.CreateSubKey("Software\\Weldenix\\pc_md780\\Settings");
                myKey = Registry.CurrentUser.OpenSubKey("Software\\Weldenix\\pc_md780\\Settings", true);
                myKey.SetValue("Taal", "NL", RegistryValueKind.String);
                myKey.SetValue("COM", "COM1", RegistryValueKind.String);
                taal = 0;
                myKey.Close();
            }
            else
            {
                myKey = Registry.CurrentUser.OpenSubKey("Software\\Weldenix\\pc_md780\\Settings", false);
                myValue = (string)myKey.GetValue("Taal");

                // Here the key exists but has no Taal value, so only Taal is written and any COM
                // value is left as it is.
                if (myValue == null)
                {
                    myKey = Registry.CurrentUser.OpenSubKey("Software\\Weldenix\\pc_md780\\Settings", true);
                    myKey.SetValue("Taal", "NL", RegistryValueKind.String);
                    taal = 0;
                    myKey.Close();
                }
                else
                {
                    // For example, a stored "FR" gives taal 1. A value that matches no case, such
                    // as "DE", leaves taal unchanged.
                    switch (myValue)
                    {
                        case "NL":
                            taal = 0;
                            break;
                        case "FR":
                            taal = 1;
                            break;
                        case "ENG":
                            taal = 2;
                            break;
                    }
                }
            }
        }

        private void txtProductieNr_TextChanged(object sender, System.EventArgs e)
        {

            protocol.MD748.Dossier.Instalatie.IndienststallingProductieNr = new byte[15];
            // The copy length is the text length, capped at the field size: only the first 15
            // characters are copied.
            Array.Copy(protocol.SetSpecialChar(System.Text.Encoding.ASCII.GetBytes(txtProductieNr.Text), txtProductieNr.Text), 0, protocol.MD748.Dossier.Instalatie.IndienststallingProductieNr, 0, Math.Min(txtProductieNr.TextLength, protocol.MD748.Dossier.Instalatie.IndienststallingProductieNr.Length));
           
        }

        private void txtAmpereRust_TextChanged(object sender, System.EventArgs e)
        {
            
             // Rest current, alarm current and batteries each use a 5-byte field, so only the
             // first 5 characters are copied.
             protocol.MD748.Dossier.Instalatie.VerbruikRust = new byte[5];
            // For example, "12.5" copies 4 bytes and the fifth stays zero from the fresh
            // allocation, so clearing the box leaves an all-zero field.
            Array.Copy(protocol.SetSpecialChar(System.Text.Encoding.ASCII.GetBytes(txtAmpereRust.Text), txtAmpereRust.Text), 0, protocol.MD748.Dossier.Instalatie.VerbruikRust,0, Math.Min(txtAmpereRust.TextLength, protocol.MD748.Dossier.Instalatie.VerbruikRust.Length));
        }

        private void txtAmpereAlarm_TextChanged(object sender, System.EventArgs e)
        {
           
                   protocol.MD748.Dossier.Instalatie.verbruikAlarm = new byte[5];
            Array.Copy(protocol.SetSpecialChar(System.Text.Encoding.ASCII.GetBytes(txtAmpereAlarm.Text), txtAmpereAlarm.Text), 0, protocol.MD748.Dossier.Instalatie.verbruikAlarm, 0, Math.Min(txtAmpereAlarm.TextLength, protocol.MD748.Dossier.Instalatie.verbruikAlarm.Length));
        }

        private void txtBatterijen_TextChanged(object sender, System.EventArgs e)
        {
           
                   protocol.MD748.Dossier.Instalatie.batterijen = new byte[5];
            Array.Copy(protocol.SetSpecialChar(System.Text.Encoding.ASCII.GetBytes(txtBatterijen.Text),txtBatterijen.Text),0, protocol.MD748.Dossier.Instalatie.batterijen, 0,Math.Min(txtBatterijen.TextLength, protocol.MD748.Dossier.Instalatie.batterijen.Length));
        }

        private void txtNotitie_TextChanged(object sender, System.EventArgs e)
        {

            // Notes use a 1000-byte field, so text of 1200 characters keeps only its first 1000.
            protocol.MD748.Dossier.Notities = new byte[1000];
            Array.Copy(protocol.SetSpecialChar(System.Text.Encoding.ASCII.GetBytes(txtNotitie.Text), txtNotitie.Text), 0, protocol.MD748.Dossier.Notities, 0, Math.Min(txtNotitie.TextLength, protocol.MD748.Dossier.Notities.Length));

        }

        #endregion
    }
}
