/*
 * Reads the language stored as a string in the current user's registry Settings key and applies it
 * to both _Design and _Protocol.MD748.Taal. When the key or its Taal value is missing, it writes
 * NL defaults first. It also starts and stops CommunicatieTimer, and Correctie shifts a value by
 * one depending on its last digit.
 */
using System;
using System.Windows.Forms;
using PCconfig_MD748;
using System.IO.Ports;
using Microsoft.Win32;
using System.Security.Cryptography;
using System.Reflection;

namespace PCconfig_MD748
{
  public partial class Form1
  {
  private void CheckTaal()
  {
    //waarde opveragen uit de regedit
    RegistryKey testKey = Registry.CurrentUser.OpenSubKey("Software\\Weldenix\\pc_md780\\Settings");

    if (testKey == null)
    {//nog geen reg op de computer dus maak deze aan
      Registry.CurrentUser.CreateSubKey("Software\\Weldenix\\pc_md780\\Settings");
      // The key that CreateSubKey returns is discarded, so the key is reopened with write access
      // before SetValue. A key opened without true is read-only, and SetValue on it throws.
      testKey = Registry.CurrentUser.OpenSubKey("Software\\Weldenix\\pc_md780\\Settings", true);
      testKey.SetValue("Taal", "NL", RegistryValueKind.String);
      testKey.SetValue("COM", "COM1", RegistryValueKind.String);
      _Design.changeLanguage(0);
      testKey.Close();
      return;
    }

    testKey = Registry.CurrentUser.OpenSubKey("Software\\Weldenix\\pc_md780\\Settings", false);
    string Taaltest = (string)testKey.GetValue("Taal");

    if (Taaltest == null)
    {
      testKey = Registry.CurrentUser.OpenSubKey("Software\\Weldenix\\pc_md780\\Settings", true);
      testKey.SetValue("Taal", "NL", RegistryValueKind.String);
      _Design.changeLanguage(0);
      testKey.Close();
      return;
    }

    // Maps NL to 0, ENG to 1 and FR to 2. Any other string applies no language and leaves Taal
    // unchanged.
    switch (Taaltest)
    {
      case "NL":
        _Design.changeLanguage(0);
        _Protocol.MD748.Taal = 0;
        break;
      case "FR":
        _Design.changeLanguage(2);
        _Protocol.MD748.Taal = 2;
        break;
      case "ENG":
        _Design.changeLanguage(1);
        _Protocol.MD748.Taal = 1;
        break;
    }

  }//taal bepaling

    public void StopPollCentrale()
    {
      CommunicatieTimer.Stop();
    }
    public void StartPollCentrale()
    {
      // Invoke runs Start on the form's own thread and waits for it to finish, so this method may
      // be called from another thread. It throws if the form's handle does not exist yet.
      this.Invoke(new MethodInvoker(() =>
        {
            CommunicatieTimer.Start();
        }
      ));
      
    }

    public int Correctie(int value)
    {
      double calculation = 0;

      // Worked examples: 47 has remainder 7 and becomes 48, 43 becomes 42, 45 becomes 44, and 40
      // stays 40. A negative value not divisible by ten gives a negative remainder and is
      // decremented.
      calculation = value % 10;

      if (calculation != 0)
      {
        if (calculation > 5)
          value++;
        else
          value--;
      }
      return value;
    }

    private void p()
    {
        makeInfoPage();
    }

    private void q()
    {
        makeInfoPage();
    }
  }//einde form

}
