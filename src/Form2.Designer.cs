using System.Windows.Forms;
using System;
using PCconfig_MD748;


namespace PCconfig_MD748
{
    public partial class Form2 : System.Windows.Forms.Form
    {
        private void numZonesAlarm1_LostFocus(object sender, EventArgs e)
        {
            double alarmPercentage = 0, ppmvalue = 0;
            if (cmbZonesType.SelectedIndex == 0)
            {
                switch(_Protocol.MD748.CentraleVersie)
                {
                    case null:
                    case "":
                    case " ":
                    case "1.00":
                    case "1.01":
                    case "1.02":

                    range = _Protocol.MD748.Zone[this.cmbZonesZone.SelectedIndex].HonderdCalibratie - _Protocol.MD748.Zone[this.cmbZonesZone.SelectedIndex].NulCalibratie;
                    ppmvalue = range * (double)numZonesAlarm1.Value / 100 + _Protocol.MD748.Zone[this.cmbZonesZone.SelectedIndex].NulCalibratie;
                    _Protocol.MD748.Zone[this.cmbZonesZone.SelectedIndex].Alarm1Drempel = (int)Math.Round(ppmvalue, MidpointRounding.AwayFromZero);
                    break;
                    default:
                    range = _Protocol.MD748.Zone[this.cmbZonesZone.SelectedIndex].HonderdCalibratie - _Protocol.MD748.Zone[this.cmbZonesZone.SelectedIndex].NulCalibratie;
                    ppmvalue = range * (double)numZonesAlarm1.Value / 100 + _Protocol.MD748.Zone[this.cmbZonesZone.SelectedIndex].NulCalibratie;
                    _Protocol.MD748.Zone[this.cmbZonesZone.SelectedIndex].Alarm1Drempel = (int)Math.Round(ppmvalue, MidpointRounding.AwayFromZero)*10;
                    break;
                }
                
            }
            else
            {
                switch (_Protocol.MD748.CentraleVersie)
                {
                    case null:
                    case "":
                    case " ":
                    case "1.00":
                    case "1.01":
                    case "1.02":
                    
                    range = _Protocol.MD748.Zone[this.cmbZonesZone.SelectedIndex].HonderdCalibratie - _Protocol.MD748.Zone[this.cmbZonesZone.SelectedIndex].NulCalibratie;
                    procent = (double)numZonesAlarm1.Value * 100 / _Protocol.MD748.Zone[this.cmbZonesZone.SelectedIndex].MaxPPM;
                    alarmPercentage = range * procent / 100 + _Protocol.MD748.Zone[this.cmbZonesZone.SelectedIndex].NulCalibratie;
                    _Protocol.MD748.Zone[this.cmbZonesZone.SelectedIndex].Alarm1Drempel = (int)Math.Round(alarmPercentage, MidpointRounding.AwayFromZero);
                    break;
                    default:
                    range = this._Protocol.MD748.Zone[this.cmbZonesZone.SelectedIndex].HonderdCalibratie - _Protocol.MD748.Zone[this.cmbZonesZone.SelectedIndex].NulCalibratie;
                    procent = (double)numZonesAlarm1.Value * 100 / _Protocol.MD748.Zone[this.cmbZonesZone.SelectedIndex].MaxPPM;
                    alarmPercentage = range * procent / 100 + _Protocol.MD748.Zone[this.cmbZonesZone.SelectedIndex].NulCalibratie;
                    alarmPercentage = alarmPercentage * 10;
                    _Protocol.MD748.Zone[this.cmbZonesZone.SelectedIndex].Alarm1Drempel = (int)Math.Round(alarmPercentage, MidpointRounding.AwayFromZero);
                    break;
                }
            }
        }

        private void numZonesOpen_ValueChanged(object sender, EventArgs e)
        {
        }

        private void numZonesAlarm1_ValueChanged(object sender, EventArgs e)
        {
            if (!controleNumvalues)
                if (this.cmbZonesType.SelectedIndex == 0)             //Geen sniffer dus %
                {
                    if (this.numZonesAlarm1.Value > numZonesAlarm2.Value)
                    {
                        this.numZonesAlarm1.Value -= 5;
                    }
                    if (this.numZonesAlarm1.Value > 90)
                    {
                        this.numZonesAlarm1.Value = 90;
                    }
                }
                else                                          //wel sniffer dus ppm
                {
                    switch (this._Protocol.MD748.CentraleVersie)
                    {
                        case null:
                        case "":    //oude versie 
                        case " ":   //oude versie 
                        case "1.00":
                        case "1.01":
                        case "1.02":

                        if (this.numZonesAlarm1.Value % 10 != 0)
                        {
                            if (this.numZonesAlarm1.Value % 10 >= 5)
                            {
                                this.numZonesAlarm1.Value = (decimal)(((uint)this.numZonesAlarm1.Value / 10 + 1) * 10);
                            }
                            else
                            {
                                this.numZonesAlarm1.Value = (decimal)(((uint)this.numZonesAlarm1.Value / 10) * 10);
                            }
                        }

                        if (this.numZonesAlarm1.Value > numZonesAlarm2.Value)
                        {
                            this.numZonesAlarm1.Value -= 10;
                        }

                        if (this.numZonesAlarm1.Value > (decimal)_Protocol.MD748.Zone[this.cmbZonesZone.SelectedIndex].MaxPPM)
                        {
                            this.numZonesAlarm1.Value = (decimal)_Protocol.MD748.Zone[this.cmbZonesZone.SelectedIndex].MaxPPM;
                        }
                        break;
                        default:

                        if (this.numZonesAlarm1.Value > numZonesAlarm2.Value)
                        {
                            this.numZonesAlarm1.Value -= 5;
                        }
                        if (this.numZonesAlarm1.Value > (decimal)_Protocol.MD748.Zone[this.cmbZonesZone.SelectedIndex].MaxPPM)
                        {
                            this.numZonesAlarm1.Value = (decimal)_Protocol.MD748.Zone[this.cmbZonesZone.SelectedIndex].MaxPPM;
                        }
                        break;
                    }
                }
        }

        private void numZonesAlarm2_ValueChanged(object sender, EventArgs e)
        {
            if (!controleNumvalues)
                if (this.cmbZonesType.SelectedIndex == 0)             //Geen sniffer dus %
                {
                    if (this.numZonesAlarm2.Value > numZonesAlarm3.Value)
                    {
                        this.numZonesAlarm2.Value -= 5;
                    }
                    if (this.numZonesAlarm2.Value < numZonesAlarm1.Value)
                    {
                        this.numZonesAlarm2.Value += 5;
                    }
                    if (this.numZonesAlarm2.Value > 90)
                    {
                        this.numZonesAlarm2.Value = 90;
                    }
                }
                else                                          //wel sniffer dus ppm
                {
                    switch (this._Protocol.MD748.CentraleVersie)
                    {
                        case null:
                        case "":    //oude versie 
                        case " ":   //oude versie 
                        case "1.00":
                        case "1.01":
                        case "1.02":

                        if (this.numZonesAlarm2.Value % 10 != 0)
                        {
                            if (this.numZonesAlarm2.Value % 10 >= 5)
                            {
                                this.numZonesAlarm2.Value = (decimal)(((uint)this.numZonesAlarm2.Value / 10 + 1) * 10);
                            }
                            else
                            {
                                this.numZonesAlarm2.Value = (decimal)(((uint)this.numZonesAlarm2.Value / 10) * 10);
                            }
                        }

                        if (this.numZonesAlarm2.Value > numZonesAlarm3.Value)
                        {
                            this.numZonesAlarm2.Value -= 10;
                        }
                        if (this.numZonesAlarm2.Value < numZonesAlarm1.Value)
                        {
                            this.numZonesAlarm2.Value += 10;
                        }
                        if (this.numZonesAlarm2.Value > (decimal)_Protocol.MD748.Zone[this.cmbZonesZone.SelectedIndex].MaxPPM)
                        {
                            this.numZonesAlarm2.Value = (decimal)_Protocol.MD748.Zone[this.cmbZonesZone.SelectedIndex].MaxPPM;
                        }
                        break;
                        default:

                        if (this.numZonesAlarm2.Value > numZonesAlarm3.Value)
                        {
                            this.numZonesAlarm2.Value -= 5;
                        }
                        if (this.numZonesAlarm2.Value < numZonesAlarm1.Value)
                        {
                            this.numZonesAlarm2.Value += 5;
                        }
                        if (this.numZonesAlarm2.Value > (decimal)_Protocol.MD748.Zone[this.cmbZonesZone.SelectedIndex].MaxPPM)
                        {
                            this.numZonesAlarm2.Value = (decimal)_Protocol.MD748.Zone[this.cmbZonesZone.SelectedIndex].MaxPPM;
                        }
                        break;
                    }
                }
        }

        private void numZonesAlarm3_ValueChanged(object sender, EventArgs e)
        {
            if (!controleNumvalues)
                if (this.cmbZonesType.SelectedIndex == 0)             //Geen sniffer dus %
                {
                    if (this.numZonesAlarm3.Value > numZonesAlarm4.Value)
                    {
                        this.numZonesAlarm3.Value -= 5;
                    }
                    if (this.numZonesAlarm3.Value < numZonesAlarm2.Value)
                    {
                        this.numZonesAlarm3.Value += 5;
                    }
                    if (this.numZonesAlarm3.Value > 90)
                    {
                        this.numZonesAlarm3.Value = 90;
                    }
                }
                else                                          //wel sniffer dus ppm
                {
                    switch (this._Protocol.MD748.CentraleVersie)
                    {
                        case null:
                        case "":    //oude versie 
                        case " ":   //oude versie 
                        case "1.00":
                        case "1.01":
                        case "1.02":

                        if (this.numZonesAlarm3.Value % 10 != 0)
                        {
                            if (this.numZonesAlarm3.Value % 10 >= 5)
                            {
                                this.numZonesAlarm3.Value = (decimal)(((uint)this.numZonesAlarm3.Value / 10 + 1) * 10);
                            }
                            else
                            {
                                this.numZonesAlarm3.Value = (decimal)(((uint)this.numZonesAlarm3.Value / 10) * 10);
                            }
                        }

                        if (this.numZonesAlarm3.Value > numZonesAlarm4.Value)
                        {
                            this.numZonesAlarm3.Value -= 10;
                        }
                        if (this.numZonesAlarm3.Value < numZonesAlarm2.Value)
                        {
                            this.numZonesAlarm3.Value += 10;
                        }
                        if (this.numZonesAlarm3.Value > (decimal)_Protocol.MD748.Zone[this.cmbZonesZone.SelectedIndex].MaxPPM)
                        {
                            this.numZonesAlarm3.Value = (decimal)_Protocol.MD748.Zone[this.cmbZonesZone.SelectedIndex].MaxPPM;
                        }
                        break;
                        default:
                        if (this.numZonesAlarm3.Value > numZonesAlarm4.Value)
                        {
                            this.numZonesAlarm3.Value -= 5;
                        }
                        if (this.numZonesAlarm3.Value < numZonesAlarm2.Value)
                        {
                            this.numZonesAlarm3.Value += 5;
                        }
                        if (this.numZonesAlarm3.Value > (decimal)_Protocol.MD748.Zone[this.cmbZonesZone.SelectedIndex].MaxPPM)
                        {
                            this.numZonesAlarm3.Value = (decimal)_Protocol.MD748.Zone[this.cmbZonesZone.SelectedIndex].MaxPPM;
                        }
                        break;
                    }
                }
        }

        private void numZonesAlarm4_ValueChanged(object sender, EventArgs e)
        {
            if (!controleNumvalues)
                if (this.cmbZonesType.SelectedIndex == 0)             //Geen sniffer dus %
                {
                    if (this.numZonesAlarm4.Value < numZonesAlarm3.Value)
                    {
                        this.numZonesAlarm4.Value += 5;
                    }
                    if (this.numZonesAlarm4.Value > 90)
                    {
                        this.numZonesAlarm4.Value = 90;
                    }
                }
                else                                          //wel sniffer dus ppm
                {
                    switch (this._Protocol.MD748.CentraleVersie)
                    {
                        case null:
                        case "":    //oude versie 
                        case " ":   //oude versie 
                        case "1.00":
                        case "1.01":
                        case "1.02":

                        if (this.numZonesAlarm4.Value % 10 != 0)
                        {
                            if (this.numZonesAlarm4.Value % 10 >= 5)
                            {
                                this.numZonesAlarm4.Value = (decimal)(((uint)this.numZonesAlarm4.Value / 10 + 1) * 10);
                            }
                            else
                            {
                                this.numZonesAlarm4.Value = (decimal)(((uint)this.numZonesAlarm4.Value / 10) * 10);
                            }
                        }

                        if (this.numZonesAlarm4.Value < numZonesAlarm3.Value)
                        {
                            this.numZonesAlarm4.Value += 10;
                        }
                        if (this.numZonesAlarm4.Value > (decimal)_Protocol.MD748.Zone[this.cmbZonesZone.SelectedIndex].MaxPPM)
                        {
                            this.numZonesAlarm4.Value = (decimal)_Protocol.MD748.Zone[this.cmbZonesZone.SelectedIndex].MaxPPM;
                        }
                        break;
                        default:
                        if (this.numZonesAlarm4.Value < numZonesAlarm3.Value)
                        {
                            this.numZonesAlarm4.Value += 5;
                        }
                        if (this.numZonesAlarm4.Value > (decimal)_Protocol.MD748.Zone[this.cmbZonesZone.SelectedIndex].MaxPPM)
                        {
                            this.numZonesAlarm4.Value = (decimal)_Protocol.MD748.Zone[this.cmbZonesZone.SelectedIndex].MaxPPM;
                        }
                        break;
                    }
                }
        }
    }
}
