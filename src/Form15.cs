/*
 * Shows and drives an eight-zone in/out test through the Protocol object passed in. After the form
 * loads, a one-second timer asks protocol.GetInUitTest for the current state. The
 * SerialPort_InUitTest event then delivers a byte whose bits 0 to 7 stand for zones 1 to 8, and
 * UpdateButtons colors each zone's In or Uit button orange. A click on any zone button starts from
 * the last received byte, sets or clears that zone's bit and hands the result to
 * protocol.ZendInUitTest. Captions follow the language read from the current user's registry
 * settings.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using Microsoft.Win32;

namespace PCconfig_MD748
{
    public class Form15 : Form
    {
        private System.Windows.Forms.Timer refresh = new System.Windows.Forms.Timer();
        /// <summary>
        /// One entry per zone, each 0 or 1, unpacked from the last received byte; index 0 is zone
        /// 1.
        /// </summary>
        private byte[] InUitTestResult = new byte[8];
        /// <summary>
        /// True only while the click handler builds and sends a new state; incoming states are
        /// ignored meanwhile.
        /// </summary>
        private bool verzenden = false;
        private Control[] temp; // Voor button in/uit tinten
        private Protocol protocol;
        /// <summary>
        /// Language index chosen by CheckTaal: 0 for NL, 1 for FR, 2 for ENG; it picks the caption
        /// set in Form15_Load.
        /// </summary>
        private int taal;
        /// <summary>
        /// When true, refresh_Tick skips polling; btnStart_Click sets it and btnStop_Click clears
        /// it.
        /// </summary>
        private bool ZendInUitTest = false;
        /// <summary>
        /// Last received zone byte, kept whole as the base for the next click.
        /// </summary>
        private byte InUitTest;
        /// <summary>
        /// Loop counter shared as a field by the event handler and UpdateButtons; each loop resets
        /// it to 0 before use.
        /// </summary>
        private int x = 0;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox gbInUitTest;
        private System.Windows.Forms.Button btnUit8;
        private System.Windows.Forms.Button btnIn8;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button btnUit7;
        private System.Windows.Forms.Button btnIn7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Button btnUit6;
        private System.Windows.Forms.Button btnIn6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Button btnUit5;
        private System.Windows.Forms.Button btnIn5;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Button btnUit4;
        private System.Windows.Forms.Button btnIn4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button btnUit3;
        private System.Windows.Forms.Button btnIn3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button btnUit2;
        private System.Windows.Forms.Button btnIn2;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btnUit1;
        private System.Windows.Forms.Button btnIn1;
        private System.Windows.Forms.Label label1;

        public Form15(Protocol proto)
        {
            InitializeComponent();
            protocol = proto;
        }

        private void Form15_Load(object sender, EventArgs e)
        {
            // CheckTaal must run first so taal is set; an unrecognized registry value leaves taal
            // at its initial 0, so the Dutch captions apply.
            CheckTaal();
            switch (taal)
            {
                case 0:
                    this.Text = "In/Uit Test";
                    gbInUitTest.Text = "In/Uit Test";
                    btnIn1.Text = "In"; btnUit1.Text = "Uit";
                    btnIn2.Text = "In"; btnUit2.Text = "Uit";
                    btnIn3.Text = "In"; btnUit3.Text = "Uit";
                    btnIn4.Text = "In"; btnUit4.Text = "Uit";
                    btnIn5.Text = "In"; btnUit5.Text = "Uit";
                    btnIn6.Text = "In"; btnUit6.Text = "Uit";
                    btnIn7.Text = "In"; btnUit7.Text = "Uit";
                    btnIn8.Text = "In"; btnUit8.Text = "Uit";
                    break;
                case 1:
                    this.Text = "En/Hors Test";
                    gbInUitTest.Text = "En/Hors Test";
                    btnIn1.Text = "En"; btnUit1.Text = "Hors";
                    btnIn2.Text = "En"; btnUit2.Text = "Hors";
                    btnIn3.Text = "En"; btnUit3.Text = "Hors";
                    btnIn4.Text = "En"; btnUit4.Text = "Hors";
                    btnIn5.Text = "En"; btnUit5.Text = "Hors";
                    btnIn6.Text = "En"; btnUit6.Text = "Hors";
                    btnIn7.Text = "En"; btnUit7.Text = "Hors";
                    btnIn8.Text = "En"; btnUit8.Text = "Hors";
                    break;
                case 2:
                    this.Text = "In/Out Test";
                    gbInUitTest.Text = "In/Out Test";
                    btnIn1.Text = "In"; btnUit1.Text = "Out";
                    btnIn2.Text = "In"; btnUit2.Text = "Out";
                    btnIn3.Text = "In"; btnUit3.Text = "Out";
                    btnIn4.Text = "In"; btnUit4.Text = "Out";
                    btnIn5.Text = "In"; btnUit5.Text = "Out";
                    btnIn6.Text = "In"; btnUit6.Text = "Out";
                    btnIn7.Text = "In"; btnUit7.Text = "Out";
                    btnIn8.Text = "In"; btnUit8.Text = "Out";
                    break;
            }
            // Attaches to the static Protocol event so the replies to GetInUitTest reach this
            // form; polling starts only after the handler is attached.
            Protocol.SerialPort_InUitTest += new Protocol.InUitTestEventHandler(Protocol_SerialPort_InUitTest);
            refresh.Tick += new EventHandler(refresh_Tick);
            // Polls once per second; a Windows Forms timer raises Tick on the UI thread.
            refresh.Interval = 1000;
            refresh.Start();
        }

        private void Protocol_SerialPort_InUitTest(object sender, InUitTestEventArgs e)
        {
            // While a click is sending, an incoming state is dropped so it cannot overwrite
            // InUitTest mid-send.
            if (!verzenden)
            {
                InUitTest = e.InUitTest;
                // Splits the byte into bits: masking bit x and shifting it down leaves 0 or 1.
                // Example: 0x05 gives 1,0,1,0,0,0,0,0, so zones 1 and 3 read as In.
                for (x = 0; x < 8; x++) { InUitTestResult[x] = (byte)((e.InUitTest & (1 << x)) >> x); }
                UpdateButtons();
            }
        }

        private void UpdateButtons()
        {
            // Looks each button up by its Name, so the names btnIn1..btnIn8 and btnUit1..btnUit8
            // set in InitializeComponent must stay. Find with false searches only the direct
            // children of gbInUitTest, and a name it cannot find just leaves that color unchanged.
            for (x = 0; x < 8; x++)
            {
                // Exactly one button per zone is orange: In when the bit is 1, Uit when it is 0;
                // the other turns light gray.
                if (InUitTestResult[x] == 1)
                {
                    temp = gbInUitTest.Controls.Find("btnIn" + (x + 1).ToString(), false);
                    if (temp.Length == 1) { temp[0].BackColor = Color.Orange; }
                    temp = gbInUitTest.Controls.Find("btnUit" + (x + 1).ToString(), false);
                    if (temp.Length == 1) { temp[0].BackColor = Color.LightGray; }
                }
                else
                {
                    temp = gbInUitTest.Controls.Find("btnIn" + (x + 1).ToString(), false);
                    if (temp.Length == 1) { temp[0].BackColor = Color.LightGray; }
                    temp = gbInUitTest.Controls.Find("btnUit" + (x + 1).ToString(), false);
                    if (temp.Length == 1) { temp[0].BackColor = Color.Orange; }
                }
            }
        }

        private void refresh_Tick(object sender, EventArgs e)
        {
            // No poll is sent while ZendInUitTest is set.
            if (ZendInUitTest == true) { return; }
            protocol.GetInUitTest();
        }

        private void CheckTaal()
        {
            //////////////////////
            // Haal de taal uit register
            //////////////////////
            RegistryKey one = Registry.CurrentUser;
            String path = @"Software\Weldenix\pc_md780\Settings";
            // The key is opened read-only first; if it is absent it is created with Taal set to NL
            // and COM set to COM1, and Dutch is chosen.
            RegistryKey two = one.OpenSubKey(path, false);
            if (two == null)
            {
                one.CreateSubKey(path);
                two = one.OpenSubKey(path, true);
                two.SetValue("Taal", "NL", RegistryValueKind.String);
                two.SetValue("COM", "COM1", RegistryValueKind.String);
                taal = 0;
                two.Close();
                return;
            }
            two = one.OpenSubKey(path, false);
            // A key without a Taal value gets NL written and Dutch chosen; other values in the key
            // are left alone.
            Object taalobj = two.GetValue("Taal");
            if (taalobj == null)
            {
                two = one.OpenSubKey(path, true);
                two.SetValue("Taal", "NL", RegistryValueKind.String);
                taal = 0;
                two.Close();
                return;
            }
            String readtaal = (String)taalobj;
            // Matching is exact and case-sensitive; an unknown string leaves taal unchanged.
            switch (readtaal)
            {
                case ("NL"):
                    taal = 0;
                    break;
                case ("FR"):
                    taal = 1;
                    break;
                case ("ENG"):
                    taal = 2;
                    break;
                default:
                    break;
            }
        }

        private void btnStart_Click(object sender, EventArgs e)
        {
            // Locks the zone buttons and pauses polling until btnStop_Click reverses both.
            gbInUitTest.Enabled = false;
            ZendInUitTest = true;
        }

        private void btnStop_Click(object sender, EventArgs e)
        {
            gbInUitTest.Enabled = true;
            ZendInUitTest = false;
        }

        /// <summary>
        /// Shared Click handler for all sixteen zone buttons; the sender decides the bit. In
        /// buttons OR the zone's bit in, and Uit buttons AND it out. Example: with InUitTest 0x05,
        /// btnUit3 sends 0x05 &amp; ~0x04 = 0x01, and btnIn2 sends 0x07. The base is the last
        /// received state, not the last sent one, and button colors change only when a new state
        /// arrives.
        /// </summary>
        private void btnIn1_Click(object sender, EventArgs e)
        {
            byte tempinuit = 0;
            verzenden = true;
            tempinuit = InUitTest;
            if (sender == btnIn1) { tempinuit = (byte)(tempinuit | 0x01); }
            else if (sender == btnIn2) { tempinuit = (byte)(tempinuit | 0x02); }
            else if (sender == btnIn3) { tempinuit = (byte)(tempinuit | 0x04); }
            else if (sender == btnIn4) { tempinuit = (byte)(tempinuit | 0x08); }
            else if (sender == btnIn5) { tempinuit = (byte)(tempinuit | 0x10); }
            else if (sender == btnIn6) { tempinuit = (byte)(tempinuit | 0x20); }
            else if (sender == btnIn7) { tempinuit = (byte)(tempinuit | 0x40); }
            else if (sender == btnIn8) { tempinuit = (byte)(tempinuit | 0x80); }
            else if (sender == btnUit1) { tempinuit = (byte)(tempinuit & ~0x01); }
            else if (sender == btnUit2) { tempinuit = (byte)(tempinuit & ~0x02); }
            else if (sender == btnUit3) { tempinuit = (byte)(tempinuit & ~0x04); }
            else if (sender == btnUit4) { tempinuit = (byte)(tempinuit & ~0x08); }
            else if (sender == btnUit5) { tempinuit = (byte)(tempinuit & ~0x10); }
            else if (sender == btnUit6) { tempinuit = (byte)(tempinuit & ~0x20); }
            else if (sender == btnUit7) { tempinuit = (byte)(tempinuit & ~0x40); }
            else if (sender == btnUit8) { tempinuit = (byte)(tempinuit & ~0x80); }
            protocol.ZendInUitTest(tempinuit);
            verzenden = false;
        }

        private void Form15_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Stops the timer so no more polls are issued once the form is closing.
            refresh.Stop();
        }

        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so here only base.Dispose does work.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out eight rows labeled Zone 1 to Zone 8, each with an In and an Uit button, and
        /// wires all of them to btnIn1_Click. The title and button captions set here are replaced
        /// in Form15_Load.
        /// </summary>
        private void InitializeComponent()
        {
            this.gbInUitTest = new System.Windows.Forms.GroupBox();
            this.btnUit8 = new System.Windows.Forms.Button();
            this.btnIn8 = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.btnUit7 = new System.Windows.Forms.Button();
            this.btnIn7 = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.btnUit6 = new System.Windows.Forms.Button();
            this.btnIn6 = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.btnUit5 = new System.Windows.Forms.Button();
            this.btnIn5 = new System.Windows.Forms.Button();
            this.label8 = new System.Windows.Forms.Label();
            this.btnUit4 = new System.Windows.Forms.Button();
            this.btnIn4 = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.btnUit3 = new System.Windows.Forms.Button();
            this.btnIn3 = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.btnUit2 = new System.Windows.Forms.Button();
            this.btnIn2 = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.btnUit1 = new System.Windows.Forms.Button();
            this.btnIn1 = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.gbInUitTest.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbInUitTest
            // 
            this.gbInUitTest.Controls.Add(this.btnUit8);
            this.gbInUitTest.Controls.Add(this.btnIn8);
            this.gbInUitTest.Controls.Add(this.label5);
            this.gbInUitTest.Controls.Add(this.btnUit7);
            this.gbInUitTest.Controls.Add(this.btnIn7);
            this.gbInUitTest.Controls.Add(this.label6);
            this.gbInUitTest.Controls.Add(this.btnUit6);
            this.gbInUitTest.Controls.Add(this.btnIn6);
            this.gbInUitTest.Controls.Add(this.label7);
            this.gbInUitTest.Controls.Add(this.btnUit5);
            this.gbInUitTest.Controls.Add(this.btnIn5);
            this.gbInUitTest.Controls.Add(this.label8);
            this.gbInUitTest.Controls.Add(this.btnUit4);
            this.gbInUitTest.Controls.Add(this.btnIn4);
            this.gbInUitTest.Controls.Add(this.label3);
            this.gbInUitTest.Controls.Add(this.btnUit3);
            this.gbInUitTest.Controls.Add(this.btnIn3);
            this.gbInUitTest.Controls.Add(this.label4);
            this.gbInUitTest.Controls.Add(this.btnUit2);
            this.gbInUitTest.Controls.Add(this.btnIn2);
            this.gbInUitTest.Controls.Add(this.label2);
            this.gbInUitTest.Controls.Add(this.btnUit1);
            this.gbInUitTest.Controls.Add(this.btnIn1);
            this.gbInUitTest.Controls.Add(this.label1);
            this.gbInUitTest.Location = new System.Drawing.Point(12, 12);
            this.gbInUitTest.Name = "gbInUitTest";
            this.gbInUitTest.Size = new System.Drawing.Size(244, 308);
            this.gbInUitTest.TabIndex = 0;
            this.gbInUitTest.TabStop = false;
            this.gbInUitTest.Text = "In/Uit Test";
            // 
            // btnUit8
            // 
            this.btnUit8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnUit8.Location = new System.Drawing.Point(140, 239);
            this.btnUit8.Name = "btnUit8";
            this.btnUit8.Size = new System.Drawing.Size(42, 23);
            this.btnUit8.TabIndex = 23;
            this.btnUit8.Text = "Uit";
            this.btnUit8.UseVisualStyleBackColor = true;
            this.btnUit8.Click += new System.EventHandler(this.btnIn1_Click);
            // 
            // btnIn8
            // 
            this.btnIn8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnIn8.Location = new System.Drawing.Point(92, 239);
            this.btnIn8.Name = "btnIn8";
            this.btnIn8.Size = new System.Drawing.Size(42, 23);
            this.btnIn8.TabIndex = 22;
            this.btnIn8.Text = "In";
            this.btnIn8.UseVisualStyleBackColor = true;
            this.btnIn8.Click += new System.EventHandler(this.btnIn1_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(39, 244);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(47, 13);
            this.label5.TabIndex = 21;
            this.label5.Text = "Zone 8 :";
            // 
            // btnUit7
            // 
            this.btnUit7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnUit7.Location = new System.Drawing.Point(140, 209);
            this.btnUit7.Name = "btnUit7";
            this.btnUit7.Size = new System.Drawing.Size(42, 23);
            this.btnUit7.TabIndex = 20;
            this.btnUit7.Text = "Uit";
            this.btnUit7.UseVisualStyleBackColor = true;
            this.btnUit7.Click += new System.EventHandler(this.btnIn1_Click);
            // 
            // btnIn7
            // 
            this.btnIn7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnIn7.Location = new System.Drawing.Point(92, 209);
            this.btnIn7.Name = "btnIn7";
            this.btnIn7.Size = new System.Drawing.Size(42, 23);
            this.btnIn7.TabIndex = 19;
            this.btnIn7.Text = "In";
            this.btnIn7.UseVisualStyleBackColor = true;
            this.btnIn7.Click += new System.EventHandler(this.btnIn1_Click);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(39, 214);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(47, 13);
            this.label6.TabIndex = 18;
            this.label6.Text = "Zone 7 :";
            // 
            // btnUit6
            // 
            this.btnUit6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnUit6.Location = new System.Drawing.Point(140, 178);
            this.btnUit6.Name = "btnUit6";
            this.btnUit6.Size = new System.Drawing.Size(42, 23);
            this.btnUit6.TabIndex = 17;
            this.btnUit6.Text = "Uit";
            this.btnUit6.UseVisualStyleBackColor = true;
            this.btnUit6.Click += new System.EventHandler(this.btnIn1_Click);
            // 
            // btnIn6
            // 
            this.btnIn6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnIn6.Location = new System.Drawing.Point(92, 178);
            this.btnIn6.Name = "btnIn6";
            this.btnIn6.Size = new System.Drawing.Size(42, 23);
            this.btnIn6.TabIndex = 16;
            this.btnIn6.Text = "In";
            this.btnIn6.UseVisualStyleBackColor = true;
            this.btnIn6.Click += new System.EventHandler(this.btnIn1_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(39, 183);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(47, 13);
            this.label7.TabIndex = 15;
            this.label7.Text = "Zone 6 :";
            // 
            // btnUit5
            // 
            this.btnUit5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnUit5.Location = new System.Drawing.Point(140, 148);
            this.btnUit5.Name = "btnUit5";
            this.btnUit5.Size = new System.Drawing.Size(42, 23);
            this.btnUit5.TabIndex = 14;
            this.btnUit5.Text = "Uit";
            this.btnUit5.UseVisualStyleBackColor = true;
            this.btnUit5.Click += new System.EventHandler(this.btnIn1_Click);
            // 
            // btnIn5
            // 
            this.btnIn5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnIn5.Location = new System.Drawing.Point(92, 148);
            this.btnIn5.Name = "btnIn5";
            this.btnIn5.Size = new System.Drawing.Size(42, 23);
            this.btnIn5.TabIndex = 13;
            this.btnIn5.Text = "In";
            this.btnIn5.UseVisualStyleBackColor = true;
            this.btnIn5.Click += new System.EventHandler(this.btnIn1_Click);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(39, 153);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(47, 13);
            this.label8.TabIndex = 12;
            this.label8.Text = "Zone 5 :";
            // 
            // btnUit4
            // 
            this.btnUit4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnUit4.Location = new System.Drawing.Point(140, 117);
            this.btnUit4.Name = "btnUit4";
            this.btnUit4.Size = new System.Drawing.Size(42, 23);
            this.btnUit4.TabIndex = 11;
            this.btnUit4.Text = "Uit";
            this.btnUit4.UseVisualStyleBackColor = true;
            this.btnUit4.Click += new System.EventHandler(this.btnIn1_Click);
            // 
            // btnIn4
            // 
            this.btnIn4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnIn4.Location = new System.Drawing.Point(92, 117);
            this.btnIn4.Name = "btnIn4";
            this.btnIn4.Size = new System.Drawing.Size(42, 23);
            this.btnIn4.TabIndex = 10;
            this.btnIn4.Text = "In";
            this.btnIn4.UseVisualStyleBackColor = true;
            this.btnIn4.Click += new System.EventHandler(this.btnIn1_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(39, 122);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(47, 13);
            this.label3.TabIndex = 9;
            this.label3.Text = "Zone 4 :";
            // 
            // btnUit3
            // 
            this.btnUit3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnUit3.Location = new System.Drawing.Point(140, 87);
            this.btnUit3.Name = "btnUit3";
            this.btnUit3.Size = new System.Drawing.Size(42, 23);
            this.btnUit3.TabIndex = 8;
            this.btnUit3.Text = "Uit";
            this.btnUit3.UseVisualStyleBackColor = true;
            this.btnUit3.Click += new System.EventHandler(this.btnIn1_Click);
            // 
            // btnIn3
            // 
            this.btnIn3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnIn3.Location = new System.Drawing.Point(92, 87);
            this.btnIn3.Name = "btnIn3";
            this.btnIn3.Size = new System.Drawing.Size(42, 23);
            this.btnIn3.TabIndex = 7;
            this.btnIn3.Text = "In";
            this.btnIn3.UseVisualStyleBackColor = true;
            this.btnIn3.Click += new System.EventHandler(this.btnIn1_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(39, 92);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(47, 13);
            this.label4.TabIndex = 6;
            this.label4.Text = "Zone 3 :";
            // 
            // btnUit2
            // 
            this.btnUit2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnUit2.Location = new System.Drawing.Point(140, 56);
            this.btnUit2.Name = "btnUit2";
            this.btnUit2.Size = new System.Drawing.Size(42, 23);
            this.btnUit2.TabIndex = 5;
            this.btnUit2.Text = "Uit";
            this.btnUit2.UseVisualStyleBackColor = true;
            this.btnUit2.Click += new System.EventHandler(this.btnIn1_Click);
            // 
            // btnIn2
            // 
            this.btnIn2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnIn2.Location = new System.Drawing.Point(92, 56);
            this.btnIn2.Name = "btnIn2";
            this.btnIn2.Size = new System.Drawing.Size(42, 23);
            this.btnIn2.TabIndex = 4;
            this.btnIn2.Text = "In";
            this.btnIn2.UseVisualStyleBackColor = true;
            this.btnIn2.Click += new System.EventHandler(this.btnIn1_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(39, 61);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(47, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "Zone 2 :";
            // 
            // btnUit1
            // 
            this.btnUit1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnUit1.Location = new System.Drawing.Point(140, 26);
            this.btnUit1.Name = "btnUit1";
            this.btnUit1.Size = new System.Drawing.Size(42, 23);
            this.btnUit1.TabIndex = 2;
            this.btnUit1.Text = "Uit";
            this.btnUit1.UseVisualStyleBackColor = true;
            this.btnUit1.Click += new System.EventHandler(this.btnIn1_Click);
            // 
            // btnIn1
            // 
            this.btnIn1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnIn1.Location = new System.Drawing.Point(92, 26);
            this.btnIn1.Name = "btnIn1";
            this.btnIn1.Size = new System.Drawing.Size(42, 23);
            this.btnIn1.TabIndex = 1;
            this.btnIn1.Text = "In";
            this.btnIn1.UseVisualStyleBackColor = true;
            this.btnIn1.Click += new System.EventHandler(this.btnIn1_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(39, 31);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(47, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Zone 1 :";
            // 
            // Form15
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(268, 332);
            this.Controls.Add(this.gbInUitTest);
            this.MaximizeBox = false;
            this.Name = "Form15";
            this.Text = "In Uit Test";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form15_FormClosing);
            this.Load += new System.EventHandler(this.Form15_Load);
            this.gbInUitTest.ResumeLayout(false);
            this.gbInUitTest.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
