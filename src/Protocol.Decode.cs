using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Collections;

namespace PCconfig_MD748
{
    public partial class Protocol
    {
        /// <summary>
        /// Decodes one received frame and raises the event for its command. Every branch uses the
        /// same layout: data[2] is the destination, data[3] the source, data[4] the command code,
        /// and the payload starts at data[5]. No overall length check is made. A frame shorter than
        /// its branch reads therefore throws out of this method: IndexOutOfRangeException from
        /// direct indexing, or ArgumentException from Array.Copy. Command codes not listed below,
        /// and the four listed at the very end, raise no event.
        /// </summary>
        public void GetProtocol(byte[] data)
        {
            // Set for every frame, including commands that are ignored below. They always reflect
            // the latest frame received.
            DestinationAdres = data[2];
            SourceAdres = data[3];

            switch (data[4])
            {
                // ACK
                case 1:
                    ACKEventArgs ack = new ACKEventArgs();
                    // The code is passed on as received. It is not checked against any known
                    // value.
                    ack.ACKCode = data[5];

                    if (SerialPort_ACK != null)
                    {
                        SerialPort_ACK(this, ack);
                    }
                    break;

                // Zendt PCconfigversie
                case 7:
                    CommunicatieEventArgs ComEventArgs = new CommunicatieEventArgs();
                    List<Byte> naam = new List<Byte>();
                    List<Byte> Versie = new List<Byte>();
                   
                    // The name is fixed at 20 bytes, data[5..24]. Zero bytes are dropped wherever
                    // they occur, so padding vanishes and a zero inside the name joins its two
                    // halves.
                    for (int i = 5; i < 25; i++)
                    {
                        if (data[i] != 0x00)
                        {
                            naam.Add(data[i]);
                        }
                    }
                    for (int i = 25; i < 28; i++)
                    {
                        if (i == 25)
                        {
                            Versie.Add(data[i]);
                            Versie.Add(0x2E);
                        }
                        else
                        {
                            Versie.Add(data[i]);
                        }
                    }
                    // Encoding.ASCII turns every byte above 0x7F into '?'. The raw bytes are
                    // therefore passed to GetSpecialChar together with this string.
                    ComEventArgs.naam = Encoding.ASCII.GetString(naam.ToArray());
                    ComEventArgs.naam = GetSpecialChar(naam.ToArray(), ComEventArgs.naam);
                    // Three version bytes become text with a dot after the first. Example: bytes
                    // '1','0','2' give "1.02", the form compared against MD748.CentraleVersie in
                    // the configuration branch.
                    ComEventArgs.Versie = Encoding.ASCII.GetString(Versie.ToArray());
                    // The lists are local and already out of scope after this case, so clearing
                    // them has no effect on later frames.
                    naam.Clear();
                    Versie.Clear();
                    // The reply goes out before any handler runs, so it is sent even if a handler
                    // later throws.
                    ZendPCConfigVersie();
                    if (SerialPort_Communicatie != null)
                    {
                        SerialPort_Communicatie(this, ComEventArgs);
                    }
                    break;

                // Centrale_configuratie
                case 17:
                    ConfigEventArgs exampleEventArgs = new ConfigEventArgs();
                    List<Byte> Files = new List<byte>();

                    // pakket 1
                    if (data[5] == 0x01)
                    {
                        // The list is cleared and padded before the length check. A short packet
                        // sent to repaet() therefore leaves pakket1 holding only the five padding
                        // zeros.
                        pakket1.Clear();
                        pakket1.Add(0);
                        pakket1.Add(0);
                        pakket1.Add(0);
                        pakket1.Add(0);
                        pakket1.Add(0);
                        // pakket
                        if (data.Length >= 168)
                        {
                            // Keeps data[6..167]: 162 characters, which is 81 encoded bytes.
                            // Characters past index 167 are not kept.
                            for (int i = 6; i < 168; i++)
                            {
                                pakket1.Add(data[i]);
                            }
                            // Each accepted packet is acknowledged with its own number, here 17
                            // and 1.
                            zendACK(17, 0x01);
                        }
                        else
                        {
                            // A packet shorter than 168 bytes gets repaet() instead of an
                            // acknowledgement.
                            repaet();
                        }
                        // Reset whether the packet was accepted or repeated.
                        AntwoordCounter = 0;
                        return;
                    }
                    // pakket 2
                    else if (data[5] == 0x02)
                    {
                        // Unlike pakket1, pakket2 gets no padding. Its first character follows
                        // straight on from pakket1 in the joined buffer.
                        pakket2.Clear();
                        
                        if (data.Length >= 184)
                        {
                            // Keeps data[6..183]: 178 characters, which is 89 bytes. An even count
                            // keeps character pairs aligned for the next packet.
                            for (int i = 6; i < 184; i++)
                            {
                                pakket2.Add(data[i]);
                            }
                            zendACK(17, 0x02);
                        }
                        else
                        {
                            repaet();
                        }
                        AntwoordCounter = 0;
                        return;
                    }
                    // pakket 3
                    else if (data[5] == 0x03)
                    {
                        pakket3.Clear();
                        
                        if (data.Length >= 196)
                        {
                            // Keeps data[6..195]: 190 characters, which is 95 bytes.
                            for (int i = 6; i < 196; i++)
                            {
                                pakket3.Add(data[i]);
                            }
                            zendACK(17, 0x03);
                        }
                        else
                        {
                            repaet();
                        }
                        AntwoordCounter = 0;
                        return;
                    }
                    // pakket 4
                    else if (data[5] == 0x04)
                    {
                        pakket4.Clear();
                        
                        if (data.Length >= 166)
                        {
                            // Keeps data[6..165]: 160 characters, which is 80 bytes.
                            for (int i = 6; i < 166; i++)
                            {
                                pakket4.Add(data[i]);
                            }
                            zendACK(17, 0x04);
                        }
                        else
                        {
                            repaet();
                        }
                        AntwoordCounter = 0;
                        return;
                    }
                    // pakket 5
                    else if (data[5] == 0x05)
                    {
                        pakket5.Clear();
                        
                        if (data.Length >= 142)
                        {
                            // Keeps data[6..141]: 136 characters, which is 68 bytes.
                            for (int i = 6; i < 142; i++)
                            {
                                pakket5.Add(data[i]);
                            }
                           zendACK(17, 0x05);
                        }
                        else
                        {
                            repaet();
                        }
                        AntwoordCounter = 0;
                        return;
                    }
                    // pakket 6
                    else if (data[5] == 0x06)
                    {
                         pakket6.Clear();
                        
                        if (data.Length >= 146 && MD748.CentraleVersie == "1.00")
                        {
                            // MD748.CentraleVersie must already hold the version of the panel
                            // being read. It sets how many characters of packet 6 are kept (140
                            // for "1.00", 144 for "1.01"/"1.02", 145 for anything else). Further
                            // on it also decides which option bytes are decoded. A packet shorter
                            // than its version needs goes to repaet() and nothing is decoded.
                            for (int i = 6; i < 146; i++)
                            {
                                // Version "1.00" keeps data[6..145], 140 characters, which is 70
                                // bytes.
                                pakket6.Add(data[i]);
                            }
                        }
                        else if (data.Length >= 150 && (MD748.CentraleVersie == "1.01" || MD748.CentraleVersie == "1.02"))
                        {
                            // Versions "1.01" and "1.02" keep data[6..149], 144 characters. The
                            // four extra characters hold the two option bytes.
                            for (int i = 6; i < 150; i++)
                            {
                                pakket6.Add(data[i]);
                            }
                        }
                        else if (data.Length >= 151 && (MD748.CentraleVersie != "1.00" && MD748.CentraleVersie != "1.01" && MD748.CentraleVersie != "1.02"))
                        {
                            // Every other version keeps data[6..150], 145 characters. One more
                            // character brings the external input byte into the decoded range.
                            for (int i = 6; i < 151; i++)
                            {
                                pakket6.Add(data[i]);
                            }
                        }
                        else
                        {
                            // Unlike packets 1 to 5, this path returns before AntwoordCounter is
                            // reset and before Fillbuf is rebuilt. The earlier packets stay in
                            // their lists.
                            repaet();
                            return;
                        }

                        // With a 140-character packet 6 (version "1.00") the joined buffer is 5 +
                        // 162 + 178 + 190 + 160 + 136 + 140 = 971 characters. The decoder yields
                        // 482 bytes, so Files holds 487 entries (indices 0..486), and the last
                        // byte read is Files[485]. With 144 characters Files reaches index 488,
                        // and with 145 it reaches 489. That matches the extra option bytes read
                        // for those versions.
                        AntwoordCounter = 0;
                        // Fillbuf is rebuilt from scratch for each complete transfer and cleared
                        // again after decoding.
                        Fillbuf.Clear();
                        // Packet 6 joins whatever pakket1 to pakket5 hold at this moment. They
                        // must have been filled by packets 1 to 5 of the same transfer beforehand.
                        // Nothing here checks their order, origin or length.
                        for (int i = 0; i < pakket1.Count;i++ )
                        {
                            Fillbuf.Add(pakket1[i]);
                        }
                        for (int i = 0; i < pakket2.Count; i++)
                        {
                            Fillbuf.Add(pakket2[i]);
                        }
                        for (int i = 0; i < pakket3.Count; i++)
                        {
                            Fillbuf.Add(pakket3[i]);
                        }
                        for (int i = 0; i < pakket4.Count; i++)
                        {
                            Fillbuf.Add(pakket4[i]);
                        }
                        for (int i = 0; i < pakket5.Count; i++)
                        {
                            Fillbuf.Add(pakket5[i]);
                        }
                        for (int i = 0; i < pakket6.Count; i++)
                        {
                            Fillbuf.Add(pakket6[i]);
                        }
                        // Five leading zeros make Files use the same offsets as the frame itself.
                        // The first decoded byte lands at Files[5], which is where the read index
                        // file starts below.
                        Files.Add(0);
                        Files.Add(0);
                        Files.Add(0);
                        Files.Add(0);
                        Files.Add(0);
                        // Turns pairs of characters back into bytes. The first character of a pair
                        // gives the high nibble as its value minus 64 ('@' is 0, 'A' is 1, up to
                        // 'O' is 15). The second gives the low nibble as its value minus 48 ('0'
                        // is 0 up to '?' is 15). Example: 'A','5' gives (65-64)*16 + (53-48) = 21.
                        // Starting at 5 skips the five padding zeros put in front of pakket1.
                        // Stopping at Count - 2 leaves the last two characters of the joined
                        // buffer undecoded.
                        for (int i = 5; i < Fillbuf.Count() - 2; i += 2)
                        {
                            // Convert.ToByte throws OverflowException when the result falls
                            // outside 0..255. That happens when the first character is above 'O'
                            // (for example 'P' gives 256 or more), or when the pair adds up to a
                            // negative number, such as '@' followed by a character below '0'.
                            byte resultaat = Convert.ToByte((((Fillbuf[i]) - 64) * 16 + ((Fillbuf[i + 1]) - 48)));
                            Files.Add(resultaat);
                        }
                        // Only Files is used from here on.
                        Fillbuf.Clear();

                        // Byte map of Files as read below. 5 is the zone enable bits. 6..133 hold
                        // eight threshold tables of 8 zones x 2 bytes. 134 holds the detection
                        // flags and 135..142 the zone types. 143..222 are the per-zone relay and
                        // open-collector bytes. 223..240 are the nine general relay/OC pairs,
                        // 241..249 the delays and 250..409 the zone names. 410..417 are the two
                        // PINs and 418..437 the panel name. 438..485 hold MaxPPM, zero and 100%
                        // calibration. 486 is skipped, 487..488 are the option bytes, and 489 is
                        // the external input byte.
                        int file = 5;
                        byte[] TeConvterentbyte = new byte[1];
                        TeConvterentbyte[0] = Convert.ToByte(Files[file]);
                        // BitArray built from one byte puts the least significant bit at index 0,
                        // so bit i is zone i + 1. Example: 0x05 enables zones 1 and 3 and disables
                        // the rest.
                        BitArray bits = new BitArray(TeConvterentbyte);

                        for (int i = 0; i < 8; i++) // zone 1 t/m 8
                        {
                            if (bits.Get(i) == false)
                            {
                                exampleEventArgs.MD748.Zone[i].Actief = false;

                            }
                            else
                            {
                                exampleEventArgs.MD748.Zone[i].Actief = true;

                            }

                        }
                        file++;

                        // Open Drempel
                        for (int i = 0; i < 8; i++) // zone 1 t/m 8
                        {
                            // Files[6..21]. Each zone has two bytes, low byte first. Example:
                            // 0x2C, 0x01 gives 44 + 256 = 300.
                            exampleEventArgs.MD748.Zone[i].OpenDrempel = Files[file] + ((Files[file + 1]) * 256);
                            file += 2;

                        }

                        // Nul Drempel
                        for (int i = 0; i < 8; i++) // zone 1 t/m 8
                        {
                            // Files[22..37], same two-byte little-endian form.
                            exampleEventArgs.MD748.Zone[i].NulDrempel = Files[file] + ((Files[file + 1]) * 256);
                            file += 2;
                        }

                        // Alarm 1 Drempel
                        for (int i = 0; i < 8; i++) // zone 1 t/m 8
                        {
                            // Files[38..53]. This raw value is converted to Alarm1PPM further
                            // down.
                            exampleEventArgs.MD748.Zone[i].Alarm1Drempel = Files[file] + ((Files[file + 1]) * 256);
                            file += 2;
                        }

                        // Alarm 2 Drempel
                        for (int i = 0; i < 8; i++) // zone 1 t/m 8
                        {
                            // Files[54..69], the raw source of Alarm2PPM.
                            exampleEventArgs.MD748.Zone[i].Alarm2Drempel = Files[file] + ((Files[file + 1]) * 256);
                            file += 2;
                        }

                        // Alarm 3 Drempel
                        for (int i = 0; i < 8; i++) // zone 1 t/m 8
                        {
                            // Files[70..85], the raw source of Alarm3PPM.
                            exampleEventArgs.MD748.Zone[i].Alarm3Drempel = Files[file] + ((Files[file + 1]) * 256);
                            file += 2;
                        }

                        // Alarm 4 Drempel
                        for (int i = 0; i < 8; i++) // zone 1 t/m 8
                        {
                            // Files[86..101], the raw source of Alarm4PPM.
                            exampleEventArgs.MD748.Zone[i].Alarm4Drempel = Files[file] + ((Files[file + 1]) * 256);
                            file += 2;
                        }

                        // 100% Drempel
                        for (int i = 0; i < 8; i++) // zone 1 t/m 8
                        {
                            // Files[102..117].
                            exampleEventArgs.MD748.Zone[i].HonderdDrempel = Files[file] + ((Files[file + 1]) * 256);
                            file += 2;
                        }

                        // kort drempel
                        for (int i = 0; i < 8; i++) // zone 1 t/m 8
                        {
                            // Files[118..133]. After this loop file is 134.
                            exampleEventArgs.MD748.Zone[i].KortDrempel = Files[file] + ((Files[file + 1]) * 256);
                            file += 2;
                        }

                        // Files[134]: bit 0 gives DetectieVoeding and bit 1 gives
                        // DetectieBatterij. Bits 2 to 7 are ignored.
                        TeConvterentbyte[0] = Convert.ToByte(Files[file]);
                        bits = new BitArray(TeConvterentbyte);
                        for (int i = 0; i < 2; i++)
                        {
                            if (bits.Get(i) == false)
                            {
                                switch (i)
                                {
                                    case 0:
                                        exampleEventArgs.MD748.DetectieVoeding = false;
                                        break;
                                    case 1:
                                        exampleEventArgs.MD748.DetectieBatterij = false;
                                        break;
                                    default:
                                        break;

                                }

                            }
                            else
                            {
                                switch (i)
                                {
                                    case 0:
                                        exampleEventArgs.MD748.DetectieVoeding = true;
                                        break;
                                    case 1:
                                        exampleEventArgs.MD748.DetectieBatterij = true;
                                        break;
                                    default:
                                        break;
                                }

                            }

                        }
                        file++;

                        // Zone Type
                        for (int i = 0; i < 8; i++) // zone 1 t/m 8
                        {
                            // One byte per zone at Files[135..142]. Only bit 0 is used; the other
                            // seven bits do not affect TypeZone.
                            TeConvterentbyte[0] = Convert.ToByte(Files[file]);
                            bits = new BitArray(TeConvterentbyte);
                            if (bits.Get(0) == false)
                            {
                                exampleEventArgs.MD748.Zone[i].TypeZone = false;
                            }
                            else
                            {
                                exampleEventArgs.MD748.Zone[i].TypeZone = true;
                            }

                            file++;
                        }
                        
                        // 1A_relay_standing
                        for (int i = 0; i < 8; i++) // zone 1 t/m 8
                        {
                            // Alarm 1 relays, one byte per zone at Files[143..150]. Bits 0 to 6
                            // map to Relais1 to Relais7, and bit 7 is never read.
                            TeConvterentbyte[0] = Convert.ToByte(Files[file]);
                            bits = new BitArray(TeConvterentbyte);
                            for (int j = 0; j < 7; j++)
                            {
                                if (bits.Get(j) == false)
                                {
                                    switch (j)
                                    {
                                        case 0:
                                            exampleEventArgs.MD748.Zone[i].Alarm1Stuuring.Relais1 = false;
                                            break;
                                        case 1:
                                            exampleEventArgs.MD748.Zone[i].Alarm1Stuuring.Relais2 = false;
                                            break;
                                        case 2:
                                            exampleEventArgs.MD748.Zone[i].Alarm1Stuuring.Relais3 = false;
                                            break;
                                        case 3:
                                            exampleEventArgs.MD748.Zone[i].Alarm1Stuuring.Relais4 = false;
                                            break;
                                        case 4:
                                            exampleEventArgs.MD748.Zone[i].Alarm1Stuuring.Relais5 = false;
                                            break;
                                        case 5:
                                            exampleEventArgs.MD748.Zone[i].Alarm1Stuuring.Relais6 = false;
                                            break;
                                        case 6:
                                            exampleEventArgs.MD748.Zone[i].Alarm1Stuuring.Relais7 = false;
                                            break;
                                        default:
                                            break;

                                    }

                                }
                                else
                                {
                                    switch (j)
                                    {
                                        case 0:
                                            exampleEventArgs.MD748.Zone[i].Alarm1Stuuring.Relais1 = true;
                                            break;
                                        case 1:
                                            exampleEventArgs.MD748.Zone[i].Alarm1Stuuring.Relais2 = true;
                                            break;
                                        case 2:
                                            exampleEventArgs.MD748.Zone[i].Alarm1Stuuring.Relais3 = true;
                                            break;
                                        case 3:
                                            exampleEventArgs.MD748.Zone[i].Alarm1Stuuring.Relais4 = true;
                                            break;
                                        case 4:
                                            exampleEventArgs.MD748.Zone[i].Alarm1Stuuring.Relais5 = true;
                                            break;
                                        case 5:
                                            exampleEventArgs.MD748.Zone[i].Alarm1Stuuring.Relais6 = true;
                                            break;
                                        case 6:
                                            exampleEventArgs.MD748.Zone[i].Alarm1Stuuring.Relais7 = true;
                                            break;
                                        default:
                                            break;
                                    }

                                }

                            }

                            file++;
                        }

                        // 1B_Open_Collector
                        for (int i = 0; i < 8; i++) // zone 1 t/m 8
                        {
                            // Alarm 1 open collectors, one byte per zone at Files[151..158]. Bit 0
                            // maps to OpenCollector1 and bit 1 to OpenCollector2; bits 2 to 7 are
                            // ignored.
                            TeConvterentbyte[0] = Convert.ToByte(Files[file]);
                            bits = new BitArray(TeConvterentbyte);
                            for (int j = 0; j < 2; j++)
                            {
                                if (bits.Get(j) == false)
                                {
                                    switch (j)
                                    {
                                        case 0:
                                            exampleEventArgs.MD748.Zone[i].Alarm1Stuuring.OpenCollector1 = false;
                                            break;
                                        case 1:
                                            exampleEventArgs.MD748.Zone[i].Alarm1Stuuring.OpenCollector2 = false;
                                            break;
                                        default:
                                            break;
                                    }

                                }
                                else
                                {
                                    switch (j)
                                    {
                                        case 0:
                                            exampleEventArgs.MD748.Zone[i].Alarm1Stuuring.OpenCollector1 = true;
                                            break;
                                        case 1:
                                            exampleEventArgs.MD748.Zone[i].Alarm1Stuuring.OpenCollector2 = true;
                                            break;
                                        default:
                                            break;
                                    }

                                }

                            }
                            file++;
                        }

                        // 2A_relay_standing
                        for (int i = 0; i < 8; i++) // zone 1 t/m 8
                        {
                            // Alarm 2 relays at Files[159..166], bits 0 to 6 to Relais1 to
                            // Relais7.
                            TeConvterentbyte[0] = Convert.ToByte(Files[file]);
                            bits = new BitArray(TeConvterentbyte);
                            for (int j = 0; j < 7; j++)
                            {
                                if (bits.Get(j) == false)
                                {
                                    switch (j)
                                    {
                                        case 0:
                                            exampleEventArgs.MD748.Zone[i].Alarm2Stuuring.Relais1 = false;
                                            break;
                                        case 1:
                                            exampleEventArgs.MD748.Zone[i].Alarm2Stuuring.Relais2 = false;
                                            break;
                                        case 2:
                                            exampleEventArgs.MD748.Zone[i].Alarm2Stuuring.Relais3 = false;
                                            break;
                                        case 3:
                                            exampleEventArgs.MD748.Zone[i].Alarm2Stuuring.Relais4 = false;
                                            break;
                                        case 4:
                                            exampleEventArgs.MD748.Zone[i].Alarm2Stuuring.Relais5 = false;
                                            break;
                                        case 5:
                                            exampleEventArgs.MD748.Zone[i].Alarm2Stuuring.Relais6 = false;
                                            break;
                                        case 6:
                                            exampleEventArgs.MD748.Zone[i].Alarm2Stuuring.Relais7 = false;
                                            break;
                                        default:
                                            break;
                                    }

                                }
                                else
                                {
                                    switch (j)
                                    {
                                        case 0:
                                            exampleEventArgs.MD748.Zone[i].Alarm2Stuuring.Relais1 = true;
                                            break;
                                        case 1:
                                            exampleEventArgs.MD748.Zone[i].Alarm2Stuuring.Relais2 = true;
                                            break;
                                        case 2:
                                            exampleEventArgs.MD748.Zone[i].Alarm2Stuuring.Relais3 = true;
                                            break;
                                        case 3:
                                            exampleEventArgs.MD748.Zone[i].Alarm2Stuuring.Relais4 = true;
                                            break;
                                        case 4:
                                            exampleEventArgs.MD748.Zone[i].Alarm2Stuuring.Relais5 = true;
                                            break;
                                        case 5:
                                            exampleEventArgs.MD748.Zone[i].Alarm2Stuuring.Relais6 = true;
                                            break;
                                        case 6:
                                            exampleEventArgs.MD748.Zone[i].Alarm2Stuuring.Relais7 = true;
                                            break;
                                        default:
                                            break;
                                    }

                                }

                            }
                            file++;
                        }

                        // 2B_Open_Collector
                        for (int i = 0; i < 8; i++) // zone 1 t/m 8
                        {
                            // Alarm 2 open collectors at Files[167..174], bits 0 and 1 only.
                            TeConvterentbyte[0] = Convert.ToByte(Files[file]);
                            bits = new BitArray(TeConvterentbyte);
                            for (int j = 0; j < 2; j++)
                            {
                                if (bits.Get(j) == false)
                                {
                                    switch (j)
                                    {
                                        case 0:
                                            exampleEventArgs.MD748.Zone[i].Alarm2Stuuring.OpenCollector1 = false;
                                            break;
                                        case 1:
                                            exampleEventArgs.MD748.Zone[i].Alarm2Stuuring.OpenCollector2 = false;
                                            break;
                                        default:
                                            break;
                                    }

                                }
                                else
                                {
                                   switch (j)
                                    {
                                        case 0:
                                            exampleEventArgs.MD748.Zone[i].Alarm2Stuuring.OpenCollector1 = true;
                                            break;
                                        case 1:
                                            exampleEventArgs.MD748.Zone[i].Alarm2Stuuring.OpenCollector2 = true;
                                            break;
                                        default:
                                            break;
                                    }

                                }

                            }
                            file++;
                        }
                        

                        // 3A_relay_standing
                        for (int i = 0; i < 8; i++) // zone 1 t/m 8
                        {
                            // Alarm 3 relays at Files[175..182], bits 0 to 6.
                            TeConvterentbyte[0] = Convert.ToByte(Files[file]);
                            bits = new BitArray(TeConvterentbyte);
                            for (int j = 0; j < 7; j++)
                            {
                                if (bits.Get(j) == false)
                                {
                                    switch (j)
                                    {
                                        case 0:
                                            exampleEventArgs.MD748.Zone[i].Alarm3Stuuring.Relais1 = false;
                                            break;
                                        case 1:
                                            exampleEventArgs.MD748.Zone[i].Alarm3Stuuring.Relais2 = false;
                                            break;
                                        case 2:
                                            exampleEventArgs.MD748.Zone[i].Alarm3Stuuring.Relais3 = false;
                                            break;
                                        case 3:
                                            exampleEventArgs.MD748.Zone[i].Alarm3Stuuring.Relais4 = false;
                                            break;
                                        case 4:
                                            exampleEventArgs.MD748.Zone[i].Alarm3Stuuring.Relais5 = false;
                                            break;
                                        case 5:
                                            exampleEventArgs.MD748.Zone[i].Alarm3Stuuring.Relais6 = false;
                                            break;
                                        case 6:
                                            exampleEventArgs.MD748.Zone[i].Alarm3Stuuring.Relais7 = false;
                                            break;
                                        default:
                                            break;
                                    }

                                }
                                else
                                {
                                    switch (j)
                                    {
                                        case 0:
                                            exampleEventArgs.MD748.Zone[i].Alarm3Stuuring.Relais1 = true;
                                            break;
                                        case 1:
                                            exampleEventArgs.MD748.Zone[i].Alarm3Stuuring.Relais2 = true;
                                            break;
                                        case 2:
                                            exampleEventArgs.MD748.Zone[i].Alarm3Stuuring.Relais3 = true;
                                            break;
                                        case 3:
                                            exampleEventArgs.MD748.Zone[i].Alarm3Stuuring.Relais4 = true;
                                            break;
                                        case 4:
                                            exampleEventArgs.MD748.Zone[i].Alarm3Stuuring.Relais5 = true;
                                            break;
                                        case 5:
                                            exampleEventArgs.MD748.Zone[i].Alarm3Stuuring.Relais6 = true;
                                            break;
                                        case 6:
                                            exampleEventArgs.MD748.Zone[i].Alarm3Stuuring.Relais7 = true;
                                            break;
                                        default:
                                            break;
                                    }

                                }

                            }
                            file++;
                        }

                        // 3B_Open_Collector
                        for (int i = 0; i < 8; i++) // zone 1 t/m 8
                        {
                            // Alarm 3 open collectors at Files[183..190], bits 0 and 1.
                            TeConvterentbyte[0] = Convert.ToByte(Files[file]);
                            bits = new BitArray(TeConvterentbyte);
                            for (int j = 0; j < 2; j++)
                            {
                                if (bits.Get(j) == false)
                                {
                                    switch (j)
                                    {
                                        case 0:
                                            exampleEventArgs.MD748.Zone[i].Alarm3Stuuring.OpenCollector1 = false;
                                            break;
                                        case 1:
                                            exampleEventArgs.MD748.Zone[i].Alarm3Stuuring.OpenCollector2 = false;
                                            break;
                                        default:
                                            break;
                                    }

                                }
                                else
                                {
                                    switch (j)
                                    {
                                        case 0:
                                            exampleEventArgs.MD748.Zone[i].Alarm3Stuuring.OpenCollector1 = true;
                                            break;
                                        case 1:
                                            exampleEventArgs.MD748.Zone[i].Alarm3Stuuring.OpenCollector2 = true;
                                            break;
                                        default:
                                            break;
                                    }

                                }


                            }
                            file++;
                        }

                        // 4A_relay_standing
                        for (int i = 0; i < 8; i++) // zone 1 t/m 8
                        {
                            // Alarm 4 relays at Files[191..198], bits 0 to 6.
                            TeConvterentbyte[0] = Convert.ToByte(Files[file]);
                            bits = new BitArray(TeConvterentbyte);
                            for (int j = 0; j < 7; j++)
                            {
                                if (bits.Get(j) == false)
                                {
                                    switch (j)
                                    {
                                        case 0:
                                            exampleEventArgs.MD748.Zone[i].Alarm4Stuuring.Relais1 = false;
                                            break;
                                        case 1:
                                            exampleEventArgs.MD748.Zone[i].Alarm4Stuuring.Relais2 = false;
                                            break;
                                        case 2:
                                            exampleEventArgs.MD748.Zone[i].Alarm4Stuuring.Relais3 = false;
                                            break;
                                        case 3:
                                            exampleEventArgs.MD748.Zone[i].Alarm4Stuuring.Relais4 = false;
                                            break;
                                        case 4:
                                            exampleEventArgs.MD748.Zone[i].Alarm4Stuuring.Relais5 = false;
                                            break;
                                        case 5:
                                            exampleEventArgs.MD748.Zone[i].Alarm4Stuuring.Relais6 = false;
                                            break;
                                        case 6:
                                            exampleEventArgs.MD748.Zone[i].Alarm4Stuuring.Relais7 = false;
                                            break;
                                        default:
                                            break;
                                    }

                                }
                                else
                                {
                                    switch (j)
                                    {
                                        case 0:
                                            exampleEventArgs.MD748.Zone[i].Alarm4Stuuring.Relais1 = true;
                                            break;
                                        case 1:
                                            exampleEventArgs.MD748.Zone[i].Alarm4Stuuring.Relais2 = true;
                                            break;
                                        case 2:
                                            exampleEventArgs.MD748.Zone[i].Alarm4Stuuring.Relais3 = true;
                                            break;
                                        case 3:
                                            exampleEventArgs.MD748.Zone[i].Alarm4Stuuring.Relais4 = true;
                                            break;
                                        case 4:
                                            exampleEventArgs.MD748.Zone[i].Alarm4Stuuring.Relais5 = true;
                                            break;
                                        case 5:
                                            exampleEventArgs.MD748.Zone[i].Alarm4Stuuring.Relais6 = true;
                                            break;
                                        case 6:
                                            exampleEventArgs.MD748.Zone[i].Alarm4Stuuring.Relais7 = true;
                                            break;
                                        default:
                                            break;
                                    }

                                }

                            }
                            file++;
                        }

                        // 4B_Open_Collector
                        for (int i = 0; i < 8; i++) // zone 1 t/m 8
                        {
                            // Alarm 4 open collectors at Files[199..206], bits 0 and 1.
                            TeConvterentbyte[0] = Convert.ToByte(Files[file]);
                            bits = new BitArray(TeConvterentbyte);
                            for (int j = 0; j < 2; j++)
                            {
                                if (bits.Get(j) == false)
                                {
                                    switch (j)
                                    {
                                        case 0:
                                            exampleEventArgs.MD748.Zone[i].Alarm4Stuuring.OpenCollector1 = false;
                                            break;
                                        case 1:
                                            exampleEventArgs.MD748.Zone[i].Alarm4Stuuring.OpenCollector2 = false;
                                            break;
                                        default:
                                            break;
                                    }

                                }
                                else
                                {
                                    switch (j)
                                    {
                                        case 0:
                                            exampleEventArgs.MD748.Zone[i].Alarm4Stuuring.OpenCollector1 = true;
                                            break;
                                        case 1:
                                            exampleEventArgs.MD748.Zone[i].Alarm4Stuuring.OpenCollector2 = true;
                                            break;
                                        default:
                                            break;
                                    }

                                }

                            }
                            file++;
                        }

                        // 5A_relay_standing
                        for (int i = 0; i < 8; i++) // zone 1 t/m 8
                        {
                            // Fault relays at Files[207..214], bits 0 to 6 to FoutStuuring Relais1
                            // to Relais7.
                            TeConvterentbyte[0] = Convert.ToByte(Files[file]);
                            bits = new BitArray(TeConvterentbyte);
                            for (int j = 0; j < 7; j++)
                            {
                                if (bits.Get(j) == false)
                                {
                                    switch (j)
                                    {
                                        case 0:
                                            exampleEventArgs.MD748.Zone[i].FoutStuuring.Relais1 = false;
                                            break;
                                        case 1:
                                            exampleEventArgs.MD748.Zone[i].FoutStuuring.Relais2 = false;
                                            break;
                                        case 2:
                                            exampleEventArgs.MD748.Zone[i].FoutStuuring.Relais3 = false;
                                            break;
                                        case 3:
                                            exampleEventArgs.MD748.Zone[i].FoutStuuring.Relais4 = false;
                                            break;
                                        case 4:
                                            exampleEventArgs.MD748.Zone[i].FoutStuuring.Relais5 = false;
                                            break;
                                        case 5:
                                            exampleEventArgs.MD748.Zone[i].FoutStuuring.Relais6 = false;
                                            break;
                                        case 6:
                                            exampleEventArgs.MD748.Zone[i].FoutStuuring.Relais7 = false;
                                            break;
                                        default:
                                            break;
                                    }

                                }
                                else
                                {
                                    switch (j)
                                    {
                                        case 0:
                                            exampleEventArgs.MD748.Zone[i].FoutStuuring.Relais1 = true;
                                            break;
                                        case 1:
                                            exampleEventArgs.MD748.Zone[i].FoutStuuring.Relais2 = true;
                                            break;
                                        case 2:
                                            exampleEventArgs.MD748.Zone[i].FoutStuuring.Relais3 = true;
                                            break;
                                        case 3:
                                            exampleEventArgs.MD748.Zone[i].FoutStuuring.Relais4 = true;
                                            break;
                                        case 4:
                                            exampleEventArgs.MD748.Zone[i].FoutStuuring.Relais5 = true;
                                            break;
                                        case 5:
                                            exampleEventArgs.MD748.Zone[i].FoutStuuring.Relais6 = true;
                                            break;
                                        case 6:
                                            exampleEventArgs.MD748.Zone[i].FoutStuuring.Relais7 = true;
                                            break;
                                        default:
                                            break;
                                    }

                                }

                            }
                            file++;
                        }

                        // 5B_Open_Collector
                        for (int i = 0; i < 8; i++) // zone 1 t/m 8
                        {
                            // Fault open collectors at Files[215..222]. After this loop file is
                            // 223.
                            TeConvterentbyte[0] = Convert.ToByte(Files[file]);
                            bits = new BitArray(TeConvterentbyte);
                            for (int j = 0; j < 2; j++)
                            {
                                if (bits.Get(j) == false)
                                {
                                    switch (j)
                                    {
                                        case 0:
                                            exampleEventArgs.MD748.Zone[i].FoutStuuring.OpenCollector1 = false;
                                            break;
                                        case 1:
                                            exampleEventArgs.MD748.Zone[i].FoutStuuring.OpenCollector2 = false;
                                            break;
                                        default:
                                            break;
                                    }

                                }
                                else
                                {
                                    switch (j)
                                    {
                                        case 0:
                                            exampleEventArgs.MD748.Zone[i].FoutStuuring.OpenCollector1 = true;
                                            break;
                                        case 1:
                                            exampleEventArgs.MD748.Zone[i].FoutStuuring.OpenCollector2 = true;
                                            break;
                                        default:
                                            break;
                                    }

                                }

                            }
                            file++;
                        }
                        
                        
                        // Alg_alarm_standing
                        TeConvterentbyte[0] = Convert.ToByte(Files[file]);
                        // From here each function is panel-wide and takes a relay byte then an
                        // open-collector byte. AlgAlarmStuuring relays come from Files[223], bits
                        // 0 to 6.
                        bits = new BitArray(TeConvterentbyte);
                       for (int j = 0; j < 7; j++)
                       {
                           if (bits.Get(j) == false)
                           {
                               switch (j)
                               {
                                   case 0:
                                       exampleEventArgs.MD748.AlgAlarmStuuring.Relais1 = false;
                                       break;
                                   case 1:
                                       exampleEventArgs.MD748.AlgAlarmStuuring.Relais2 = false;
                                       break;
                                   case 2:
                                       exampleEventArgs.MD748.AlgAlarmStuuring.Relais3 = false;
                                       break;
                                   case 3:
                                       exampleEventArgs.MD748.AlgAlarmStuuring.Relais4 = false;
                                       break;
                                   case 4:
                                       exampleEventArgs.MD748.AlgAlarmStuuring.Relais5 = false;
                                       break;
                                   case 5:
                                       exampleEventArgs.MD748.AlgAlarmStuuring.Relais6 = false;
                                       break;
                                   case 6:
                                       exampleEventArgs.MD748.AlgAlarmStuuring.Relais7 = false;
                                       break;
                                   default:
                                       break;
                               }

                           }
                           else
                           {
                               switch (j)
                               {
                                   case 0:
                                       exampleEventArgs.MD748.AlgAlarmStuuring.Relais1 = true;
                                       break;
                                   case 1:
                                       exampleEventArgs.MD748.AlgAlarmStuuring.Relais2 = true;
                                       break;
                                   case 2:
                                       exampleEventArgs.MD748.AlgAlarmStuuring.Relais3 = true;
                                       break;
                                   case 3:
                                       exampleEventArgs.MD748.AlgAlarmStuuring.Relais4 = true;
                                       break;
                                   case 4:
                                       exampleEventArgs.MD748.AlgAlarmStuuring.Relais5 = true;
                                       break;
                                   case 5:
                                       exampleEventArgs.MD748.AlgAlarmStuuring.Relais6 = true;
                                       break;
                                   case 6:
                                       exampleEventArgs.MD748.AlgAlarmStuuring.Relais7 = true;
                                       break;
                                   default:
                                       break;
                               }

                           }

                       }
                        file++;
                        // Files[224], bits 0 and 1 for AlgAlarmStuuring OpenCollector1 and
                        // OpenCollector2.
                        TeConvterentbyte[0] = Convert.ToByte(Files[file]);
                        bits = new BitArray(TeConvterentbyte);
                        for (int j = 0; j < 2; j++)
                        {
                            if (bits.Get(j) == false)
                            {
                                switch (j)
                                {
                                    case 0:
                                        exampleEventArgs.MD748.AlgAlarmStuuring.OpenCollector1 = false;
                                        break;
                                    case 1:
                                        exampleEventArgs.MD748.AlgAlarmStuuring.OpenCollector2 = false;
                                        break;
                                    default:
                                        break;
                                }

                            }
                            else
                            {
                                switch (j)
                                {
                                    case 0:
                                        exampleEventArgs.MD748.AlgAlarmStuuring.OpenCollector1 = true;
                                        break;
                                    case 1:
                                        exampleEventArgs.MD748.AlgAlarmStuuring.OpenCollector2 = true;
                                        break;
                                    default:
                                        break;
                                }

                            }

                        }
                        file++;


                        // Alg_storing_standing
                        TeConvterentbyte[0] = Convert.ToByte(Files[file]);
                        // Files[225], AlgFoutStuuring relays, bits 0 to 6.
                        bits = new BitArray(TeConvterentbyte);
                        for (int j = 0; j < 7; j++)
                        {
                            if (bits.Get(j) == false)
                            {
                                switch (j)
                                {
                                    case 0:
                                        exampleEventArgs.MD748.AlgFoutStuuring.Relais1 = false;
                                        break;
                                    case 1:
                                        exampleEventArgs.MD748.AlgFoutStuuring.Relais2 = false;
                                        break;
                                    case 2:
                                        exampleEventArgs.MD748.AlgFoutStuuring.Relais3 = false;
                                        break;
                                    case 3:
                                        exampleEventArgs.MD748.AlgFoutStuuring.Relais4 = false;
                                        break;
                                    case 4:
                                        exampleEventArgs.MD748.AlgFoutStuuring.Relais5 = false;
                                        break;
                                    case 5:
                                        exampleEventArgs.MD748.AlgFoutStuuring.Relais6 = false;
                                        break;
                                    case 6:
                                        exampleEventArgs.MD748.AlgFoutStuuring.Relais7 = false;
                                        break;
                                    default:
                                        break;
                                }

                            }
                            else
                            {
                                switch (j)
                                {
                                    case 0:
                                        exampleEventArgs.MD748.AlgFoutStuuring.Relais1 = true;
                                        break;
                                    case 1:
                                        exampleEventArgs.MD748.AlgFoutStuuring.Relais2 = true;
                                        break;
                                    case 2:
                                        exampleEventArgs.MD748.AlgFoutStuuring.Relais3 = true;
                                        break;
                                    case 3:
                                        exampleEventArgs.MD748.AlgFoutStuuring.Relais4 = true;
                                        break;
                                    case 4:
                                        exampleEventArgs.MD748.AlgFoutStuuring.Relais5 = true;
                                        break;
                                    case 5:
                                        exampleEventArgs.MD748.AlgFoutStuuring.Relais6 = true;
                                        break;
                                    case 6:
                                        exampleEventArgs.MD748.AlgFoutStuuring.Relais7 = true;
                                        break;
                                    default:
                                        break;
                                }

                            }

                        }
                        file++;
                        // Files[226], AlgFoutStuuring open collectors.
                        TeConvterentbyte[0] = Convert.ToByte(Files[file]);
                        bits = new BitArray(TeConvterentbyte);
                        for (int j = 0; j < 2; j++)
                        {
                            if (bits.Get(j) == false)
                            {
                                switch (j)
                                {
                                    case 0:
                                        exampleEventArgs.MD748.AlgFoutStuuring.OpenCollector1 = false;
                                        break;
                                    case 1:
                                        exampleEventArgs.MD748.AlgFoutStuuring.OpenCollector2 = false;
                                        break;
                                    default:
                                        break;
                                }

                            }
                            else
                            {
                                switch (j)
                                {
                                    case 0:
                                        exampleEventArgs.MD748.AlgFoutStuuring.OpenCollector1 = true;
                                        break;
                                    case 1:
                                        exampleEventArgs.MD748.AlgFoutStuuring.OpenCollector2 = true;
                                        break;
                                    default:
                                        break;
                                }

                            }

                        }
                        file++;
                        



                        // Voedings_fout_standing
                        TeConvterentbyte[0] = Convert.ToByte(Files[file]);
                        // Files[227], VoedingsFoutStuuring relays.
                        bits = new BitArray(TeConvterentbyte);
                        for (int j = 0; j < 7; j++)
                        {
                            if (bits.Get(j) == false)
                            {
                                switch (j)
                                {
                                    case 0:
                                        exampleEventArgs.MD748.VoedingsFoutStuuring.Relais1 = false;
                                        break;
                                    case 1:
                                        exampleEventArgs.MD748.VoedingsFoutStuuring.Relais2 = false;
                                        break;
                                    case 2:
                                        exampleEventArgs.MD748.VoedingsFoutStuuring.Relais3 = false;
                                        break;
                                    case 3:
                                        exampleEventArgs.MD748.VoedingsFoutStuuring.Relais4 = false;
                                        break;
                                    case 4:
                                        exampleEventArgs.MD748.VoedingsFoutStuuring.Relais5 = false;
                                        break;
                                    case 5:
                                        exampleEventArgs.MD748.VoedingsFoutStuuring.Relais6 = false;
                                        break;
                                    case 6:
                                        exampleEventArgs.MD748.VoedingsFoutStuuring.Relais7 = false;
                                        break;
                                    default:
                                        break;
                                }

                            }
                            else
                            {
                                switch (j)
                                {
                                    case 0:
                                        exampleEventArgs.MD748.VoedingsFoutStuuring.Relais1 = true;
                                        break;
                                    case 1:
                                        exampleEventArgs.MD748.VoedingsFoutStuuring.Relais2 = true;
                                        break;
                                    case 2:
                                        exampleEventArgs.MD748.VoedingsFoutStuuring.Relais3 = true;
                                        break;
                                    case 3:
                                        exampleEventArgs.MD748.VoedingsFoutStuuring.Relais4 = true;
                                        break;
                                    case 4:
                                        exampleEventArgs.MD748.VoedingsFoutStuuring.Relais5 = true;
                                        break;
                                    case 5:
                                        exampleEventArgs.MD748.VoedingsFoutStuuring.Relais6 = true;
                                        break;
                                    case 6:
                                        exampleEventArgs.MD748.VoedingsFoutStuuring.Relais7 = true;
                                        break;
                                    default:
                                        break;
                                }

                            }

                        }
                        file++;
                        // Files[228], VoedingsFoutStuuring open collectors.
                        TeConvterentbyte[0] = Convert.ToByte(Files[file]);
                        bits = new BitArray(TeConvterentbyte);
                        for (int j = 0; j < 2; j++)
                        {
                            if (bits.Get(j) == false)
                            {
                                switch (j)
                                {
                                    case 0:
                                        exampleEventArgs.MD748.VoedingsFoutStuuring.OpenCollector1 = false;
                                        break;
                                    case 1:
                                        exampleEventArgs.MD748.VoedingsFoutStuuring.OpenCollector2 = false;
                                        break;
                                    default:
                                        break;
                                }

                            }
                            else
                            {
                                switch (j)
                                {
                                    case 0:
                                        exampleEventArgs.MD748.VoedingsFoutStuuring.OpenCollector1 = true;
                                        break;
                                    case 1:
                                        exampleEventArgs.MD748.VoedingsFoutStuuring.OpenCollector2 = true;
                                        break;
                                    default:
                                        break;
                                }

                            }

                        }
                        file++;
                        
                        
                        // On/Of_standing
                        TeConvterentbyte[0] = Convert.ToByte(Files[file]);
                        // Files[229], OnOfStuuring relays.
                        bits = new BitArray(TeConvterentbyte);
                        for (int j = 0; j < 7; j++)
                        {
                            if (bits.Get(j) == false)
                            {
                                switch (j)
                                {
                                    case 0:
                                        exampleEventArgs.MD748.OnOfStuuring.Relais1 = false;
                                        break;
                                    case 1:
                                        exampleEventArgs.MD748.OnOfStuuring.Relais2 = false;
                                        break;
                                    case 2:
                                        exampleEventArgs.MD748.OnOfStuuring.Relais3 = false;
                                        break;
                                    case 3:
                                        exampleEventArgs.MD748.OnOfStuuring.Relais4 = false;
                                        break;
                                    case 4:
                                        exampleEventArgs.MD748.OnOfStuuring.Relais5 = false;
                                        break;
                                    case 5:
                                        exampleEventArgs.MD748.OnOfStuuring.Relais6 = false;
                                        break;
                                    case 6:
                                        exampleEventArgs.MD748.OnOfStuuring.Relais7 = false;
                                        break;
                                    default:
                                        break;
                                }

                            }
                            else
                            {
                                switch (j)
                                {
                                    case 0:
                                        exampleEventArgs.MD748.OnOfStuuring.Relais1 = true;
                                        break;
                                    case 1:
                                        exampleEventArgs.MD748.OnOfStuuring.Relais2 = true;
                                        break;
                                    case 2:
                                        exampleEventArgs.MD748.OnOfStuuring.Relais3 = true;
                                        break;
                                    case 3:
                                        exampleEventArgs.MD748.OnOfStuuring.Relais4 = true;
                                        break;
                                    case 4:
                                        exampleEventArgs.MD748.OnOfStuuring.Relais5 = true;
                                        break;
                                    case 5:
                                        exampleEventArgs.MD748.OnOfStuuring.Relais6 = true;
                                        break;
                                    case 6:
                                        exampleEventArgs.MD748.OnOfStuuring.Relais7 = true;
                                        break;
                                    default:
                                        break;
                                }

                            }

                        }
                        file++;
                        // Files[230], OnOfStuuring open collectors.
                        TeConvterentbyte[0] = Convert.ToByte(Files[file]);
                        bits = new BitArray(TeConvterentbyte);
                        for (int j = 0; j < 2; j++)
                        {
                            if (bits.Get(j) == false)
                            {
                                switch (j)
                                {
                                    case 0:
                                        exampleEventArgs.MD748.OnOfStuuring.OpenCollector1 = false;
                                        break;
                                    case 1:
                                        exampleEventArgs.MD748.OnOfStuuring.OpenCollector2 = false;
                                        break;
                                    default:
                                        break;
                                }

                            }
                            else
                            {
                                switch (j)
                                {
                                    case 0:
                                        exampleEventArgs.MD748.OnOfStuuring.OpenCollector1 = true;
                                        break;
                                    case 1:
                                        exampleEventArgs.MD748.OnOfStuuring.OpenCollector2 = true;
                                        break;
                                    default:
                                        break;
                                }

                            }

                        }
                        file++;
                        

                        // Reset_sturing_standing
                        TeConvterentbyte[0] = Convert.ToByte(Files[file]);
                        // Files[231], ResetSturing relays.
                        bits = new BitArray(TeConvterentbyte);
                        for (int j = 0; j < 7; j++)
                        {
                            if (bits.Get(j) == false)
                            {
                                switch (j)
                                {
                                    case 0:
                                        exampleEventArgs.MD748.ResetSturing.Relais1 = false;
                                        break;
                                    case 1:
                                        exampleEventArgs.MD748.ResetSturing.Relais2 = false;
                                        break;
                                    case 2:
                                        exampleEventArgs.MD748.ResetSturing.Relais3 = false;
                                        break;
                                    case 3:
                                        exampleEventArgs.MD748.ResetSturing.Relais4 = false;
                                        break;
                                    case 4:
                                        exampleEventArgs.MD748.ResetSturing.Relais5 = false;
                                        break;
                                    case 5:
                                        exampleEventArgs.MD748.ResetSturing.Relais6 = false;
                                        break;
                                    case 6:
                                        exampleEventArgs.MD748.ResetSturing.Relais7 = false;
                                        break;
                                    default:
                                        break;
                                }

                            }
                            else
                            {
                                switch (j)
                                {
                                    case 0:
                                        exampleEventArgs.MD748.ResetSturing.Relais1 = true;
                                        break;
                                    case 1:
                                        exampleEventArgs.MD748.ResetSturing.Relais2 = true;
                                        break;
                                    case 2:
                                        exampleEventArgs.MD748.ResetSturing.Relais3 = true;
                                        break;
                                    case 3:
                                        exampleEventArgs.MD748.ResetSturing.Relais4 = true;
                                        break;
                                    case 4:
                                        exampleEventArgs.MD748.ResetSturing.Relais5 = true;
                                        break;
                                    case 5:
                                        exampleEventArgs.MD748.ResetSturing.Relais6 = true;
                                        break;
                                    case 6:
                                        exampleEventArgs.MD748.ResetSturing.Relais7 = true;
                                        break;
                                    default:
                                        break;
                                }

                            }

                        }
                        file++;
                        // Files[232], ResetSturing open collectors.
                        TeConvterentbyte[0] = Convert.ToByte(Files[file]);
                        bits = new BitArray(TeConvterentbyte);
                        for (int j = 0; j < 2; j++)
                        {
                            if (bits.Get(j) == false)
                            {
                                switch (j)     // Relay_type
                                {
                                    case 0:
                                        exampleEventArgs.MD748.ResetSturing.OpenCollector1 = false;
                                        break;
                                    case 1:
                                        exampleEventArgs.MD748.ResetSturing.OpenCollector2 = false;
                                        break;
                                    default:
                                        break;
                                }

                            }
                            else
                            {
                                switch (j)
                                {
                                    case 0:
                                        exampleEventArgs.MD748.ResetSturing.OpenCollector1 = true;
                                        break;
                                    case 1:
                                        exampleEventArgs.MD748.ResetSturing.OpenCollector2 = true;
                                        break;
                                    default:
                                        break;
                                }

                            }

                        }
                        file++;

                        
                        // Latching
                        TeConvterentbyte[0] = Convert.ToByte(Files[file]);
                        // Files[233], LatchInstelling relays.
                        bits = new BitArray(TeConvterentbyte);
                        for (int j = 0; j < 7; j++)
                        {
                            if (bits.Get(j) == false)
                            {
                                switch (j)
                                {
                                    case 0:
                                        exampleEventArgs.MD748.LatchInstelling.Relais1 = false;
                                        break;
                                    case 1:
                                        exampleEventArgs.MD748.LatchInstelling.Relais2 = false;
                                        break;
                                    case 2:
                                        exampleEventArgs.MD748.LatchInstelling.Relais3 = false;
                                        break;
                                    case 3:
                                        exampleEventArgs.MD748.LatchInstelling.Relais4 = false;
                                        break;
                                    case 4:
                                        exampleEventArgs.MD748.LatchInstelling.Relais5 = false;
                                        break;
                                    case 5:
                                        exampleEventArgs.MD748.LatchInstelling.Relais6 = false;
                                        break;
                                    case 6:
                                        exampleEventArgs.MD748.LatchInstelling.Relais7 = false;
                                        break;
                                    default:
                                        break;
                                }

                            }
                            else
                            {
                                switch (j)
                                {
                                    case 0:
                                        exampleEventArgs.MD748.LatchInstelling.Relais1 = true;
                                        break;
                                    case 1:
                                        exampleEventArgs.MD748.LatchInstelling.Relais2 = true;
                                        break;
                                    case 2:
                                        exampleEventArgs.MD748.LatchInstelling.Relais3 = true;
                                        break;
                                    case 3:
                                        exampleEventArgs.MD748.LatchInstelling.Relais4 = true;
                                        break;
                                    case 4:
                                        exampleEventArgs.MD748.LatchInstelling.Relais5 = true;
                                        break;
                                    case 5:
                                        exampleEventArgs.MD748.LatchInstelling.Relais6 = true;
                                        break;
                                    case 6:
                                        exampleEventArgs.MD748.LatchInstelling.Relais7 = true;
                                        break;
                                    default:
                                        break;
                                }

                            }

                        }
                        file++;
                        // Files[234], LatchInstelling open collectors.
                        TeConvterentbyte[0] = Convert.ToByte(Files[file]);
                        bits = new BitArray(TeConvterentbyte);
                        for (int j = 0; j < 2; j++)
                        {
                            if (bits.Get(j) == false)
                            {
                                switch (j)
                                {
                                    case 0:
                                        exampleEventArgs.MD748.LatchInstelling.OpenCollector1 = false;
                                        break;
                                    case 1:
                                        exampleEventArgs.MD748.LatchInstelling.OpenCollector2 = false;
                                        break;
                                    default:
                                        break;
                                }

                            }
                            else
                            {
                                switch (j)
                                {
                                    case 0:
                                        exampleEventArgs.MD748.LatchInstelling.OpenCollector1 = true;
                                        break;
                                    case 1:
                                        exampleEventArgs.MD748.LatchInstelling.OpenCollector2 = true;
                                        break;
                                    default:
                                        break;
                                }

                            }

                        }
                        file++;



                        // Fail_Save
                        TeConvterentbyte[0] = Convert.ToByte(Files[file]);
                        // Files[235], FailSafeInstelling relays.
                        bits = new BitArray(TeConvterentbyte);
                        for (int j = 0; j < 7; j++)
                        {
                            if (bits.Get(j) == false)
                            {
                                switch (j)
                                {
                                    case 0:
                                        exampleEventArgs.MD748.FailSafeInstelling.Relais1 = false;
                                        break;
                                    case 1:
                                        exampleEventArgs.MD748.FailSafeInstelling.Relais2 = false;
                                        break;
                                    case 2:
                                        exampleEventArgs.MD748.FailSafeInstelling.Relais3 = false;
                                        break;
                                    case 3:
                                        exampleEventArgs.MD748.FailSafeInstelling.Relais4 = false;
                                        break;
                                    case 4:
                                        exampleEventArgs.MD748.FailSafeInstelling.Relais5 = false;
                                        break;
                                    case 5:
                                        exampleEventArgs.MD748.FailSafeInstelling.Relais6 = false;
                                        break;
                                    case 6:
                                        exampleEventArgs.MD748.FailSafeInstelling.Relais7 = false;
                                        break;
                                    default:
                                        break;
                                }

                            }
                            else
                            {
                                switch (j)
                                {
                                    case 0:
                                        exampleEventArgs.MD748.FailSafeInstelling.Relais1 = true;
                                        break;
                                    case 1:
                                        exampleEventArgs.MD748.FailSafeInstelling.Relais2 = true;
                                        break;
                                    case 2:
                                        exampleEventArgs.MD748.FailSafeInstelling.Relais3 = true;
                                        break;
                                    case 3:
                                        exampleEventArgs.MD748.FailSafeInstelling.Relais4 = true;
                                        break;
                                    case 4:
                                        exampleEventArgs.MD748.FailSafeInstelling.Relais5 = true;
                                        break;
                                    case 5:
                                        exampleEventArgs.MD748.FailSafeInstelling.Relais6 = true;
                                        break;
                                    case 6:
                                        exampleEventArgs.MD748.FailSafeInstelling.Relais7 = true;
                                        break;
                                    default:
                                        break;
                                }

                            }

                        }
                        file++;
                        // Files[236], FailSafeInstelling open collectors.
                        TeConvterentbyte[0] = Convert.ToByte(Files[file]);
                        bits = new BitArray(TeConvterentbyte);
                        for (int j = 0; j < 2; j++)
                        {
                            if (bits.Get(j) == false)
                            {
                                switch (j)
                                {
                                    case 0:
                                        exampleEventArgs.MD748.FailSafeInstelling.OpenCollector1 = false;
                                        break;
                                    case 1:
                                        exampleEventArgs.MD748.FailSafeInstelling.OpenCollector2 = false;
                                        break;
                                    default:
                                        break;
                                }

                            }
                            else
                            {
                                switch (j)
                                {
                                    case 0:
                                        exampleEventArgs.MD748.FailSafeInstelling.OpenCollector1 = true;
                                        break;
                                    case 1:
                                        exampleEventArgs.MD748.FailSafeInstelling.OpenCollector2 = true;
                                        break;
                                    default:
                                        break;
                                }

                            }

                        }
                        file++;
                        
                        
                        
                        // Afvallen_bij_Stilte_standing
                        TeConvterentbyte[0] = Convert.ToByte(Files[file]);
                        // Files[237], AfvallenBijStilte relays.
                        bits = new BitArray(TeConvterentbyte);
                        for (int j = 0; j < 7; j++)
                        {
                            if (bits.Get(j) == false)
                            {
                                switch (j)
                                {
                                    case 0:
                                        exampleEventArgs.MD748.AfvallenBijStilte.Relais1 = false;
                                        break;
                                    case 1:
                                        exampleEventArgs.MD748.AfvallenBijStilte.Relais2 = false;
                                        break;
                                    case 2:
                                        exampleEventArgs.MD748.AfvallenBijStilte.Relais3 = false;
                                        break;
                                    case 3:
                                        exampleEventArgs.MD748.AfvallenBijStilte.Relais4 = false;
                                        break;
                                    case 4:
                                        exampleEventArgs.MD748.AfvallenBijStilte.Relais5 = false;
                                        break;
                                    case 5:
                                        exampleEventArgs.MD748.AfvallenBijStilte.Relais6 = false;
                                        break;
                                    case 6:
                                        exampleEventArgs.MD748.AfvallenBijStilte.Relais7 = false;
                                        break;
                                    default:
                                        break;
                                }

                            }
                            else
                            {
                                switch (j)
                                {
                                    case 0:
                                        exampleEventArgs.MD748.AfvallenBijStilte.Relais1 = true;
                                        break;
                                    case 1:
                                        exampleEventArgs.MD748.AfvallenBijStilte.Relais2 = true;
                                        break;
                                    case 2:
                                        exampleEventArgs.MD748.AfvallenBijStilte.Relais3 = true;
                                        break;
                                    case 3:
                                        exampleEventArgs.MD748.AfvallenBijStilte.Relais4 = true;
                                        break;
                                    case 4:
                                        exampleEventArgs.MD748.AfvallenBijStilte.Relais5 = true;
                                        break;
                                    case 5:
                                        exampleEventArgs.MD748.AfvallenBijStilte.Relais6 = true;
                                        break;
                                    case 6:
                                        exampleEventArgs.MD748.AfvallenBijStilte.Relais7 = true;
                                        break;
                                    default:
                                        break;
                                }

                            }

                        }
                        file++;
                        // Files[238], AfvallenBijStilte open collectors.
                        TeConvterentbyte[0] = Convert.ToByte(Files[file]);
                        bits = new BitArray(TeConvterentbyte);
                        for (int j = 0; j < 2; j++)
                        {
                            if (bits.Get(j) == false)
                            {
                                switch (j)
                                {
                                    case 0:
                                        exampleEventArgs.MD748.AfvallenBijStilte.OpenCollector1 = false;
                                        break;
                                    case 1:
                                        exampleEventArgs.MD748.AfvallenBijStilte.OpenCollector2 = false;
                                        break;
                                    default:
                                        break;
                                }

                            }
                            else
                            {
                                switch (j)
                                {
                                    case 0:
                                        exampleEventArgs.MD748.AfvallenBijStilte.OpenCollector1 = true;
                                        break;
                                    case 1:
                                        exampleEventArgs.MD748.AfvallenBijStilte.OpenCollector2 = true;
                                        break;
                                    default:
                                        break;
                                }

                            }

                        }
                        file++;
                        



                        // Enabeld_vertraging
                        TeConvterentbyte[0] = Convert.ToByte(Files[file]);
                        // Files[239], EnabeldVertraging relays.
                        bits = new BitArray(TeConvterentbyte);
                        for (int j = 0; j < 7; j++)
                        {
                            if (bits.Get(j) == false)
                            {
                                switch (j)
                                {
                                    case 0:
                                        exampleEventArgs.MD748.EnabeldVertraging.Relais1 = false;
                                        break;
                                    case 1:
                                        exampleEventArgs.MD748.EnabeldVertraging.Relais2 = false;
                                        break;
                                    case 2:
                                        exampleEventArgs.MD748.EnabeldVertraging.Relais3 = false;
                                        break;
                                    case 3:
                                        exampleEventArgs.MD748.EnabeldVertraging.Relais4 = false;
                                        break;
                                    case 4:
                                        exampleEventArgs.MD748.EnabeldVertraging.Relais5 = false;
                                        break;
                                    case 5:
                                        exampleEventArgs.MD748.EnabeldVertraging.Relais6 = false;
                                        break;
                                    case 6:
                                        exampleEventArgs.MD748.EnabeldVertraging.Relais7 = false;
                                        break;
                                    default:
                                        break;
                                }

                            }
                            else
                            {
                                switch (j)
                                {
                                    case 0:
                                        exampleEventArgs.MD748.EnabeldVertraging.Relais1 = true;
                                        break;
                                    case 1:
                                        exampleEventArgs.MD748.EnabeldVertraging.Relais2 = true;
                                        break;
                                    case 2:
                                        exampleEventArgs.MD748.EnabeldVertraging.Relais3 = true;
                                        break;
                                    case 3:
                                        exampleEventArgs.MD748.EnabeldVertraging.Relais4 = true;
                                        break;
                                    case 4:
                                        exampleEventArgs.MD748.EnabeldVertraging.Relais5 = true;
                                        break;
                                    case 5:
                                        exampleEventArgs.MD748.EnabeldVertraging.Relais6 = true;
                                        break;
                                    case 6:
                                        exampleEventArgs.MD748.EnabeldVertraging.Relais7 = true;
                                        break;
                                    default:
                                        break;
                                }

                            }

                        }
                        file++;
                        // Files[240], EnabeldVertraging open collectors. After this file is 241.
                        TeConvterentbyte[0] = Convert.ToByte(Files[file]);
                        bits = new BitArray(TeConvterentbyte);
                        for (int j = 0; j < 2; j++)
                        {
                            if (bits.Get(j) == false)
                            {
                                switch (j)
                                {
                                    case 0:
                                        exampleEventArgs.MD748.EnabeldVertraging.OpenCollector1 = false;
                                        break;
                                    case 1:
                                        exampleEventArgs.MD748.EnabeldVertraging.OpenCollector2 = false;
                                        break;
                                    default:
                                        break;
                                }

                            }
                            else
                            {
                                switch (j)
                                {
                                    case 0:
                                        exampleEventArgs.MD748.EnabeldVertraging.OpenCollector1 = true;
                                        break;
                                    case 1:
                                        exampleEventArgs.MD748.EnabeldVertraging.OpenCollector2 = true;
                                        break;
                                    default:
                                        break;
                                }

                            }

                        }
                        file++;

                        // Files[241..249]: nine delay bytes, seven relays then two open
                        // collectors, each stored raw as 0..255. Their order is the wire order.
                        exampleEventArgs.MD748.VertragingRelais1 = Files[file];
                        file++;
                        exampleEventArgs.MD748.VertragingRelais2 = Files[file];
                        file++;
                        exampleEventArgs.MD748.VertragingRelais3 = Files[file];
                        file++;
                        exampleEventArgs.MD748.VertragingRelais4 = Files[file];
                        file++;
                        exampleEventArgs.MD748.VertragingRelais5 = Files[file];
                        file++;
                        exampleEventArgs.MD748.VertragingRelais6 = Files[file];
                        file++;
                        exampleEventArgs.MD748.VertragingRelais7 = Files[file];
                        file++;
                        exampleEventArgs.MD748.VertragingOpenCollector1 = Files[file];
                        file++;
                        exampleEventArgs.MD748.VertragingOpenCollector2 = Files[file];//Cirkelvertragingsrelais_open_collector_2
                        file++;



                        // Zone naams
                        List<Byte> naamlst = new List<Byte>();

                        // Eight names of 20 bytes each at Files[250..409]. file advances 20 per
                        // zone even when bytes are skipped, so the fixed offsets hold.
                        for(int i = 0; i < 8; i++) // zone 1 t/m 8
                        {
                            for (int j = 0; j < 20; j++)
                            {
                               // Zero bytes are dropped anywhere in the field, so padding does not
                               // reach the string.
                               if (Files[file] != 0x00)
                               {
                                   naamlst.Add(Files[file]);
                               }

                                file++;
                            }


                            exampleEventArgs.MD748.Zone[i].Naam = Encoding.ASCII.GetString(naamlst.ToArray());                                            // Zone_1_naam
                                                                                                                                                           
                            exampleEventArgs.MD748.Zone[i].Naam = GetSpecialChar(naamlst.ToArray(), exampleEventArgs.MD748.Zone[i].Naam);
                            // Cleared per zone so each name starts empty.
                            naamlst.Clear();

                        }


                        // PIN codes
                        List<Byte> Pin = new List<Byte>();

                        // User PIN at Files[410..413]. Zero bytes are skipped, so fewer than four
                        // characters can result.
                        for (int i = 0; i < 4; i++)                                                                     // User_pin_1
                        {
                            if (Files[file] != 0x00)
                            {
                                Pin.Add(Files[file]);
                            }

                            file++;


                        }
                        exampleEventArgs.MD748.PinCodeUser = Encoding.ASCII.GetString(Pin.ToArray());
                        Pin.Clear();

                        // Technician PIN at Files[414..417], with the same zero skipping.
                        for (int i = 0; i < 4; i++)                                                                     // User_pin_2
                        {
                            if (Files[file] != 0x00)
                            {
                                Pin.Add(Files[file]);
                            }

                            file++;


                        }
                        exampleEventArgs.MD748.PinCodeTechnieker = Encoding.ASCII.GetString(Pin.ToArray());
                        Pin.Clear();

                        // Centrale naam
                        List<Byte> Naam = new List<Byte>();
                        // Panel name at Files[418..437], decoded the same way as the zone names.
                        for (int i = 0; i < 20; i++)                                                                     
                        {
                            if (Files[file] != 0x00)
                            {
                                Naam.Add(Files[file]);
                            }

                            file++;


                        }
                        exampleEventArgs.MD748.CentraleNaam = Encoding.ASCII.GetString(Naam.ToArray());                                                // Centrale_naam
                        exampleEventArgs.MD748.CentraleNaam = GetSpecialChar(Naam.ToArray(), exampleEventArgs.MD748.CentraleNaam);
                        Naam.Clear();


                        // Max_ppm drempel
                        for (int i = 0; i < 8; i++) // zone 1 t/m 8
                        {
                            // Files[438..453], two bytes per zone with the low byte first. This is
                            // the MaxPPM used in the ppm conversion below.
                            exampleEventArgs.MD748.Zone[i].MaxPPM = Files[file] + ((Files[file + 1]) * 256);
                               file += 2;
                        }

                        // Nul_calibratie
                        for (int i = 0; i < 8; i++) // zone 1 t/m 8
                        {
                            // Files[454..469]. This is the zero point of the ppm conversion, not
                            // NulDrempel.
                            exampleEventArgs.MD748.Zone[i].NulCalibratie = Files[file] + ((Files[file + 1]) * 256);
                            file += 2;
                        }

                        // 100%_calibratie
                        for (int i = 0; i < 8; i++) // zone 1 t/m 8
                        {
                            // Files[470..485]. Together with NulCalibratie it sets the span of the
                            // ppm conversion.
                            exampleEventArgs.MD748.Zone[i].HonderdCalibratie = Files[file] + ((Files[file + 1]) * 256);
                            file += 2;
                        }
                        
                        // Files[486] is stepped over for every version. The option bytes for later
                        // versions start at 487, one past the last calibration byte at 485.
                        file++;

                        // centrale opties
                        if (MD748.CentraleVersie != "1.00")
                        {
                            // Option byte at Files[487], read only when the version is not "1.00".
                            // Bits 0 and 3 are direct: set means BacklightContinu and
                            // ZoemerVolgtFailSafe are true. Bits 1 and 2 are inverted: a clear bit
                            // sets ResetBedieningsNiveau1 and InUitDienstBedieningsNiveau1 to
                            // true. Example: 0x09 sets all four to true.
                            TeConvterentbyte[0] = Convert.ToByte(Files[file]);
                            bits = new BitArray(TeConvterentbyte);                                                      // Optie2_byte
                            for (int i = 0; i < 4; i++)
                            {
                                if (bits.Get(i) == false)
                                {
                                    switch (i)
                                    {
                                        case 0:
                                            exampleEventArgs.MD748.BacklightContinu = false;
                                            break;
                                        case 1:
                                            // Inverted on purpose in both branches. Bit 1 clear
                                            // means true here, the opposite of bits 0 and 3.
                                            exampleEventArgs.MD748.ResetBedieningsNiveau1 = true;
                                            break;
                                        case 2:
                                            exampleEventArgs.MD748.InUitDienstBedieningsNiveau1 = true;
                                            break;
                                        case 3:
                                            exampleEventArgs.MD748.ZoemerVolgtFailSafe = false;
                                            break;
                                        default:
                                            break;
                                    }

                                }
                                else
                                {
                                    switch (i)
                                    {
                                        case 0:
                                            exampleEventArgs.MD748.BacklightContinu = true;
                                            break;
                                        case 1:
                                            exampleEventArgs.MD748.ResetBedieningsNiveau1 = false;
                                            break;
                                        case 2:
                                            exampleEventArgs.MD748.InUitDienstBedieningsNiveau1 = false;
                                            break;
                                        case 3:
                                            exampleEventArgs.MD748.ZoemerVolgtFailSafe = true;
                                            break;
                                        default:
                                            break;
                                    }

                                }

                            }

                            file++;

                            // Files[488] is stored as a raw byte with no bit decoding.
                            exampleEventArgs.MD748.NoodSturingVar = Files[file];//Nood_blussturing_variable

                            file++;
                        }

                        // Externe ingang type
                        if (MD748.CentraleVersie != "1.00" && MD748.CentraleVersie != "1.01" && MD748.CentraleVersie != "1.02")
                        {
                            // Only versions other than "1.00", "1.01" and "1.02" carry this byte,
                            // at Files[489]. Only the exact value 1 counts as true; any other
                            // value, including 2 or 0xFF, gives false. For the older versions
                            // ExterneIngangFailsafe is not assigned here at all.
                            if (Files[file] == 1)
                            {
                                exampleEventArgs.MD748.ExterneIngangFailsafe = true;
                            }
                            else
                            {
                                exampleEventArgs.MD748.ExterneIngangFailsafe = false;
                            }
                        }

                        // PPM berekenen
                        // Omzetten naar Alarm1 percentage
                        for (int i = 0; i < 8; i++)
                        {
                            // Rescales a raw alarm threshold to ppm. The threshold is taken as a
                            // percentage of the span between zero and 100% calibration, rounded,
                            // and applied to MaxPPM. Example: NulCalibratie 200, HonderdCalibratie
                            // 800, Alarm1Drempel 290 gives 90*100/600 = 15%, and MaxPPM 1000 gives
                            // 150 ppm.
                            Double teller = exampleEventArgs.MD748.Zone[i].HonderdCalibratie - exampleEventArgs.MD748.Zone[i].NulCalibratie;
                            Double noemer = exampleEventArgs.MD748.Zone[i].Alarm1Drempel - exampleEventArgs.MD748.Zone[i].NulCalibratie;
                            Double Calc = (noemer * 100) / teller;
                            // AwayFromZero rounds an exact half upward in size. A threshold of 203
                            // with the calibration above gives 0.5%, which becomes 1 here; the
                            // default banker's rounding would give 0. A threshold below the zero
                            // calibration gives a negative percentage, and so a negative ppm.
                            Calc = Math.Round(Calc, MidpointRounding.AwayFromZero);
                            // The percentage is cast to int before the multiplication. The final
                            // division by 100 is integer division and truncates. Example: MaxPPM
                            // 999 at 20% gives 19980 / 100 = 199, not 199.8.
                            exampleEventArgs.MD748.Zone[i].Alarm1PPM = exampleEventArgs.MD748.Zone[i].MaxPPM * ((Int32)Calc) / 100;
                        }

                        // Omzetten naar Alarm2 percentage
                        for (int i = 0; i < 8; i++)
                        {
                            // Same conversion as Alarm 1, with Alarm2Drempel as the threshold.
                            Double teller = exampleEventArgs.MD748.Zone[i].HonderdCalibratie - exampleEventArgs.MD748.Zone[i].NulCalibratie;
                            Double noemer = exampleEventArgs.MD748.Zone[i].Alarm2Drempel - exampleEventArgs.MD748.Zone[i].NulCalibratie;
                            Double Calc = (noemer * 100) / teller;
                            Calc = Math.Round(Calc, MidpointRounding.AwayFromZero);
                            exampleEventArgs.MD748.Zone[i].Alarm2PPM = exampleEventArgs.MD748.Zone[i].MaxPPM * ((Int32)Calc) / 100;
                        }

                        // Omzetten naar Alarm3 percentage
                        for (int i = 0; i < 8; i++)
                        {
                            // Same conversion, with Alarm3Drempel as the threshold.
                            Double teller = exampleEventArgs.MD748.Zone[i].HonderdCalibratie - exampleEventArgs.MD748.Zone[i].NulCalibratie;
                            Double noemer = exampleEventArgs.MD748.Zone[i].Alarm3Drempel - exampleEventArgs.MD748.Zone[i].NulCalibratie;
                            Double Calc = (noemer * 100) / teller;
                            Calc = Math.Round(Calc, MidpointRounding.AwayFromZero);
                            exampleEventArgs.MD748.Zone[i].Alarm3PPM = exampleEventArgs.MD748.Zone[i].MaxPPM * ((Int32)Calc) / 100;
                        }

                        // Omzetten naar Alarm4 percentage
                        for (int i = 0; i < 8; i++)
                        {
                            // Same conversion, with Alarm4Drempel as the threshold.
                            Double teller = exampleEventArgs.MD748.Zone[i].HonderdCalibratie - exampleEventArgs.MD748.Zone[i].NulCalibratie;
                            Double noemer = exampleEventArgs.MD748.Zone[i].Alarm4Drempel - exampleEventArgs.MD748.Zone[i].NulCalibratie;
                            Double Calc = (noemer * 100) / teller;
                            Calc = Math.Round(Calc, MidpointRounding.AwayFromZero);
                            exampleEventArgs.MD748.Zone[i].Alarm4PPM = exampleEventArgs.MD748.Zone[i].MaxPPM * ((Int32)Calc) / 100;
                        }

                      for (int Relaiskaarten = 0; Relaiskaarten < 8; Relaiskaarten++)
                      {
                          exampleEventArgs.MD748.Dossier.DosserRelaiskaart[Relaiskaarten] = new RelaiskaartDossier();
                          // The configuration event carries a blank dossier for all eight relay
                          // cards: new RelaiskaartDossier objects with sixteen zeroed 50-byte
                          // relay arrays. infoRelais is cleared element by element, so it must
                          // already have 16 entries when the object is created.
                          exampleEventArgs.MD748.Dossier.DosserRelaiskaart[Relaiskaarten].relais1 = new byte[50];
                          exampleEventArgs.MD748.Dossier.DosserRelaiskaart[Relaiskaarten].relais2 = new byte[50];
                          exampleEventArgs.MD748.Dossier.DosserRelaiskaart[Relaiskaarten].relais3 = new byte[50];
                          exampleEventArgs.MD748.Dossier.DosserRelaiskaart[Relaiskaarten].relais4 = new byte[50];
                          exampleEventArgs.MD748.Dossier.DosserRelaiskaart[Relaiskaarten].relais5 = new byte[50];
                          exampleEventArgs.MD748.Dossier.DosserRelaiskaart[Relaiskaarten].relais6 = new byte[50];
                          exampleEventArgs.MD748.Dossier.DosserRelaiskaart[Relaiskaarten].relais7 = new byte[50];
                          exampleEventArgs.MD748.Dossier.DosserRelaiskaart[Relaiskaarten].relais8 = new byte[50];
                          exampleEventArgs.MD748.Dossier.DosserRelaiskaart[Relaiskaarten].relais9 = new byte[50];
                          exampleEventArgs.MD748.Dossier.DosserRelaiskaart[Relaiskaarten].relais10 = new byte[50];
                          exampleEventArgs.MD748.Dossier.DosserRelaiskaart[Relaiskaarten].relais11 = new byte[50];
                          exampleEventArgs.MD748.Dossier.DosserRelaiskaart[Relaiskaarten].relais12 = new byte[50];
                          exampleEventArgs.MD748.Dossier.DosserRelaiskaart[Relaiskaarten].relais13 = new byte[50];
                          exampleEventArgs.MD748.Dossier.DosserRelaiskaart[Relaiskaarten].relais14 = new byte[50];
                          exampleEventArgs.MD748.Dossier.DosserRelaiskaart[Relaiskaarten].relais15 = new byte[50];
                          exampleEventArgs.MD748.Dossier.DosserRelaiskaart[Relaiskaarten].relais16 = new byte[50];
                          // Only indices 0..15 are written. An infoRelais shorter than 16 throws
                          // IndexOutOfRangeException here.
                          for(int a = 0; a < 16; a++)
                          {
                              exampleEventArgs.MD748.Dossier.DosserRelaiskaart[Relaiskaarten].infoRelais[a] = 0;
                          }

                      }

                        // Raised only once packet 6 has been decoded. Packets 1 to 5 return
                        // earlier and raise nothing.
                        if (SerialPort_Configuration != null)
                        {
                            SerialPort_Configuration(this, exampleEventArgs);
                        }
                    
                    }
                   
                    
                    // A command 17 frame whose sub-packet number is outside 1..6 ends here with no
                    // ACK, no repeat and no event.
                    break;
                case 19:
                    if (data[5] == 1)
                    {
                        // dossierke persists between frames and collects the dossier one
                        // sub-packet at a time. Each branch sets pakket to the number just
                        // handled, then replaces only its own arrays with new ones.
                        dossierke.pakket = data[5];
                        dossierke.dossier.Klant.Plaats = new byte[50];
                        dossierke.dossier.Klant.postCode = new byte[10];
                        dossierke.dossier.Klant.Adres = new byte[50];
                        dossierke.dossier.Klant.bus = new byte[10];
                        dossierke.dossier.Klant.TelefoonNr = new byte[20];
                        dossierke.dossier.Klant.FaxNr = new byte[20];
                        dossierke.dossier.Klant.Email = new byte[50];

                        // Fixed field offsets: Plaats 6..55, postCode 56..65, Adres 66..115, bus
                        // 116..125, TelefoonNr 126..145, FaxNr 146..165, Email 166..215. The frame
                        // needs at least 216 bytes, or Array.Copy throws ArgumentException.
                        Array.Copy(data, 6, dossierke.dossier.Klant.Plaats, 0, 50);
                        Array.Copy(data, 56, dossierke.dossier.Klant.postCode, 0, 10);
                        Array.Copy(data, 66, dossierke.dossier.Klant.Adres, 0, 50);
                        Array.Copy(data, 116, dossierke.dossier.Klant.bus, 0, 10);
                        Array.Copy(data, 126, dossierke.dossier.Klant.TelefoonNr, 0, 20);
                        Array.Copy(data, 146, dossierke.dossier.Klant.FaxNr, 0, 20);
                        Array.Copy(data, 166, dossierke.dossier.Klant.Email, 0, 50);

                    }
                    else if (data[5] == 2)
                    {
                        dossierke.pakket = data[5];
                        dossierke.dossier.Klant.contactpersoon1 = new byte[50];
                        dossierke.dossier.Klant.contactpersoon2 = new byte[50];
                        dossierke.dossier.Klant.contactpersoon3 = new byte[50];
                        dossierke.dossier.Klant.contactpersoon4 = new byte[50];

                        // Four 50-byte contact fields at 6, 56, 106 and 156. The last ends at
                        // data[205], so the frame needs at least 206 bytes.
                        Array.Copy(data, 6, dossierke.dossier.Klant.contactpersoon1, 0, 50);
                        Array.Copy(data, 56, dossierke.dossier.Klant.contactpersoon2, 0, 50);
                        Array.Copy(data, 106, dossierke.dossier.Klant.contactpersoon3, 0, 50);
                        Array.Copy(data, 156, dossierke.dossier.Klant.contactpersoon4, 0, 50);
                    }
                    else if (data[5] == 3)
                    {
                        dossierke.pakket = data[5];
                        dossierke.dossier.Installateur.Plaats = new byte[50];
                        dossierke.dossier.Installateur.postCode = new byte[10];
                        dossierke.dossier.Installateur.Adres = new byte[50];
                        dossierke.dossier.Installateur.bus = new byte[10];
                        dossierke.dossier.Installateur.TelefoonNr = new byte[20];
                        dossierke.dossier.Installateur.FaxNr = new byte[20];
                        dossierke.dossier.Installateur.Email = new byte[50];

                        // Same offsets as packet 1, applied to Installateur instead of Klant. The
                        // frame needs at least 216 bytes.
                        Array.Copy(data, 6, dossierke.dossier.Installateur.Plaats, 0, 50);
                        Array.Copy(data, 56, dossierke.dossier.Installateur.postCode, 0, 10);
                        Array.Copy(data, 66, dossierke.dossier.Installateur.Adres, 0, 50);
                        Array.Copy(data, 116, dossierke.dossier.Installateur.bus, 0, 10);
                        Array.Copy(data, 126, dossierke.dossier.Installateur.TelefoonNr, 0, 20);
                        Array.Copy(data, 146, dossierke.dossier.Installateur.FaxNr, 0, 20);
                        Array.Copy(data, 166, dossierke.dossier.Installateur.Email, 0, 50);
                    }
                    else if (data[5] == 4)
                    {
                        dossierke.pakket = data[5];
                        dossierke.dossier.Installateur.contactpersoon1 = new byte[50];
                        dossierke.dossier.Installateur.contactpersoon2 = new byte[50];
                        dossierke.dossier.Installateur.contactpersoon3 = new byte[50];
                        dossierke.dossier.Installateur.contactpersoon4 = new byte[50];

                        // Same four 50-byte slots as packet 2, for the installer contacts.
                        Array.Copy(data, 6, dossierke.dossier.Installateur.contactpersoon1, 0, 50);
                        Array.Copy(data, 56, dossierke.dossier.Installateur.contactpersoon2, 0, 50);
                        Array.Copy(data, 106, dossierke.dossier.Installateur.contactpersoon3, 0, 50);
                        Array.Copy(data, 156, dossierke.dossier.Installateur.contactpersoon4, 0, 50);
                    
                    }
                    else if (data[5] == 5)
                    {
                        dossierke.pakket = data[5];
                        dossierke.dossier.relais1A = new byte[50];
                        dossierke.dossier.relais1B = new byte[50];
                        dossierke.dossier.relais2A = new byte[50];
                        dossierke.dossier.relais2B = new byte[50];

                        // Four 50-byte relay texts at 6, 56, 106 and 156, ending at data[205].
                        Array.Copy(data, 6, dossierke.dossier.relais1A, 0, 50);
                        Array.Copy(data, 56, dossierke.dossier.relais1B, 0, 50);
                        Array.Copy(data, 106, dossierke.dossier.relais2A, 0, 50);
                        Array.Copy(data, 156, dossierke.dossier.relais2B, 0, 50);

                    }
                     else if (data[5] == 6)
                    {
                        dossierke.pakket = data[5];
                        dossierke.dossier.relais3A = new byte[50];
                        dossierke.dossier.relais3B = new byte[50];
                        dossierke.dossier.relais4A = new byte[50];
                        dossierke.dossier.relais4B = new byte[50];

                        // Same four 50-byte slots, here for relays 3A to 4B.
                        Array.Copy(data, 6, dossierke.dossier.relais3A, 0, 50);
                        Array.Copy(data, 56, dossierke.dossier.relais3B, 0, 50);
                        Array.Copy(data, 106, dossierke.dossier.relais4A, 0, 50);
                        Array.Copy(data, 156, dossierke.dossier.relais4B, 0, 50);
                    }
                    else if (data[5] == 7)
                    {
                        dossierke.pakket = data[5];
                        dossierke.dossier.relais5 = new byte[50];
                        dossierke.dossier.relais6 = new byte[50];
                        dossierke.dossier.relais7 = new byte[50];
                        // infoRelais for the panel's own relays is 11 bytes, not the 16 used per
                        // relay card in packet 41.
                        dossierke.dossier.infoRelais = new byte[11];


                        Array.Copy(data, 6, dossierke.dossier.relais5, 0, 50);
                        Array.Copy(data, 56, dossierke.dossier.relais6, 0, 50);
                        Array.Copy(data, 106, dossierke.dossier.relais7, 0, 50);
                        // Ends at data[166], so the frame needs at least 167 bytes.
                        Array.Copy(data, 156, dossierke.dossier.infoRelais, 0, 11);
                    }
                    else if (data[5] == 8)
                    {
                        dossierke.pakket = data[5];
                        dossierke.dossier.OC1 = new byte[50];
                        dossierke.dossier.OC2 = new byte[50];
                        dossierke.dossier.Instalatie.IndienststellingTechnicus = new byte[50];
                        dossierke.dossier.Instalatie.IndienststallingProductieNr = new byte[15];
                        dossierke.dossier.Instalatie.VerbruikRust = new byte[5];
                        dossierke.dossier.Instalatie.verbruikAlarm = new byte[5];
                        dossierke.dossier.Instalatie.batterijen = new byte[5];
                        dossierke.dossier.Instalatie.IndienststellingDatum = new byte[10];


                        // Two 50-byte OC texts and the technician field (6..155), then the
                        // production number (156..170). Three 5-byte fields follow at 171, 176 and
                        // 181, then a 10-byte field at 186..195. The frame needs at least 196
                        // bytes.
                        Array.Copy(data, 6, dossierke.dossier.OC1, 0, 50);
                        Array.Copy(data, 56, dossierke.dossier.OC2, 0, 50);
                        Array.Copy(data, 106, dossierke.dossier.Instalatie.IndienststellingTechnicus, 0, 50);
                        Array.Copy(data, 156, dossierke.dossier.Instalatie.IndienststallingProductieNr, 0, 15);
                        Array.Copy(data, 171, dossierke.dossier.Instalatie.VerbruikRust, 0, 5);
                        Array.Copy(data, 176, dossierke.dossier.Instalatie.verbruikAlarm, 0, 5);
                        Array.Copy(data, 181, dossierke.dossier.Instalatie.batterijen, 0, 5);
                        Array.Copy(data, 186, dossierke.dossier.Instalatie.IndienststellingDatum, 0, 10);
                    }
                    else if (data[5] == 9)
                    {
                        dossierke.pakket = data[5];
                        // Packets 9 to 40 carry the eight relay cards at four packets per card:
                        // card k uses packets 9 + 4k to 12 + 4k. Only the first packet of a card
                        // creates the RelaiskaartDossier. The next three fill relais5 to relais16
                        // of that object, so they need it to exist already.
                        dossierke.dossier.DosserRelaiskaart[0] = new RelaiskaartDossier();
                        dossierke.dossier.DosserRelaiskaart[0].relais1 = new byte[50];
                        dossierke.dossier.DosserRelaiskaart[0].relais2 = new byte[50];
                        dossierke.dossier.DosserRelaiskaart[0].relais3 = new byte[50];
                        dossierke.dossier.DosserRelaiskaart[0].relais4 = new byte[50];

                        Array.Copy(data, 6, dossierke.dossier.DosserRelaiskaart[0].relais1, 0, 50);
                        Array.Copy(data, 56, dossierke.dossier.DosserRelaiskaart[0].relais2, 0, 50);
                        Array.Copy(data, 106, dossierke.dossier.DosserRelaiskaart[0].relais3, 0, 50);
                        Array.Copy(data, 156, dossierke.dossier.DosserRelaiskaart[0].relais4, 0, 50);
                    }
                    else if (data[5] == 10)
                    {
                        dossierke.pakket = data[5];
                        // Relies on packet 9 having created DosserRelaiskaart[0]. Arriving first,
                        // this line throws NullReferenceException.
                        dossierke.dossier.DosserRelaiskaart[0].relais5 = new byte[50];
                        dossierke.dossier.DosserRelaiskaart[0].relais6 = new byte[50];
                        dossierke.dossier.DosserRelaiskaart[0].relais7 = new byte[50];
                        dossierke.dossier.DosserRelaiskaart[0].relais8 = new byte[50];

                        Array.Copy(data, 6, dossierke.dossier.DosserRelaiskaart[0].relais5, 0, 50);
                        Array.Copy(data, 56, dossierke.dossier.DosserRelaiskaart[0].relais6, 0, 50);
                        Array.Copy(data, 106, dossierke.dossier.DosserRelaiskaart[0].relais7, 0, 50);
                        Array.Copy(data, 156, dossierke.dossier.DosserRelaiskaart[0].relais8, 0, 50);
                    }
                    else if (data[5] == 11)
                    {
                        dossierke.pakket = data[5];
                        // Relies on DosserRelaiskaart[0] from packet 9.
                        dossierke.dossier.DosserRelaiskaart[0].relais9 = new byte[50];
                        dossierke.dossier.DosserRelaiskaart[0].relais10 = new byte[50];
                        dossierke.dossier.DosserRelaiskaart[0].relais11 = new byte[50];
                        dossierke.dossier.DosserRelaiskaart[0].relais12 = new byte[50];

                        Array.Copy(data, 6, dossierke.dossier.DosserRelaiskaart[0].relais9, 0, 50);
                        Array.Copy(data, 56, dossierke.dossier.DosserRelaiskaart[0].relais10, 0, 50);
                        Array.Copy(data, 106, dossierke.dossier.DosserRelaiskaart[0].relais11, 0, 50);
                        Array.Copy(data, 156, dossierke.dossier.DosserRelaiskaart[0].relais12, 0, 50);
                    }
                    else if (data[5] == 12)
                    {
                        dossierke.pakket = data[5];
                        // Relies on DosserRelaiskaart[0] from packet 9. This is the last of that
                        // card's four packets.
                        dossierke.dossier.DosserRelaiskaart[0].relais13 = new byte[50];
                        dossierke.dossier.DosserRelaiskaart[0].relais14 = new byte[50];
                        dossierke.dossier.DosserRelaiskaart[0].relais15 = new byte[50];
                        dossierke.dossier.DosserRelaiskaart[0].relais16 = new byte[50];

                        Array.Copy(data, 6, dossierke.dossier.DosserRelaiskaart[0].relais13, 0, 50);
                        Array.Copy(data, 56, dossierke.dossier.DosserRelaiskaart[0].relais14, 0, 50);
                        Array.Copy(data, 106, dossierke.dossier.DosserRelaiskaart[0].relais15, 0, 50);
                        Array.Copy(data, 156, dossierke.dossier.DosserRelaiskaart[0].relais16, 0, 50);
                    }
                    else if (data[5] == 13)
                    {
                        dossierke.pakket = data[5];
                        // Packet 13 creates card 1, replacing any earlier object and the relays it
                        // held. Packets 14 to 16 fill that new object.
                        dossierke.dossier.DosserRelaiskaart[1] = new RelaiskaartDossier();
                        dossierke.dossier.DosserRelaiskaart[1].relais1 = new byte[50];
                        dossierke.dossier.DosserRelaiskaart[1].relais2 = new byte[50];
                        dossierke.dossier.DosserRelaiskaart[1].relais3 = new byte[50];
                        dossierke.dossier.DosserRelaiskaart[1].relais4 = new byte[50];

                        Array.Copy(data, 6, dossierke.dossier.DosserRelaiskaart[1].relais1, 0, 50);
                        Array.Copy(data, 56, dossierke.dossier.DosserRelaiskaart[1].relais2, 0, 50);
                        Array.Copy(data, 106, dossierke.dossier.DosserRelaiskaart[1].relais3, 0, 50);
                        Array.Copy(data, 156, dossierke.dossier.DosserRelaiskaart[1].relais4, 0, 50);
                    }
                    else if (data[5] == 14)
                    {
                        dossierke.pakket = data[5];
                        // Relies on packet 13 having created DosserRelaiskaart[1].
                        dossierke.dossier.DosserRelaiskaart[1].relais5 = new byte[50];
                        dossierke.dossier.DosserRelaiskaart[1].relais6 = new byte[50];
                        dossierke.dossier.DosserRelaiskaart[1].relais7 = new byte[50];
                        dossierke.dossier.DosserRelaiskaart[1].relais8 = new byte[50];

                        Array.Copy(data, 6, dossierke.dossier.DosserRelaiskaart[1].relais5, 0, 50);
                        Array.Copy(data, 56, dossierke.dossier.DosserRelaiskaart[1].relais6, 0, 50);
                        Array.Copy(data, 106, dossierke.dossier.DosserRelaiskaart[1].relais7, 0, 50);
                        Array.Copy(data, 156, dossierke.dossier.DosserRelaiskaart[1].relais8, 0, 50);
                    }
                    else if (data[5] == 15)
                    {
                        dossierke.pakket = data[5];
                        dossierke.dossier.DosserRelaiskaart[1].relais9 = new byte[50];
                        dossierke.dossier.DosserRelaiskaart[1].relais10 = new byte[50];
                        dossierke.dossier.DosserRelaiskaart[1].relais11 = new byte[50];
                        dossierke.dossier.DosserRelaiskaart[1].relais12 = new byte[50];

                        Array.Copy(data, 6, dossierke.dossier.DosserRelaiskaart[1].relais9, 0, 50);
                        Array.Copy(data, 56, dossierke.dossier.DosserRelaiskaart[1].relais10, 0, 50);
                        Array.Copy(data, 106, dossierke.dossier.DosserRelaiskaart[1].relais11, 0, 50);
                        Array.Copy(data, 156, dossierke.dossier.DosserRelaiskaart[1].relais12, 0, 50);
                    }
                    else if (data[5] == 16)
                    {
                        dossierke.pakket = data[5];
                        dossierke.dossier.DosserRelaiskaart[1].relais13 = new byte[50];
                        dossierke.dossier.DosserRelaiskaart[1].relais14 = new byte[50];
                        dossierke.dossier.DosserRelaiskaart[1].relais15 = new byte[50];
                        dossierke.dossier.DosserRelaiskaart[1].relais16 = new byte[50];

                        Array.Copy(data, 6, dossierke.dossier.DosserRelaiskaart[1].relais13, 0, 50);
                        Array.Copy(data, 56, dossierke.dossier.DosserRelaiskaart[1].relais14, 0, 50);
                        Array.Copy(data, 106, dossierke.dossier.DosserRelaiskaart[1].relais15, 0, 50);
                        Array.Copy(data, 156, dossierke.dossier.DosserRelaiskaart[1].relais16, 0, 50);
                    }
                    else if (data[5] == 17)
                    {
                        dossierke.pakket = data[5];
                        // Packet 17 creates card 2, and packets 18 to 20 rely on it.
                        dossierke.dossier.DosserRelaiskaart[2] = new RelaiskaartDossier();
                        dossierke.dossier.DosserRelaiskaart[2].relais1 = new byte[50];
                        dossierke.dossier.DosserRelaiskaart[2].relais2 = new byte[50];
                        dossierke.dossier.DosserRelaiskaart[2].relais3 = new byte[50];
                        dossierke.dossier.DosserRelaiskaart[2].relais4 = new byte[50];

                        Array.Copy(data, 6, dossierke.dossier.DosserRelaiskaart[2].relais1, 0, 50);
                        Array.Copy(data, 56, dossierke.dossier.DosserRelaiskaart[2].relais2, 0, 50);
                        Array.Copy(data, 106, dossierke.dossier.DosserRelaiskaart[2].relais3, 0, 50);
                        Array.Copy(data, 156, dossierke.dossier.DosserRelaiskaart[2].relais4, 0, 50);
                    }
                    else if (data[5] == 18)
                    {
                        dossierke.pakket = data[5];
                        dossierke.dossier.DosserRelaiskaart[2].relais5 = new byte[50];
                        dossierke.dossier.DosserRelaiskaart[2].relais6 = new byte[50];
                        dossierke.dossier.DosserRelaiskaart[2].relais7 = new byte[50];
                        dossierke.dossier.DosserRelaiskaart[2].relais8 = new byte[50];

                        Array.Copy(data, 6, dossierke.dossier.DosserRelaiskaart[2].relais5, 0, 50);
                        Array.Copy(data, 56, dossierke.dossier.DosserRelaiskaart[2].relais6, 0, 50);
                        Array.Copy(data, 106, dossierke.dossier.DosserRelaiskaart[2].relais7, 0, 50);
                        Array.Copy(data, 156, dossierke.dossier.DosserRelaiskaart[2].relais8, 0, 50);
                    }
                    else if (data[5] == 19)
                    {
                        dossierke.pakket = data[5];
                        dossierke.dossier.DosserRelaiskaart[2].relais9 = new byte[50];
                        dossierke.dossier.DosserRelaiskaart[2].relais10 = new byte[50];
                        dossierke.dossier.DosserRelaiskaart[2].relais11 = new byte[50];
                        dossierke.dossier.DosserRelaiskaart[2].relais12 = new byte[50];

                        Array.Copy(data, 6, dossierke.dossier.DosserRelaiskaart[2].relais9, 0, 50);
                        Array.Copy(data, 56, dossierke.dossier.DosserRelaiskaart[2].relais10, 0, 50);
                        Array.Copy(data, 106, dossierke.dossier.DosserRelaiskaart[2].relais11, 0, 50);
                        Array.Copy(data, 156, dossierke.dossier.DosserRelaiskaart[2].relais12, 0, 50);
                    }
                    else if (data[5] == 20)
                    {
                        dossierke.pakket = data[5];
                        dossierke.dossier.DosserRelaiskaart[2].relais13 = new byte[50];
                        dossierke.dossier.DosserRelaiskaart[2].relais14 = new byte[50];
                        dossierke.dossier.DosserRelaiskaart[2].relais15 = new byte[50];
                        dossierke.dossier.DosserRelaiskaart[2].relais16 = new byte[50];

                        Array.Copy(data, 6, dossierke.dossier.DosserRelaiskaart[2].relais13, 0, 50);
                        Array.Copy(data, 56, dossierke.dossier.DosserRelaiskaart[2].relais14, 0, 50);
                        Array.Copy(data, 106, dossierke.dossier.DosserRelaiskaart[2].relais15, 0, 50);
                        Array.Copy(data, 156, dossierke.dossier.DosserRelaiskaart[2].relais16, 0, 50);
                    }
                    else if (data[5] == 21)
                    {
                        dossierke.pakket = data[5];
                        // Packet 21 creates card 3, and packets 22 to 24 rely on it.
                        dossierke.dossier.DosserRelaiskaart[3] = new RelaiskaartDossier();
                        dossierke.dossier.DosserRelaiskaart[3].relais1 = new byte[50];
                        dossierke.dossier.DosserRelaiskaart[3].relais2 = new byte[50];
                        dossierke.dossier.DosserRelaiskaart[3].relais3 = new byte[50];
                        dossierke.dossier.DosserRelaiskaart[3].relais4 = new byte[50];

                        Array.Copy(data, 6, dossierke.dossier.DosserRelaiskaart[3].relais1, 0, 50);
                        Array.Copy(data, 56, dossierke.dossier.DosserRelaiskaart[3].relais2, 0, 50);
                        Array.Copy(data, 106, dossierke.dossier.DosserRelaiskaart[3].relais3, 0, 50);
                        Array.Copy(data, 156, dossierke.dossier.DosserRelaiskaart[3].relais4, 0, 50);
                    }
                    else if (data[5] == 22)
                    {
                        dossierke.pakket = data[5];
                        dossierke.dossier.DosserRelaiskaart[3].relais5 = new byte[50];
                        dossierke.dossier.DosserRelaiskaart[3].relais6 = new byte[50];
                        dossierke.dossier.DosserRelaiskaart[3].relais7 = new byte[50];
                        dossierke.dossier.DosserRelaiskaart[3].relais8 = new byte[50];

                        Array.Copy(data, 6, dossierke.dossier.DosserRelaiskaart[3].relais5, 0, 50);
                        Array.Copy(data, 56, dossierke.dossier.DosserRelaiskaart[3].relais6, 0, 50);
                        Array.Copy(data, 106, dossierke.dossier.DosserRelaiskaart[3].relais7, 0, 50);
                        Array.Copy(data, 156, dossierke.dossier.DosserRelaiskaart[3].relais8, 0, 50);
                    }
                    else if (data[5] == 23)
                    {
                        dossierke.pakket = data[5];
                        dossierke.dossier.DosserRelaiskaart[3].relais9 = new byte[50];
                        dossierke.dossier.DosserRelaiskaart[3].relais10 = new byte[50];
                        dossierke.dossier.DosserRelaiskaart[3].relais11 = new byte[50];
                        dossierke.dossier.DosserRelaiskaart[3].relais12 = new byte[50];

                        Array.Copy(data, 6, dossierke.dossier.DosserRelaiskaart[3].relais9, 0, 50);
                        Array.Copy(data, 56, dossierke.dossier.DosserRelaiskaart[3].relais10, 0, 50);
                        Array.Copy(data, 106, dossierke.dossier.DosserRelaiskaart[3].relais11, 0, 50);
                        Array.Copy(data, 156, dossierke.dossier.DosserRelaiskaart[3].relais12, 0, 50);
                    }
                    else if (data[5] == 24)
                    {
                        dossierke.pakket = data[5];
                        dossierke.dossier.DosserRelaiskaart[3].relais13 = new byte[50];
                        dossierke.dossier.DosserRelaiskaart[3].relais14 = new byte[50];
                        dossierke.dossier.DosserRelaiskaart[3].relais15 = new byte[50];
                        dossierke.dossier.DosserRelaiskaart[3].relais16 = new byte[50];

                        Array.Copy(data, 6, dossierke.dossier.DosserRelaiskaart[3].relais13, 0, 50);
                        Array.Copy(data, 56, dossierke.dossier.DosserRelaiskaart[3].relais14, 0, 50);
                        Array.Copy(data, 106, dossierke.dossier.DosserRelaiskaart[3].relais15, 0, 50);
                        Array.Copy(data, 156, dossierke.dossier.DosserRelaiskaart[3].relais16, 0, 50);
                    }
                    else if (data[5] == 25)
                    {
                        dossierke.pakket = data[5];
                        // Packet 25 creates card 4, and packets 26 to 28 rely on it.
                        dossierke.dossier.DosserRelaiskaart[4] = new RelaiskaartDossier();
                        dossierke.dossier.DosserRelaiskaart[4].relais1 = new byte[50];
                        dossierke.dossier.DosserRelaiskaart[4].relais2 = new byte[50];
                        dossierke.dossier.DosserRelaiskaart[4].relais3 = new byte[50];
                        dossierke.dossier.DosserRelaiskaart[4].relais4 = new byte[50];

                        Array.Copy(data, 6, dossierke.dossier.DosserRelaiskaart[4].relais1, 0, 50);
                        Array.Copy(data, 56, dossierke.dossier.DosserRelaiskaart[4].relais2, 0, 50);
                        Array.Copy(data, 106, dossierke.dossier.DosserRelaiskaart[4].relais3, 0, 50);
                        Array.Copy(data, 156, dossierke.dossier.DosserRelaiskaart[4].relais4, 0, 50);
                    }
                    else if (data[5] == 26)
                    {
                        dossierke.pakket = data[5];
                        dossierke.dossier.DosserRelaiskaart[4].relais5 = new byte[50];
                        dossierke.dossier.DosserRelaiskaart[4].relais6 = new byte[50];
                        dossierke.dossier.DosserRelaiskaart[4].relais7 = new byte[50];
                        dossierke.dossier.DosserRelaiskaart[4].relais8 = new byte[50];

                        Array.Copy(data, 6, dossierke.dossier.DosserRelaiskaart[4].relais5, 0, 50);
                        Array.Copy(data, 56, dossierke.dossier.DosserRelaiskaart[4].relais6, 0, 50);
                        Array.Copy(data, 106, dossierke.dossier.DosserRelaiskaart[4].relais7, 0, 50);
                        Array.Copy(data, 156, dossierke.dossier.DosserRelaiskaart[4].relais8, 0, 50);
                    }
                    else if (data[5] == 27)
                    {
                        dossierke.pakket = data[5];
                        dossierke.dossier.DosserRelaiskaart[4].relais9 = new byte[50];
                        dossierke.dossier.DosserRelaiskaart[4].relais10 = new byte[50];
                        dossierke.dossier.DosserRelaiskaart[4].relais11 = new byte[50];
                        dossierke.dossier.DosserRelaiskaart[4].relais12 = new byte[50];

                        Array.Copy(data, 6, dossierke.dossier.DosserRelaiskaart[4].relais9, 0, 50);
                        Array.Copy(data, 56, dossierke.dossier.DosserRelaiskaart[4].relais10, 0, 50);
                        Array.Copy(data, 106, dossierke.dossier.DosserRelaiskaart[4].relais11, 0, 50);
                        Array.Copy(data, 156, dossierke.dossier.DosserRelaiskaart[4].relais12, 0, 50);
                    }
                    else if (data[5] == 28)
                    {
                        dossierke.pakket = data[5];
                        dossierke.dossier.DosserRelaiskaart[4].relais13 = new byte[50];
                        dossierke.dossier.DosserRelaiskaart[4].relais14 = new byte[50];
                        dossierke.dossier.DosserRelaiskaart[4].relais15 = new byte[50];
                        dossierke.dossier.DosserRelaiskaart[4].relais16 = new byte[50];

                        Array.Copy(data, 6, dossierke.dossier.DosserRelaiskaart[4].relais13, 0, 50);
                        Array.Copy(data, 56, dossierke.dossier.DosserRelaiskaart[4].relais14, 0, 50);
                        Array.Copy(data, 106, dossierke.dossier.DosserRelaiskaart[4].relais15, 0, 50);
                        Array.Copy(data, 156, dossierke.dossier.DosserRelaiskaart[4].relais16, 0, 50);
                    }
                    else if (data[5] == 29)
                    {
                        dossierke.pakket = data[5];
                        // Packet 29 creates card 5, and packets 30 to 32 rely on it.
                        dossierke.dossier.DosserRelaiskaart[5] = new RelaiskaartDossier();
                        dossierke.dossier.DosserRelaiskaart[5].relais1 = new byte[50];
                        dossierke.dossier.DosserRelaiskaart[5].relais2 = new byte[50];
                        dossierke.dossier.DosserRelaiskaart[5].relais3 = new byte[50];
                        dossierke.dossier.DosserRelaiskaart[5].relais4 = new byte[50];

                        Array.Copy(data, 6, dossierke.dossier.DosserRelaiskaart[5].relais1, 0, 50);
                        Array.Copy(data, 56, dossierke.dossier.DosserRelaiskaart[5].relais2, 0, 50);
                        Array.Copy(data, 106, dossierke.dossier.DosserRelaiskaart[5].relais3, 0, 50);
                        Array.Copy(data, 156, dossierke.dossier.DosserRelaiskaart[5].relais4, 0, 50);
                    }
                    else if (data[5] == 30)
                    {
                        dossierke.pakket = data[5];
                        dossierke.dossier.DosserRelaiskaart[5].relais5 = new byte[50];
                        dossierke.dossier.DosserRelaiskaart[5].relais6 = new byte[50];
                        dossierke.dossier.DosserRelaiskaart[5].relais7 = new byte[50];
                        dossierke.dossier.DosserRelaiskaart[5].relais8 = new byte[50];

                        Array.Copy(data, 6, dossierke.dossier.DosserRelaiskaart[5].relais5, 0, 50);
                        Array.Copy(data, 56, dossierke.dossier.DosserRelaiskaart[5].relais6, 0, 50);
                        Array.Copy(data, 106, dossierke.dossier.DosserRelaiskaart[5].relais7, 0, 50);
                        Array.Copy(data, 156, dossierke.dossier.DosserRelaiskaart[5].relais8, 0, 50);
                    }
                    else if (data[5] == 31)
                    {
                        dossierke.pakket = data[5];
                        dossierke.dossier.DosserRelaiskaart[5].relais9 = new byte[50];
                        dossierke.dossier.DosserRelaiskaart[5].relais10 = new byte[50];
                        dossierke.dossier.DosserRelaiskaart[5].relais11 = new byte[50];
                        dossierke.dossier.DosserRelaiskaart[5].relais12 = new byte[50];

                        Array.Copy(data, 6, dossierke.dossier.DosserRelaiskaart[5].relais9, 0, 50);
                        Array.Copy(data, 56, dossierke.dossier.DosserRelaiskaart[5].relais10, 0, 50);
                        Array.Copy(data, 106, dossierke.dossier.DosserRelaiskaart[5].relais11, 0, 50);
                        Array.Copy(data, 156, dossierke.dossier.DosserRelaiskaart[5].relais12, 0, 50);
                    }
                    else if (data[5] == 32)
                    {
                        dossierke.pakket = data[5];
                        dossierke.dossier.DosserRelaiskaart[5].relais13 = new byte[50];
                        dossierke.dossier.DosserRelaiskaart[5].relais14 = new byte[50];
                        dossierke.dossier.DosserRelaiskaart[5].relais15 = new byte[50];
                        dossierke.dossier.DosserRelaiskaart[5].relais16 = new byte[50];

                        Array.Copy(data, 6, dossierke.dossier.DosserRelaiskaart[5].relais13, 0, 50);
                        Array.Copy(data, 56, dossierke.dossier.DosserRelaiskaart[5].relais14, 0, 50);
                        Array.Copy(data, 106, dossierke.dossier.DosserRelaiskaart[5].relais15, 0, 50);
                        Array.Copy(data, 156, dossierke.dossier.DosserRelaiskaart[5].relais16, 0, 50);
                    }
                    else if (data[5] == 33)
                    {
                        dossierke.pakket = data[5];
                        // Packet 33 creates card 6, and packets 34 to 36 rely on it.
                        dossierke.dossier.DosserRelaiskaart[6] = new RelaiskaartDossier();
                        dossierke.dossier.DosserRelaiskaart[6].relais1 = new byte[50];
                        dossierke.dossier.DosserRelaiskaart[6].relais2 = new byte[50];
                        dossierke.dossier.DosserRelaiskaart[6].relais3 = new byte[50];
                        dossierke.dossier.DosserRelaiskaart[6].relais4 = new byte[50];

                        Array.Copy(data, 6, dossierke.dossier.DosserRelaiskaart[6].relais1, 0, 50);
                        Array.Copy(data, 56, dossierke.dossier.DosserRelaiskaart[6].relais2, 0, 50);
                        Array.Copy(data, 106, dossierke.dossier.DosserRelaiskaart[6].relais3, 0, 50);
                        Array.Copy(data, 156, dossierke.dossier.DosserRelaiskaart[6].relais4, 0, 50);
                    }
                    else if (data[5] == 34)
                    {
                        dossierke.pakket = data[5];
                        dossierke.dossier.DosserRelaiskaart[6].relais5 = new byte[50];
                        dossierke.dossier.DosserRelaiskaart[6].relais6 = new byte[50];
                        dossierke.dossier.DosserRelaiskaart[6].relais7 = new byte[50];
                        dossierke.dossier.DosserRelaiskaart[6].relais8 = new byte[50];

                        Array.Copy(data, 6, dossierke.dossier.DosserRelaiskaart[6].relais5, 0, 50);
                        Array.Copy(data, 56, dossierke.dossier.DosserRelaiskaart[6].relais6, 0, 50);
                        Array.Copy(data, 106, dossierke.dossier.DosserRelaiskaart[6].relais7, 0, 50);
                        Array.Copy(data, 156, dossierke.dossier.DosserRelaiskaart[6].relais8, 0, 50);
                    }
                    else if (data[5] == 35)
                    {
                        dossierke.pakket = data[5];
                        dossierke.dossier.DosserRelaiskaart[6].relais9 = new byte[50];
                        dossierke.dossier.DosserRelaiskaart[6].relais10 = new byte[50];
                        dossierke.dossier.DosserRelaiskaart[6].relais11 = new byte[50];
                        dossierke.dossier.DosserRelaiskaart[6].relais12 = new byte[50];

                        Array.Copy(data, 6, dossierke.dossier.DosserRelaiskaart[6].relais9, 0, 50);
                        Array.Copy(data, 56, dossierke.dossier.DosserRelaiskaart[6].relais10, 0, 50);
                        Array.Copy(data, 106, dossierke.dossier.DosserRelaiskaart[6].relais11, 0, 50);
                        Array.Copy(data, 156, dossierke.dossier.DosserRelaiskaart[6].relais12, 0, 50);
                    }
                    else if (data[5] == 36)
                    {
                        dossierke.pakket = data[5];
                        dossierke.dossier.DosserRelaiskaart[6].relais13 = new byte[50];
                        dossierke.dossier.DosserRelaiskaart[6].relais14 = new byte[50];
                        dossierke.dossier.DosserRelaiskaart[6].relais15 = new byte[50];
                        dossierke.dossier.DosserRelaiskaart[6].relais16 = new byte[50];

                        Array.Copy(data, 6, dossierke.dossier.DosserRelaiskaart[6].relais13, 0, 50);
                        Array.Copy(data, 56, dossierke.dossier.DosserRelaiskaart[6].relais14, 0, 50);
                        Array.Copy(data, 106, dossierke.dossier.DosserRelaiskaart[6].relais15, 0, 50);
                        Array.Copy(data, 156, dossierke.dossier.DosserRelaiskaart[6].relais16, 0, 50);
                    }
                    else if (data[5] == 37)
                    {
                        dossierke.pakket = data[5];
                        // Packet 37 creates card 7, and packets 38 to 40 rely on it.
                        dossierke.dossier.DosserRelaiskaart[7] = new RelaiskaartDossier();
                        dossierke.dossier.DosserRelaiskaart[7].relais1 = new byte[50];
                        dossierke.dossier.DosserRelaiskaart[7].relais2 = new byte[50];
                        dossierke.dossier.DosserRelaiskaart[7].relais3 = new byte[50];
                        dossierke.dossier.DosserRelaiskaart[7].relais4 = new byte[50];

                        Array.Copy(data, 6, dossierke.dossier.DosserRelaiskaart[7].relais1, 0, 50);
                        Array.Copy(data, 56, dossierke.dossier.DosserRelaiskaart[7].relais2, 0, 50);
                        Array.Copy(data, 106, dossierke.dossier.DosserRelaiskaart[7].relais3, 0, 50);
                        Array.Copy(data, 156, dossierke.dossier.DosserRelaiskaart[7].relais4, 0, 50);
                    }
                    else if (data[5] == 38)
                    {
                        dossierke.pakket = data[5];
                        dossierke.dossier.DosserRelaiskaart[7].relais5 = new byte[50];
                        dossierke.dossier.DosserRelaiskaart[7].relais6 = new byte[50];
                        dossierke.dossier.DosserRelaiskaart[7].relais7 = new byte[50];
                        dossierke.dossier.DosserRelaiskaart[7].relais8 = new byte[50];

                        Array.Copy(data, 6, dossierke.dossier.DosserRelaiskaart[7].relais5, 0, 50);
                        Array.Copy(data, 56, dossierke.dossier.DosserRelaiskaart[7].relais6, 0, 50);
                        Array.Copy(data, 106, dossierke.dossier.DosserRelaiskaart[7].relais7, 0, 50);
                        Array.Copy(data, 156, dossierke.dossier.DosserRelaiskaart[7].relais8, 0, 50);
                    }
                    else if (data[5] == 39)
                    {
                        dossierke.pakket = data[5];
                        dossierke.dossier.DosserRelaiskaart[7].relais9 = new byte[50];
                        dossierke.dossier.DosserRelaiskaart[7].relais10 = new byte[50];
                        dossierke.dossier.DosserRelaiskaart[7].relais11 = new byte[50];
                        dossierke.dossier.DosserRelaiskaart[7].relais12 = new byte[50];

                        Array.Copy(data, 6, dossierke.dossier.DosserRelaiskaart[7].relais9, 0, 50);
                        Array.Copy(data, 56, dossierke.dossier.DosserRelaiskaart[7].relais10, 0, 50);
                        Array.Copy(data, 106, dossierke.dossier.DosserRelaiskaart[7].relais11, 0, 50);
                        Array.Copy(data, 156, dossierke.dossier.DosserRelaiskaart[7].relais12, 0, 50);
                    }
                    else if (data[5] == 40)
                    {
                        dossierke.pakket = data[5];
                        dossierke.dossier.DosserRelaiskaart[7].relais13 = new byte[50];
                        dossierke.dossier.DosserRelaiskaart[7].relais14 = new byte[50];
                        dossierke.dossier.DosserRelaiskaart[7].relais15 = new byte[50];
                        dossierke.dossier.DosserRelaiskaart[7].relais16 = new byte[50];

                        Array.Copy(data, 6, dossierke.dossier.DosserRelaiskaart[7].relais13, 0, 50);
                        Array.Copy(data, 56, dossierke.dossier.DosserRelaiskaart[7].relais14, 0, 50);
                        Array.Copy(data, 106, dossierke.dossier.DosserRelaiskaart[7].relais15, 0, 50);
                        Array.Copy(data, 156, dossierke.dossier.DosserRelaiskaart[7].relais16, 0, 50);
                    }
                    else if (data[5] == 41)
                    {
                        dossierke.pakket = data[5];
                        // Packet 41 writes infoRelais into all eight relay cards.
                        // DosserRelaiskaart[0] to [7] must already exist, which only happens once
                        // packets 9, 13, 17, 21, 25, 29, 33 and 37 have arrived on this dossierke.
                        // A card that was never created throws NullReferenceException here.
                        dossierke.dossier.DosserRelaiskaart[0].infoRelais = new byte[16];
                        dossierke.dossier.DosserRelaiskaart[1].infoRelais = new byte[16];
                        dossierke.dossier.DosserRelaiskaart[2].infoRelais = new byte[16];
                        dossierke.dossier.DosserRelaiskaart[3].infoRelais = new byte[16];
                        dossierke.dossier.DosserRelaiskaart[4].infoRelais = new byte[16];
                        dossierke.dossier.DosserRelaiskaart[5].infoRelais = new byte[16];
                        dossierke.dossier.DosserRelaiskaart[6].infoRelais = new byte[16];
                        dossierke.dossier.DosserRelaiskaart[7].infoRelais = new byte[16];

                        // Eight 16-byte blocks back to back: card k starts at data[6 + 16k], so
                        // card 7 ends at data[133]. The frame needs at least 134 bytes.
                        Array.Copy(data, 6, dossierke.dossier.DosserRelaiskaart[0].infoRelais, 0, 16);
                        Array.Copy(data, 22, dossierke.dossier.DosserRelaiskaart[1].infoRelais, 0, 16);
                        Array.Copy(data, 38, dossierke.dossier.DosserRelaiskaart[2].infoRelais, 0, 16);
                        Array.Copy(data, 54, dossierke.dossier.DosserRelaiskaart[3].infoRelais, 0, 16);
                        Array.Copy(data, 70, dossierke.dossier.DosserRelaiskaart[4].infoRelais, 0, 16);
                        Array.Copy(data, 86, dossierke.dossier.DosserRelaiskaart[5].infoRelais, 0, 16);
                        Array.Copy(data, 102, dossierke.dossier.DosserRelaiskaart[6].infoRelais, 0, 16);
                        Array.Copy(data, 118, dossierke.dossier.DosserRelaiskaart[7].infoRelais, 0, 16);
                    }
                    else if (data[5] == 42)
                    {
                        dossierke.pakket = data[5];
                        // Packet 42 allocates the 1000-byte notes buffer and fills the first 200
                        // bytes.
                        dossierke.dossier.Notities = new byte[1000];
                        Array.Copy(data, 6, dossierke.dossier.Notities, 0, 200);
                    }
                    else if (data[5] == 43)
                    {
                        dossierke.pakket = data[5];
                        // Packets 43 to 46 write into the buffer packet 42 allocated and do not
                        // allocate it themselves. Packet 42 must come first in each transfer.
                        // Offsets step by 200: 43 to 200, 44 to 400, 45 to 600, 46 to 800.
                        Array.Copy(data, 6, dossierke.dossier.Notities, 200, 200);
                    }
                    else if (data[5] == 44)
                    {
                        dossierke.pakket = data[5];
                        Array.Copy(data, 6, dossierke.dossier.Notities, 400, 200);
                    }
                    else if (data[5] == 45)
                    {
                        dossierke.pakket = data[5];
                        Array.Copy(data, 6, dossierke.dossier.Notities, 600, 200);
                    }
                    else if (data[5] == 46)
                    {
                        dossierke.pakket = data[5];
                        // Packet 46 fills bytes 800..999, the last 200 of the 1000-byte buffer.
                        Array.Copy(data, 6, dossierke.dossier.Notities, 800, 200);
                    }

                    // Raised after every command 19 frame, whatever the sub-packet number. The
                    // same dossierke instance is passed each time, so a handler sees fields
                    // accumulated from all earlier packets. For a number outside 1..46
                    // dossierke.pakket still holds the previous packet number.
                    if (SerialPort_Dossier != null)
                    {
                        SerialPort_Dossier(this, dossierke);
                    }
                    break;
                // In/Uit dienst
                case 35:
                    InUitDienstEventArgs inUit = new InUitDienstEventArgs();
                    // Eight raw bytes, data[5..12], one per zone in zone order. No bits are
                    // decoded here.
                    inUit.InUit[0] = data[5];
                    inUit.InUit[1] = data[6];
                    inUit.InUit[2] = data[7];
                    inUit.InUit[3] = data[8];
                    inUit.InUit[4] = data[9];
                    inUit.InUit[5] = data[10];
                    inUit.InUit[6] = data[11];
                    inUit.InUit[7] = data[12];
                    if (SerialPort_InUitDienst != null)
                    {
                        SerialPort_InUitDienst(this, inUit);
                    }
                    break;
                // Systeemtest detector
                case 51:
                    DetectorTestEventArgs testEventArgs = new DetectorTestEventArgs();
                    testEventArgs.maxValue[0] = (data[5] - 64) + (data[6] - 48);
                    testEventArgs.maxValue[1] = (data[7] - 64) + (data[8] - 48);
                    testEventArgs.maxValue[2] = (data[9] - 64) + (data[10] - 48);
                    testEventArgs.maxValue[3] = (data[11] - 64) + (data[12] - 48);
                    testEventArgs.maxValue[4] = (data[13] - 64) + (data[14] - 48);
                    testEventArgs.maxValue[5] = (data[15] - 64) + (data[16] - 48);
                    testEventArgs.maxValue[6] = (data[17] - 64) + (data[18] - 48);
                    testEventArgs.maxValue[7] = (data[19] - 64) + (data[20] - 48);

                    testEventArgs.Status[0] = (data[21] - 64) + (data[22] - 48);
                    testEventArgs.Status[1] = (data[23] - 64) + (data[24] - 48);
                    testEventArgs.Status[2] = (data[25] - 64) + (data[26] - 48);
                    testEventArgs.Status[3] = (data[27] - 64) + (data[28] - 48);
                    testEventArgs.Status[4] = (data[29] - 64) + (data[30] - 48);
                    testEventArgs.Status[5] = (data[31] - 64) + (data[32] - 48);
                    testEventArgs.Status[6] = (data[33] - 64) + (data[34] - 48);
                    testEventArgs.Status[7] = (data[35] - 64) + (data[36] - 48);

                    testEventArgs.LFLppm[0] = (data[37] - 64) + (data[38] - 48);
                    testEventArgs.LFLppm[1] = (data[39] - 64) + (data[40] - 48);
                    testEventArgs.LFLppm[2] = (data[41] - 64) + (data[42] - 48);
                    testEventArgs.LFLppm[3] = (data[43] - 64) + (data[44] - 48);
                    testEventArgs.LFLppm[4] = (data[45] - 64) + (data[46] - 48);
                    testEventArgs.LFLppm[5] = (data[47] - 64) + (data[48] - 48);
                    testEventArgs.LFLppm[6] = (data[49] - 64) + (data[50] - 48);
                    testEventArgs.LFLppm[7] = (data[51] - 64) + (data[52] - 48);


                    // Same four-character form as the analogue values. The first pair is the low
                    // byte and the second the high byte times 256, for zones 1 to 8 at
                    // data[53..84].
                    testEventArgs.maxPPM[0] = ((data[53] - 64) * 16) + (data[54] - 48);
                    // Example: high pair 'A','0' is 16, which adds 16*256 = 4096 to the low byte.
                    testEventArgs.maxPPM[0] += (((data[55] - 64)) * 16 + (data[56] - 48)) * 256;
                    testEventArgs.maxPPM[1] = ((data[57] - 64) * 16) + (data[58] - 48);
                    testEventArgs.maxPPM[1] += (((data[59] - 64)) * 16 + (data[60] - 48)) * 256;
                    testEventArgs.maxPPM[2] = ((data[61] - 64) * 16) + (data[62] - 48);
                    testEventArgs.maxPPM[2] += (((data[63] - 64)) * 16 + (data[64] - 48)) * 256;
                    testEventArgs.maxPPM[3] = ((data[65] - 64) * 16) + (data[66] - 48);
                    testEventArgs.maxPPM[3] += (((data[67] - 64)) * 16 + (data[68] - 48)) * 256;
                    testEventArgs.maxPPM[4] = ((data[69] - 64) * 16) + (data[70] - 48);
                    testEventArgs.maxPPM[4] += (((data[71] - 64)) * 16 + (data[72] - 48)) * 256;
                    testEventArgs.maxPPM[5] = ((data[73] - 64) * 16) + (data[74] - 48);
                    testEventArgs.maxPPM[5] += (((data[75] - 64)) * 16 + (data[76] - 48)) * 256;
                    testEventArgs.maxPPM[6] = ((data[77] - 64) * 16) + (data[78] - 48);
                    testEventArgs.maxPPM[6] += (((data[79] - 64)) * 16 + (data[80] - 48)) * 256;
                    testEventArgs.maxPPM[7] = ((data[81] - 64) * 16) + (data[82] - 48);
                    testEventArgs.maxPPM[7] += (((data[83] - 64)) * 16 + (data[84] - 48)) * 256;

                    if (SerialPort_DetectorTest != null)
                    {
                        SerialPort_DetectorTest(this, testEventArgs);
                    }
                    break;
                // Werkplekinstellingen
                case 53:
                    InUitTestEventArgs testInUitEventArgs = new InUitTestEventArgs();
                    testInUitEventArgs.InUitTest = data[5];
                    // Packs two values into one byte: data[5] in the low nibble and data[6]
                    // shifted into the high nibble. Example: 0x03 and 0x05 give 0x53. The halves
                    // only stay apart when data[5] fits in four bits. The byte cast drops any bits
                    // of data[6] above bit 3.
                    testInUitEventArgs.InUitTest |= (byte)(data[6] << 4);

                    if (SerialPort_InUitTest != null)
                    {
                        SerialPort_InUitTest(this, testInUitEventArgs);
                    }
                    break;
                // Analoog
                case 65:
                    AnaloogEventArgs analoogEventArgs = new AnaloogEventArgs();
                    // Four characters per zone give one 16-bit value: the first pair is the low
                    // byte, the second pair the high byte. Example: '@','5','@','1' gives 5 +
                    // 1*256 = 261. Values for zones 1 to 8 occupy data[5..36].
                    analoogEventArgs.AnalogeWaarden[0].Value = ((data[5] - 64) * 16 + (data[6] - 48));
                    analoogEventArgs.AnalogeWaarden[0].Value += (((data[7] - 64)) * 16 + (data[8] - 48)) * 256;

                    analoogEventArgs.AnalogeWaarden[1].Value = ((data[9] - 64) * 16 + (data[10] - 48));
                    analoogEventArgs.AnalogeWaarden[1].Value += (((data[11] - 64)) * 16 + (data[12] - 48)) * 256;

                    analoogEventArgs.AnalogeWaarden[2].Value = ((data[13] - 64) * 16 + (data[14] - 48));
                    analoogEventArgs.AnalogeWaarden[2].Value += (((data[15] - 64)) * 16 + (data[16] - 48)) * 256;

                    analoogEventArgs.AnalogeWaarden[3].Value = ((data[17] - 64) * 16 + (data[18] - 48));
                    analoogEventArgs.AnalogeWaarden[3].Value += (((data[19] - 64)) * 16 + (data[20] - 48)) * 256;

                    analoogEventArgs.AnalogeWaarden[4].Value = ((data[21] - 64) * 16 + (data[22] - 48));
                    analoogEventArgs.AnalogeWaarden[4].Value += (((data[23] - 64)) * 16 + (data[24] - 48)) * 256;

                    analoogEventArgs.AnalogeWaarden[5].Value = ((data[25] - 64) * 16 + (data[26] - 48));
                    analoogEventArgs.AnalogeWaarden[5].Value += (((data[27] - 64)) * 16 + (data[28] - 48)) * 256;

                    analoogEventArgs.AnalogeWaarden[6].Value = ((data[29] - 64) * 16 + (data[30] - 48));
                    analoogEventArgs.AnalogeWaarden[6].Value += (((data[31] - 64)) * 16 + (data[32] - 48)) * 256;

                    analoogEventArgs.AnalogeWaarden[7].Value = ((data[33] - 64) * 16 + (data[34] - 48));
                    analoogEventArgs.AnalogeWaarden[7].Value += (((data[35] - 64)) * 16 + (data[36] - 48)) * 256;

                    analoogEventArgs.AnalogeWaarden[0].Status = ((data[37] - 64) + (data[38] - 48));
                    analoogEventArgs.AnalogeWaarden[1].Status = ((data[39] - 64) + (data[40] - 48));
                    analoogEventArgs.AnalogeWaarden[2].Status = ((data[41] - 64) + (data[42] - 48));
                    analoogEventArgs.AnalogeWaarden[3].Status = ((data[43] - 64) + (data[44] - 48));
                    analoogEventArgs.AnalogeWaarden[4].Status = ((data[45] - 64) + (data[46] - 48));
                    analoogEventArgs.AnalogeWaarden[5].Status = ((data[47] - 64) + (data[48] - 48));
                    analoogEventArgs.AnalogeWaarden[6].Status = ((data[49] - 64) + (data[50] - 48));
                    analoogEventArgs.AnalogeWaarden[7].Status = ((data[51] - 64) + (data[52] - 48));

                    analoogEventArgs.AnalogeWaarden[0].LFL = ((data[53] - 64) + (data[54] - 48));
                    analoogEventArgs.AnalogeWaarden[1].LFL = ((data[55] - 64) + (data[56] - 48));
                    analoogEventArgs.AnalogeWaarden[2].LFL = ((data[57] - 64) + (data[58] - 48));
                    analoogEventArgs.AnalogeWaarden[3].LFL = ((data[59] - 64) + (data[60] - 48));
                    analoogEventArgs.AnalogeWaarden[4].LFL = ((data[61] - 64) + (data[62] - 48));
                    analoogEventArgs.AnalogeWaarden[5].LFL = ((data[63] - 64) + (data[64] - 48));
                    analoogEventArgs.AnalogeWaarden[6].LFL = ((data[65] - 64) + (data[66] - 48));
                    analoogEventArgs.AnalogeWaarden[7].LFL = ((data[67] - 64) + (data[68] - 48));

                    analoogEventArgs.LFLppm[0] = ((data[69] - 64) + (data[70] - 48));
                    analoogEventArgs.LFLppm[1] = ((data[71] - 64) + (data[72] - 48));
                    analoogEventArgs.LFLppm[2] = ((data[73] - 64) + (data[74] - 48));
                    analoogEventArgs.LFLppm[3] = ((data[75] - 64) + (data[76] - 48));
                    analoogEventArgs.LFLppm[4] = ((data[77] - 64) + (data[78] - 48));
                    analoogEventArgs.LFLppm[5] = ((data[79] - 64) + (data[80] - 48));
                    analoogEventArgs.LFLppm[6] = ((data[81] - 64) + (data[82] - 48));
                    analoogEventArgs.LFLppm[7] = ((data[83] - 64) + (data[84] - 48));



                    // maxPPM uses the same four-character little-endian form, zones 1 to 8 at
                    // data[85..116]. The frame needs at least 117 bytes.
                    analoogEventArgs.maxPPM[0] = ((data[85] - 64) * 16) + (data[86] - 48);
                    analoogEventArgs.maxPPM[0] += (((data[87] - 64)) * 16 + (data[88] - 48)) * 256;
                    analoogEventArgs.maxPPM[1] = ((data[89] - 64) * 16) + (data[90] - 48);
                    analoogEventArgs.maxPPM[1] += (((data[91] - 64)) * 16 + (data[92] - 48)) * 256;
                    analoogEventArgs.maxPPM[2] = ((data[93] - 64) * 16) + (data[94] - 48);
                    analoogEventArgs.maxPPM[2] += (((data[95] - 64)) * 16 + (data[96] - 48)) * 256;
                    analoogEventArgs.maxPPM[3] = ((data[97] - 64) * 16) + (data[98] - 48);
                    analoogEventArgs.maxPPM[3] += (((data[99] - 64)) * 16 + (data[100] - 48)) * 256;
                    analoogEventArgs.maxPPM[4] = ((data[101] - 64) * 16) + (data[102] - 48);
                    analoogEventArgs.maxPPM[4] += (((data[103] - 64)) * 16 + (data[104] - 48)) * 256;
                    analoogEventArgs.maxPPM[5] = ((data[105] - 64) * 16) + (data[106] - 48);
                    analoogEventArgs.maxPPM[5] += (((data[107] - 64)) * 16 + (data[108] - 48)) * 256;
                    analoogEventArgs.maxPPM[6] = ((data[109] - 64) * 16) + (data[110] - 48);
                    analoogEventArgs.maxPPM[6] += (((data[111] - 64)) * 16 + (data[112] - 48)) * 256;
                    analoogEventArgs.maxPPM[7] = ((data[113] - 64) * 16) + (data[114] - 48);
                    analoogEventArgs.maxPPM[7] += (((data[115] - 64)) * 16 + (data[116] - 48)) * 256;

                    if (SerialPort_AnalogeWaarden != null)
                    {
                        SerialPort_AnalogeWaarden(this, analoogEventArgs);
                    }
                    break;
                // Parameters relaiskaart
                case 86:
                    RelConfigEventArgs testRelGeven = new RelConfigEventArgs();
                    int counter = 0;
                    List<Byte> dataKaart = new List<byte>();
                    // Data omzetten naar de ASCii waarden
                    for (int i = 5; i < data.Count() - 2; i += 2)
                    {
                        // Same character-pair decoding as the configuration: (first - 64) * 16 +
                        // (second - 48), starting at data[5], with the last two characters of the
                        // frame left out. A character pair outside the encoding throws
                        // OverflowException from Convert.ToByte.
                        byte resultaat = Convert.ToByte((((data[i]) - 64) * 16 + ((data[i + 1]) - 48)));
                        dataKaart.Add(resultaat);
                    }

                    // dataKaart[0] is the number of relay cards. A zero raises the event with
                    // count 0, and the rest of the payload is not read. Any other value needs 116
                    // decoded bytes (indices 0..115), which means a frame of at least 238 bytes. A
                    // shorter frame throws ArgumentOutOfRangeException from the list indexer.
                    if (dataKaart[counter] == 0)
                    {
                        testRelGeven.relaiskaartCount = 0;

                        if (SerialPort_RelConfig != null)
                        {
                            SerialPort_RelConfig(this, testRelGeven);
                        }
                    }
                    else
                    {
                        // Index map after the count: 1..80 are five blocks of 8 zones x 2 bytes
                        // (Alarm1, Alarm2, Alarm3, Alarm4, Fout). 81..98 are nine general
                        // functions x 2 bytes, 99..114 the sixteen delay times and 115 the card
                        // address. counter is always incremented before use, so it points at the
                        // byte just read.
                        testRelGeven.relaiskaartCount = dataKaart[counter];                                          // Hoeveelheid relaiskaarten

                        byte[] TeConvterentbyte = new byte[1];

                        // First block of sixteen bytes, dataKaart[1..16]:
                        // Alarm1StuuringRelaisKaart for all eight zones. Each zone takes two
                        // bytes, the low byte (relays 1 to 8) followed by the high byte (relays 9
                        // to 16).
                        for (int i = 0; i < 8; i++)
                        {
                            counter++;                                                                              // Zone_1_Stuurrelais_relaiskaart
                            TeConvterentbyte[0] = Convert.ToByte(dataKaart[counter]);
                            // BitArray built from one byte puts the least significant bit at index
                            // 0. Bit j therefore maps to relay j + 1. Example: 0x81 switches
                            // relays 1 and 8 on and clears the other six.
                            BitArray bits = new BitArray(TeConvterentbyte);
                            for (int j = 0; j < 8; j++)
                            {
                                switch (j) // Byte per zone
                                {
                                    case 0:
                                        if (bits.Get(j) == true)
                                        {
                                            testRelGeven.relKaart.zoneRelaiskaart[i].Alarm1StuuringRelaisKaart.Relais1 = true;
                                        }
                                        else
                                        {
                                            testRelGeven.relKaart.zoneRelaiskaart[i].Alarm1StuuringRelaisKaart.Relais1 = false;
                                        }
                                        break;
                                    case 1:
                                        if (bits.Get(j) == true)
                                        {
                                            testRelGeven.relKaart.zoneRelaiskaart[i].Alarm1StuuringRelaisKaart.Relais2 = true;
                                        }
                                        else
                                        {
                                            testRelGeven.relKaart.zoneRelaiskaart[i].Alarm1StuuringRelaisKaart.Relais2 = false;
                                        }
                                        break;
                                    case 2:
                                        if (bits.Get(j) == true)
                                        {
                                            testRelGeven.relKaart.zoneRelaiskaart[i].Alarm1StuuringRelaisKaart.Relais3 = true;
                                        }
                                        else
                                        {
                                            testRelGeven.relKaart.zoneRelaiskaart[i].Alarm1StuuringRelaisKaart.Relais3 = false;
                                        }
                                        break;
                                    case 3:
                                        if (bits.Get(j) == true)
                                        {
                                            testRelGeven.relKaart.zoneRelaiskaart[i].Alarm1StuuringRelaisKaart.Relais4 = true;
                                        }
                                        else
                                        {
                                            testRelGeven.relKaart.zoneRelaiskaart[i].Alarm1StuuringRelaisKaart.Relais4 = false;
                                        }
                                        break;
                                    case 4:
                                        if (bits.Get(j) == true)
                                        {
                                            testRelGeven.relKaart.zoneRelaiskaart[i].Alarm1StuuringRelaisKaart.Relais5 = true;
                                        }
                                        else
                                        {
                                            testRelGeven.relKaart.zoneRelaiskaart[i].Alarm1StuuringRelaisKaart.Relais5 = false;
                                        }
                                        break;
                                    case 5:
                                        if (bits.Get(j) == true)
                                        {
                                            testRelGeven.relKaart.zoneRelaiskaart[i].Alarm1StuuringRelaisKaart.Relais6 = true;
                                        }
                                        else
                                        {
                                            testRelGeven.relKaart.zoneRelaiskaart[i].Alarm1StuuringRelaisKaart.Relais6 = false;
                                        }
                                        break;
                                    case 6:
                                        if (bits.Get(j) == true)
                                        {
                                            testRelGeven.relKaart.zoneRelaiskaart[i].Alarm1StuuringRelaisKaart.Relais7 = true;
                                        }
                                        else
                                        {
                                            testRelGeven.relKaart.zoneRelaiskaart[i].Alarm1StuuringRelaisKaart.Relais7 = false;
                                        }
                                        break;
                                    case 7:
                                        if (bits.Get(j) == true)
                                        {
                                            testRelGeven.relKaart.zoneRelaiskaart[i].Alarm1StuuringRelaisKaart.Relais8 = true;
                                        }
                                        else
                                        {
                                            testRelGeven.relKaart.zoneRelaiskaart[i].Alarm1StuuringRelaisKaart.Relais8 = false;
                                        }
                                        break;

                                }
                            }
                            // Second byte of the zone: bit j maps to relay j + 9. Example: 0x01
                            // sets only relay 9.
                            counter++;
                                
                            TeConvterentbyte[0] = Convert.ToByte(dataKaart[counter]);
                            bits = new BitArray(TeConvterentbyte);
                            for (int j = 0; j < 8; j++)
                            {
                                switch (j) // byte erna
                                {
                                    case 0:
                                        if (bits.Get(j) == true)
                                        {
                                            testRelGeven.relKaart.zoneRelaiskaart[i].Alarm1StuuringRelaisKaart.Relais9 = true;
                                        }
                                        else
                                        {
                                            testRelGeven.relKaart.zoneRelaiskaart[i].Alarm1StuuringRelaisKaart.Relais9 = false;
                                        }
                                        break;
                                    case 1:
                                        if (bits.Get(j) == true)
                                        {
                                            testRelGeven.relKaart.zoneRelaiskaart[i].Alarm1StuuringRelaisKaart.Relais10 = true;
                                        }
                                        else
                                        {
                                            testRelGeven.relKaart.zoneRelaiskaart[i].Alarm1StuuringRelaisKaart.Relais10 = false;
                                        }
                                        break;
                                    case 2:
                                        if (bits.Get(j) == true)
                                        {
                                           testRelGeven.relKaart.zoneRelaiskaart[i].Alarm1StuuringRelaisKaart.Relais11 = true;
                                        }
                                        else
                                        {
                                           testRelGeven.relKaart.zoneRelaiskaart[i].Alarm1StuuringRelaisKaart.Relais11 = false;
                                        }
                                        break;
                                    case 3:
                                        if (bits.Get(j) == true)
                                        {
                                           testRelGeven.relKaart.zoneRelaiskaart[i].Alarm1StuuringRelaisKaart.Relais12 = true;
                                        }
                                        else
                                        {
                                           testRelGeven.relKaart.zoneRelaiskaart[i].Alarm1StuuringRelaisKaart.Relais12 = false;
                                        }
                                        break;
                                    case 4:
                                        if (bits.Get(j) == true)
                                        {
                                           testRelGeven.relKaart.zoneRelaiskaart[i].Alarm1StuuringRelaisKaart.Relais13 = true;
                                        }
                                        else
                                        {
                                           testRelGeven.relKaart.zoneRelaiskaart[i].Alarm1StuuringRelaisKaart.Relais13 = false;
                                        }
                                        break;
                                    case 5:
                                        if (bits.Get(j) == true)
                                        {
                                           testRelGeven.relKaart.zoneRelaiskaart[i].Alarm1StuuringRelaisKaart.Relais14 = true;
                                        }
                                        else
                                        {
                                           testRelGeven.relKaart.zoneRelaiskaart[i].Alarm1StuuringRelaisKaart.Relais14 = false;
                                        }
                                        break;
                                    case 6:
                                        if (bits.Get(j) == true)
                                        {
                                           testRelGeven.relKaart.zoneRelaiskaart[i].Alarm1StuuringRelaisKaart.Relais15 = true;
                                        }
                                        else
                                        {
                                           testRelGeven.relKaart.zoneRelaiskaart[i].Alarm1StuuringRelaisKaart.Relais15 = false;
                                        }
                                        break;
                                    case 7:
                                        if (bits.Get(j) == true)
                                        {
                                           testRelGeven.relKaart.zoneRelaiskaart[i].Alarm1StuuringRelaisKaart.Relais16 = true;
                                        }
                                        else
                                        {
                                           testRelGeven.relKaart.zoneRelaiskaart[i].Alarm1StuuringRelaisKaart.Relais16 = false;
                                        }
                                        break;

                                }
                            }
                        }
                        // Second block, dataKaart[17..32]: Alarm2StuuringRelaisKaart for zones 1
                        // to 8, again a low byte then a high byte per zone.
                        for (int i = 0; i < 8; i++)
                        {
                            counter++;  // Zone_2_Stuurrelais_relaiskaart
                            TeConvterentbyte[0] = Convert.ToByte(dataKaart[counter]);
                            BitArray bits = new BitArray(TeConvterentbyte);
                            for (int j = 0; j < 8; j++) // Byte per zone
                            {
                                switch (j)
                                {
                                    case 0:
                                        if (bits.Get(j) == true)
                                        {
                                           testRelGeven.relKaart.zoneRelaiskaart[i].Alarm2StuuringRelaisKaart.Relais1 = true;
                                        }
                                        else
                                        {
                                           testRelGeven.relKaart.zoneRelaiskaart[i].Alarm2StuuringRelaisKaart.Relais1 = false;
                                        }
                                        break;
                                    case 1:
                                        if (bits.Get(j) == true)
                                        {
                                           testRelGeven.relKaart.zoneRelaiskaart[i].Alarm2StuuringRelaisKaart.Relais2 = true;
                                        }
                                        else
                                        {
                                           testRelGeven.relKaart.zoneRelaiskaart[i].Alarm2StuuringRelaisKaart.Relais2 = false;
                                        }
                                        break;
                                    case 2:
                                        if (bits.Get(j) == true)
                                        {
                                           testRelGeven.relKaart.zoneRelaiskaart[i].Alarm2StuuringRelaisKaart.Relais3 = true;
                                        }
                                        else
                                        {
                                           testRelGeven.relKaart.zoneRelaiskaart[i].Alarm2StuuringRelaisKaart.Relais3 = false;
                                        }
                                        break;
                                    case 3:
                                        if (bits.Get(j) == true)
                                        {
                                           testRelGeven.relKaart.zoneRelaiskaart[i].Alarm2StuuringRelaisKaart.Relais4 = true;
                                        }
                                        else
                                        {
                                            testRelGeven.relKaart.zoneRelaiskaart[i].Alarm2StuuringRelaisKaart.Relais4 = false;
                                        }
                                        break;
                                    case 4:
                                        if (bits.Get(j) == true)
                                        {
                                           testRelGeven.relKaart.zoneRelaiskaart[i].Alarm2StuuringRelaisKaart.Relais5 = true;
                                        }
                                        else
                                        {
                                            testRelGeven.relKaart.zoneRelaiskaart[i].Alarm2StuuringRelaisKaart.Relais5 = false;
                                        }
                                        break;
                                    case 5:
                                        if (bits.Get(j) == true)
                                        {
                                           testRelGeven.relKaart.zoneRelaiskaart[i].Alarm2StuuringRelaisKaart.Relais6 = true;
                                        }
                                        else
                                        {
                                            testRelGeven.relKaart.zoneRelaiskaart[i].Alarm2StuuringRelaisKaart.Relais6 = false;
                                        }
                                        break;
                                    case 6:
                                        if (bits.Get(j) == true)
                                        {
                                           testRelGeven.relKaart.zoneRelaiskaart[i].Alarm2StuuringRelaisKaart.Relais7 = true;
                                        }
                                        else
                                        {
                                           testRelGeven.relKaart.zoneRelaiskaart[i].Alarm2StuuringRelaisKaart.Relais7 = false;
                                        }
                                        break;
                                    case 7:
                                        if (bits.Get(j) == true)
                                        {
                                           testRelGeven.relKaart.zoneRelaiskaart[i].Alarm2StuuringRelaisKaart.Relais8 = true;
                                        }
                                        else
                                        {
                                           testRelGeven.relKaart.zoneRelaiskaart[i].Alarm2StuuringRelaisKaart.Relais8 = false;
                                        }
                                        break;

                                }
                            }
                            counter++;
                            TeConvterentbyte[0] = Convert.ToByte(dataKaart[counter]);
                            bits = new BitArray(TeConvterentbyte);
                            for (int j = 0; j < 8; j++)
                            {
                                switch (j)
                                {
                                    case 0:
                                        if (bits.Get(j) == true)
                                        {
                                            testRelGeven.relKaart.zoneRelaiskaart[i].Alarm2StuuringRelaisKaart.Relais9 = true;
                                        }
                                        else
                                        {
                                            testRelGeven.relKaart.zoneRelaiskaart[i].Alarm2StuuringRelaisKaart.Relais9 = false;
                                        }
                                        break;
                                    case 1:
                                        if (bits.Get(j) == true)
                                        {
                                            testRelGeven.relKaart.zoneRelaiskaart[i].Alarm2StuuringRelaisKaart.Relais10 = true;
                                        }
                                        else
                                        {
                                            testRelGeven.relKaart.zoneRelaiskaart[i].Alarm2StuuringRelaisKaart.Relais10 = false;
                                        }
                                        break;
                                    case 2:
                                        if (bits.Get(j) == true)
                                        {
                                            testRelGeven.relKaart.zoneRelaiskaart[i].Alarm2StuuringRelaisKaart.Relais11 = true;
                                        }
                                        else
                                        {
                                            testRelGeven.relKaart.zoneRelaiskaart[i].Alarm2StuuringRelaisKaart.Relais11 = false;
                                        }
                                        break;
                                    case 3:
                                        if (bits.Get(j) == true)
                                        {
                                            testRelGeven.relKaart.zoneRelaiskaart[i].Alarm2StuuringRelaisKaart.Relais12 = true;
                                        }
                                        else
                                        {
                                            testRelGeven.relKaart.zoneRelaiskaart[i].Alarm2StuuringRelaisKaart.Relais12 = false;
                                        }
                                        break;
                                    case 4:
                                        if (bits.Get(j) == true)
                                        {
                                            testRelGeven.relKaart.zoneRelaiskaart[i].Alarm2StuuringRelaisKaart.Relais13 = true;
                                        }
                                        else
                                        {
                                            testRelGeven.relKaart.zoneRelaiskaart[i].Alarm2StuuringRelaisKaart.Relais13 = false;
                                        }
                                        break;
                                    case 5:
                                        if (bits.Get(j) == true)
                                        {
                                            testRelGeven.relKaart.zoneRelaiskaart[i].Alarm2StuuringRelaisKaart.Relais14 = true;
                                        }
                                        else
                                        {
                                            testRelGeven.relKaart.zoneRelaiskaart[i].Alarm2StuuringRelaisKaart.Relais14 = false;
                                        }
                                        break;
                                    case 6:
                                        if (bits.Get(j) == true)
                                        {
                                            testRelGeven.relKaart.zoneRelaiskaart[i].Alarm2StuuringRelaisKaart.Relais15 = true;
                                        }
                                        else
                                        {
                                            testRelGeven.relKaart.zoneRelaiskaart[i].Alarm2StuuringRelaisKaart.Relais15 = false;
                                        }
                                        break;
                                    case 7:
                                        if (bits.Get(j) == true)
                                        {
                                            testRelGeven.relKaart.zoneRelaiskaart[i].Alarm2StuuringRelaisKaart.Relais16 = true;
                                        }
                                        else
                                        {
                                            testRelGeven.relKaart.zoneRelaiskaart[i].Alarm2StuuringRelaisKaart.Relais16 = false;
                                        }
                                        break;

                                }
                            }
                        }
                        // Third block, dataKaart[33..48]: Alarm3StuuringRelaisKaart, two bytes per
                        // zone in zone order.
                        for (int i = 0; i < 8; i++)
                        {
                            counter++;                                                                              // Zone_3_Stuurrelais_relaiskaart
                            TeConvterentbyte[0] = Convert.ToByte(dataKaart[counter]);
                            BitArray bits = new BitArray(TeConvterentbyte);
                            for (int j = 0; j < 8; j++) // Byte per zone
                            {
                                switch (j)
                                {
                                    case 0:
                                        if (bits.Get(j) == true)
                                        {
                                            testRelGeven.relKaart.zoneRelaiskaart[i].Alarm3StuuringRelaisKaart.Relais1 = true;
                                        }
                                        else
                                        {
                                            testRelGeven.relKaart.zoneRelaiskaart[i].Alarm3StuuringRelaisKaart.Relais1 = false;
                                        }
                                        break;
                                    case 1:
                                        if (bits.Get(j) == true)
                                        {
                                            testRelGeven.relKaart.zoneRelaiskaart[i].Alarm3StuuringRelaisKaart.Relais2 = true;
                                        }
                                        else
                                        {
                                            testRelGeven.relKaart.zoneRelaiskaart[i].Alarm3StuuringRelaisKaart.Relais2 = false;
                                        }
                                        break;
                                    case 2:
                                        if (bits.Get(j) == true)
                                        {
                                            testRelGeven.relKaart.zoneRelaiskaart[i].Alarm3StuuringRelaisKaart.Relais3 = true;
                                        }
                                        else
                                        {
                                            testRelGeven.relKaart.zoneRelaiskaart[i].Alarm3StuuringRelaisKaart.Relais3 = false;
                                        }
                                        break;
                                    case 3:
                                        if (bits.Get(j) == true)
                                        {
                                            testRelGeven.relKaart.zoneRelaiskaart[i].Alarm3StuuringRelaisKaart.Relais4 = true;
                                        }
                                        else
                                        {
                                            testRelGeven.relKaart.zoneRelaiskaart[i].Alarm3StuuringRelaisKaart.Relais4 = false;
                                        }
                                        break;
                                    case 4:
                                        if (bits.Get(j) == true)
                                        {
                                            testRelGeven.relKaart.zoneRelaiskaart[i].Alarm3StuuringRelaisKaart.Relais5 = true;
                                        }
                                        else
                                        {
                                            testRelGeven.relKaart.zoneRelaiskaart[i].Alarm3StuuringRelaisKaart.Relais5 = false;
                                        }
                                        break;
                                    case 5:
                                        if (bits.Get(j) == true)
                                        {
                                            testRelGeven.relKaart.zoneRelaiskaart[i].Alarm3StuuringRelaisKaart.Relais6 = true;
                                        }
                                        else
                                        {
                                            testRelGeven.relKaart.zoneRelaiskaart[i].Alarm3StuuringRelaisKaart.Relais6 = false;
                                        }
                                        break;
                                    case 6:
                                        if (bits.Get(j) == true)
                                        {
                                            testRelGeven.relKaart.zoneRelaiskaart[i].Alarm3StuuringRelaisKaart.Relais7 = true;
                                        }
                                        else
                                        {
                                            testRelGeven.relKaart.zoneRelaiskaart[i].Alarm3StuuringRelaisKaart.Relais7 = false;
                                        }
                                        break;
                                    case 7:
                                        if (bits.Get(j) == true)
                                        {
                                            testRelGeven.relKaart.zoneRelaiskaart[i].Alarm3StuuringRelaisKaart.Relais8 = true;
                                        }
                                        else
                                        {
                                            testRelGeven.relKaart.zoneRelaiskaart[i].Alarm3StuuringRelaisKaart.Relais8 = false;
                                        }
                                        break;

                                }
                            }
                            counter++;
                            TeConvterentbyte[0] = Convert.ToByte(dataKaart[counter]);
                            bits = new BitArray(TeConvterentbyte);
                            for (int j = 0; j < 8; j++)
                            {
                                switch (j)
                                {
                                    case 0:
                                        if (bits.Get(j) == true)
                                        {
                                            testRelGeven.relKaart.zoneRelaiskaart[i].Alarm3StuuringRelaisKaart.Relais9 = true;
                                        }
                                        else
                                        {
                                            testRelGeven.relKaart.zoneRelaiskaart[i].Alarm3StuuringRelaisKaart.Relais9 = false;
                                        }
                                        break;
                                    case 1:
                                        if (bits.Get(j) == true)
                                        {
                                            testRelGeven.relKaart.zoneRelaiskaart[i].Alarm3StuuringRelaisKaart.Relais10 = true;
                                        }
                                        else
                                        {
                                            testRelGeven.relKaart.zoneRelaiskaart[i].Alarm3StuuringRelaisKaart.Relais10 = false;
                                        }
                                        break;
                                    case 2:
                                        if (bits.Get(j) == true)
                                        {
                                            testRelGeven.relKaart.zoneRelaiskaart[i].Alarm3StuuringRelaisKaart.Relais11 = true;
                                        }
                                        else
                                        {
                                            testRelGeven.relKaart.zoneRelaiskaart[i].Alarm3StuuringRelaisKaart.Relais11 = false;
                                        }
                                        break;
                                    case 3:
                                        if (bits.Get(j) == true)
                                        {
                                            testRelGeven.relKaart.zoneRelaiskaart[i].Alarm3StuuringRelaisKaart.Relais12 = true;
                                        }
                                        else
                                        {
                                            testRelGeven.relKaart.zoneRelaiskaart[i].Alarm3StuuringRelaisKaart.Relais12 = false;
                                        }
                                        break;
                                    case 4:
                                        if (bits.Get(j) == true)
                                        {
                                            testRelGeven.relKaart.zoneRelaiskaart[i].Alarm3StuuringRelaisKaart.Relais13 = true;
                                        }
                                        else
                                        {
                                            testRelGeven.relKaart.zoneRelaiskaart[i].Alarm3StuuringRelaisKaart.Relais13 = false;
                                        }
                                        break;
                                    case 5:
                                        if (bits.Get(j) == true)
                                        {
                                            testRelGeven.relKaart.zoneRelaiskaart[i].Alarm3StuuringRelaisKaart.Relais14 = true;
                                        }
                                        else
                                        {
                                            testRelGeven.relKaart.zoneRelaiskaart[i].Alarm3StuuringRelaisKaart.Relais14 = false;
                                        }
                                        break;
                                    case 6:
                                        if (bits.Get(j) == true)
                                        {
                                            testRelGeven.relKaart.zoneRelaiskaart[i].Alarm3StuuringRelaisKaart.Relais15 = true;
                                        }
                                        else
                                        {
                                            testRelGeven.relKaart.zoneRelaiskaart[i].Alarm3StuuringRelaisKaart.Relais15 = false;
                                        }
                                        break;
                                    case 7:
                                        if (bits.Get(j) == true)
                                        {
                                            testRelGeven.relKaart.zoneRelaiskaart[i].Alarm3StuuringRelaisKaart.Relais16 = true;
                                        }
                                        else
                                        {
                                            testRelGeven.relKaart.zoneRelaiskaart[i].Alarm3StuuringRelaisKaart.Relais16 = false;
                                        }
                                        break;

                                }
                            }
                        }
                        // Fourth block, dataKaart[49..64]: Alarm4StuuringRelaisKaart, two bytes
                        // per zone in zone order.
                        for (int i = 0; i < 8; i++)
                        {
                            counter++;                                                                              // Zone_4_Stuurrelais_relaiskaart
                            TeConvterentbyte[0] = Convert.ToByte(dataKaart[counter]);
                            BitArray bits = new BitArray(TeConvterentbyte);
                            for (int j = 0; j < 8; j++) // Byte per zone
                            {
                                switch (j)
                                {
                                    case 0:
                                        if (bits.Get(j) == true)
                                        {
                                            testRelGeven.relKaart.zoneRelaiskaart[i].Alarm4StuuringRelaisKaart.Relais1 = true;
                                        }
                                        else
                                        {
                                            testRelGeven.relKaart.zoneRelaiskaart[i].Alarm4StuuringRelaisKaart.Relais1 = false;
                                        }
                                        break;
                                    case 1:
                                        if (bits.Get(j) == true)
                                        {
                                            testRelGeven.relKaart.zoneRelaiskaart[i].Alarm4StuuringRelaisKaart.Relais2 = true;
                                        }
                                        else
                                        {
                                            testRelGeven.relKaart.zoneRelaiskaart[i].Alarm4StuuringRelaisKaart.Relais2 = false;
                                        }
                                        break;
                                    case 2:
                                        if (bits.Get(j) == true)
                                        {
                                            testRelGeven.relKaart.zoneRelaiskaart[i].Alarm4StuuringRelaisKaart.Relais3 = true;
                                        }
                                        else
                                        {
                                            testRelGeven.relKaart.zoneRelaiskaart[i].Alarm4StuuringRelaisKaart.Relais3 = false;
                                        }
                                        break;
                                    case 3:
                                        if (bits.Get(j) == true)
                                        {
                                            testRelGeven.relKaart.zoneRelaiskaart[i].Alarm4StuuringRelaisKaart.Relais4 = true;
                                        }
                                        else
                                        {
                                            testRelGeven.relKaart.zoneRelaiskaart[i].Alarm4StuuringRelaisKaart.Relais4 = false;
                                        }
                                        break;
                                    case 4:
                                        if (bits.Get(j) == true)
                                        {
                                            testRelGeven.relKaart.zoneRelaiskaart[i].Alarm4StuuringRelaisKaart.Relais5 = true;
                                        }
                                        else
                                        {
                                            testRelGeven.relKaart.zoneRelaiskaart[i].Alarm4StuuringRelaisKaart.Relais5 = false;
                                        }
                                        break;
                                    case 5:
                                        if (bits.Get(j) == true)
                                        {
                                            testRelGeven.relKaart.zoneRelaiskaart[i].Alarm4StuuringRelaisKaart.Relais6 = true;
                                        }
                                        else
                                        {
                                            testRelGeven.relKaart.zoneRelaiskaart[i].Alarm4StuuringRelaisKaart.Relais6 = false;
                                        }
                                        break;
                                    case 6:
                                        if (bits.Get(j) == true)
                                        {
                                            testRelGeven.relKaart.zoneRelaiskaart[i].Alarm4StuuringRelaisKaart.Relais7 = true;
                                        }
                                        else
                                        {
                                            testRelGeven.relKaart.zoneRelaiskaart[i].Alarm4StuuringRelaisKaart.Relais7 = false;
                                        }
                                        break;
                                    case 7:
                                        if (bits.Get(j) == true)
                                        {
                                            testRelGeven.relKaart.zoneRelaiskaart[i].Alarm4StuuringRelaisKaart.Relais8 = true;
                                        }
                                        else
                                        {
                                            testRelGeven.relKaart.zoneRelaiskaart[i].Alarm4StuuringRelaisKaart.Relais8 = false;
                                        }
                                        break;

                                }
                            }
                            counter++;
                            TeConvterentbyte[0] = Convert.ToByte(dataKaart[counter]);
                            bits = new BitArray(TeConvterentbyte);
                            for (int j = 0; j < 8; j++)
                            {
                                switch (j)
                                {
                                    // bytee erna

                                    case 0:
                                        if (bits.Get(j) == true)
                                        {
                                            testRelGeven.relKaart.zoneRelaiskaart[i].Alarm4StuuringRelaisKaart.Relais9 = true;
                                        }
                                        else
                                        {
                                            testRelGeven.relKaart.zoneRelaiskaart[i].Alarm4StuuringRelaisKaart.Relais9 = false;
                                        }
                                        break;
                                    case 1:
                                        if (bits.Get(j) == true)
                                        {
                                            testRelGeven.relKaart.zoneRelaiskaart[i].Alarm4StuuringRelaisKaart.Relais10 = true;
                                        }
                                        else
                                        {
                                            testRelGeven.relKaart.zoneRelaiskaart[i].Alarm4StuuringRelaisKaart.Relais10 = false;
                                        }
                                        break;
                                    case 2:
                                        if (bits.Get(j) == true)
                                        {
                                            testRelGeven.relKaart.zoneRelaiskaart[i].Alarm4StuuringRelaisKaart.Relais11 = true;
                                        }
                                        else
                                        {
                                            testRelGeven.relKaart.zoneRelaiskaart[i].Alarm4StuuringRelaisKaart.Relais11 = false;
                                        }
                                        break;
                                    case 3:
                                        if (bits.Get(j) == true)
                                        {
                                            testRelGeven.relKaart.zoneRelaiskaart[i].Alarm4StuuringRelaisKaart.Relais12 = true;
                                        }
                                        else
                                        {
                                            testRelGeven.relKaart.zoneRelaiskaart[i].Alarm4StuuringRelaisKaart.Relais12 = false;
                                        }
                                        break;
                                    case 4:
                                        if (bits.Get(j) == true)
                                        {
                                            testRelGeven.relKaart.zoneRelaiskaart[i].Alarm4StuuringRelaisKaart.Relais13 = true;
                                        }
                                        else
                                        {
                                            testRelGeven.relKaart.zoneRelaiskaart[i].Alarm4StuuringRelaisKaart.Relais13 = false;
                                        }
                                        break;
                                    case 5:
                                        if (bits.Get(j) == true)
                                        {
                                            testRelGeven.relKaart.zoneRelaiskaart[i].Alarm4StuuringRelaisKaart.Relais14 = true;
                                        }
                                        else
                                        {
                                            testRelGeven.relKaart.zoneRelaiskaart[i].Alarm4StuuringRelaisKaart.Relais14 = false;
                                        }
                                        break;
                                    case 6:
                                        if (bits.Get(j) == true)
                                        {
                                            testRelGeven.relKaart.zoneRelaiskaart[i].Alarm4StuuringRelaisKaart.Relais15 = true;
                                        }
                                        else
                                        {
                                            testRelGeven.relKaart.zoneRelaiskaart[i].Alarm4StuuringRelaisKaart.Relais15 = false;
                                        }
                                        break;
                                    case 7:
                                        if (bits.Get(j) == true)
                                        {
                                            testRelGeven.relKaart.zoneRelaiskaart[i].Alarm4StuuringRelaisKaart.Relais16 = true;
                                        }
                                        else
                                        {
                                            testRelGeven.relKaart.zoneRelaiskaart[i].Alarm4StuuringRelaisKaart.Relais16 = false;
                                        }
                                        break;

                                }
                            }
                        }
                        // Fifth block, dataKaart[65..80]: FoutStuuringRelaisKaart, two bytes per
                        // zone in zone order. After this loop counter is 80.
                        for (int i = 0; i < 8; i++)
                        {
                            counter++;                                                                              // Zone_5_Stuurrelais_relaiskaart
                            TeConvterentbyte[0] = Convert.ToByte(dataKaart[counter]);
                            BitArray bits = new BitArray(TeConvterentbyte);
                            for (int j = 0; j < 8; j++) // Byte per zone
                            {
                                switch (j)
                                {
                                    case 0:
                                        if (bits.Get(j) == true)
                                        {
                                            testRelGeven.relKaart.zoneRelaiskaart[i].FoutStuuringRelaisKaart.Relais1 = true;
                                        }
                                        else
                                        {
                                           testRelGeven.relKaart.zoneRelaiskaart[i].FoutStuuringRelaisKaart.Relais1 = false;
                                        }
                                        break;
                                    case 1:
                                        if (bits.Get(j) == true)
                                        {
                                           testRelGeven.relKaart.zoneRelaiskaart[i].FoutStuuringRelaisKaart.Relais2 = true;
                                        }
                                        else
                                        {
                                           testRelGeven.relKaart.zoneRelaiskaart[i].FoutStuuringRelaisKaart.Relais2 = false;
                                        }
                                        break;
                                    case 2:
                                        if (bits.Get(j) == true)
                                        {
                                           testRelGeven.relKaart.zoneRelaiskaart[i].FoutStuuringRelaisKaart.Relais3 = true;
                                        }
                                        else
                                        {
                                           testRelGeven.relKaart.zoneRelaiskaart[i].FoutStuuringRelaisKaart.Relais3 = false;
                                        }
                                        break;
                                    case 3:
                                        if (bits.Get(j) == true)
                                        {
                                           testRelGeven.relKaart.zoneRelaiskaart[i].FoutStuuringRelaisKaart.Relais4 = true;
                                        }
                                        else
                                        {
                                           testRelGeven.relKaart.zoneRelaiskaart[i].FoutStuuringRelaisKaart.Relais4 = false;
                                        }
                                        break;
                                    case 4:
                                        if (bits.Get(j) == true)
                                        {
                                           testRelGeven.relKaart.zoneRelaiskaart[i].FoutStuuringRelaisKaart.Relais5 = true;
                                        }
                                        else
                                        {
                                           testRelGeven.relKaart.zoneRelaiskaart[i].FoutStuuringRelaisKaart.Relais5 = false;
                                        }
                                        break;
                                    case 5:
                                        if (bits.Get(j) == true)
                                        {
                                           testRelGeven.relKaart.zoneRelaiskaart[i].FoutStuuringRelaisKaart.Relais6 = true;
                                        }
                                        else
                                        {
                                           testRelGeven.relKaart.zoneRelaiskaart[i].FoutStuuringRelaisKaart.Relais6 = false;
                                        }
                                        break;
                                    case 6:
                                        if (bits.Get(j) == true)
                                        {
                                           testRelGeven.relKaart.zoneRelaiskaart[i].FoutStuuringRelaisKaart.Relais7 = true;
                                        }
                                        else
                                        {
                                           testRelGeven.relKaart.zoneRelaiskaart[i].FoutStuuringRelaisKaart.Relais7 = false;
                                        }
                                        break;
                                    case 7:
                                        if (bits.Get(j) == true)
                                        {
                                           testRelGeven.relKaart.zoneRelaiskaart[i].FoutStuuringRelaisKaart.Relais8 = true;
                                        }
                                        else
                                        {
                                           testRelGeven.relKaart.zoneRelaiskaart[i].FoutStuuringRelaisKaart.Relais8 = false;
                                        }
                                        break;

                                }
                            }
                            counter++;
                            TeConvterentbyte[0] = Convert.ToByte(dataKaart[counter]);
                            bits = new BitArray(TeConvterentbyte);
                            for (int j = 0; j < 8; j++)
                            {
                                switch (j)
                                {

                                    //byutu erna
                                    case 0:
                                        if (bits.Get(j) == true)
                                        {
                                            testRelGeven.relKaart.zoneRelaiskaart[i].FoutStuuringRelaisKaart.Relais9 = true;
                                        }
                                        else
                                        {
                                            testRelGeven.relKaart.zoneRelaiskaart[i].FoutStuuringRelaisKaart.Relais9 = false;
                                        }
                                        break;
                                    case 1:
                                        if (bits.Get(j) == true)
                                        {
                                            testRelGeven.relKaart.zoneRelaiskaart[i].FoutStuuringRelaisKaart.Relais10 = true;
                                        }
                                        else
                                        {
                                            testRelGeven.relKaart.zoneRelaiskaart[i].FoutStuuringRelaisKaart.Relais10 = false;
                                        }
                                        break;
                                    case 2:
                                        if (bits.Get(j) == true)
                                        {
                                            testRelGeven.relKaart.zoneRelaiskaart[i].FoutStuuringRelaisKaart.Relais11 = true;
                                        }
                                        else
                                        {
                                            testRelGeven.relKaart.zoneRelaiskaart[i].FoutStuuringRelaisKaart.Relais11 = false;
                                        }
                                        break;
                                    case 3:
                                        if (bits.Get(j) == true)
                                        {
                                            testRelGeven.relKaart.zoneRelaiskaart[i].FoutStuuringRelaisKaart.Relais12 = true;
                                        }
                                        else
                                        {
                                            testRelGeven.relKaart.zoneRelaiskaart[i].FoutStuuringRelaisKaart.Relais12 = false;
                                        }
                                        break;
                                    case 4:
                                        if (bits.Get(j) == true)
                                        {
                                            testRelGeven.relKaart.zoneRelaiskaart[i].FoutStuuringRelaisKaart.Relais13 = true;
                                        }
                                        else
                                        {
                                            testRelGeven.relKaart.zoneRelaiskaart[i].FoutStuuringRelaisKaart.Relais13 = false;
                                        }
                                        break;
                                    case 5:
                                        if (bits.Get(j) == true)
                                        {
                                            testRelGeven.relKaart.zoneRelaiskaart[i].FoutStuuringRelaisKaart.Relais14 = true;
                                        }
                                        else
                                        {
                                            testRelGeven.relKaart.zoneRelaiskaart[i].FoutStuuringRelaisKaart.Relais14 = false;
                                        }
                                        break;
                                    case 6:
                                        if (bits.Get(j) == true)
                                        {
                                            testRelGeven.relKaart.zoneRelaiskaart[i].FoutStuuringRelaisKaart.Relais15 = true;
                                        }
                                        else
                                        {
                                            testRelGeven.relKaart.zoneRelaiskaart[i].FoutStuuringRelaisKaart.Relais15 = false;
                                        }
                                        break;
                                    case 7:
                                        if (bits.Get(j) == true)
                                        {
                                            testRelGeven.relKaart.zoneRelaiskaart[i].FoutStuuringRelaisKaart.Relais16 = true;
                                        }
                                        else
                                        {
                                            testRelGeven.relKaart.zoneRelaiskaart[i].FoutStuuringRelaisKaart.Relais16 = false;
                                        }
                                        break;

                                }
                            }
                        }
                        // General functions start at dataKaart[81]. Each takes two bytes, relays 1
                        // to 8 then 9 to 16, and none of them is per zone. This first pair goes to
                        // AlgAlarmStuuringRelaisKaart.
                        counter++;                                                                              // Alg_Relais_relaiskaart
                        TeConvterentbyte[0] = Convert.ToByte(dataKaart[counter]);
                        BitArray bit = new BitArray(TeConvterentbyte);
                        for (int j = 0; j < 8; j++) // Byte
                        {
                            switch (j)
                            {
                                case 0:
                                    if (bit.Get(j) == true)
                                    {
                                        testRelGeven.relKaart.AlgAlarmStuuringRelaisKaart.Relais1 = true;
                                    }
                                    else
                                    {
                                        testRelGeven.relKaart.AlgAlarmStuuringRelaisKaart.Relais1 = false;
                                    }
                                    break;
                                case 1:
                                    if (bit.Get(j) == true)
                                    {
                                        testRelGeven.relKaart.AlgAlarmStuuringRelaisKaart.Relais2 = true;
                                    }
                                    else
                                    {
                                        testRelGeven.relKaart.AlgAlarmStuuringRelaisKaart.Relais2 = false;
                                    }
                                    break;
                                case 2:
                                    if (bit.Get(j) == true)
                                    {
                                        testRelGeven.relKaart.AlgAlarmStuuringRelaisKaart.Relais3 = true;
                                    }
                                    else
                                    {
                                        testRelGeven.relKaart.AlgAlarmStuuringRelaisKaart.Relais3 = false;
                                    }
                                    break;
                                case 3:
                                    if (bit.Get(j) == true)
                                    {
                                        testRelGeven.relKaart.AlgAlarmStuuringRelaisKaart.Relais4 = true;
                                    }
                                    else
                                    {
                                        testRelGeven.relKaart.AlgAlarmStuuringRelaisKaart.Relais4 = false;
                                    }
                                    break;
                                case 4:
                                    if (bit.Get(j) == true)
                                    {
                                        testRelGeven.relKaart.AlgAlarmStuuringRelaisKaart.Relais5 = true;
                                    }
                                    else
                                    {
                                        testRelGeven.relKaart.AlgAlarmStuuringRelaisKaart.Relais5 = false;
                                    }
                                    break;
                                case 5:
                                    if (bit.Get(j) == true)
                                    {
                                        testRelGeven.relKaart.AlgAlarmStuuringRelaisKaart.Relais6 = true;
                                    }
                                    else
                                    {
                                        testRelGeven.relKaart.AlgAlarmStuuringRelaisKaart.Relais6 = false;
                                    }
                                    break;
                                case 6:
                                    if (bit.Get(j) == true)
                                    {
                                        testRelGeven.relKaart.AlgAlarmStuuringRelaisKaart.Relais7 = true;
                                    }
                                    else
                                    {
                                        testRelGeven.relKaart.AlgAlarmStuuringRelaisKaart.Relais7 = false;
                                    }
                                    break;
                                case 7:
                                    if (bit.Get(j) == true)
                                    {
                                        testRelGeven.relKaart.AlgAlarmStuuringRelaisKaart.Relais8 = true;
                                    }
                                    else
                                    {
                                        testRelGeven.relKaart.AlgAlarmStuuringRelaisKaart.Relais8 = false;
                                    }
                                    break;

                            }
                        }
                        // dataKaart[82], relays 9 to 16 of AlgAlarmStuuringRelaisKaart.
                        counter++;
                        TeConvterentbyte[0] = Convert.ToByte(dataKaart[counter]);
                        bit = new BitArray(TeConvterentbyte);
                        for (int j = 0; j < 8; j++) // Byte
                        {
                            switch (j)
                            {
                                case 0:
                                    if (bit.Get(j) == true)
                                    {
                                        testRelGeven.relKaart.AlgAlarmStuuringRelaisKaart.Relais9 = true;
                                    }
                                    else
                                    {
                                        testRelGeven.relKaart.AlgAlarmStuuringRelaisKaart.Relais9 = false;
                                    }
                                    break;
                                case 1:
                                    if (bit.Get(j) == true)
                                    {
                                        testRelGeven.relKaart.AlgAlarmStuuringRelaisKaart.Relais10 = true;
                                    }
                                    else
                                    {
                                        testRelGeven.relKaart.AlgAlarmStuuringRelaisKaart.Relais10 = false;
                                    }
                                    break;
                                case 2:
                                    if (bit.Get(j) == true)
                                    {
                                        testRelGeven.relKaart.AlgAlarmStuuringRelaisKaart.Relais11 = true;
                                    }
                                    else
                                    {
                                        testRelGeven.relKaart.AlgAlarmStuuringRelaisKaart.Relais11 = false;
                                    }
                                    break;
                                case 3:
                                    if (bit.Get(j) == true)
                                    {
                                        testRelGeven.relKaart.AlgAlarmStuuringRelaisKaart.Relais12 = true;
                                    }
                                    else
                                    {
                                        testRelGeven.relKaart.AlgAlarmStuuringRelaisKaart.Relais12 = false;
                                    }
                                    break;
                                case 4:
                                    if (bit.Get(j) == true)
                                    {
                                        testRelGeven.relKaart.AlgAlarmStuuringRelaisKaart.Relais13 = true;
                                    }
                                    else
                                    {
                                        testRelGeven.relKaart.AlgAlarmStuuringRelaisKaart.Relais13 = false;
                                    }
                                    break;
                                case 5:
                                    if (bit.Get(j) == true)
                                    {
                                        testRelGeven.relKaart.AlgAlarmStuuringRelaisKaart.Relais14 = true;
                                    }
                                    else
                                    {
                                        testRelGeven.relKaart.AlgAlarmStuuringRelaisKaart.Relais14 = false;
                                    }
                                    break;
                                case 6:
                                    if (bit.Get(j) == true)
                                    {
                                        testRelGeven.relKaart.AlgAlarmStuuringRelaisKaart.Relais15 = true;
                                    }
                                    else
                                    {
                                        testRelGeven.relKaart.AlgAlarmStuuringRelaisKaart.Relais15 = false;
                                    }
                                    break;
                                case 7:
                                    if (bit.Get(j) == true)
                                    {
                                        testRelGeven.relKaart.AlgAlarmStuuringRelaisKaart.Relais16 = true;
                                    }
                                    else
                                    {
                                        testRelGeven.relKaart.AlgAlarmStuuringRelaisKaart.Relais16 = false;
                                    }
                                    break;

                            }
                        }

                        // dataKaart[83], relays 1 to 8 of AlgFoutStuuringRelaisKaart.
                        counter++;                                                                              // Alg_fout_relaiskaart
                        TeConvterentbyte[0] = Convert.ToByte(dataKaart[counter]);
                        bit = new BitArray(TeConvterentbyte);
                        for (int j = 0; j < 8; j++) // Byte
                        {
                            switch (j)
                            {
                                case 0:
                                    if (bit.Get(j) == true)
                                    {
                                        testRelGeven.relKaart.AlgFoutStuuringRelaisKaart.Relais1 = true;
                                    }
                                    else
                                    {
                                        testRelGeven.relKaart.AlgFoutStuuringRelaisKaart.Relais1 = false;
                                    }
                                    break;
                                case 1:
                                    if (bit.Get(j) == true)
                                    {
                                        testRelGeven.relKaart.AlgFoutStuuringRelaisKaart.Relais2 = true;
                                    }
                                    else
                                    {
                                        testRelGeven.relKaart.AlgFoutStuuringRelaisKaart.Relais2 = false;
                                    }
                                    break;
                                case 2:
                                    if (bit.Get(j) == true)
                                    {
                                        testRelGeven.relKaart.AlgFoutStuuringRelaisKaart.Relais3 = true;
                                    }
                                    else
                                    {
                                        testRelGeven.relKaart.AlgFoutStuuringRelaisKaart.Relais3 = false;
                                    }
                                    break;
                                case 3:
                                    if (bit.Get(j) == true)
                                    {
                                        testRelGeven.relKaart.AlgFoutStuuringRelaisKaart.Relais4 = true;
                                    }
                                    else
                                    {
                                        testRelGeven.relKaart.AlgFoutStuuringRelaisKaart.Relais4 = false;
                                    }
                                    break;
                                case 4:
                                    if (bit.Get(j) == true)
                                    {
                                        testRelGeven.relKaart.AlgFoutStuuringRelaisKaart.Relais5 = true;
                                    }
                                    else
                                    {
                                        testRelGeven.relKaart.AlgFoutStuuringRelaisKaart.Relais5 = false;
                                    }
                                    break;
                                case 5:
                                    if (bit.Get(j) == true)
                                    {
                                        testRelGeven.relKaart.AlgFoutStuuringRelaisKaart.Relais6 = true;
                                    }
                                    else
                                    {
                                        testRelGeven.relKaart.AlgFoutStuuringRelaisKaart.Relais6 = false;
                                    }
                                    break;
                                case 6:
                                    if (bit.Get(j) == true)
                                    {
                                        testRelGeven.relKaart.AlgFoutStuuringRelaisKaart.Relais7 = true;
                                    }
                                    else
                                    {
                                        testRelGeven.relKaart.AlgFoutStuuringRelaisKaart.Relais7 = false;
                                    }
                                    break;
                                case 7:
                                    if (bit.Get(j) == true)
                                    {
                                        testRelGeven.relKaart.AlgFoutStuuringRelaisKaart.Relais8 = true;
                                    }
                                    else
                                    {
                                        testRelGeven.relKaart.AlgFoutStuuringRelaisKaart.Relais8 = false;
                                    }
                                    break;

                            }
                        }
                        // dataKaart[84], relays 9 to 16 of AlgFoutStuuringRelaisKaart.
                        counter++;
                        TeConvterentbyte[0] = Convert.ToByte(dataKaart[counter]);
                        bit = new BitArray(TeConvterentbyte);
                        for (int j = 0; j < 8; j++) // Byte
                        {
                            switch (j)
                            {
                                // byt erna
                                case 0:
                                    if (bit.Get(j) == true)
                                    {
                                        testRelGeven.relKaart.AlgFoutStuuringRelaisKaart.Relais9 = true;
                                    }
                                    else
                                    {
                                        testRelGeven.relKaart.AlgFoutStuuringRelaisKaart.Relais9 = false;
                                    }
                                    break;
                                case 1:
                                    if (bit.Get(j) == true)
                                    {
                                        testRelGeven.relKaart.AlgFoutStuuringRelaisKaart.Relais10 = true;
                                    }
                                    else
                                    {
                                        testRelGeven.relKaart.AlgFoutStuuringRelaisKaart.Relais10 = false;
                                    }
                                    break;
                                case 2:
                                    if (bit.Get(j) == true)
                                    {
                                        testRelGeven.relKaart.AlgFoutStuuringRelaisKaart.Relais11 = true;
                                    }
                                    else
                                    {
                                        testRelGeven.relKaart.AlgFoutStuuringRelaisKaart.Relais11 = false;
                                    }
                                    break;
                                case 3:
                                    if (bit.Get(j) == true)
                                    {
                                        testRelGeven.relKaart.AlgFoutStuuringRelaisKaart.Relais12 = true;
                                    }
                                    else
                                    {
                                        testRelGeven.relKaart.AlgFoutStuuringRelaisKaart.Relais12 = false;
                                    }
                                    break;
                                case 4:
                                    if (bit.Get(j) == true)
                                    {
                                        testRelGeven.relKaart.AlgFoutStuuringRelaisKaart.Relais13 = true;
                                    }
                                    else
                                    {
                                        testRelGeven.relKaart.AlgFoutStuuringRelaisKaart.Relais13 = false;
                                    }
                                    break;
                                case 5:
                                    if (bit.Get(j) == true)
                                    {
                                        testRelGeven.relKaart.AlgFoutStuuringRelaisKaart.Relais14 = true;
                                    }
                                    else
                                    {
                                        testRelGeven.relKaart.AlgFoutStuuringRelaisKaart.Relais14 = false;
                                    }
                                    break;
                                case 6:
                                    if (bit.Get(j) == true)
                                    {
                                        testRelGeven.relKaart.AlgFoutStuuringRelaisKaart.Relais15 = true;
                                    }
                                    else
                                    {
                                        testRelGeven.relKaart.AlgFoutStuuringRelaisKaart.Relais15 = false;
                                    }
                                    break;
                                case 7:
                                    if (bit.Get(j) == true)
                                    {
                                        testRelGeven.relKaart.AlgFoutStuuringRelaisKaart.Relais16 = true;
                                    }
                                    else
                                    {
                                        testRelGeven.relKaart.AlgFoutStuuringRelaisKaart.Relais16 = false;
                                    }
                                    break;


                            }
                        }
                        // dataKaart[85], relays 1 to 8 of VoedingsFoutStuuringRelaisKaart.
                        counter++;                                                                              // Voeding_fout_relaiskaart
                        TeConvterentbyte[0] = Convert.ToByte(dataKaart[counter]);
                        bit = new BitArray(TeConvterentbyte);
                        for (int j = 0; j < 8; j++) // Byte
                        {
                            switch (j)
                            {
                                case 0:
                                    if (bit.Get(j) == true)
                                    {
                                        testRelGeven.relKaart.VoedingsFoutStuuringRelaisKaart.Relais1 = true;
                                    }
                                    else
                                    {
                                        testRelGeven.relKaart.VoedingsFoutStuuringRelaisKaart.Relais1 = false;
                                    }
                                    break;
                                case 1:
                                    if (bit.Get(j) == true)
                                    {
                                        testRelGeven.relKaart.VoedingsFoutStuuringRelaisKaart.Relais2 = true;
                                    }
                                    else
                                    {
                                        testRelGeven.relKaart.VoedingsFoutStuuringRelaisKaart.Relais2 = false;
                                    }
                                    break;
                                case 2:
                                    if (bit.Get(j) == true)
                                    {
                                        testRelGeven.relKaart.VoedingsFoutStuuringRelaisKaart.Relais3 = true;
                                    }
                                    else
                                    {
                                        testRelGeven.relKaart.VoedingsFoutStuuringRelaisKaart.Relais3 = false;
                                    }
                                    break;
                                case 3:
                                    if (bit.Get(j) == true)
                                    {
                                        testRelGeven.relKaart.VoedingsFoutStuuringRelaisKaart.Relais4 = true;
                                    }
                                    else
                                    {
                                        testRelGeven.relKaart.VoedingsFoutStuuringRelaisKaart.Relais4 = false;
                                    }
                                    break;
                                case 4:
                                    if (bit.Get(j) == true)
                                    {
                                        testRelGeven.relKaart.VoedingsFoutStuuringRelaisKaart.Relais5 = true;
                                    }
                                    else
                                    {
                                        testRelGeven.relKaart.VoedingsFoutStuuringRelaisKaart.Relais5 = false;
                                    }
                                    break;
                                case 5:
                                    if (bit.Get(j) == true)
                                    {
                                        testRelGeven.relKaart.VoedingsFoutStuuringRelaisKaart.Relais6 = true;
                                    }
                                    else
                                    {
                                        testRelGeven.relKaart.VoedingsFoutStuuringRelaisKaart.Relais6 = false;
                                    }
                                    break;
                                case 6:
                                    if (bit.Get(j) == true)
                                    {
                                        testRelGeven.relKaart.VoedingsFoutStuuringRelaisKaart.Relais7 = true;
                                    }
                                    else
                                    {
                                        testRelGeven.relKaart.VoedingsFoutStuuringRelaisKaart.Relais7 = false;
                                    }
                                    break;
                                case 7:
                                    if (bit.Get(j) == true)
                                    {
                                        testRelGeven.relKaart.VoedingsFoutStuuringRelaisKaart.Relais8 = true;
                                    }
                                    else
                                    {
                                        testRelGeven.relKaart.VoedingsFoutStuuringRelaisKaart.Relais8 = false;
                                    }
                                    break;

                            }
                        }
                        // dataKaart[86], relays 9 to 16 of VoedingsFoutStuuringRelaisKaart.
                        counter++;
                        TeConvterentbyte[0] = Convert.ToByte(dataKaart[counter]);
                        bit = new BitArray(TeConvterentbyte);
                        for (int j = 0; j < 8; j++) // Byte
                        {
                            switch (j)
                            {
                                // byute erna
                                case 0:
                                    if (bit.Get(j) == true)
                                    {
                                        testRelGeven.relKaart.VoedingsFoutStuuringRelaisKaart.Relais9 = true;
                                    }
                                    else
                                    {
                                        testRelGeven.relKaart.VoedingsFoutStuuringRelaisKaart.Relais9 = false;
                                    }
                                    break;
                                case 1:
                                    if (bit.Get(j) == true)
                                    {
                                        testRelGeven.relKaart.VoedingsFoutStuuringRelaisKaart.Relais10 = true;
                                    }
                                    else
                                    {
                                        testRelGeven.relKaart.VoedingsFoutStuuringRelaisKaart.Relais10 = false;
                                    }
                                    break;
                                case 2:
                                    if (bit.Get(j) == true)
                                    {
                                        testRelGeven.relKaart.VoedingsFoutStuuringRelaisKaart.Relais11 = true;
                                    }
                                    else
                                    {
                                        testRelGeven.relKaart.VoedingsFoutStuuringRelaisKaart.Relais11 = false;
                                    }
                                    break;
                                case 3:
                                    if (bit.Get(j) == true)
                                    {
                                        testRelGeven.relKaart.VoedingsFoutStuuringRelaisKaart.Relais12 = true;
                                    }
                                    else
                                    {
                                        testRelGeven.relKaart.VoedingsFoutStuuringRelaisKaart.Relais12 = false;
                                    }
                                    break;
                                case 4:
                                    if (bit.Get(j) == true)
                                    {
                                        testRelGeven.relKaart.VoedingsFoutStuuringRelaisKaart.Relais13 = true;
                                    }
                                    else
                                    {
                                        testRelGeven.relKaart.VoedingsFoutStuuringRelaisKaart.Relais13 = false;
                                    }
                                    break;
                                case 5:
                                    if (bit.Get(j) == true)
                                    {
                                        testRelGeven.relKaart.VoedingsFoutStuuringRelaisKaart.Relais14 = true;
                                    }
                                    else
                                    {
                                        testRelGeven.relKaart.VoedingsFoutStuuringRelaisKaart.Relais14 = false;
                                    }
                                    break;
                                case 6:
                                    if (bit.Get(j) == true)
                                    {
                                        testRelGeven.relKaart.VoedingsFoutStuuringRelaisKaart.Relais15 = true;
                                    }
                                    else
                                    {
                                        testRelGeven.relKaart.VoedingsFoutStuuringRelaisKaart.Relais15 = false;
                                    }
                                    break;
                                case 7:
                                    if (bit.Get(j) == true)
                                    {
                                        testRelGeven.relKaart.VoedingsFoutStuuringRelaisKaart.Relais16 = true;
                                    }
                                    else
                                    {
                                        testRelGeven.relKaart.VoedingsFoutStuuringRelaisKaart.Relais16 = false;
                                    }
                                    break;

                            }
                        }
                        // dataKaart[87], relays 1 to 8 of OnOfStuuringRelaisKaart.
                        counter++;                                                                              // On/of_Relais_relaiskaart
                        TeConvterentbyte[0] = Convert.ToByte(dataKaart[counter]);
                        bit = new BitArray(TeConvterentbyte);
                        for (int j = 0; j < 8; j++) // Byte
                        {
                            switch (j)
                            {
                                case 0:
                                    if (bit.Get(j) == true)
                                    {
                                        testRelGeven.relKaart.OnOfStuuringRelaisKaart.Relais1 = true;
                                    }
                                    else
                                    {
                                        testRelGeven.relKaart.OnOfStuuringRelaisKaart.Relais1 = false;
                                    }
                                    break;
                                case 1:
                                    if (bit.Get(j) == true)
                                    {
                                        testRelGeven.relKaart.OnOfStuuringRelaisKaart.Relais2 = true;
                                    }
                                    else
                                    {
                                        testRelGeven.relKaart.OnOfStuuringRelaisKaart.Relais2 = false;
                                    }
                                    break;
                                case 2:
                                    if (bit.Get(j) == true)
                                    {
                                        testRelGeven.relKaart.OnOfStuuringRelaisKaart.Relais3 = true;
                                    }
                                    else
                                    {
                                        testRelGeven.relKaart.OnOfStuuringRelaisKaart.Relais3 = false;
                                    }
                                    break;
                                case 3:
                                    if (bit.Get(j) == true)
                                    {
                                        testRelGeven.relKaart.OnOfStuuringRelaisKaart.Relais4 = true;
                                    }
                                    else
                                    {
                                        testRelGeven.relKaart.OnOfStuuringRelaisKaart.Relais4 = false;
                                    }
                                    break;
                                case 4:
                                    if (bit.Get(j) == true)
                                    {
                                        testRelGeven.relKaart.OnOfStuuringRelaisKaart.Relais5 = true;
                                    }
                                    else
                                    {
                                        testRelGeven.relKaart.OnOfStuuringRelaisKaart.Relais5 = false;
                                    }
                                    break;
                                case 5:
                                    if (bit.Get(j) == true)
                                    {
                                        testRelGeven.relKaart.OnOfStuuringRelaisKaart.Relais6 = true;
                                    }
                                    else
                                    {
                                        testRelGeven.relKaart.OnOfStuuringRelaisKaart.Relais6 = false;
                                    }
                                    break;
                                case 6:
                                    if (bit.Get(j) == true)
                                    {
                                        testRelGeven.relKaart.OnOfStuuringRelaisKaart.Relais7 = true;
                                    }
                                    else
                                    {
                                        testRelGeven.relKaart.OnOfStuuringRelaisKaart.Relais7 = false;
                                    }
                                    break;
                                case 7:
                                    if (bit.Get(j) == true)
                                    {
                                        testRelGeven.relKaart.OnOfStuuringRelaisKaart.Relais8 = true;
                                    }
                                    else
                                    {
                                        testRelGeven.relKaart.OnOfStuuringRelaisKaart.Relais8 = false;
                                    }
                                    break;

                            }
                        }
                        // dataKaart[88], relays 9 to 16 of OnOfStuuringRelaisKaart.
                        counter++;
                        TeConvterentbyte[0] = Convert.ToByte(dataKaart[counter]);
                        bit = new BitArray(TeConvterentbyte);
                        for (int j = 0; j < 8; j++) // Byte
                        {
                            switch (j)
                            {
                                //byutu erna
                                case 0:
                                    if (bit.Get(j) == true)
                                    {
                                        testRelGeven.relKaart.OnOfStuuringRelaisKaart.Relais9 = true;
                                    }
                                    else
                                    {
                                        testRelGeven.relKaart.OnOfStuuringRelaisKaart.Relais9 = false;
                                    }
                                    break;
                                case 1:
                                    if (bit.Get(j) == true)
                                    {
                                        testRelGeven.relKaart.OnOfStuuringRelaisKaart.Relais10 = true;
                                    }
                                    else
                                    {
                                        testRelGeven.relKaart.OnOfStuuringRelaisKaart.Relais10 = false;
                                    }
                                    break;
                                case 2:
                                    if (bit.Get(j) == true)
                                    {
                                        testRelGeven.relKaart.OnOfStuuringRelaisKaart.Relais11 = true;
                                    }
                                    else
                                    {
                                        testRelGeven.relKaart.OnOfStuuringRelaisKaart.Relais11 = false;
                                    }
                                    break;
                                case 3:
                                    if (bit.Get(j) == true)
                                    {
                                        testRelGeven.relKaart.OnOfStuuringRelaisKaart.Relais12 = true;
                                    }
                                    else
                                    {
                                        testRelGeven.relKaart.OnOfStuuringRelaisKaart.Relais12 = false;
                                    }
                                    break;
                                case 4:
                                    if (bit.Get(j) == true)
                                    {
                                        testRelGeven.relKaart.OnOfStuuringRelaisKaart.Relais13 = true;
                                    }
                                    else
                                    {
                                        testRelGeven.relKaart.OnOfStuuringRelaisKaart.Relais13 = false;
                                    }
                                    break;
                                case 5:
                                    if (bit.Get(j) == true)
                                    {
                                        testRelGeven.relKaart.OnOfStuuringRelaisKaart.Relais14 = true;
                                    }
                                    else
                                    {
                                        testRelGeven.relKaart.OnOfStuuringRelaisKaart.Relais14 = false;
                                    }
                                    break;
                                case 6:
                                    if (bit.Get(j) == true)
                                    {
                                        testRelGeven.relKaart.OnOfStuuringRelaisKaart.Relais15 = true;
                                    }
                                    else
                                    {
                                        testRelGeven.relKaart.OnOfStuuringRelaisKaart.Relais15 = false;
                                    }
                                    break;
                                case 7:
                                    if (bit.Get(j) == true)
                                    {
                                        testRelGeven.relKaart.OnOfStuuringRelaisKaart.Relais16 = true;
                                    }
                                    else
                                    {
                                        testRelGeven.relKaart.OnOfStuuringRelaisKaart.Relais16 = false;
                                    }
                                    break;

                            }
                        }
                        // dataKaart[89], relays 1 to 8 of ResetSturingRelaisKaart.
                        counter++;                                                                              // Reset_sturings_Relais_relaiskaart
                        TeConvterentbyte[0] = Convert.ToByte(dataKaart[counter]);
                        bit = new BitArray(TeConvterentbyte);
                        for (int j = 0; j < 8; j++) // Byte
                        {
                            switch (j)
                            {
                                case 0:
                                    if (bit.Get(j) == true)
                                    {
                                        testRelGeven.relKaart.ResetSturingRelaisKaart.Relais1 = true;
                                    }
                                    else
                                    {
                                        testRelGeven.relKaart.ResetSturingRelaisKaart.Relais1 = false;
                                    }
                                    break;
                                case 1:
                                    if (bit.Get(j) == true)
                                    {
                                        testRelGeven.relKaart.ResetSturingRelaisKaart.Relais2 = true;
                                    }
                                    else
                                    {
                                        testRelGeven.relKaart.ResetSturingRelaisKaart.Relais2 = false;
                                    }
                                    break;
                                case 2:
                                    if (bit.Get(j) == true)
                                    {
                                        testRelGeven.relKaart.ResetSturingRelaisKaart.Relais3 = true;
                                    }
                                    else
                                    {
                                        testRelGeven.relKaart.ResetSturingRelaisKaart.Relais3 = false;
                                    }
                                    break;
                                case 3:
                                    if (bit.Get(j) == true)
                                    {
                                        testRelGeven.relKaart.ResetSturingRelaisKaart.Relais4 = true;
                                    }
                                    else
                                    {
                                        testRelGeven.relKaart.ResetSturingRelaisKaart.Relais4 = false;
                                    }
                                    break;
                                case 4:
                                    if (bit.Get(j) == true)
                                    {
                                        testRelGeven.relKaart.ResetSturingRelaisKaart.Relais5 = true;
                                    }
                                    else
                                    {
                                        testRelGeven.relKaart.ResetSturingRelaisKaart.Relais5 = false;
                                    }
                                    break;
                                case 5:
                                    if (bit.Get(j) == true)
                                    {
                                        testRelGeven.relKaart.ResetSturingRelaisKaart.Relais6 = true;
                                    }
                                    else
                                    {
                                        testRelGeven.relKaart.ResetSturingRelaisKaart.Relais6 = false;
                                    }
                                    break;
                                case 6:
                                    if (bit.Get(j) == true)
                                    {
                                        testRelGeven.relKaart.ResetSturingRelaisKaart.Relais7 = true;
                                    }
                                    else
                                    {
                                        testRelGeven.relKaart.ResetSturingRelaisKaart.Relais7 = false;
                                    }
                                    break;
                                case 7:
                                    if (bit.Get(j) == true)
                                    {
                                        testRelGeven.relKaart.ResetSturingRelaisKaart.Relais8 = true;
                                    }
                                    else
                                    {
                                        testRelGeven.relKaart.ResetSturingRelaisKaart.Relais8 = false;
                                    }
                                    break;

                            }
                        }
                        // dataKaart[90], relays 9 to 16 of ResetSturingRelaisKaart.
                        counter++;
                        TeConvterentbyte[0] = Convert.ToByte(dataKaart[counter]);
                        bit = new BitArray(TeConvterentbyte);
                        for (int j = 0; j < 8; j++) // Byte
                        {
                            switch (j)
                            {
                                //byut erna
                                case 0:
                                    if (bit.Get(j) == true)
                                    {
                                        testRelGeven.relKaart.ResetSturingRelaisKaart.Relais9 = true;
                                    }
                                    else
                                    {
                                        testRelGeven.relKaart.ResetSturingRelaisKaart.Relais9 = false;
                                    }
                                    break;
                                case 1:
                                    if (bit.Get(j) == true)
                                    {
                                        testRelGeven.relKaart.ResetSturingRelaisKaart.Relais10 = true;
                                    }
                                    else
                                    {
                                        testRelGeven.relKaart.ResetSturingRelaisKaart.Relais10 = false;
                                    }
                                    break;
                                case 2:
                                    if (bit.Get(j) == true)
                                    {
                                        testRelGeven.relKaart.ResetSturingRelaisKaart.Relais11 = true;
                                    }
                                    else
                                    {
                                        testRelGeven.relKaart.ResetSturingRelaisKaart.Relais11 = false;
                                    }
                                    break;
                                case 3:
                                    if (bit.Get(j) == true)
                                    {
                                        testRelGeven.relKaart.ResetSturingRelaisKaart.Relais12 = true;
                                    }
                                    else
                                    {
                                        testRelGeven.relKaart.ResetSturingRelaisKaart.Relais12 = false;
                                    }
                                    break;
                                case 4:
                                    if (bit.Get(j) == true)
                                    {
                                        testRelGeven.relKaart.ResetSturingRelaisKaart.Relais13 = true;
                                    }
                                    else
                                    {
                                        testRelGeven.relKaart.ResetSturingRelaisKaart.Relais13 = false;
                                    }
                                    break;
                                case 5:
                                    if (bit.Get(j) == true)
                                    {
                                        testRelGeven.relKaart.ResetSturingRelaisKaart.Relais14 = true;
                                    }
                                    else
                                    {
                                        testRelGeven.relKaart.ResetSturingRelaisKaart.Relais14 = false;
                                    }
                                    break;
                                case 6:
                                    if (bit.Get(j) == true)
                                    {
                                        testRelGeven.relKaart.ResetSturingRelaisKaart.Relais15 = true;
                                    }
                                    else
                                    {
                                        testRelGeven.relKaart.ResetSturingRelaisKaart.Relais15 = false;
                                    }
                                    break;
                                case 7:
                                    if (bit.Get(j) == true)
                                    {
                                        testRelGeven.relKaart.ResetSturingRelaisKaart.Relais16 = true;
                                    }
                                    else
                                    {
                                        testRelGeven.relKaart.ResetSturingRelaisKaart.Relais16 = false;
                                    }
                                    break;

                            }
                        }
                        // dataKaart[91], relays 1 to 8 of LatchInstellingRelaisKaart.
                        counter++;                                                                              // Latching_Relais_relaiskaart
                        TeConvterentbyte[0] = Convert.ToByte(dataKaart[counter]);
                        bit = new BitArray(TeConvterentbyte);
                        for (int j = 0; j < 8; j++) // Byte
                        {
                            switch (j)
                            {
                                case 0:
                                    if (bit.Get(j) == true)
                                    {
                                        testRelGeven.relKaart.LatchInstellingRelaisKaart.Relais1 = true;
                                    }
                                    else
                                    {
                                        testRelGeven.relKaart.LatchInstellingRelaisKaart.Relais1 = false;
                                    }
                                    break;
                                case 1:
                                    if (bit.Get(j) == true)
                                    {
                                        testRelGeven.relKaart.LatchInstellingRelaisKaart.Relais2 = true;
                                    }
                                    else
                                    {
                                        testRelGeven.relKaart.LatchInstellingRelaisKaart.Relais2 = false;
                                    }
                                    break;
                                case 2:
                                    if (bit.Get(j) == true)
                                    {
                                        testRelGeven.relKaart.LatchInstellingRelaisKaart.Relais3 = true;
                                    }
                                    else
                                    {
                                        testRelGeven.relKaart.LatchInstellingRelaisKaart.Relais3 = false;
                                    }
                                    break;
                                case 3:
                                    if (bit.Get(j) == true)
                                    {
                                        testRelGeven.relKaart.LatchInstellingRelaisKaart.Relais4 = true;
                                    }
                                    else
                                    {
                                        testRelGeven.relKaart.LatchInstellingRelaisKaart.Relais4 = false;
                                    }
                                    break;
                                case 4:
                                    if (bit.Get(j) == true)
                                    {
                                        testRelGeven.relKaart.LatchInstellingRelaisKaart.Relais5 = true;
                                    }
                                    else
                                    {
                                        testRelGeven.relKaart.LatchInstellingRelaisKaart.Relais5 = false;
                                    }
                                    break;
                                case 5:
                                    if (bit.Get(j) == true)
                                    {
                                        testRelGeven.relKaart.LatchInstellingRelaisKaart.Relais6 = true;
                                    }
                                    else
                                    {
                                        testRelGeven.relKaart.LatchInstellingRelaisKaart.Relais6 = false;
                                    }
                                    break;
                                case 6:
                                    if (bit.Get(j) == true)
                                    {
                                        testRelGeven.relKaart.LatchInstellingRelaisKaart.Relais7 = true;
                                    }
                                    else
                                    {
                                        testRelGeven.relKaart.LatchInstellingRelaisKaart.Relais7 = false;
                                    }
                                    break;
                                case 7:
                                    if (bit.Get(j) == true)
                                    {
                                        testRelGeven.relKaart.LatchInstellingRelaisKaart.Relais8 = true;
                                    }
                                    else
                                    {
                                        testRelGeven.relKaart.LatchInstellingRelaisKaart.Relais8 = false;
                                    }
                                    break;

                            }
                        }
                        // dataKaart[92], relays 9 to 16 of LatchInstellingRelaisKaart.
                        counter++;
                        TeConvterentbyte[0] = Convert.ToByte(dataKaart[counter]);
                        bit = new BitArray(TeConvterentbyte);
                        for (int j = 0; j < 8; j++) // Byte
                        {
                            switch (j)
                            {
                                // byut erna
                                case 0:
                                    if (bit.Get(j) == true)
                                    {
                                        testRelGeven.relKaart.LatchInstellingRelaisKaart.Relais9 = true;
                                    }
                                    else
                                    {
                                        testRelGeven.relKaart.LatchInstellingRelaisKaart.Relais9 = false;
                                    }
                                    break;
                                case 1:
                                    if (bit.Get(j) == true)
                                    {
                                        testRelGeven.relKaart.LatchInstellingRelaisKaart.Relais10 = true;
                                    }
                                    else
                                    {
                                        testRelGeven.relKaart.LatchInstellingRelaisKaart.Relais10 = false;
                                    }
                                    break;
                                case 2:
                                    if (bit.Get(j) == true)
                                    {
                                        testRelGeven.relKaart.LatchInstellingRelaisKaart.Relais11 = true;
                                    }
                                    else
                                    {
                                        testRelGeven.relKaart.LatchInstellingRelaisKaart.Relais11 = false;
                                    }
                                    break;
                                case 3:
                                    if (bit.Get(j) == true)
                                    {
                                        testRelGeven.relKaart.LatchInstellingRelaisKaart.Relais12 = true;
                                    }
                                    else
                                    {
                                        testRelGeven.relKaart.LatchInstellingRelaisKaart.Relais12 = false;
                                    }
                                    break;
                                case 4:
                                    if (bit.Get(j) == true)
                                    {
                                        testRelGeven.relKaart.LatchInstellingRelaisKaart.Relais13 = true;
                                    }
                                    else
                                    {
                                        testRelGeven.relKaart.LatchInstellingRelaisKaart.Relais13 = false;
                                    }
                                    break;
                                case 5:
                                    if (bit.Get(j) == true)
                                    {
                                        testRelGeven.relKaart.LatchInstellingRelaisKaart.Relais14 = true;
                                    }
                                    else
                                    {
                                        testRelGeven.relKaart.LatchInstellingRelaisKaart.Relais14 = false;
                                    }
                                    break;
                                case 6:
                                    if (bit.Get(j) == true)
                                    {
                                        testRelGeven.relKaart.LatchInstellingRelaisKaart.Relais15 = true;
                                    }
                                    else
                                    {
                                        testRelGeven.relKaart.LatchInstellingRelaisKaart.Relais15 = false;
                                    }
                                    break;
                                case 7:
                                    if (bit.Get(j) == true)
                                    {
                                        testRelGeven.relKaart.LatchInstellingRelaisKaart.Relais16 = true;
                                    }
                                    else
                                    {
                                        testRelGeven.relKaart.LatchInstellingRelaisKaart.Relais16 = false;
                                    }
                                    break;

                            }
                        }
                        // dataKaart[93], relays 1 to 8 of FailSafeInstellingRelaisKaart.
                        counter++;                                                                              // Fail_Save_Relais_relaiskaart
                        TeConvterentbyte[0] = Convert.ToByte(dataKaart[counter]);
                        bit = new BitArray(TeConvterentbyte);
                        for (int j = 0; j < 8; j++) // Byte
                        {
                            switch (j)
                            {
                                case 0:
                                    if (bit.Get(j) == true)
                                    {
                                        testRelGeven.relKaart.FailSafeInstellingRelaisKaart.Relais1 = true;
                                    }
                                    else
                                    {
                                        testRelGeven.relKaart.FailSafeInstellingRelaisKaart.Relais1 = false;
                                    }
                                    break;
                                case 1:
                                    if (bit.Get(j) == true)
                                    {
                                        testRelGeven.relKaart.FailSafeInstellingRelaisKaart.Relais2 = true;
                                    }
                                    else
                                    {
                                        testRelGeven.relKaart.FailSafeInstellingRelaisKaart.Relais2 = false;
                                    }
                                    break;
                                case 2:
                                    if (bit.Get(j) == true)
                                    {
                                        testRelGeven.relKaart.FailSafeInstellingRelaisKaart.Relais3 = true;
                                    }
                                    else
                                    {
                                        testRelGeven.relKaart.FailSafeInstellingRelaisKaart.Relais3 = false;
                                    }
                                    break;
                                case 3:
                                    if (bit.Get(j) == true)
                                    {
                                        testRelGeven.relKaart.FailSafeInstellingRelaisKaart.Relais4 = true;
                                    }
                                    else
                                    {
                                        testRelGeven.relKaart.FailSafeInstellingRelaisKaart.Relais4 = false;
                                    }
                                    break;
                                case 4:
                                    if (bit.Get(j) == true)
                                    {
                                        testRelGeven.relKaart.FailSafeInstellingRelaisKaart.Relais5 = true;
                                    }
                                    else
                                    {
                                        testRelGeven.relKaart.FailSafeInstellingRelaisKaart.Relais5 = false;
                                    }
                                    break;
                                case 5:
                                    if (bit.Get(j) == true)
                                    {
                                        testRelGeven.relKaart.FailSafeInstellingRelaisKaart.Relais6 = true;
                                    }
                                    else
                                    {
                                        testRelGeven.relKaart.FailSafeInstellingRelaisKaart.Relais6 = false;
                                    }
                                    break;
                                case 6:
                                    if (bit.Get(j) == true)
                                    {
                                        testRelGeven.relKaart.FailSafeInstellingRelaisKaart.Relais7 = true;
                                    }
                                    else
                                    {
                                        testRelGeven.relKaart.FailSafeInstellingRelaisKaart.Relais7 = false;
                                    }
                                    break;
                                case 7:
                                    if (bit.Get(j) == true)
                                    {
                                        testRelGeven.relKaart.FailSafeInstellingRelaisKaart.Relais8 = true;
                                    }
                                    else
                                    {
                                        testRelGeven.relKaart.FailSafeInstellingRelaisKaart.Relais8 = false;
                                    }
                                    break;

                            }
                        }
                        // dataKaart[94], relays 9 to 16 of FailSafeInstellingRelaisKaart.
                        counter++;
                        TeConvterentbyte[0] = Convert.ToByte(dataKaart[counter]);
                        bit = new BitArray(TeConvterentbyte);
                        for (int j = 0; j < 8; j++) // Byte
                        {
                            switch (j)
                            {
                                // byut erna
                                case 0:
                                    if (bit.Get(j) == true)
                                    {
                                        testRelGeven.relKaart.FailSafeInstellingRelaisKaart.Relais9 = true;
                                    }
                                    else
                                    {
                                        testRelGeven.relKaart.FailSafeInstellingRelaisKaart.Relais9 = false;
                                    }
                                    break;
                                case 1:
                                    if (bit.Get(j) == true)
                                    {
                                        testRelGeven.relKaart.FailSafeInstellingRelaisKaart.Relais10 = true;
                                    }
                                    else
                                    {
                                        testRelGeven.relKaart.FailSafeInstellingRelaisKaart.Relais10 = false;
                                    }
                                    break;
                                case 2:
                                    if (bit.Get(j) == true)
                                    {
                                        testRelGeven.relKaart.FailSafeInstellingRelaisKaart.Relais11 = true;
                                    }
                                    else
                                    {
                                        testRelGeven.relKaart.FailSafeInstellingRelaisKaart.Relais11 = false;
                                    }
                                    break;
                                case 3:
                                    if (bit.Get(j) == true)
                                    {
                                        testRelGeven.relKaart.FailSafeInstellingRelaisKaart.Relais12 = true;
                                    }
                                    else
                                    {
                                        testRelGeven.relKaart.FailSafeInstellingRelaisKaart.Relais12 = false;
                                    }
                                    break;
                                case 4:
                                    if (bit.Get(j) == true)
                                    {
                                        testRelGeven.relKaart.FailSafeInstellingRelaisKaart.Relais13 = true;
                                    }
                                    else
                                    {
                                        testRelGeven.relKaart.FailSafeInstellingRelaisKaart.Relais13 = false;
                                    }
                                    break;
                                case 5:
                                    if (bit.Get(j) == true)
                                    {
                                        testRelGeven.relKaart.FailSafeInstellingRelaisKaart.Relais14 = true;
                                    }
                                    else
                                    {
                                        testRelGeven.relKaart.FailSafeInstellingRelaisKaart.Relais14 = false;
                                    }
                                    break;
                                case 6:
                                    if (bit.Get(j) == true)
                                    {
                                        testRelGeven.relKaart.FailSafeInstellingRelaisKaart.Relais15 = true;
                                    }
                                    else
                                    {
                                        testRelGeven.relKaart.FailSafeInstellingRelaisKaart.Relais15 = false;
                                    }
                                    break;
                                case 7:
                                    if (bit.Get(j) == true)
                                    {
                                        testRelGeven.relKaart.FailSafeInstellingRelaisKaart.Relais16 = true;
                                    }
                                    else
                                    {
                                        testRelGeven.relKaart.FailSafeInstellingRelaisKaart.Relais16 = false;
                                    }
                                    break;

                            }
                        }
                        // dataKaart[95], relays 1 to 8 of AfvallenBijStilteRelaisKaart.
                        counter++;                                                                              // Afvallen_bij_Stilte_relaiskaart
                        TeConvterentbyte[0] = Convert.ToByte(dataKaart[counter]);
                        bit = new BitArray(TeConvterentbyte);
                        for (int j = 0; j < 8; j++) // Byte
                        {
                            switch (j)
                            {
                                case 0:
                                    if (bit.Get(j) == true)
                                    {
                                        testRelGeven.relKaart.AfvallenBijStilteRelaisKaart.Relais1 = true;
                                    }
                                    else
                                    {
                                        testRelGeven.relKaart.AfvallenBijStilteRelaisKaart.Relais1 = false;
                                    }
                                    break;
                                case 1:
                                    if (bit.Get(j) == true)
                                    {
                                        testRelGeven.relKaart.AfvallenBijStilteRelaisKaart.Relais2 = true;
                                    }
                                    else
                                    {
                                        testRelGeven.relKaart.AfvallenBijStilteRelaisKaart.Relais2 = false;
                                    }
                                    break;
                                case 2:
                                    if (bit.Get(j) == true)
                                    {
                                        testRelGeven.relKaart.AfvallenBijStilteRelaisKaart.Relais3 = true;
                                    }
                                    else
                                    {
                                        testRelGeven.relKaart.AfvallenBijStilteRelaisKaart.Relais3 = false;
                                    }
                                    break;
                                case 3:
                                    if (bit.Get(j) == true)
                                    {
                                        testRelGeven.relKaart.AfvallenBijStilteRelaisKaart.Relais4 = true;
                                    }
                                    else
                                    {
                                        testRelGeven.relKaart.AfvallenBijStilteRelaisKaart.Relais4 = false;
                                    }
                                    break;
                                case 4:
                                    if (bit.Get(j) == true)
                                    {
                                        testRelGeven.relKaart.AfvallenBijStilteRelaisKaart.Relais5 = true;
                                    }
                                    else
                                    {
                                        testRelGeven.relKaart.AfvallenBijStilteRelaisKaart.Relais5 = false;
                                    }
                                    break;
                                case 5:
                                    if (bit.Get(j) == true)
                                    {
                                        testRelGeven.relKaart.AfvallenBijStilteRelaisKaart.Relais6 = true;
                                    }
                                    else
                                    {
                                        testRelGeven.relKaart.AfvallenBijStilteRelaisKaart.Relais6 = false;
                                    }
                                    break;
                                case 6:
                                    if (bit.Get(j) == true)
                                    {
                                        testRelGeven.relKaart.AfvallenBijStilteRelaisKaart.Relais7 = true;
                                    }
                                    else
                                    {
                                        testRelGeven.relKaart.AfvallenBijStilteRelaisKaart.Relais7 = false;
                                    }
                                    break;
                                case 7:
                                    if (bit.Get(j) == true)
                                    {
                                        testRelGeven.relKaart.AfvallenBijStilteRelaisKaart.Relais8 = true;
                                    }
                                    else
                                    {
                                        testRelGeven.relKaart.AfvallenBijStilteRelaisKaart.Relais8 = false;
                                    }
                                    break;

                            }
                        }
                        // dataKaart[96], relays 9 to 16 of AfvallenBijStilteRelaisKaart.
                        counter++;
                        TeConvterentbyte[0] = Convert.ToByte(dataKaart[counter]);
                        bit = new BitArray(TeConvterentbyte);
                        for (int j = 0; j < 8; j++) // Byte
                        {
                            switch (j)
                            {
                                // byut erna
                                case 0:
                                    if (bit.Get(j) == true)
                                    {
                                        testRelGeven.relKaart.AfvallenBijStilteRelaisKaart.Relais9 = true;
                                    }
                                    else
                                    {
                                        testRelGeven.relKaart.AfvallenBijStilteRelaisKaart.Relais9 = false;
                                    }
                                    break;
                                case 1:
                                    if (bit.Get(j) == true)
                                    {
                                        testRelGeven.relKaart.AfvallenBijStilteRelaisKaart.Relais10 = true;
                                    }
                                    else
                                    {
                                        testRelGeven.relKaart.AfvallenBijStilteRelaisKaart.Relais10 = false;
                                    }
                                    break;
                                case 2:
                                    if (bit.Get(j) == true)
                                    {
                                        testRelGeven.relKaart.AfvallenBijStilteRelaisKaart.Relais11 = true;
                                    }
                                    else
                                    {
                                        testRelGeven.relKaart.AfvallenBijStilteRelaisKaart.Relais11 = false;
                                    }
                                    break;
                                case 3:
                                    if (bit.Get(j) == true)
                                    {
                                        testRelGeven.relKaart.AfvallenBijStilteRelaisKaart.Relais12 = true;
                                    }
                                    else
                                    {
                                        testRelGeven.relKaart.AfvallenBijStilteRelaisKaart.Relais12 = false;
                                    }
                                    break;
                                case 4:
                                    if (bit.Get(j) == true)
                                    {
                                        testRelGeven.relKaart.AfvallenBijStilteRelaisKaart.Relais13 = true;
                                    }
                                    else
                                    {
                                        testRelGeven.relKaart.AfvallenBijStilteRelaisKaart.Relais13 = false;
                                    }
                                    break;
                                case 5:
                                    if (bit.Get(j) == true)
                                    {
                                        testRelGeven.relKaart.AfvallenBijStilteRelaisKaart.Relais14 = true;
                                    }
                                    else
                                    {
                                        testRelGeven.relKaart.AfvallenBijStilteRelaisKaart.Relais14 = false;
                                    }
                                    break;
                                case 6:
                                    if (bit.Get(j) == true)
                                    {
                                        testRelGeven.relKaart.AfvallenBijStilteRelaisKaart.Relais15 = true;
                                    }
                                    else
                                    {
                                        testRelGeven.relKaart.AfvallenBijStilteRelaisKaart.Relais15 = false;
                                    }
                                    break;
                                case 7:
                                    if (bit.Get(j) == true)
                                    {
                                        testRelGeven.relKaart.AfvallenBijStilteRelaisKaart.Relais16 = true;
                                    }
                                    else
                                    {
                                        testRelGeven.relKaart.AfvallenBijStilteRelaisKaart.Relais16 = false;
                                    }
                                    break;

                            }
                        }
                        // dataKaart[97], relays 1 to 8 of EnabeldVertragingRelaisKaart.
                        counter++;                                                                              // Enabeld_vertraging_Relais_relaiskaart
                        TeConvterentbyte[0] = Convert.ToByte(dataKaart[counter]);
                        bit = new BitArray(TeConvterentbyte);
                        for (int j = 0; j < 8; j++) // Byte
                        {
                            switch (j)
                            {
                                case 0:
                                    if (bit.Get(j) == true)
                                    {
                                        testRelGeven.relKaart.EnabeldVertragingRelaisKaart.Relais1 = true;
                                    }
                                    else
                                    {
                                        testRelGeven.relKaart.EnabeldVertragingRelaisKaart.Relais1 = false;
                                    }
                                    break;
                                case 1:
                                    if (bit.Get(j) == true)
                                    {
                                        testRelGeven.relKaart.EnabeldVertragingRelaisKaart.Relais2 = true;
                                    }
                                    else
                                    {
                                        testRelGeven.relKaart.EnabeldVertragingRelaisKaart.Relais2 = false;
                                    }
                                    break;
                                case 2:
                                    if (bit.Get(j) == true)
                                    {
                                        testRelGeven.relKaart.EnabeldVertragingRelaisKaart.Relais3 = true;
                                    }
                                    else
                                    {
                                        testRelGeven.relKaart.EnabeldVertragingRelaisKaart.Relais3 = false;
                                    }
                                    break;
                                case 3:
                                    if (bit.Get(j) == true)
                                    {
                                        testRelGeven.relKaart.EnabeldVertragingRelaisKaart.Relais4 = true;
                                    }
                                    else
                                    {
                                        testRelGeven.relKaart.EnabeldVertragingRelaisKaart.Relais4 = false;
                                    }
                                    break;
                                case 4:
                                    if (bit.Get(j) == true)
                                    {
                                        testRelGeven.relKaart.EnabeldVertragingRelaisKaart.Relais5 = true;
                                    }
                                    else
                                    {
                                        testRelGeven.relKaart.EnabeldVertragingRelaisKaart.Relais5 = false;
                                    }
                                    break;
                                case 5:
                                    if (bit.Get(j) == true)
                                    {
                                        testRelGeven.relKaart.EnabeldVertragingRelaisKaart.Relais6 = true;
                                    }
                                    else
                                    {
                                        testRelGeven.relKaart.EnabeldVertragingRelaisKaart.Relais6 = false;
                                    }
                                    break;
                                case 6:
                                    if (bit.Get(j) == true)
                                    {
                                        testRelGeven.relKaart.EnabeldVertragingRelaisKaart.Relais7 = true;
                                    }
                                    else
                                    {
                                        testRelGeven.relKaart.EnabeldVertragingRelaisKaart.Relais7 = false;
                                    }
                                    break;
                                case 7:
                                    if (bit.Get(j) == true)
                                    {
                                        testRelGeven.relKaart.EnabeldVertragingRelaisKaart.Relais8 = true;
                                    }
                                    else
                                    {
                                        testRelGeven.relKaart.EnabeldVertragingRelaisKaart.Relais8 = false;
                                    }
                                    break;

                            }
                        }
                        // dataKaart[98], the last bit byte, relays 9 to 16 of
                        // EnabeldVertragingRelaisKaart.
                        counter++;
                        TeConvterentbyte[0] = Convert.ToByte(dataKaart[counter]);
                        bit = new BitArray(TeConvterentbyte);
                        for (int j = 0; j < 8; j++) // Byte
                        {
                            switch (j)
                            {
                                // byut erna
                                case 0:
                                    if (bit.Get(j) == true)
                                    {
                                        testRelGeven.relKaart.EnabeldVertragingRelaisKaart.Relais9 = true;
                                    }
                                    else
                                    {
                                        testRelGeven.relKaart.EnabeldVertragingRelaisKaart.Relais9 = false;
                                    }
                                    break;
                                case 1:
                                    if (bit.Get(j) == true)
                                    {
                                        testRelGeven.relKaart.EnabeldVertragingRelaisKaart.Relais10 = true;
                                    }
                                    else
                                    {
                                        testRelGeven.relKaart.EnabeldVertragingRelaisKaart.Relais10 = false;
                                    }
                                    break;
                                case 2:
                                    if (bit.Get(j) == true)
                                    {
                                        testRelGeven.relKaart.EnabeldVertragingRelaisKaart.Relais11 = true;
                                    }
                                    else
                                    {
                                        testRelGeven.relKaart.EnabeldVertragingRelaisKaart.Relais11 = false;
                                    }
                                    break;
                                case 3:
                                    if (bit.Get(j) == true)
                                    {
                                        testRelGeven.relKaart.EnabeldVertragingRelaisKaart.Relais12 = true;
                                    }
                                    else
                                    {
                                        testRelGeven.relKaart.EnabeldVertragingRelaisKaart.Relais12 = false;
                                    }
                                    break;
                                case 4:
                                    if (bit.Get(j) == true)
                                    {
                                        testRelGeven.relKaart.EnabeldVertragingRelaisKaart.Relais13 = true;
                                    }
                                    else
                                    {
                                        testRelGeven.relKaart.EnabeldVertragingRelaisKaart.Relais13 = false;
                                    }
                                    break;
                                case 5:
                                    if (bit.Get(j) == true)
                                    {
                                        testRelGeven.relKaart.EnabeldVertragingRelaisKaart.Relais14 = true;
                                    }
                                    else
                                    {
                                        testRelGeven.relKaart.EnabeldVertragingRelaisKaart.Relais14 = false;
                                    }
                                    break;
                                case 6:
                                    if (bit.Get(j) == true)
                                    {
                                        testRelGeven.relKaart.EnabeldVertragingRelaisKaart.Relais15 = true;
                                    }
                                    else
                                    {
                                        testRelGeven.relKaart.EnabeldVertragingRelaisKaart.Relais15 = false;
                                    }
                                    break;
                                case 7:
                                    if (bit.Get(j) == true)
                                    {
                                        testRelGeven.relKaart.EnabeldVertragingRelaisKaart.Relais16 = true;
                                    }
                                    else
                                    {
                                        testRelGeven.relKaart.EnabeldVertragingRelaisKaart.Relais16 = false;
                                    }
                                    break;

                            }
                        }
                        // dataKaart[99..114] hold one delay byte per card relay, stored raw as
                        // 0..255 with no scaling. The order of these assignments is the wire
                        // order; moving one shifts every following field.
                        counter++;                                                                                  //Cirkel_vertraging_Relais_1
                        testRelGeven.relKaart.VertragingstijdRelais1 = dataKaart[counter];
                        counter++;                                                                                  //Cirkel_vertraging_Relais_2
                        testRelGeven.relKaart.VertragingstijdRelais2 = dataKaart[counter];
                        counter++;                                                                                  //Cirkel_vertraging_Relais_3
                        testRelGeven.relKaart.VertragingstijdRelais3 = dataKaart[counter];
                        counter++;                                                                                  //Cirkel_vertraging_Relais_4
                        testRelGeven.relKaart.VertragingstijdRelais4 = dataKaart[counter];
                        counter++;                                                                                  //Cirkel_vertraging_Relais_5
                        testRelGeven.relKaart.VertragingstijdRelais5 = dataKaart[counter];
                        counter++;                                                                                  //Cirkel_vertraging_Relais_6
                        testRelGeven.relKaart.VertragingstijdRelais6 = dataKaart[counter];
                        counter++;                                                                                  //Cirkel_vertraging_Relais_7
                        testRelGeven.relKaart.VertragingstijdRelais7 = dataKaart[counter];
                        counter++;                                                                                  //Cirkel_vertraging_Relais_8
                        testRelGeven.relKaart.VertragingstijdRelais8 = dataKaart[counter];
                        counter++;                                                                                  //Cirkel_vertraging_Relais_9
                        testRelGeven.relKaart.VertragingstijdRelais9 = dataKaart[counter];
                        counter++;                                                                                  //Cirkel_vertraging_Relais_10
                        testRelGeven.relKaart.VertragingstijdRelais10 = dataKaart[counter];
                        counter++;                                                                                  //Cirkel_vertraging_Relais_11
                        testRelGeven.relKaart.VertragingstijdRelais11 = dataKaart[counter];
                        counter++;                                                                                  //Cirkel_vertraging_Relais_12
                        testRelGeven.relKaart.VertragingstijdRelais12 = dataKaart[counter];
                        counter++;                                                                                  //Cirkel_vertraging_Relais_13
                        testRelGeven.relKaart.VertragingstijdRelais13 = dataKaart[counter];
                        counter++;                                                                                  //Cirkel_vertraging_Relais_14
                        testRelGeven.relKaart.VertragingstijdRelais14 = dataKaart[counter];
                        counter++;                                                                                  //Cirkel_vertraging_Relais_15
                        testRelGeven.relKaart.VertragingstijdRelais15 = dataKaart[counter];
                        counter++;                                                                                  //Cirkel_vertraging_Relais_16
                        testRelGeven.relKaart.VertragingstijdRelais16 = dataKaart[counter];
                        // dataKaart[115] is the last byte read. The event is raised only after
                        // every field has been filled.
                        counter++;                                                                                  //Relaiskaart_adres
                        testRelGeven.relKaart.RelaisKaartAdres = dataKaart[counter];

                        if (SerialPort_RelConfig != null)
                        {
                            SerialPort_RelConfig(this, testRelGeven);
                        }
                    }
                    break;
                case 82:
                    LogboekEventArgs logs = new LogboekEventArgs();
                    // Five slots are created. The loop bound below uses logs.log.Count(), so a
                    // longer array would only leave further slots unfilled by this code.
                    logs.log[0] = new Logboek();
                    logs.log[1] = new Logboek();
                    logs.log[2] = new Logboek();
                    logs.log[3] = new Logboek();
                    logs.log[4] = new Logboek();
                    List<byte> logPakketData = new List<Byte>();
                    // Same character-pair decoding as the other encoded commands. The last two
                    // characters of the frame are skipped and the decoded bytes start at index 0.
                    for (int i = 5; i < data.Count() - 2; i += 2)                                       // Logboek uitpakken
                    {
                        byte resultaat = Convert.ToByte((((data[i]) - 64) * 16 + ((data[i + 1]) - 48)));
                        logPakketData.Add(resultaat);
                    }

                    int telProtocol = 1;                                                                    // De eerste byte bevat het aantal logs.
                    // An empty payload gives zero records rather than an exception.
                    int aantalLogs = logPakketData.Count > 0 ? logPakketData[0] : 0;

                    // Records are 12 bytes each, starting at logPakketData[1]. The loop stops at
                    // the smallest of three limits: the announced count, the number of Logboek
                    // slots, and the last complete record. Example: count 3 with 25 decoded bytes
                    // reads the records at 1 and 13. The third would need index 36 and is not
                    // read.
                    for (int i = 0; i < aantalLogs && i < logs.log.Count() && telProtocol + 11 < logPakketData.Count; i++)
                    {
                        logs.log[i].code = logPakketData[telProtocol];
                        logs.log[i].dag = logPakketData[telProtocol + 1];
                        logs.log[i].maand = logPakketData[telProtocol + 2];
                        logs.log[i].jaar = logPakketData[telProtocol + 3];
                        // Two-byte little-endian value, low byte first. Example: 0x34 then 0x12
                        // gives 0x1234.
                        logs.log[i].jaar += (logPakketData[telProtocol + 4] << 8);
                        logs.log[i].uur = logPakketData[telProtocol + 5];
                        logs.log[i].minuten = logPakketData[telProtocol + 6];
                        logs.log[i].seconden = logPakketData[telProtocol + 7];
                        logs.log[i].value1 = logPakketData[telProtocol + 8];
                        logs.log[i].value2 = logPakketData[telProtocol + 9];
                        logs.log[i].value3 = logPakketData[telProtocol + 10];
                        logs.log[i].value4 = logPakketData[telProtocol + 11];
                        // Only set when at least one record was read. An end-of-log notice arrives
                        // as command 83 instead.
                        logs.laatsteLog = false;

                        // The next record starts 12 bytes further on: 1, 13, 25, 37, 49 for the
                        // five slots.
                        telProtocol += 12;
                    }
                    if (SerialPort_Logboek != null)
                    {
                        SerialPort_Logboek(this, logs);
                    }
                    break;
                case 83:
                    LogboekEventArgs Einde = new LogboekEventArgs();

                    // Command 83 carries no records. The event only marks that the log transfer
                    // has ended.
                    Einde.laatsteLog = true;

                    if (SerialPort_Logboek != null)
                    {
                        SerialPort_Logboek(this, Einde);
                    }
                    break;

                case 97:
                    TaalEventArgs taal = new TaalEventArgs();
                    // The language byte is passed on raw and not checked against any range.
                    taal.Taal = data[5];

                    if (SerialPort_Taal != null)
                    {
                        SerialPort_Taal(this, taal);
                    }
                    break;

                case 113:
                    PeriferieEventArgs peri = new PeriferieEventArgs();
                    peri.SW[0] = new Softwareversie();
                    peri.SW[1] = new Softwareversie();
                    peri.SW[2] = new Softwareversie();
                    peri.SW[3] = new Softwareversie();
                    peri.SW[4] = new Softwareversie();
                    peri.SW[5] = new Softwareversie();
                    peri.SW[6] = new Softwareversie();
                    peri.SW[7] = new Softwareversie();

                    for (int i = 0; i < 8; i++)
                    {
                        // data[5..12] give one byte per peripheral slot. The version pairs follow
                        // at data[13 + 2i] and data[14 + 2i], so slot 7 reads data[27] and
                        // data[28]. The frame needs at least 29 bytes.
                        peri.perif[i] = data[i + 5];
                        peri.SW[i].Hoofdnummer = data[(i * 2) + 13];
                        peri.SW[i].Subnummer = data[(i * 2) + 14];
                    }

                    if (SerialPort_Perieferie != null)
                    {
                        SerialPort_Perieferie(this, peri);
                    }
                    break;

                // Commands 0x12, 0x34, 0x54 and 0x55 are accepted and ignored. They raise no
                // event, but the addresses above have already been updated.
                case 0x12:          // Change_zone_type_zone_1/2
                    break;

                case 0x34:          // Slave_prod_data
                    break;

                case 0x54:
                    break;

                case 0x55:
                    break;
            }
        }
    }
}
