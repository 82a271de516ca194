namespace PCconfig_MD748
{
    public partial class Form2
    {
        #region Designer Eventhandlers

        private void cbRelaisKaartVoedingsfoutRelais12_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            _Protocol.MD748.RelaisKaart[cmbRelaisKaartAlgSturing.SelectedIndex].VoedingsFoutStuuringRelaisKaart.Relais12 = cbRelaisKaartVoedingsfoutRelais12.Checked;
        }
        private void cbRelaisKaartVoedingsfoutRelais11_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            _Protocol.MD748.RelaisKaart[cmbRelaisKaartAlgSturing.SelectedIndex].VoedingsFoutStuuringRelaisKaart.Relais11 = cbRelaisKaartVoedingsfoutRelais11.Checked;
        }
        private void cbRelaisKaartVoedingsfoutRelais10_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            _Protocol.MD748.RelaisKaart[cmbRelaisKaartAlgSturing.SelectedIndex].VoedingsFoutStuuringRelaisKaart.Relais10 = cbRelaisKaartVoedingsfoutRelais10.Checked;
        }
        private void cbRelaisKaartVoedingsfoutRelais9_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            _Protocol.MD748.RelaisKaart[cmbRelaisKaartAlgSturing.SelectedIndex].VoedingsFoutStuuringRelaisKaart.Relais9 = cbRelaisKaartVoedingsfoutRelais9.Checked;
        }
        private void cbRelaisKaartVoedingsfoutRelais8_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            _Protocol.MD748.RelaisKaart[cmbRelaisKaartAlgSturing.SelectedIndex].VoedingsFoutStuuringRelaisKaart.Relais8 = cbRelaisKaartVoedingsfoutRelais8.Checked;
        }
        private void cbRelaisKaartVoedingsfoutRelais7_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            _Protocol.MD748.RelaisKaart[cmbRelaisKaartAlgSturing.SelectedIndex].VoedingsFoutStuuringRelaisKaart.Relais7 = cbRelaisKaartVoedingsfoutRelais7.Checked;
        }
        private void cbRelaisKaartVoedingsfoutRelais6_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            _Protocol.MD748.RelaisKaart[cmbRelaisKaartAlgSturing.SelectedIndex].VoedingsFoutStuuringRelaisKaart.Relais6 = cbRelaisKaartVoedingsfoutRelais6.Checked;
        }
        private void cbRelaisKaartVoedingsfoutRelais5_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            _Protocol.MD748.RelaisKaart[cmbRelaisKaartAlgSturing.SelectedIndex].VoedingsFoutStuuringRelaisKaart.Relais5 = cbRelaisKaartVoedingsfoutRelais5.Checked;
        }
        private void cbRelaisKaartVoedingsfoutRelais4_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            _Protocol.MD748.RelaisKaart[cmbRelaisKaartAlgSturing.SelectedIndex].VoedingsFoutStuuringRelaisKaart.Relais4 = cbRelaisKaartVoedingsfoutRelais4.Checked;
        }
        private void cbRelaisKaartVoedingsfoutRelais3_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            _Protocol.MD748.RelaisKaart[cmbRelaisKaartAlgSturing.SelectedIndex].VoedingsFoutStuuringRelaisKaart.Relais3 = cbRelaisKaartVoedingsfoutRelais3.Checked;
        }
        private void cbRelaisKaartVoedingsfoutRelais2_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            _Protocol.MD748.RelaisKaart[cmbRelaisKaartAlgSturing.SelectedIndex].VoedingsFoutStuuringRelaisKaart.Relais2 = cbRelaisKaartVoedingsfoutRelais2.Checked;
        }
        private void cbRelaisKaartVoedingsfoutRelais1_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            _Protocol.MD748.RelaisKaart[cmbRelaisKaartAlgSturing.SelectedIndex].VoedingsFoutStuuringRelaisKaart.Relais1 = cbRelaisKaartVoedingsfoutRelais1.Checked;
        }

        private void cbRelaisKaartOnOfRelais16_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            _Protocol.MD748.RelaisKaart[cmbRelaisKaartAlgSturing.SelectedIndex].OnOfStuuringRelaisKaart.Relais16 = cbRelaisKaartOnOfRelais16.Checked;
        }
        private void cbRelaisKaartOnOfRelais15_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            _Protocol.MD748.RelaisKaart[cmbRelaisKaartAlgSturing.SelectedIndex].OnOfStuuringRelaisKaart.Relais15 = cbRelaisKaartOnOfRelais15.Checked;
        }
        private void cbRelaisKaartOnOfRelais14_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            _Protocol.MD748.RelaisKaart[cmbRelaisKaartAlgSturing.SelectedIndex].OnOfStuuringRelaisKaart.Relais14 = cbRelaisKaartOnOfRelais14.Checked;
        }
        private void cbRelaisKaartOnOfRelais13_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            _Protocol.MD748.RelaisKaart[cmbRelaisKaartAlgSturing.SelectedIndex].OnOfStuuringRelaisKaart.Relais13 = cbRelaisKaartOnOfRelais13.Checked;
        }
        private void cbRelaisKaartOnOfRelais12_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            _Protocol.MD748.RelaisKaart[cmbRelaisKaartAlgSturing.SelectedIndex].OnOfStuuringRelaisKaart.Relais12 = cbRelaisKaartOnOfRelais12.Checked;
        }
        private void cbRelaisKaartOnOfRelais11_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            _Protocol.MD748.RelaisKaart[cmbRelaisKaartAlgSturing.SelectedIndex].OnOfStuuringRelaisKaart.Relais11 = cbRelaisKaartOnOfRelais11.Checked;
        }
        private void cbRelaisKaartOnOfRelais10_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            _Protocol.MD748.RelaisKaart[cmbRelaisKaartAlgSturing.SelectedIndex].OnOfStuuringRelaisKaart.Relais10 = cbRelaisKaartOnOfRelais10.Checked;
        }
        private void cbRelaisKaartOnOfRelais9_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            _Protocol.MD748.RelaisKaart[cmbRelaisKaartAlgSturing.SelectedIndex].OnOfStuuringRelaisKaart.Relais9 = cbRelaisKaartOnOfRelais9.Checked;
        }
        private void cbRelaisKaartOnOfRelais8_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            _Protocol.MD748.RelaisKaart[cmbRelaisKaartAlgSturing.SelectedIndex].OnOfStuuringRelaisKaart.Relais8 = cbRelaisKaartOnOfRelais8.Checked;
        }
        private void cbRelaisKaartOnOfRelais7_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            _Protocol.MD748.RelaisKaart[cmbRelaisKaartAlgSturing.SelectedIndex].OnOfStuuringRelaisKaart.Relais7 = cbRelaisKaartOnOfRelais7.Checked;
        }
        private void cbRelaisKaartOnOfRelais6_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            _Protocol.MD748.RelaisKaart[cmbRelaisKaartAlgSturing.SelectedIndex].OnOfStuuringRelaisKaart.Relais6 = cbRelaisKaartOnOfRelais6.Checked;
        }
        private void cbRelaisKaartOnOfRelais5_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            _Protocol.MD748.RelaisKaart[cmbRelaisKaartAlgSturing.SelectedIndex].OnOfStuuringRelaisKaart.Relais5 = cbRelaisKaartOnOfRelais5.Checked;
        }
        private void cbRelaisKaartOnOfRelais4_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            _Protocol.MD748.RelaisKaart[cmbRelaisKaartAlgSturing.SelectedIndex].OnOfStuuringRelaisKaart.Relais4 = cbRelaisKaartOnOfRelais4.Checked;
        }
        private void cbRelaisKaartOnOfRelais3_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            _Protocol.MD748.RelaisKaart[cmbRelaisKaartAlgSturing.SelectedIndex].OnOfStuuringRelaisKaart.Relais3 = cbRelaisKaartOnOfRelais3.Checked;
        }
        private void cbRelaisKaartOnOfRelais2_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            _Protocol.MD748.RelaisKaart[cmbRelaisKaartAlgSturing.SelectedIndex].OnOfStuuringRelaisKaart.Relais2 = cbRelaisKaartOnOfRelais2.Checked;
        }
        private void cbRelaisKaartOnOfRelais1_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            _Protocol.MD748.RelaisKaart[cmbRelaisKaartAlgSturing.SelectedIndex].OnOfStuuringRelaisKaart.Relais1 = cbRelaisKaartOnOfRelais1.Checked;
        }

        private void cbRelaisKaartAlgAlarmRelais16_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            _Protocol.MD748.RelaisKaart[cmbRelaisKaartAlgSturing.SelectedIndex].AlgAlarmStuuringRelaisKaart.Relais16 = cbRelaisKaartAlgAlarmRelais16.Checked;
        }
        private void cbRelaisKaartAlgAlarmRelais15_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            _Protocol.MD748.RelaisKaart[cmbRelaisKaartAlgSturing.SelectedIndex].AlgAlarmStuuringRelaisKaart.Relais15 = cbRelaisKaartAlgAlarmRelais15.Checked;
        }
        private void cbRelaisKaartAlgAlarmRelais14_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            _Protocol.MD748.RelaisKaart[cmbRelaisKaartAlgSturing.SelectedIndex].AlgAlarmStuuringRelaisKaart.Relais14 = cbRelaisKaartAlgAlarmRelais14.Checked;
        }
        private void cbRelaisKaartAlgAlarmRelais13_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            _Protocol.MD748.RelaisKaart[cmbRelaisKaartAlgSturing.SelectedIndex].AlgAlarmStuuringRelaisKaart.Relais13 = cbRelaisKaartAlgAlarmRelais13.Checked;
        }
        private void cbRelaisKaartAlgAlarmRelais12_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            _Protocol.MD748.RelaisKaart[cmbRelaisKaartAlgSturing.SelectedIndex].AlgAlarmStuuringRelaisKaart.Relais12 = cbRelaisKaartAlgAlarmRelais12.Checked;
        }
        private void cbRelaisKaartAlgAlarmRelais11_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            _Protocol.MD748.RelaisKaart[cmbRelaisKaartAlgSturing.SelectedIndex].AlgAlarmStuuringRelaisKaart.Relais11 = cbRelaisKaartAlgAlarmRelais11.Checked;
        }
        private void cbRelaisKaartAlgAlarmRelais10_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            _Protocol.MD748.RelaisKaart[cmbRelaisKaartAlgSturing.SelectedIndex].AlgAlarmStuuringRelaisKaart.Relais10 = cbRelaisKaartAlgAlarmRelais10.Checked;
        }
        private void cbRelaisKaartAlgAlarmRelais9_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            _Protocol.MD748.RelaisKaart[cmbRelaisKaartAlgSturing.SelectedIndex].AlgAlarmStuuringRelaisKaart.Relais9 = cbRelaisKaartAlgAlarmRelais9.Checked;
        }
        private void cbRelaisKaartAlgAlarmRelais8_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            _Protocol.MD748.RelaisKaart[cmbRelaisKaartAlgSturing.SelectedIndex].AlgAlarmStuuringRelaisKaart.Relais8 = cbRelaisKaartAlgAlarmRelais8.Checked;
        }
        private void cbRelaisKaartAlgAlarmRelais7_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            _Protocol.MD748.RelaisKaart[cmbRelaisKaartAlgSturing.SelectedIndex].AlgAlarmStuuringRelaisKaart.Relais7 = cbRelaisKaartAlgAlarmRelais7.Checked;
        }
        private void cbRelaisKaartAlgAlarmRelais6_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            _Protocol.MD748.RelaisKaart[cmbRelaisKaartAlgSturing.SelectedIndex].AlgAlarmStuuringRelaisKaart.Relais6 = cbRelaisKaartAlgAlarmRelais6.Checked;
        }
        private void cbRelaisKaartAlgAlarmRelais5_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            _Protocol.MD748.RelaisKaart[cmbRelaisKaartAlgSturing.SelectedIndex].AlgAlarmStuuringRelaisKaart.Relais5 = cbRelaisKaartAlgAlarmRelais5.Checked;
        }
        private void cbRelaisKaartAlgAlarmRelais4_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            _Protocol.MD748.RelaisKaart[cmbRelaisKaartAlgSturing.SelectedIndex].AlgAlarmStuuringRelaisKaart.Relais4 = cbRelaisKaartAlgAlarmRelais4.Checked;
        }
        private void cbRelaisKaartAlgAlarmRelais3_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            _Protocol.MD748.RelaisKaart[cmbRelaisKaartAlgSturing.SelectedIndex].AlgAlarmStuuringRelaisKaart.Relais3 = cbRelaisKaartAlgAlarmRelais3.Checked;
        }
        private void cbRelaisKaartAlgAlarmRelais2_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            _Protocol.MD748.RelaisKaart[cmbRelaisKaartAlgSturing.SelectedIndex].AlgAlarmStuuringRelaisKaart.Relais2 = cbRelaisKaartAlgAlarmRelais2.Checked;
        }
        private void cbRelaisKaartAlgAlarmRelais1_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            _Protocol.MD748.RelaisKaart[cmbRelaisKaartAlgSturing.SelectedIndex].AlgAlarmStuuringRelaisKaart.Relais1 = cbRelaisKaartAlgAlarmRelais1.Checked;
        }

        private void cbRelaisKaartAlgFoutRelais16_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            _Protocol.MD748.RelaisKaart[cmbRelaisKaartAlgSturing.SelectedIndex].AlgFoutStuuringRelaisKaart.Relais16 = cbRelaisKaartAlgFoutRelais16.Checked;
        }
        private void cbRelaisKaartAlgFoutRelais15_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            _Protocol.MD748.RelaisKaart[cmbRelaisKaartAlgSturing.SelectedIndex].AlgFoutStuuringRelaisKaart.Relais15 = cbRelaisKaartAlgFoutRelais15.Checked;
        }
        private void cbRelaisKaartAlgFoutRelais14_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            _Protocol.MD748.RelaisKaart[cmbRelaisKaartAlgSturing.SelectedIndex].AlgFoutStuuringRelaisKaart.Relais14 = cbRelaisKaartAlgFoutRelais14.Checked;
        }
        private void cbRelaisKaartAlgFoutRelais13_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            _Protocol.MD748.RelaisKaart[cmbRelaisKaartAlgSturing.SelectedIndex].AlgFoutStuuringRelaisKaart.Relais13 = cbRelaisKaartAlgFoutRelais13.Checked;
        }
        private void cbRelaisKaartAlgFoutRelais12_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            _Protocol.MD748.RelaisKaart[cmbRelaisKaartAlgSturing.SelectedIndex].AlgFoutStuuringRelaisKaart.Relais12 = cbRelaisKaartAlgFoutRelais12.Checked;
        }
        private void cbRelaisKaartAlgFoutRelais11_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            _Protocol.MD748.RelaisKaart[cmbRelaisKaartAlgSturing.SelectedIndex].AlgFoutStuuringRelaisKaart.Relais11 = cbRelaisKaartAlgFoutRelais11.Checked;
        }
        private void cbRelaisKaartAlgFoutRelais10_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            _Protocol.MD748.RelaisKaart[cmbRelaisKaartAlgSturing.SelectedIndex].AlgFoutStuuringRelaisKaart.Relais10 = cbRelaisKaartAlgFoutRelais10.Checked;
        }
        private void cbRelaisKaartAlgFoutRelais9_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            _Protocol.MD748.RelaisKaart[cmbRelaisKaartAlgSturing.SelectedIndex].AlgFoutStuuringRelaisKaart.Relais9 = cbRelaisKaartAlgFoutRelais9.Checked;
        }
        private void cbRelaisKaartAlgFoutRelais8_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            _Protocol.MD748.RelaisKaart[cmbRelaisKaartAlgSturing.SelectedIndex].AlgFoutStuuringRelaisKaart.Relais8 = cbRelaisKaartAlgFoutRelais8.Checked;
        }
        private void cbRelaisKaartAlgFoutRelais7_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            _Protocol.MD748.RelaisKaart[cmbRelaisKaartAlgSturing.SelectedIndex].AlgFoutStuuringRelaisKaart.Relais7 = cbRelaisKaartAlgFoutRelais7.Checked;
        }
        private void cbRelaisKaartAlgFoutRelais6_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            _Protocol.MD748.RelaisKaart[cmbRelaisKaartAlgSturing.SelectedIndex].AlgFoutStuuringRelaisKaart.Relais6 = cbRelaisKaartAlgFoutRelais6.Checked;
        }
        private void cbRelaisKaartAlgFoutRelais5_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            _Protocol.MD748.RelaisKaart[cmbRelaisKaartAlgSturing.SelectedIndex].AlgFoutStuuringRelaisKaart.Relais5 = cbRelaisKaartAlgFoutRelais5.Checked;
        }
        private void cbRelaisKaartAlgFoutRelais4_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            _Protocol.MD748.RelaisKaart[cmbRelaisKaartAlgSturing.SelectedIndex].AlgFoutStuuringRelaisKaart.Relais4 = cbRelaisKaartAlgFoutRelais4.Checked;
        }
        private void cbRelaisKaartAlgFoutRelais3_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            _Protocol.MD748.RelaisKaart[cmbRelaisKaartAlgSturing.SelectedIndex].AlgFoutStuuringRelaisKaart.Relais3 = cbRelaisKaartAlgFoutRelais3.Checked;
        }
        private void cbRelaisKaartAlgFoutRelais2_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            _Protocol.MD748.RelaisKaart[cmbRelaisKaartAlgSturing.SelectedIndex].AlgFoutStuuringRelaisKaart.Relais2 = cbRelaisKaartAlgFoutRelais2.Checked;
        }
        private void cbRelaisKaartAlgFoutRelais1_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            _Protocol.MD748.RelaisKaart[cmbRelaisKaartAlgSturing.SelectedIndex].AlgFoutStuuringRelaisKaart.Relais1 = cbRelaisKaartAlgFoutRelais1.Checked;
        }

        private void cbControleVoeding_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            _Protocol.MD748.DetectieVoeding = cbControleVoeding.Checked;
        }
        private void cbControleBaterij_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            _Protocol.MD748.DetectieBatterij = cbControleBaterij.Checked;
        }



        private void cbAlgFoutRelais1_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            _Protocol.MD748.AlgFoutStuuring.Relais1 = cbAlgFoutRelais1.Checked;
        }
        private void cbAlgFoutRelais2_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            _Protocol.MD748.AlgFoutStuuring.Relais2 = cbAlgFoutRelais2.Checked;
        }
        private void cbAlgFoutRelais3_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            _Protocol.MD748.AlgFoutStuuring.Relais3 = cbAlgFoutRelais3.Checked;
        }
        private void cbAlgFoutRelais4_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            _Protocol.MD748.AlgFoutStuuring.Relais4 = cbAlgFoutRelais4.Checked;
        }
        private void cbAlgFoutRelais5_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            _Protocol.MD748.AlgFoutStuuring.Relais5 = cbAlgFoutRelais5.Checked;
        }
        private void cbAlgFoutRelais6_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            _Protocol.MD748.AlgFoutStuuring.Relais6 = cbAlgFoutRelais6.Checked;
        }
        private void cbAlgFoutRelais7_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            _Protocol.MD748.AlgFoutStuuring.Relais7 = cbAlgFoutRelais7.Checked;
        }
        private void cbAlgFoutOC1_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            _Protocol.MD748.AlgFoutStuuring.OpenCollector1 = cbAlgFoutOC1.Checked;
        }
        private void cbAlgFoutOC2_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            _Protocol.MD748.AlgFoutStuuring.OpenCollector2 = cbAlgFoutOC2.Checked;
        }

        private void cbAlgAlarmRelais1_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            _Protocol.MD748.AlgAlarmStuuring.Relais1 = cbAlgAlarmRelais1.Checked;
        }
        private void cbAlgAlarmRelais2_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            _Protocol.MD748.AlgAlarmStuuring.Relais2 = cbAlgAlarmRelais2.Checked;
        }
        private void cbAlgAlarmRelais3_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            _Protocol.MD748.AlgAlarmStuuring.Relais3 = cbAlgAlarmRelais3.Checked;
        }
        private void cbAlgAlarmRelais4_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            _Protocol.MD748.AlgAlarmStuuring.Relais4 = cbAlgAlarmRelais4.Checked;
        }
        private void cbAlgAlarmRelais5_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            _Protocol.MD748.AlgAlarmStuuring.Relais5 = cbAlgAlarmRelais5.Checked;
        }
        private void cbAlgAlarmRelais6_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            _Protocol.MD748.AlgAlarmStuuring.Relais6 = cbAlgAlarmRelais6.Checked;
        }
        private void cbAlgAlarmRelais7_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            _Protocol.MD748.AlgAlarmStuuring.Relais7 = cbAlgAlarmRelais7.Checked;
        }
        private void cbAlgAlarmOC1_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            _Protocol.MD748.AlgAlarmStuuring.OpenCollector1 = cbAlgAlarmOC1.Checked;
        }
        private void cbAlgAlarmOC2_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            _Protocol.MD748.AlgAlarmStuuring.OpenCollector2 = cbAlgAlarmOC2.Checked;
        }

        private void cbOnOfRelais1_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            _Protocol.MD748.OnOfStuuring.Relais1 = cbOnOfRelais1.Checked;
        }
        private void cbOnOfRelais2_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            _Protocol.MD748.OnOfStuuring.Relais2 = cbOnOfRelais2.Checked;
        }
        private void cbOnOfRelais3_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            _Protocol.MD748.OnOfStuuring.Relais3 = cbOnOfRelais3.Checked;
        }
        private void cbOnOfRelais4_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            _Protocol.MD748.OnOfStuuring.Relais4 = cbOnOfRelais4.Checked;
        }
        private void cbOnOfRelais5_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            _Protocol.MD748.OnOfStuuring.Relais5 = cbOnOfRelais5.Checked;
        }
        private void cbOnOfRelais6_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            _Protocol.MD748.OnOfStuuring.Relais6 = cbOnOfRelais6.Checked;
        }
        private void cbOnOfRelais7_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            _Protocol.MD748.OnOfStuuring.Relais7 = cbOnOfRelais7.Checked;
        }
        private void cbOnOfOC1_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            _Protocol.MD748.OnOfStuuring.OpenCollector1 = cbOnOfOC1.Checked;
        }
        private void cbOnOfOC2_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            _Protocol.MD748.OnOfStuuring.OpenCollector2 = cbOnOfOC2.Checked;
        }

        private void cbVoedingsfoutRelais1_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            _Protocol.MD748.VoedingsFoutStuuring.Relais1 = cbVoedingsfoutRelais1.Checked;
        }
        private void cbVoedingsfoutRelais2_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            _Protocol.MD748.VoedingsFoutStuuring.Relais2 = cbVoedingsfoutRelais2.Checked;
        }
        private void cbVoedingsfoutRelais3_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            _Protocol.MD748.VoedingsFoutStuuring.Relais3 = cbVoedingsfoutRelais3.Checked;
        }
        private void cbVoedingsfoutRelais4_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            _Protocol.MD748.VoedingsFoutStuuring.Relais4 = cbVoedingsfoutRelais4.Checked;
        }
        private void cbVoedingsfoutRelais5_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            _Protocol.MD748.VoedingsFoutStuuring.Relais5 = cbVoedingsfoutRelais5.Checked;
        }
        private void cbVoedingsfoutRelais6_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            _Protocol.MD748.VoedingsFoutStuuring.Relais6 = cbVoedingsfoutRelais6.Checked;
        }
        private void cbVoedingsfoutRelais7_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            _Protocol.MD748.VoedingsFoutStuuring.Relais7 = cbVoedingsfoutRelais7.Checked;
        }
        private void cbVoedingsfoutOC1_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            _Protocol.MD748.VoedingsFoutStuuring.OpenCollector1 = cbVoedingsfoutOC1.Checked;
        }
        private void cbVoedingsfoutOC2_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            _Protocol.MD748.VoedingsFoutStuuring.OpenCollector2 = cbVoedingsfoutOC2.Checked;
        }
        private void cbNoodstopRelais1_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            _Protocol.MD748.NoodSturingVar = 0xFF;

            if (this.cbNoodstopRelais1.Checked)
            {
                _Protocol.MD748.NoodSturingVar = 0x81;
                this.cbNoodstopRelais2.Checked = false;
                this.cbNoodstopRelais3.Checked = false;
                this.cbNoodstopRelais4.Checked = false;
                this.cbNoodstopRelais5.Checked = false;
                this.cbNoodstopRelais6.Checked = false;
                this.cbNoodstopRelais7.Checked = true;
                this.cbNoodstopOC1.Checked = false;
                this.cbNoodstopOC2.Checked = false;

                if (_Protocol.MD748.RelaisKaart.Count > 0)
                {

                    this.cbRelaisKaartNoodstopRelais1.Checked = false;
                    this.cbRelaisKaartNoodstopRelais2.Checked = false;
                    this.cbRelaisKaartNoodstopRelais3.Checked = false;
                    this.cbRelaisKaartNoodstopRelais4.Checked = false;
                    this.cbRelaisKaartNoodstopRelais5.Checked = false;
                    this.cbRelaisKaartNoodstopRelais6.Checked = false;
                    this.cbRelaisKaartNoodstopRelais7.Checked = false;
                    this.cbRelaisKaartNoodstopRelais8.Checked = false;
                    this.cbRelaisKaartNoodstopRelais9.Checked = false;
                    this.cbRelaisKaartNoodstopRelais10.Checked = false;
                    this.cbRelaisKaartNoodstopRelais11.Checked = false;
                    this.cbRelaisKaartNoodstopRelais12.Checked = false;
                    this.cbRelaisKaartNoodstopRelais13.Checked = false;
                    this.cbRelaisKaartNoodstopRelais14.Checked = false;
                    this.cbRelaisKaartNoodstopRelais15.Checked = false;
                    this.cbRelaisKaartNoodstopRelais16.Checked = false;

                }

            }

        }

        #endregion
    }







}
