using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Windows.Forms;
using System.Collections;
using System.IO.Ports;

namespace PCconfig_MD748
{
    public partial class Protocol
    {

        public static event ACKEventHandler SerialPort_ACK;
        public static event InstellingenEventHandler SerialPort_Configuration;      // protocol naar centrale event
        public static event AnaloogEventHandler SerialPort_AnalogeWaarden;          // protocol naar analogepanel event
        public static event CommunicatieEventHandler SerialPort_Communicatie;       // protocol naar communicatiepanel event
        public static event DetectorTestEventHandler SerialPort_DetectorTest;       // protocol naar detectortestpianel event
        public static event InUitDienstEventHandler SerialPort_InUitDienst;         // protocol naar in/uit dienst panel event
        public static event RelConfigEventHandler SerialPort_RelConfig;             // Event voor protocol naar relais scherm
        public static event LogboekEventHandler SerialPort_Logboek;                 // Event voor protocol naar logboek scherm
        public static event GetTaalEventHandler SerialPort_Taal;                    // Event voor protocol naar set interface text
        public static event PeriefEventHandler SerialPort_Perieferie;               // event voor protocol perieferie scherm
        public static event DossierEventHandler SerialPort_Dossier;                 // event voor protocol dossier
        public static event InUitTestEventHandler SerialPort_InUitTest;             // event voor protocol In/Uit testen

        byte[] Protocole = new byte[869];              // protocole van centrale

        public List<byte> Data = new List<byte>();     // data voor berichten
        public LogboekEventArgs logs;                  // structuur voor logboek bericht   

        private Timer _SerialPortPoll = new Timer();   // Timer voor serial poll

        public System.IO.Ports.SerialPort COMpoort;    // Serial poort

        public CentraleVersie100 MD780V1_00 = new CentraleVersie100();  // centrale versie 1.00
        public CentraleVersie101_102 MD780V101_102 = new CentraleVersie101_102(); // centrale versie 1.01 - 1.02
        public Centrale MD748 = new Centrale();                         // MD748 centrale

        public Logboek logboek = new Logboek();                         // Logboek pointer

        private bool InData;
        public byte DestinationAdres;
        public byte SourceAdres;
        public bool startStopControle;
        private List<Byte> Fillbuf = new List<byte>();
        private int getindex;
        private int putindex;
        private int buffersize;
        private byte[] ringbuffer = new Byte[4048];
        private byte b;
        private bool timer = true;
        // NEW ONTVANG
        private bool STX;
        private bool ETX;
        private int readBytes;

        private int countReadBufferEmpty;


        System.Collections.Queue FIFO = new System.Collections.Queue();

        public int repeatCounter;
        private List<Byte> LastZend = new List<byte>();
        private List<Byte> LastZendRepaet = new List<byte>();
        public bool ProtoOntvangen;

        private DossierEventArgs dossierke = new DossierEventArgs();

        public bool verzonden;
        public int AntwoordCounter;


        public bool CentraleAanwezig;

        private byte recBytes;
        private bool lezen;

        private TimeSpan timeBetweenWrites = new TimeSpan(0, 0, 0, 0, 0);

        private DateTime lastWritten;

        #region "Protocol"
        /// <summary>
        /// contructor voor het protocol 
        /// </summary>
        /// <param name="serialport"> de serialport where the protocol sets up it connection</param>
        public Protocol(SerialPort serialport)
        {
            COMpoort = serialport;
#region NEW Serial port poll
            // A threshold of 1 raises DataReceived for every incoming byte, so frames can arrive
            // split over several events.
            COMpoort.ReceivedBytesThreshold = 1;
            COMpoort.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler(COMpoort_DataReceived);
#endregion

            try
            {
                // Closing first lets a port that is already open be opened again without an
                // exception.
                COMpoort.Close();
                COMpoort.Open();
                _SerialPortPoll.Start();
                
            }
            catch
            {
                // On failure the protocol is still built with default settings, only without an
                // open port.
                MessageBox.Show("Kan seriele poort niet openen");
            }

            // Defaults are set even when the port could not be opened.
            standaarInstellingen(0);    // set default protocol values
        }

        /// <summary>
        /// default protocol constructor
        /// </summary>
        /// <param name="standaartinstelling">only for standaard values</param>
        public Protocol(int standaartinstelling)
        {
            standaarInstellingen(standaartinstelling);      // set default protocol values

        }

        /// <summary>
        /// protocol constructor zonder seriele poort
        /// </summary>
        public Protocol()
        {
            standaarInstellingen(0);    // set default protocol values
        }
        #endregion

        private void _SerialPortPoll_Tick(object sender, EventArgs e)
        {
        }


        /// <summary>
        /// Scans the first lenght bytes of FiFOarr for E0...E1 frames; lenght must not exceed the
        /// array length. A frame still open when the bytes run out is discarded, because FiFOlist
        /// is local to this call.
        /// </summary>
        private void readFIFO(int lenght)
        {
           
            int FiFOCounter = 0;
            byte FiFOByte = 0;
            bool inData = false;
            List<Byte> FiFOlist = new List<byte>();
            
            while (FiFOCounter < lenght)
            {
                FiFOByte = FiFOarr[FiFOCounter];
                FiFOCounter++;
                System.Console.WriteLine("r {0:x}", FiFOByte);
#region OLD ONTVANG
                // 0xE0 starts a frame; a second 0xE0 before the closing 0xE1 drops the partial
                // frame and starts over, so only the last start byte counts.
                if (FiFOByte == 0xE0)
                {
                    if (inData == true)
                        FiFOlist.Clear();

                    inData = true;
                }

                if (inData == true)
                {
                    FiFOlist.Add(FiFOByte);
                }

                // A frame ends only at 0xE1 while inside a frame; an 0xE1 outside a frame is
                // ignored.
                if (FiFOByte == 0xE1 & inData == true)
                {
                    inData = false;

                    // CS check
                    if (FiFOlist[FiFOlist.Count - 2] == getBufferCS(FiFOlist.ToArray()))
                    {
                        
                        try
                        {
                            GetProtocol(FiFOlist.ToArray());
                        }
                        catch (Exception ex)
                        {
                            // A resend is asked at most while repeatCounter is below 5; past that,
                            // bad frames are dropped without a request.
                            if (repeatCounter < 5)
                            {
                                repaet();
                                // Marking the request as sent and resetting AntwoordCounter
                                // restarts the wait for a reply to the resend.
                                verzonden = true;
                                AntwoordCounter = 0;
                            }
                        }
                    }
                    else
                    {
                        if (repeatCounter < 5)
                        {
                            repaet();
                            verzonden = true;
                            AntwoordCounter = 0;
                        }
                    }

                }
#endregion
            }
            // Clears lezen once the whole buffer has been scanned, whether or not a frame was
            // found.
            lezen = false;
        }
 
    }
}
