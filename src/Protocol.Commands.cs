/*
 * Builds the request, acknowledgement and setting frames for a device on the serial port COMpoort
 * and writes them out. Each frame starts with 0xE0 and 0x53. Then come a source and destination
 * address (both zero in the two log frames), a command byte and its data bytes. A checksum from
 * getBufferCS fills the second-to-last slot and 0xE1 ends the frame. Every sending method goes
 * through WriteToDevice, which records the written bytes in LastZend; repaet resends that list and
 * keeps repeatCounter by comparing it with LastZendRepaet. Send failures are caught and shown as a
 * message, except in repaet, which lets them pass to its caller.
 */
using System;
using System.Linq;
using System.IO.Ports;
using System.Windows.Forms;
using System.Threading;


namespace PCconfig_MD748
{
    public partial class Protocol
    {
        //functies
        public void ZendGetLog(Centrale log)
        {
            // The Centrale's logboek is emptied before the request goes out, so it ends up empty
            // even when sending fails.
            log.logboek.Clear();
            
            // Unlike most frames here, both address bytes stay 0x00 rather than SourceAdres and
            // DestinationAdres. Index 5 is the checksum slot of this 7-byte frame, so getBufferCS
            // skips it.
            byte[] buffer = { 0xE0, 0x53, 0x00, 0x00, 0x51, 0x00, 0xE1};
            buffer[5] = getBufferCS(buffer);
            try
            {
                WriteToDevice(buffer);
            }
            catch (Exception)
            {
                MessageBox.Show("Verzenden mislukt!");
             
            }
        }
        /// <summary>
        /// Sends ack in the data slot and the low 16 bits of log as four nibble characters. For
        /// each byte, the low nibble plus 0x30 goes first and the high nibble plus 0x40 second.
        /// Bits of log above 16 are dropped by the byte casts.
        /// </summary>
        public void ZendAckLog(byte ack, int log)
        {
            byte nrwaarde1 = 0;
            byte nrwaarde2 = 0;
            byte nrwaarde3 = 0;
            byte nrwaarde4 = 0;
            byte tempbyte = 0;
            // Low byte first. For log = 0x1A2B the low byte is 0x2B, so nrwaarde1 = 0xB + 0x30 =
            // 0x3B and nrwaarde2 = 0x2 + 0x40 = 0x42.
            tempbyte = (byte)log;
            tempbyte &= 0x0F;
            tempbyte += 0x30;
            nrwaarde1 = tempbyte;
            tempbyte = (byte)log;
            tempbyte &= 0xF0;
            tempbyte /= 0x10;
            tempbyte += 0x40;
            nrwaarde2 = tempbyte;
            // High byte next. For log = 0x1A2B it is 0x1A, giving nrwaarde3 = 0xA + 0x30 = 0x3A
            // and nrwaarde4 = 0x1 + 0x40 = 0x41.
            tempbyte = (byte)(log >> 8);
            tempbyte &= 0x0F;
            tempbyte += 0x30;
            nrwaarde3 = tempbyte;
            tempbyte = (byte)(log >> 8);
            tempbyte &= 0xF0;
            tempbyte /= 0x10;
            tempbyte += 0x40;
            nrwaarde4 = tempbyte;

           
                // Twelve bytes: zero addresses, command 0x01, the ack byte, the four nibble
                // characters at 6 to 9, the checksum at 10 and 0xE1 at the end.
                byte[] buffer = { 0xE0, 0x53, 0x00, 0x00, 0x01, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0xE1 };
                buffer[5] = ack;
                buffer[6] = nrwaarde1;
                buffer[7] = nrwaarde2;
                buffer[8] = nrwaarde3;
                buffer[9] = nrwaarde4;
                buffer[10] = getBufferCS(buffer);
                try
                {
                    WriteToDevice(buffer);
                }
                catch (Exception)
                {
                    MessageBox.Show("Verzenden mislukt!");

                }
                return;
            }
         
       

        /// <summary>
        /// This layout is shared by the 8-byte senders below: start, 0x53, source, destination,
        /// command, one data byte, checksum and end.
        /// </summary>
        public void ZendInUitTest(byte var)
        {
            byte[] buffer = new byte[8];
            buffer[0] = 0xE0;
            buffer[1] = 0x53;
            buffer[2] = SourceAdres;
            buffer[3] = DestinationAdres;
            buffer[4] = 0x33;
            buffer[5] = var;
            // This slot holds zero only until the checksum is known. getBufferCS skips it, so its
            // value here does not change the sum.
            buffer[6] = 0x00;
            buffer[7] = 0xE1;
            buffer[6] = getBufferCS(buffer);
            try
            {
                WriteToDevice(buffer);
            }
            catch (Exception)
            {
                MessageBox.Show("Verzenden mislukt!");

            }
        }
        public void GetInUitTest()
        {
            byte[] buffer = new byte[8];
            buffer[0] = 0xE0;
            buffer[1] = 0x53;
            buffer[2] = SourceAdres;
            buffer[3] = DestinationAdres;
            buffer[4] = 0x34;
            buffer[5] = 0x00;
            buffer[6] = 0x00;
            buffer[7] = 0xE1;
            buffer[6] = getBufferCS(buffer);
            try
            {
                WriteToDevice(buffer);
            }
            catch (Exception)
            {
                MessageBox.Show("Verzenden mislukt!");

            }
        }
        /// <summary>
        /// inUit must hold at least eight bytes, and bytes past the eighth are ignored. A shorter
        /// array throws IndexOutOfRangeException before the try block, so no message is shown.
        /// </summary>
        public void ZendInUitDienst(byte[] inUit)
        {
            byte[] buffer = new byte[15];
            buffer[0] = 0xE0;
            buffer[1] = 0x53;
            buffer[2] = SourceAdres;
            buffer[3] = DestinationAdres;
            buffer[4] = 0x22;
            buffer[5] = inUit[0];
            buffer[6] = inUit[1];
            buffer[7] = inUit[2];
            buffer[8] = inUit[3];
            buffer[9] = inUit[4];
            buffer[10] = inUit[5];
            buffer[11] = inUit[6];
            buffer[12] = inUit[7];
            buffer[13] = 0x00;
            buffer[14] = 0xE1;
            buffer[13] = getBufferCS(buffer);
            try
            {
                WriteToDevice(buffer);
            }
            catch (Exception)
            {
                MessageBox.Show("Verzenden mislukt!");

            }
        }

        /// <summary>
        /// The three detector test senders differ only in the command byte (0x30, 0x32 and 0x31),
        /// and their data byte stays zero.
        /// </summary>
        public void ZendStartDetectorTest()
        {
            byte[] buffer = new byte[8];
            buffer[0] = 0xE0;
            buffer[1] = 0x53;
            buffer[2] = SourceAdres;
            buffer[3] = DestinationAdres;
            buffer[4] = 0x30;
            buffer[5] = 0x00;
            buffer[6] = 0x00;
            buffer[7] = 0xE1;
            buffer[6] = getBufferCS(buffer);
            try
            {
                WriteToDevice(buffer);
            }
            catch (Exception)
            {
                MessageBox.Show("Verzenden mislukt!");

            }
        }
        public void ZendDetectorTestGetValues()
        {
            byte[] buffer = new byte[8];
            buffer[0] = 0xE0;
            buffer[1] = 0x53;
            buffer[2] = SourceAdres;
            buffer[3] = DestinationAdres;
            buffer[4] = 0x32;
            buffer[5] = 0x00;
            buffer[6] = 0x00;
            buffer[7] = 0xE1;
            buffer[6] = getBufferCS(buffer);
            try
            {
                WriteToDevice(buffer);
            }
            catch (Exception)
            {
                MessageBox.Show("Verzenden mislukt!");

            }
        }
        public void ZendStopDetectorTest()
        {
            byte[] buffer = new byte[8];
            buffer[0] = 0xE0;
            buffer[1] = 0x53;
            buffer[2] = SourceAdres;
            buffer[3] = DestinationAdres;
            buffer[4] = 0x31;
            buffer[5] = 0x00;
            buffer[6] = 0x00;
            buffer[7] = 0xE1;
            buffer[6] = getBufferCS(buffer);
            try
            {
                WriteToDevice(buffer);
            }
            catch (Exception)
            {
                MessageBox.Show("Verzenden mislukt!");

            }
        }

        public void ZendGetAnaloogValues()
        {
            byte[] buffer = new byte[8];
            buffer[0] = 0xE0;
            buffer[1] = 0x53;
            buffer[2] = SourceAdres;
            buffer[3] = DestinationAdres;
            buffer[4] = 0x40;
            buffer[5] = 0x00;
            buffer[6] = 0x00;
            buffer[7] = 0xE1;
            buffer[6] = getBufferCS(buffer);
            try
            {
                WriteToDevice(buffer);
            }
            catch (Exception)
            {
                MessageBox.Show("Verzenden mislukt!");

            }
        }
        public void ZendGetInUitDienst()
        {
            byte[] buffer = new byte[8];
            buffer[0] = 0xE0;
            buffer[1] = 0x53;
            buffer[2] = SourceAdres;
            buffer[3] = DestinationAdres;
            buffer[4] = 0x24;
            buffer[5] = 0x00;
            buffer[6] = 0x00;
            buffer[7] = 0xE1;
            buffer[6] = getBufferCS(buffer);
            try
            {
                WriteToDevice(buffer);
            }
            catch (Exception)
            {
                MessageBox.Show("Verzenden mislukt!");

            }
        }
        /// <summary>
        /// Only the date parts of date and the time parts of time are used, so the two arguments
        /// may come from different DateTime values.
        /// </summary>
        public void ZendDateTime(DateTime date, DateTime time)
        {
            byte[] buffer = new byte[14];
            buffer[0] = 0xE0;
            buffer[1] = 0x53;
            buffer[2] = SourceAdres;
            buffer[3] = DestinationAdres;
            buffer[4] = 0x50;
            buffer[5] = Convert.ToByte(date.Day);
            buffer[6] = Convert.ToByte(date.Month);
            // The year is split into a century byte and a two-digit remainder; for example, 1234
            // gives 12 and 34. Both stay below 100 for any DateTime, so Convert.ToByte cannot
            // overflow here.
            buffer[7] = Convert.ToByte(date.Year / 100);
            buffer[8] = Convert.ToByte(date.Year - ((date.Year / 100) * 100));
            buffer[9] = Convert.ToByte(time.Hour);
            buffer[10] = Convert.ToByte(time.Minute);
            buffer[11] = Convert.ToByte(time.Second);
            buffer[12] = 0x00;
            buffer[13] = 0xE1;
            buffer[12] = getBufferCS(buffer);
            try
            {
                WriteToDevice(buffer);
            }
            catch (Exception)
            {
                MessageBox.Show("Verzenden mislukt!");

            }

        }
        /// <summary>
        /// taal is cast without a check, so in the default unchecked context only its low 8 bits
        /// are sent; 258 would go out as 2.
        /// </summary>
        public void ZendTaal(int taal)
        {
            byte[] buffer = new byte[8];
            buffer[0] = 0xE0;
            buffer[1] = 0x53;
            buffer[2] = SourceAdres;
            buffer[3] = DestinationAdres;
            buffer[4] = 0x62;
            buffer[5] = (byte)taal;
            buffer[6] = 0x00;
            buffer[7] = 0xE1;
            buffer[6] = getBufferCS(buffer);
            try
            {
                WriteToDevice(buffer);
            }
            catch (Exception)
            {
                MessageBox.Show("Verzenden mislukt!");

            }
        }
        public void getTaal()
        {
            byte[] buffer = new byte[8];
            buffer[0] = 0xE0;
            buffer[1] = 0x53;
            buffer[2] = SourceAdres;
            buffer[3] = DestinationAdres;
            buffer[4] = 0x60;
            buffer[5] = 0x00;
            buffer[6] = 0x00;
            buffer[7] = 0xE1;
            buffer[6] = getBufferCS(buffer);
            try
            {
                WriteToDevice(buffer);
            }
            catch (Exception)
            {
                MessageBox.Show("Verzenden mislukt!");

            }
        }
        /// <summary>
        /// These four send no data and differ only in the command byte handed to ZendCommando.
        /// </summary>
        public void ZendCommunicatie()
        {
            ZendCommando(0x06);
        }
        public void ZendGetConfig()
        {
            ZendCommando(0x10);
        }
        public void ZendReset()
        {
            ZendCommando(0x03);
        }
        public void ZendStilte()
        {
            ZendCommando(0x04);
        }
        /// <summary>
        /// A request without data, in the 8-byte form of GetInUitTest.
        /// </summary>
        private void ZendCommando(byte commando)
        {
            byte[] buffer = { 0xE0, 0x53, SourceAdres, DestinationAdres, commando, 0x00, 0x00, 0xE1 };
            buffer[6] = getBufferCS(buffer);
            try
            {
                WriteToDevice(buffer);
            }
            catch (Exception)
            {
                MessageBox.Show("Verzenden mislukt!");

            }
        }
        /// <summary>
        /// Acknowledges packet pakket of command code.
        /// </summary>
        public void zendACK(byte code, byte pakket)
        {
            // The frame is nine bytes with two data bytes, so the checksum sits at index 7.
            byte[] buffer = { 0xE0, 0x53, SourceAdres, DestinationAdres, 0x01, code, pakket, 0x00, 0xE1 };
            buffer[7] = getBufferCS(buffer);
            try
            {
                WriteToDevice(buffer);
            }
            catch (Exception)
            {
                MessageBox.Show("Verzenden mislukt!");

            }
        }
        /// <summary>
        /// The checksum of a frame: the sum modulo 256 of every byte but the checksum slot, the
        /// second-to-last byte.
        /// </summary>
        public byte getBufferCS(byte[] buffer)
        {
            // Worked example: for E0 53 00 00 30 00 ?? E1 the loop skips index 6 and sums 224 + 83
            // + 48 + 225 = 580. The cast keeps 580 - 512 = 68, or 0x44. For a one-byte buffer no
            // index equals -1, so every byte is summed.
            int som = 0;
            for (int i = 0; i < buffer.Length; i++)
            {
                if (i != buffer.Length - 2)
                {
                    som += buffer[i];
                }
            }
            return (byte)som;
        }
        public void GetPeriferie()
        {
            byte[] buffer = new byte[8];
            buffer[0] = 0xE0;
            buffer[1] = 0x53;
            buffer[2] = SourceAdres;
            buffer[3] = DestinationAdres;
            buffer[4] = 0x70;
            buffer[5] = 0x00;
            buffer[6] = 0x00;
            buffer[7] = 0xE1;
            buffer[6] = getBufferCS(buffer);
            try
            {
                WriteToDevice(buffer);
            }
            catch (Exception)
            {
                MessageBox.Show("Verzenden mislukt!");

            }
        }


        /// <summary>
        /// Writes the frame one byte at a time and appends each byte to LastZend right after it is
        /// written. If a write throws partway, LastZend holds only the bytes already sent and the
        /// exception goes to the caller.
        /// </summary>
        private void WriteToDevice(byte[] arr)
        {
            int i = 0;
            // LastZend is cleared first so that it holds only the latest frame, which repaet
            // resends.
            LastZend.Clear();
            for (i = 0; i < arr.Length; i++)
            {
               
                COMpoort.Write(arr, i, 1);
                LastZend.Add(arr[i]);
                


            }
        }

        /// <summary>
        /// Resends the last frame after blocking the calling thread for one second. Traced: after a
        /// new frame, the first repaet finds LastZendRepaet different and sets repeatCounter to 0.
        /// The second finds them equal and sets 1, and the third sets 2, as long as nothing else is
        /// sent between them.
        /// </summary>
        public void repaet()
        {
            // This compares list contents. The counter rises only when LastZendRepaet holds
            // the same bytes as LastZend.
            if (LastZendRepaet.SequenceEqual(LastZend))
            {
                repeatCounter++;
            }
            else
            {
                repeatCounter = 0;
            }
            Thread.Sleep(1000);
            // ToArray copies the frame before WriteToDevice clears LastZend, so the resend still
            // has every byte. WriteToDevice then refills LastZend with the same bytes. If it
            // throws, LastZendRepaet keeps its old value.
            WriteToDevice(LastZend.ToArray());
            // This stores a copy of the list, so later sends do not change what
            // LastZendRepaet sees.
            LastZendRepaet = LastZend.ToList();
        }

        /// <summary>
        /// This 10-byte frame has three zero data bytes at 5 to 7 and the checksum at 8.
        /// </summary>
        public void zendCleanInstall()
        {
            byte[] buffer = new byte[10];
            buffer[0] = 0xE0;
            buffer[1] = 0x53;
            buffer[2] = SourceAdres;
            buffer[3] = DestinationAdres;
            buffer[4] = 0x02;
            buffer[5] = 0x00;
            buffer[6] = 0x00;
            buffer[7] = 0x00;
            buffer[8] = 0x00;
            buffer[9] = 0xE1;
            buffer[8] = getBufferCS(buffer);
            try
            {
                WriteToDevice(buffer);
            }
            catch (Exception)
            {
                MessageBox.Show("Verzenden mislukt!");

            }
        }
        /// <summary>
        /// Uses the same 10-byte form as zendCleanInstall but with the fixed data bytes 0x00, 0x01
        /// and 0x03.
        /// </summary>
        public void ZendPCConfigVersie()
        {
            byte[] buffer = new byte[10];
            buffer[0] = 0xE0;
            buffer[1] = 0x53;
            buffer[2] = SourceAdres;
            buffer[3] = DestinationAdres;
            buffer[4] = 0x07;
            buffer[5] = 0x00;
            buffer[6] = 0x01;
            buffer[7] = 0x03;
            buffer[8] = 0x00;
            buffer[9] = 0xE1;
            buffer[8] = getBufferCS(buffer);
            try
            {
                WriteToDevice(buffer);
            }
            catch (Exception)
            {
                MessageBox.Show("Verzenden mislukt!");

            }
        }


    }

    
    }
