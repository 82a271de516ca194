using System;
using System.Collections.Generic;
using System.Linq;
using System.IO.Ports;
using System.Windows.Forms;


namespace PCconfig_MD748
{
    public partial class Protocol
    {
        /// <summary>
        /// Builds and sends one frame of the dossier transfer, chosen by pakket: each number from 1
        /// to 46 picks a fixed set of dossier fields. Any other value matches no branch, so nothing
        /// is built, sent or shown. Every frame has the same shape: 0xE0, 'S', SourceAdres,
        /// DestinationAdres, 0x13, the packet number, the data bytes, one checksum byte from
        /// getBufferCS and a closing 0xE1. Its length is therefore the data length plus eight. Only
        /// the device write is guarded, so an exception while reading dossier fields goes to the
        /// caller.
        /// </summary>
        public void zendDossier(int pakket)
        {
            // Packet 1 carries seven fields of MD748.Dossier.Klant. Packet 3 sends the
            // Installateur fields with the same names, in the same order. Each branch builds its
            // own new list, so one call carries no frame bytes over to the next.
            if (pakket == 1)
            {
                // zend pakket

                List<byte> buffer = new List<byte>();
                //// zender gegevens
                buffer.Add(0xE0);//begin bericht
                // The character literal converts to the byte 0x53. Together with the 0xE0 before
                // it, these two bytes open every frame built here, at indexes 0 and 1.
                buffer.Add((byte)'S');
                // SourceAdres and DestinationAdres are read from the Protocol instance each time a
                // frame is built. Changing them between calls changes the addressing of every
                // later packet without touching this method.
                buffer.Add(SourceAdres);//zenden als SourceAdres
                // Index 3 holds the receiver address and index 2 the sender. Swapping these two
                // adds would reverse the direction recorded in the frame.
                buffer.Add(DestinationAdres);//ontvanger is DestinationAdres
                // 0x13 sits at index 4 and is the same in all 46 branches, so the byte at index 5
                // is the only header byte that tells the packets apart.
                buffer.Add(0x13);
                // Index 5 repeats the packet number. The branch test has already limited pakket to
                // 1..46, so the cast to byte never loses bits.
                buffer.Add((byte)pakket);

                //// data
                buffer.AddRange(MD748.Dossier.Klant.Plaats);
                // Fields are appended back to back with no separator or length byte. Where one
                // field ends in the frame therefore depends only on how many bytes the field
                // before it holds. A field whose length changes shifts every field after it, plus
                // the checksum and end marker.
                buffer.AddRange(MD748.Dossier.Klant.postCode);
                // If any of these fields is null, AddRange throws ArgumentNullException here,
                // outside the try block. The caller then gets the exception, no message box
                // appears and nothing is written.
                buffer.AddRange(MD748.Dossier.Klant.Adres);
                buffer.AddRange(MD748.Dossier.Klant.bus);
                buffer.AddRange(MD748.Dossier.Klant.TelefoonNr);
                buffer.AddRange(MD748.Dossier.Klant.FaxNr);
                buffer.AddRange(MD748.Dossier.Klant.Email);

                // CS
                buffer.Add(0);
                // The zero placeholder is added before the end marker so that Count - 2 points at
                // it once 0xE1 is in place. Reversing these two adds would put the checksum over
                // the 0xE1 and leave the zero as the last byte.
                buffer.Add(0Xe1);
                // ToArray takes a snapshot in which the checksum slot still holds 0 and the 0xE1
                // is already present, so getBufferCS is given the whole frame. Its result is
                // stored into the list, not into that snapshot. Example: data fields totalling 100
                // bytes give a 108-byte frame with the checksum at index 106.
                buffer[buffer.Count - 2] = getBufferCS(buffer.ToArray());//checksum
                //zend pakket.
                try
                {
                    // A second ToArray is needed because the first snapshot was taken before the
                    // checksum was written back into the list.
                    WriteToDevice(buffer.ToArray());
                }
                catch (Exception)
                {
                    // MessageBox.Show is modal and blocks until the user closes it. The exception
                    // is then dropped, so the method returns normally and the caller cannot tell a
                    // failed write from a successful one.
                    MessageBox.Show("Verzenden mislukt!");
                }
            }
            else if (pakket == 2)
            {
                // zend pakket

                List<byte> buffer = new List<byte>();
                //// zender gegevens
                buffer.Add(0xE0);//begin bericht
                buffer.Add((byte)'S');
                buffer.Add(SourceAdres);//zenden als SourceAdres
                buffer.Add(DestinationAdres);//ontvanger is DestinationAdres
                buffer.Add(0x13);
                buffer.Add((byte)pakket);

                //// data
                buffer.AddRange(MD748.Dossier.Klant.contactpersoon1);
                // Packet 2 carries the four contact-person fields of Klant, in order 1 to 4.
                // Packet 4 sends the same four fields from Installateur.
                buffer.AddRange(MD748.Dossier.Klant.contactpersoon2);
                buffer.AddRange(MD748.Dossier.Klant.contactpersoon3);
                buffer.AddRange(MD748.Dossier.Klant.contactpersoon4);

                // CS
                buffer.Add(0);
                buffer.Add(0Xe1);
                buffer[buffer.Count - 2] = getBufferCS(buffer.ToArray());//checksum
                //zend pakket.
                try
                {
                    // Each packet goes out in its own write. A failure here shows the message but
                    // returns normally, so a caller stepping through packet numbers moves on to
                    // the next one.
                    WriteToDevice(buffer.ToArray());
                }
                catch (Exception)
                {
                    MessageBox.Show("Verzenden mislukt!");
                }
            }
            else if (pakket == 3)
            {
                // zend pakket

                List<byte> buffer = new List<byte>();
                //// zender gegevens
                buffer.Add(0xE0);//begin bericht
                buffer.Add((byte)'S');
                buffer.Add(SourceAdres);//zenden als SourceAdres
                buffer.Add(DestinationAdres);//ontvanger is DestinationAdres
                buffer.Add(0x13);
                buffer.Add((byte)pakket);

                //// data
                buffer.AddRange(MD748.Dossier.Installateur.Plaats);
                // Packet 3 uses the layout of packet 1 but reads from Installateur. The receiver
                // therefore gets the same field order for both parties.
                buffer.AddRange(MD748.Dossier.Installateur.postCode);
                buffer.AddRange(MD748.Dossier.Installateur.Adres);
                buffer.AddRange(MD748.Dossier.Installateur.bus);
                buffer.AddRange(MD748.Dossier.Installateur.TelefoonNr);
                buffer.AddRange(MD748.Dossier.Installateur.FaxNr);
                // Email is the last data field, so its bytes end just before the checksum slot. A
                // field appended after it would push the checksum and 0xE1 further back.
                buffer.AddRange(MD748.Dossier.Installateur.Email);

                // CS
                buffer.Add(0);
                buffer.Add(0Xe1);
                buffer[buffer.Count - 2] = getBufferCS(buffer.ToArray());//checksum
                //zend pakket.
                try
                {
                    // Packets 1 and 3 differ only in the source object and in the byte at index 5.
                    // Their frames have equal length whenever the matching fields of Klant and
                    // Installateur have equal lengths.
                    WriteToDevice(buffer.ToArray());
                }
                catch (Exception)
                {
                    MessageBox.Show("Verzenden mislukt!");
                }
            }
            else if (pakket == 4)
            {
                // zend pakket

                List<byte> buffer = new List<byte>();
                //// zender gegevens
                buffer.Add(0xE0);//begin bericht
                buffer.Add((byte)'S');
                buffer.Add(SourceAdres);//zenden als SourceAdres
                buffer.Add(DestinationAdres);//ontvanger is DestinationAdres
                buffer.Add(0x13);
                buffer.Add((byte)pakket);

                //// data
                buffer.AddRange(MD748.Dossier.Installateur.contactpersoon1);
                // Installateur contact persons 1 to 4, in the same order as the Klant contacts of
                // packet 2.
                buffer.AddRange(MD748.Dossier.Installateur.contactpersoon2);
                buffer.AddRange(MD748.Dossier.Installateur.contactpersoon3);
                buffer.AddRange(MD748.Dossier.Installateur.contactpersoon4);

                // CS
                buffer.Add(0);
                buffer.Add(0Xe1);
                buffer[buffer.Count - 2] = getBufferCS(buffer.ToArray());//checksum
                //zend pakket.
                try
                {
                    WriteToDevice(buffer.ToArray());
                }
                catch (Exception)
                {
                    MessageBox.Show("Verzenden mislukt!");
                }
            }
            else if (pakket == 5)
            {
                // zend pakket

                List<byte> buffer = new List<byte>();
                //// zender gegevens
                buffer.Add(0xE0);//begin bericht
                buffer.Add((byte)'S');
                buffer.Add(SourceAdres);//zenden als SourceAdres
                buffer.Add(DestinationAdres);//ontvanger is DestinationAdres
                buffer.Add(0x13);
                buffer.Add((byte)pakket);

                //// data
                buffer.AddRange(MD748.Dossier.relais1A);
                // Packets 5 to 7 read relay fields directly from MD748.Dossier, not from an entry
                // of DosserRelaiskaart. Packet 5 sends relais1A, relais1B, relais2A and relais2B,
                // with A before B for each number.
                buffer.AddRange(MD748.Dossier.relais1B);
                buffer.AddRange(MD748.Dossier.relais2A);
                buffer.AddRange(MD748.Dossier.relais2B);

                // CS
                buffer.Add(0);
                buffer.Add(0Xe1);
                buffer[buffer.Count - 2] = getBufferCS(buffer.ToArray());//checksum
                //zend pakket.
                try
                {
                    WriteToDevice(buffer.ToArray());
                }
                catch (Exception)
                {
                    MessageBox.Show("Verzenden mislukt!");
                }
            }
            else if (pakket == 6)
            {
                // zend pakket

                List<byte> buffer = new List<byte>();
                //// zender gegevens
                buffer.Add(0xE0);//begin bericht
                buffer.Add((byte)'S');
                buffer.Add(SourceAdres);//zenden als SourceAdres
                buffer.Add(DestinationAdres);//ontvanger is DestinationAdres
                buffer.Add(0x13);
                buffer.Add((byte)pakket);

                //// data
                buffer.AddRange(MD748.Dossier.relais3A);
                // Packet 6 continues the A/B pairs for relais 3 and 4, in the same A-then-B order
                // as packet 5.
                buffer.AddRange(MD748.Dossier.relais3B);
                buffer.AddRange(MD748.Dossier.relais4A);
                buffer.AddRange(MD748.Dossier.relais4B);

                // CS
                buffer.Add(0);
                buffer.Add(0Xe1);
                buffer[buffer.Count - 2] = getBufferCS(buffer.ToArray());//checksum
                //zend pakket.
                try
                {
                    WriteToDevice(buffer.ToArray());
                }
                catch (Exception)
                {
                    MessageBox.Show("Verzenden mislukt!");
                }
            }
            else if (pakket == 7)
            {
                // zend pakket

                List<byte> buffer = new List<byte>();
                //// zender gegevens
                buffer.Add(0xE0);//begin bericht
                buffer.Add((byte)'S');
                buffer.Add(SourceAdres);//zenden als SourceAdres
                buffer.Add(DestinationAdres);//ontvanger is DestinationAdres
                buffer.Add(0x13);
                buffer.Add((byte)pakket);

                //// data
                buffer.AddRange(MD748.Dossier.relais5);
                // Relais 5 to 7 have no A/B split in this packet. They are followed by
                // Dossier.infoRelais, which is a different field from the per-card infoRelais
                // values sent in packet 41.
                buffer.AddRange(MD748.Dossier.relais6);
                buffer.AddRange(MD748.Dossier.relais7);
                buffer.AddRange(MD748.Dossier.infoRelais);

                // CS
                buffer.Add(0);
                buffer.Add(0Xe1);
                buffer[buffer.Count - 2] = getBufferCS(buffer.ToArray());//checksum
                //zend pakket.
                try
                {
                    WriteToDevice(buffer.ToArray());
                }
                catch (Exception)
                {
                    MessageBox.Show("Verzenden mislukt!");
                }
            }
            else if (pakket == 8)
            {
                // zend pakket

                List<byte> buffer = new List<byte>();
                //// zender gegevens
                buffer.Add(0xE0);//begin bericht
                buffer.Add((byte)'S');
                buffer.Add(SourceAdres);//zenden als SourceAdres
                buffer.Add(DestinationAdres);//ontvanger is DestinationAdres
                buffer.Add(0x13);
                buffer.Add((byte)pakket);

                //// data
                buffer.AddRange(MD748.Dossier.OC1);
                // Packet 8 is the only one that draws from two objects. It sends OC1 and OC2 from
                // Dossier, then six fields of Dossier.Instalatie, eight fields in all.
                buffer.AddRange(MD748.Dossier.OC2);
                buffer.AddRange(MD748.Dossier.Instalatie.IndienststellingTechnicus);
                buffer.AddRange(MD748.Dossier.Instalatie.IndienststallingProductieNr);
                buffer.AddRange(MD748.Dossier.Instalatie.VerbruikRust);
                buffer.AddRange(MD748.Dossier.Instalatie.verbruikAlarm);
                buffer.AddRange(MD748.Dossier.Instalatie.batterijen);
                // IndienststellingDatum is already a byte sequence, because AddRange takes bytes.
                // No date formatting happens in this method, so the device receives whatever bytes
                // the dossier holds.
                buffer.AddRange(MD748.Dossier.Instalatie.IndienststellingDatum);

                // CS
                buffer.Add(0);
                buffer.Add(0Xe1);
                buffer[buffer.Count - 2] = getBufferCS(buffer.ToArray());//checksum
                //zend pakket.
                try
                {
                    // A failed write of packet 8 shows the same message as every other packet.
                    // Nothing tells the user which packet number failed.
                    WriteToDevice(buffer.ToArray());
                }
                catch (Exception)
                {
                    MessageBox.Show("Verzenden mislukt!");
                }
            }
            else if (pakket == 9)
            {
                // zend pakket

                List<byte> buffer = new List<byte>();
                //// zender gegevens
                buffer.Add(0xE0);//begin bericht
                buffer.Add((byte)'S');
                buffer.Add(SourceAdres);//zenden als SourceAdres
                buffer.Add(DestinationAdres);//ontvanger is DestinationAdres
                buffer.Add(0x13);
                buffer.Add((byte)pakket);

                //// data
                buffer.AddRange(MD748.Dossier.DosserRelaiskaart[0].relais1);
                // Packets 9 to 40 walk the relay cards. The card index is (pakket - 9) / 4 and the
                // first relay is ((pakket - 9) % 4) * 4 + 1, four relays per packet and sixteen
                // per card. Packet 9 gives card 0, relais1 to relais4.
                buffer.AddRange(MD748.Dossier.DosserRelaiskaart[0].relais2);
                buffer.AddRange(MD748.Dossier.DosserRelaiskaart[0].relais3);
                buffer.AddRange(MD748.Dossier.DosserRelaiskaart[0].relais4);

                // CS
                buffer.Add(0);
                buffer.Add(0Xe1);
                buffer[buffer.Count - 2] = getBufferCS(buffer.ToArray());//checksum
                //zend pakket.
                try
                {
                    WriteToDevice(buffer.ToArray());
                }
                catch (Exception)
                {
                    MessageBox.Show("Verzenden mislukt!");
                }
            }
            else if (pakket == 10)
            {
                // zend pakket

                List<byte> buffer = new List<byte>();
                //// zender gegevens
                buffer.Add(0xE0);//begin bericht
                buffer.Add((byte)'S');
                buffer.Add(SourceAdres);//zenden als SourceAdres
                buffer.Add(DestinationAdres);//ontvanger is DestinationAdres
                buffer.Add(0x13);
                buffer.Add((byte)pakket);

                //// data
                buffer.AddRange(MD748.Dossier.DosserRelaiskaart[0].relais5);
                // (10 - 9) / 4 = 0 and (10 - 9) % 4 = 1, so this packet sends card 0, relais5 to
                // relais8.
                buffer.AddRange(MD748.Dossier.DosserRelaiskaart[0].relais6);
                buffer.AddRange(MD748.Dossier.DosserRelaiskaart[0].relais7);
                buffer.AddRange(MD748.Dossier.DosserRelaiskaart[0].relais8);

                // CS
                buffer.Add(0);
                buffer.Add(0Xe1);
                buffer[buffer.Count - 2] = getBufferCS(buffer.ToArray());//checksum
                //zend pakket.
                try
                {
                    WriteToDevice(buffer.ToArray());
                }
                catch (Exception)
                {
                    MessageBox.Show("Verzenden mislukt!");
                }
            }
            else if (pakket == 11)
            {
                // zend pakket

                List<byte> buffer = new List<byte>();
                //// zender gegevens
                buffer.Add(0xE0);//begin bericht
                buffer.Add((byte)'S');
                buffer.Add(SourceAdres);//zenden als SourceAdres
                buffer.Add(DestinationAdres);//ontvanger is DestinationAdres
                buffer.Add(0x13);
                buffer.Add((byte)pakket);

                //// data
                buffer.AddRange(MD748.Dossier.DosserRelaiskaart[0].relais9);
                // (11 - 9) % 4 = 2 gives 2 * 4 + 1 = 9 as the first relay, still on card 0.
                buffer.AddRange(MD748.Dossier.DosserRelaiskaart[0].relais10);
                buffer.AddRange(MD748.Dossier.DosserRelaiskaart[0].relais11);
                buffer.AddRange(MD748.Dossier.DosserRelaiskaart[0].relais12);

                // CS
                buffer.Add(0);
                buffer.Add(0Xe1);
                buffer[buffer.Count - 2] = getBufferCS(buffer.ToArray());//checksum
                //zend pakket.
                try
                {
                    WriteToDevice(buffer.ToArray());
                }
                catch (Exception)
                {
                    MessageBox.Show("Verzenden mislukt!");
                }
            }
            else if (pakket == 12)
            {
                // zend pakket

                List<byte> buffer = new List<byte>();
                //// zender gegevens
                buffer.Add(0xE0);//begin bericht
                buffer.Add((byte)'S');
                buffer.Add(SourceAdres);//zenden als SourceAdres
                buffer.Add(DestinationAdres);//ontvanger is DestinationAdres
                buffer.Add(0x13);
                buffer.Add((byte)pakket);

                //// data
                buffer.AddRange(MD748.Dossier.DosserRelaiskaart[0].relais13);
                // Remainder 3 gives relais13 to relais16, the last group of card 0. The next
                // packet moves the card index to 1.
                buffer.AddRange(MD748.Dossier.DosserRelaiskaart[0].relais14);
                buffer.AddRange(MD748.Dossier.DosserRelaiskaart[0].relais15);
                buffer.AddRange(MD748.Dossier.DosserRelaiskaart[0].relais16);

                // CS
                buffer.Add(0);
                buffer.Add(0Xe1);
                buffer[buffer.Count - 2] = getBufferCS(buffer.ToArray());//checksum
                //zend pakket.
                try
                {
                    WriteToDevice(buffer.ToArray());
                }
                catch (Exception)
                {
                    MessageBox.Show("Verzenden mislukt!");
                }
            }
            else if (pakket == 13)
            {
                // zend pakket

                List<byte> buffer = new List<byte>();
                //// zender gegevens
                buffer.Add(0xE0);//begin bericht
                buffer.Add((byte)'S');
                buffer.Add(SourceAdres);//zenden als SourceAdres
                buffer.Add(DestinationAdres);//ontvanger is DestinationAdres
                buffer.Add(0x13);
                buffer.Add((byte)pakket);

                //// data
                buffer.AddRange(MD748.Dossier.DosserRelaiskaart[1].relais1);
                // (13 - 9) / 4 = 1, so card 1 starts here. DosserRelaiskaart must have an entry at
                // index 1, or the indexer throws before the try block is reached.
                buffer.AddRange(MD748.Dossier.DosserRelaiskaart[1].relais2);
                buffer.AddRange(MD748.Dossier.DosserRelaiskaart[1].relais3);
                buffer.AddRange(MD748.Dossier.DosserRelaiskaart[1].relais4);

                // CS
                buffer.Add(0);
                buffer.Add(0Xe1);
                buffer[buffer.Count - 2] = getBufferCS(buffer.ToArray());//checksum
                //zend pakket.
                try
                {
                    WriteToDevice(buffer.ToArray());
                }
                catch (Exception)
                {
                    MessageBox.Show("Verzenden mislukt!");
                }
            }
            else if (pakket == 14)
            {
                // zend pakket

                List<byte> buffer = new List<byte>();
                //// zender gegevens
                buffer.Add(0xE0);//begin bericht
                buffer.Add((byte)'S');
                buffer.Add(SourceAdres);//zenden als SourceAdres
                buffer.Add(DestinationAdres);//ontvanger is DestinationAdres
                buffer.Add(0x13);
                buffer.Add((byte)pakket);

                //// data
                buffer.AddRange(MD748.Dossier.DosserRelaiskaart[1].relais5);
                // 14 - 9 = 5 gives quotient 1 and remainder 1: card 1, relais5 to relais8.
                buffer.AddRange(MD748.Dossier.DosserRelaiskaart[1].relais6);
                buffer.AddRange(MD748.Dossier.DosserRelaiskaart[1].relais7);
                buffer.AddRange(MD748.Dossier.DosserRelaiskaart[1].relais8);

                // CS
                buffer.Add(0);
                buffer.Add(0Xe1);
                buffer[buffer.Count - 2] = getBufferCS(buffer.ToArray());//checksum
                //zend pakket.
                try
                {
                    WriteToDevice(buffer.ToArray());
                }
                catch (Exception)
                {
                    MessageBox.Show("Verzenden mislukt!");
                }
            }
            else if (pakket == 15)
            {
                // zend pakket

                List<byte> buffer = new List<byte>();
                //// zender gegevens
                buffer.Add(0xE0);//begin bericht
                buffer.Add((byte)'S');
                buffer.Add(SourceAdres);//zenden als SourceAdres
                buffer.Add(DestinationAdres);//ontvanger is DestinationAdres
                buffer.Add(0x13);
                buffer.Add((byte)pakket);

                //// data
                buffer.AddRange(MD748.Dossier.DosserRelaiskaart[1].relais9);
                // Third group of card 1, relais9 to relais12. Each relay packet always carries
                // exactly four fields, so its length is eight plus the lengths of those four.
                buffer.AddRange(MD748.Dossier.DosserRelaiskaart[1].relais10);
                buffer.AddRange(MD748.Dossier.DosserRelaiskaart[1].relais11);
                buffer.AddRange(MD748.Dossier.DosserRelaiskaart[1].relais12);

                // CS
                buffer.Add(0);
                buffer.Add(0Xe1);
                buffer[buffer.Count - 2] = getBufferCS(buffer.ToArray());//checksum
                //zend pakket.
                try
                {
                    WriteToDevice(buffer.ToArray());
                }
                catch (Exception)
                {
                    MessageBox.Show("Verzenden mislukt!");
                }
            }
            else if (pakket == 16)
            {
                // zend pakket

                List<byte> buffer = new List<byte>();
                //// zender gegevens
                buffer.Add(0xE0);//begin bericht
                buffer.Add((byte)'S');
                buffer.Add(SourceAdres);//zenden als SourceAdres
                buffer.Add(DestinationAdres);//ontvanger is DestinationAdres
                buffer.Add(0x13);
                buffer.Add((byte)pakket);

                //// data
                buffer.AddRange(MD748.Dossier.DosserRelaiskaart[1].relais13);
                // Closing group of card 1, relais13 to relais16. Packets 13 to 16 together cover
                // all sixteen relays of this card.
                buffer.AddRange(MD748.Dossier.DosserRelaiskaart[1].relais14);
                buffer.AddRange(MD748.Dossier.DosserRelaiskaart[1].relais15);
                buffer.AddRange(MD748.Dossier.DosserRelaiskaart[1].relais16);

                // CS
                buffer.Add(0);
                buffer.Add(0Xe1);
                buffer[buffer.Count - 2] = getBufferCS(buffer.ToArray());//checksum
                //zend pakket.
                try
                {
                    WriteToDevice(buffer.ToArray());
                }
                catch (Exception)
                {
                    MessageBox.Show("Verzenden mislukt!");
                }
            }
            else if (pakket == 17)
            {
                // zend pakket

                List<byte> buffer = new List<byte>();
                //// zender gegevens
                buffer.Add(0xE0);//begin bericht
                buffer.Add((byte)'S');
                buffer.Add(SourceAdres);//zenden als SourceAdres
                buffer.Add(DestinationAdres);//ontvanger is DestinationAdres
                buffer.Add(0x13);
                buffer.Add((byte)pakket);

                //// data
                buffer.AddRange(MD748.Dossier.DosserRelaiskaart[2].relais1);
                // (17 - 9) / 4 = 2, so this is the first packet for card 2, relais1 to relais4.
                buffer.AddRange(MD748.Dossier.DosserRelaiskaart[2].relais2);
                buffer.AddRange(MD748.Dossier.DosserRelaiskaart[2].relais3);
                buffer.AddRange(MD748.Dossier.DosserRelaiskaart[2].relais4);

                // CS
                buffer.Add(0);
                buffer.Add(0Xe1);
                buffer[buffer.Count - 2] = getBufferCS(buffer.ToArray());//checksum
                //zend pakket.
                try
                {
                    WriteToDevice(buffer.ToArray());
                }
                catch (Exception)
                {
                    MessageBox.Show("Verzenden mislukt!");
                }
            }
            else if (pakket == 18)
            {
                // zend pakket

                List<byte> buffer = new List<byte>();
                //// zender gegevens
                buffer.Add(0xE0);//begin bericht
                buffer.Add((byte)'S');
                buffer.Add(SourceAdres);//zenden als SourceAdres
                buffer.Add(DestinationAdres);//ontvanger is DestinationAdres
                buffer.Add(0x13);
                buffer.Add((byte)pakket);

                //// data
                buffer.AddRange(MD748.Dossier.DosserRelaiskaart[2].relais5);
                // Card 2, remainder 1: relais5 to relais8.
                buffer.AddRange(MD748.Dossier.DosserRelaiskaart[2].relais6);
                buffer.AddRange(MD748.Dossier.DosserRelaiskaart[2].relais7);
                buffer.AddRange(MD748.Dossier.DosserRelaiskaart[2].relais8);

                // CS
                buffer.Add(0);
                buffer.Add(0Xe1);
                buffer[buffer.Count - 2] = getBufferCS(buffer.ToArray());//checksum
                //zend pakket.
                try
                {
                    WriteToDevice(buffer.ToArray());
                }
                catch (Exception)
                {
                    MessageBox.Show("Verzenden mislukt!");
                }
            }
            else if (pakket == 19)
            {
                // zend pakket

                List<byte> buffer = new List<byte>();
                //// zender gegevens
                buffer.Add(0xE0);//begin bericht
                buffer.Add((byte)'S');
                buffer.Add(SourceAdres);//zenden als SourceAdres
                buffer.Add(DestinationAdres);//ontvanger is DestinationAdres
                buffer.Add(0x13);
                buffer.Add((byte)pakket);

                //// data
                buffer.AddRange(MD748.Dossier.DosserRelaiskaart[2].relais9);
                // Card 2, third group, relais9 to relais12. The four fields go out in ascending
                // relay order.
                buffer.AddRange(MD748.Dossier.DosserRelaiskaart[2].relais10);
                buffer.AddRange(MD748.Dossier.DosserRelaiskaart[2].relais11);
                buffer.AddRange(MD748.Dossier.DosserRelaiskaart[2].relais12);

                // CS
                buffer.Add(0);
                buffer.Add(0Xe1);
                buffer[buffer.Count - 2] = getBufferCS(buffer.ToArray());//checksum
                //zend pakket.
                try
                {
                    WriteToDevice(buffer.ToArray());
                }
                catch (Exception)
                {
                    MessageBox.Show("Verzenden mislukt!");
                }
            }
            else if (pakket == 20)
            {
                // zend pakket

                List<byte> buffer = new List<byte>();
                //// zender gegevens
                buffer.Add(0xE0);//begin bericht
                buffer.Add((byte)'S');
                buffer.Add(SourceAdres);//zenden als SourceAdres
                buffer.Add(DestinationAdres);//ontvanger is DestinationAdres
                buffer.Add(0x13);
                buffer.Add((byte)pakket);

                //// data
                buffer.AddRange(MD748.Dossier.DosserRelaiskaart[2].relais13);
                // Last group of card 2. The card-index step comes every fourth packet number, as
                // here from 20 to 21.
                buffer.AddRange(MD748.Dossier.DosserRelaiskaart[2].relais14);
                buffer.AddRange(MD748.Dossier.DosserRelaiskaart[2].relais15);
                buffer.AddRange(MD748.Dossier.DosserRelaiskaart[2].relais16);

                // CS
                buffer.Add(0);
                buffer.Add(0Xe1);
                buffer[buffer.Count - 2] = getBufferCS(buffer.ToArray());//checksum
                //zend pakket.
                try
                {
                    WriteToDevice(buffer.ToArray());
                }
                catch (Exception)
                {
                    MessageBox.Show("Verzenden mislukt!");
                }
            }
            else if (pakket == 21)
            {
                // zend pakket

                List<byte> buffer = new List<byte>();
                //// zender gegevens
                buffer.Add(0xE0);//begin bericht
                buffer.Add((byte)'S');
                buffer.Add(SourceAdres);//zenden als SourceAdres
                buffer.Add(DestinationAdres);//ontvanger is DestinationAdres
                buffer.Add(0x13);
                buffer.Add((byte)pakket);

                //// data
                buffer.AddRange(MD748.Dossier.DosserRelaiskaart[3].relais1);
                // (21 - 9) / 4 = 3 opens card 3 with relais1 to relais4.
                buffer.AddRange(MD748.Dossier.DosserRelaiskaart[3].relais2);
                buffer.AddRange(MD748.Dossier.DosserRelaiskaart[3].relais3);
                buffer.AddRange(MD748.Dossier.DosserRelaiskaart[3].relais4);

                // CS
                buffer.Add(0);
                buffer.Add(0Xe1);
                buffer[buffer.Count - 2] = getBufferCS(buffer.ToArray());//checksum
                //zend pakket.
                try
                {
                    WriteToDevice(buffer.ToArray());
                }
                catch (Exception)
                {
                    MessageBox.Show("Verzenden mislukt!");
                }
            }
            else if (pakket == 22)
            {
                // zend pakket

                List<byte> buffer = new List<byte>();
                //// zender gegevens
                buffer.Add(0xE0);//begin bericht
                buffer.Add((byte)'S');
                buffer.Add(SourceAdres);//zenden als SourceAdres
                buffer.Add(DestinationAdres);//ontvanger is DestinationAdres
                buffer.Add(0x13);
                buffer.Add((byte)pakket);

                //// data
                buffer.AddRange(MD748.Dossier.DosserRelaiskaart[3].relais5);
                // Worked case: 22 - 9 = 13, 13 / 4 = 3 and 13 % 4 = 1, so card 3, relais5 to
                // relais8.
                buffer.AddRange(MD748.Dossier.DosserRelaiskaart[3].relais6);
                buffer.AddRange(MD748.Dossier.DosserRelaiskaart[3].relais7);
                buffer.AddRange(MD748.Dossier.DosserRelaiskaart[3].relais8);

                // CS
                buffer.Add(0);
                buffer.Add(0Xe1);
                buffer[buffer.Count - 2] = getBufferCS(buffer.ToArray());//checksum
                //zend pakket.
                try
                {
                    WriteToDevice(buffer.ToArray());
                }
                catch (Exception)
                {
                    MessageBox.Show("Verzenden mislukt!");
                }
            }
            else if (pakket == 23)
            {
                // zend pakket

                List<byte> buffer = new List<byte>();
                //// zender gegevens
                buffer.Add(0xE0);//begin bericht
                buffer.Add((byte)'S');
                buffer.Add(SourceAdres);//zenden als SourceAdres
                buffer.Add(DestinationAdres);//ontvanger is DestinationAdres
                buffer.Add(0x13);
                buffer.Add((byte)pakket);

                //// data
                buffer.AddRange(MD748.Dossier.DosserRelaiskaart[3].relais9);
                // Card 3, relais9 to relais12. The fields are looked up through the indexer at the
                // moment the frame is built, so edits to the card after this call are not in the
                // frame.
                buffer.AddRange(MD748.Dossier.DosserRelaiskaart[3].relais10);
                buffer.AddRange(MD748.Dossier.DosserRelaiskaart[3].relais11);
                buffer.AddRange(MD748.Dossier.DosserRelaiskaart[3].relais12);

                // CS
                buffer.Add(0);
                buffer.Add(0Xe1);
                buffer[buffer.Count - 2] = getBufferCS(buffer.ToArray());//checksum
                //zend pakket.
                try
                {
                    WriteToDevice(buffer.ToArray());
                }
                catch (Exception)
                {
                    MessageBox.Show("Verzenden mislukt!");
                }
            }
            else if (pakket == 24)
            {
                // zend pakket

                List<byte> buffer = new List<byte>();
                //// zender gegevens
                buffer.Add(0xE0);//begin bericht
                buffer.Add((byte)'S');
                buffer.Add(SourceAdres);//zenden als SourceAdres
                buffer.Add(DestinationAdres);//ontvanger is DestinationAdres
                buffer.Add(0x13);
                buffer.Add((byte)pakket);

                //// data
                buffer.AddRange(MD748.Dossier.DosserRelaiskaart[3].relais13);
                // Final group of card 3, relais13 to relais16.
                buffer.AddRange(MD748.Dossier.DosserRelaiskaart[3].relais14);
                buffer.AddRange(MD748.Dossier.DosserRelaiskaart[3].relais15);
                buffer.AddRange(MD748.Dossier.DosserRelaiskaart[3].relais16);

                // CS
                buffer.Add(0);
                buffer.Add(0Xe1);
                buffer[buffer.Count - 2] = getBufferCS(buffer.ToArray());//checksum
                //zend pakket.
                try
                {
                    WriteToDevice(buffer.ToArray());
                }
                catch (Exception)
                {
                    MessageBox.Show("Verzenden mislukt!");
                }
            }
            else if (pakket == 25)
            {
                // zend pakket

                List<byte> buffer = new List<byte>();
                //// zender gegevens
                buffer.Add(0xE0);//begin bericht
                buffer.Add((byte)'S');
                buffer.Add(SourceAdres);//zenden als SourceAdres
                buffer.Add(DestinationAdres);//ontvanger is DestinationAdres
                buffer.Add(0x13);
                buffer.Add((byte)pakket);

                //// data
                buffer.AddRange(MD748.Dossier.DosserRelaiskaart[4].relais1);
                // (25 - 9) / 4 = 4, so card 4 begins with relais1 to relais4.
                buffer.AddRange(MD748.Dossier.DosserRelaiskaart[4].relais2);
                buffer.AddRange(MD748.Dossier.DosserRelaiskaart[4].relais3);
                buffer.AddRange(MD748.Dossier.DosserRelaiskaart[4].relais4);

                // CS
                buffer.Add(0);
                buffer.Add(0Xe1);
                buffer[buffer.Count - 2] = getBufferCS(buffer.ToArray());//checksum
                //zend pakket.
                try
                {
                    WriteToDevice(buffer.ToArray());
                }
                catch (Exception)
                {
                    MessageBox.Show("Verzenden mislukt!");
                }
            }
            else if (pakket == 26)
            {
                // zend pakket

                List<byte> buffer = new List<byte>();
                //// zender gegevens
                buffer.Add(0xE0);//begin bericht
                buffer.Add((byte)'S');
                buffer.Add(SourceAdres);//zenden als SourceAdres
                buffer.Add(DestinationAdres);//ontvanger is DestinationAdres
                buffer.Add(0x13);
                buffer.Add((byte)pakket);

                //// data
                buffer.AddRange(MD748.Dossier.DosserRelaiskaart[4].relais5);
                // Card 4, relais5 to relais8, remainder 1.
                buffer.AddRange(MD748.Dossier.DosserRelaiskaart[4].relais6);
                buffer.AddRange(MD748.Dossier.DosserRelaiskaart[4].relais7);
                buffer.AddRange(MD748.Dossier.DosserRelaiskaart[4].relais8);

                // CS
                buffer.Add(0);
                buffer.Add(0Xe1);
                buffer[buffer.Count - 2] = getBufferCS(buffer.ToArray());//checksum
                //zend pakket.
                try
                {
                    WriteToDevice(buffer.ToArray());
                }
                catch (Exception)
                {
                    MessageBox.Show("Verzenden mislukt!");
                }
            }
            else if (pakket == 27)
            {
                // zend pakket

                List<byte> buffer = new List<byte>();
                //// zender gegevens
                buffer.Add(0xE0);//begin bericht
                buffer.Add((byte)'S');
                buffer.Add(SourceAdres);//zenden als SourceAdres
                buffer.Add(DestinationAdres);//ontvanger is DestinationAdres
                buffer.Add(0x13);
                buffer.Add((byte)pakket);

                //// data
                buffer.AddRange(MD748.Dossier.DosserRelaiskaart[4].relais9);
                // Card 4, relais9 to relais12. A null relay field throws ArgumentNullException
                // here, and the list built so far is discarded unsent.
                buffer.AddRange(MD748.Dossier.DosserRelaiskaart[4].relais10);
                buffer.AddRange(MD748.Dossier.DosserRelaiskaart[4].relais11);
                buffer.AddRange(MD748.Dossier.DosserRelaiskaart[4].relais12);

                // CS
                buffer.Add(0);
                buffer.Add(0Xe1);
                buffer[buffer.Count - 2] = getBufferCS(buffer.ToArray());//checksum
                //zend pakket.
                try
                {
                    WriteToDevice(buffer.ToArray());
                }
                catch (Exception)
                {
                    MessageBox.Show("Verzenden mislukt!");
                }
            }
            else if (pakket == 28)
            {
                // zend pakket

                List<byte> buffer = new List<byte>();
                //// zender gegevens
                buffer.Add(0xE0);//begin bericht
                buffer.Add((byte)'S');
                buffer.Add(SourceAdres);//zenden als SourceAdres
                buffer.Add(DestinationAdres);//ontvanger is DestinationAdres
                buffer.Add(0x13);
                buffer.Add((byte)pakket);

                //// data
                buffer.AddRange(MD748.Dossier.DosserRelaiskaart[4].relais13);
                // Card 4 ends with relais13 to relais16.
                buffer.AddRange(MD748.Dossier.DosserRelaiskaart[4].relais14);
                buffer.AddRange(MD748.Dossier.DosserRelaiskaart[4].relais15);
                buffer.AddRange(MD748.Dossier.DosserRelaiskaart[4].relais16);

                // CS
                buffer.Add(0);
                buffer.Add(0Xe1);
                buffer[buffer.Count - 2] = getBufferCS(buffer.ToArray());//checksum
                //zend pakket.
                try
                {
                    WriteToDevice(buffer.ToArray());
                }
                catch (Exception)
                {
                    MessageBox.Show("Verzenden mislukt!");
                }
            }
            else if (pakket == 29)
            {
                // zend pakket

                List<byte> buffer = new List<byte>();
                //// zender gegevens
                buffer.Add(0xE0);//begin bericht
                buffer.Add((byte)'S');
                buffer.Add(SourceAdres);//zenden als SourceAdres
                buffer.Add(DestinationAdres);//ontvanger is DestinationAdres
                buffer.Add(0x13);
                buffer.Add((byte)pakket);

                //// data
                buffer.AddRange(MD748.Dossier.DosserRelaiskaart[5].relais1);
                // (29 - 9) / 4 = 5 opens card 5.
                buffer.AddRange(MD748.Dossier.DosserRelaiskaart[5].relais2);
                buffer.AddRange(MD748.Dossier.DosserRelaiskaart[5].relais3);
                buffer.AddRange(MD748.Dossier.DosserRelaiskaart[5].relais4);

                // CS
                buffer.Add(0);
                buffer.Add(0Xe1);
                buffer[buffer.Count - 2] = getBufferCS(buffer.ToArray());//checksum
                //zend pakket.
                try
                {
                    WriteToDevice(buffer.ToArray());
                }
                catch (Exception)
                {
                    MessageBox.Show("Verzenden mislukt!");
                }
            }
            else if (pakket == 30)
            {
                // zend pakket

                List<byte> buffer = new List<byte>();
                //// zender gegevens
                buffer.Add(0xE0);//begin bericht
                buffer.Add((byte)'S');
                buffer.Add(SourceAdres);//zenden als SourceAdres
                buffer.Add(DestinationAdres);//ontvanger is DestinationAdres
                buffer.Add(0x13);
                buffer.Add((byte)pakket);

                //// data
                buffer.AddRange(MD748.Dossier.DosserRelaiskaart[5].relais5);
                // Card 5, relais5 to relais8.
                buffer.AddRange(MD748.Dossier.DosserRelaiskaart[5].relais6);
                buffer.AddRange(MD748.Dossier.DosserRelaiskaart[5].relais7);
                buffer.AddRange(MD748.Dossier.DosserRelaiskaart[5].relais8);

                // CS
                buffer.Add(0);
                buffer.Add(0Xe1);
                buffer[buffer.Count - 2] = getBufferCS(buffer.ToArray());//checksum
                //zend pakket.
                try
                {
                    WriteToDevice(buffer.ToArray());
                }
                catch (Exception)
                {
                    MessageBox.Show("Verzenden mislukt!");
                }
            }
            else if (pakket == 31)
            {
                // zend pakket

                List<byte> buffer = new List<byte>();
                //// zender gegevens
                buffer.Add(0xE0);//begin bericht
                buffer.Add((byte)'S');
                buffer.Add(SourceAdres);//zenden als SourceAdres
                buffer.Add(DestinationAdres);//ontvanger is DestinationAdres
                buffer.Add(0x13);
                buffer.Add((byte)pakket);

                //// data
                buffer.AddRange(MD748.Dossier.DosserRelaiskaart[5].relais9);
                // Card 5, relais9 to relais12.
                buffer.AddRange(MD748.Dossier.DosserRelaiskaart[5].relais10);
                buffer.AddRange(MD748.Dossier.DosserRelaiskaart[5].relais11);
                buffer.AddRange(MD748.Dossier.DosserRelaiskaart[5].relais12);

                // CS
                buffer.Add(0);
                buffer.Add(0Xe1);
                buffer[buffer.Count - 2] = getBufferCS(buffer.ToArray());//checksum
                //zend pakket.
                try
                {
                    WriteToDevice(buffer.ToArray());
                }
                catch (Exception)
                {
                    MessageBox.Show("Verzenden mislukt!");
                }
            }
            else if (pakket == 32)
            {
                // zend pakket

                List<byte> buffer = new List<byte>();
                //// zender gegevens
                buffer.Add(0xE0);//begin bericht
                buffer.Add((byte)'S');
                buffer.Add(SourceAdres);//zenden als SourceAdres
                buffer.Add(DestinationAdres);//ontvanger is DestinationAdres
                buffer.Add(0x13);
                buffer.Add((byte)pakket);

                //// data
                buffer.AddRange(MD748.Dossier.DosserRelaiskaart[5].relais13);
                // Card 5, relais13 to relais16. Packets 29 to 32 cover this card.
                buffer.AddRange(MD748.Dossier.DosserRelaiskaart[5].relais14);
                buffer.AddRange(MD748.Dossier.DosserRelaiskaart[5].relais15);
                buffer.AddRange(MD748.Dossier.DosserRelaiskaart[5].relais16);

                // CS
                buffer.Add(0);
                buffer.Add(0Xe1);
                buffer[buffer.Count - 2] = getBufferCS(buffer.ToArray());//checksum
                //zend pakket.
                try
                {
                    WriteToDevice(buffer.ToArray());
                }
                catch (Exception)
                {
                    MessageBox.Show("Verzenden mislukt!");
                }
            }
            else if (pakket == 33)
            {
                // zend pakket

                List<byte> buffer = new List<byte>();
                //// zender gegevens
                buffer.Add(0xE0);//begin bericht
                buffer.Add((byte)'S');
                buffer.Add(SourceAdres);//zenden als SourceAdres
                buffer.Add(DestinationAdres);//ontvanger is DestinationAdres
                buffer.Add(0x13);
                buffer.Add((byte)pakket);

                //// data
                buffer.AddRange(MD748.Dossier.DosserRelaiskaart[6].relais1);
                // (33 - 9) / 4 = 6 opens card 6, relais1 to relais4.
                buffer.AddRange(MD748.Dossier.DosserRelaiskaart[6].relais2);
                buffer.AddRange(MD748.Dossier.DosserRelaiskaart[6].relais3);
                buffer.AddRange(MD748.Dossier.DosserRelaiskaart[6].relais4);

                // CS
                buffer.Add(0);
                buffer.Add(0Xe1);
                buffer[buffer.Count - 2] = getBufferCS(buffer.ToArray());//checksum
                //zend pakket.
                try
                {
                    WriteToDevice(buffer.ToArray());
                }
                catch (Exception)
                {
                    MessageBox.Show("Verzenden mislukt!");
                }
            }
            else if (pakket == 34)
            {
                // zend pakket

                List<byte> buffer = new List<byte>();
                //// zender gegevens
                buffer.Add(0xE0);//begin bericht
                buffer.Add((byte)'S');
                buffer.Add(SourceAdres);//zenden als SourceAdres
                buffer.Add(DestinationAdres);//ontvanger is DestinationAdres
                buffer.Add(0x13);
                buffer.Add((byte)pakket);

                //// data
                buffer.AddRange(MD748.Dossier.DosserRelaiskaart[6].relais5);
                // Card 6, relais5 to relais8.
                buffer.AddRange(MD748.Dossier.DosserRelaiskaart[6].relais6);
                buffer.AddRange(MD748.Dossier.DosserRelaiskaart[6].relais7);
                buffer.AddRange(MD748.Dossier.DosserRelaiskaart[6].relais8);

                // CS
                buffer.Add(0);
                buffer.Add(0Xe1);
                buffer[buffer.Count - 2] = getBufferCS(buffer.ToArray());//checksum
                //zend pakket.
                try
                {
                    WriteToDevice(buffer.ToArray());
                }
                catch (Exception)
                {
                    MessageBox.Show("Verzenden mislukt!");
                }
            }
            else if (pakket == 35)
            {
                // zend pakket

                List<byte> buffer = new List<byte>();
                //// zender gegevens
                buffer.Add(0xE0);//begin bericht
                buffer.Add((byte)'S');
                buffer.Add(SourceAdres);//zenden als SourceAdres
                buffer.Add(DestinationAdres);//ontvanger is DestinationAdres
                buffer.Add(0x13);
                buffer.Add((byte)pakket);

                //// data
                buffer.AddRange(MD748.Dossier.DosserRelaiskaart[6].relais9);
                // Card 6, relais9 to relais12.
                buffer.AddRange(MD748.Dossier.DosserRelaiskaart[6].relais10);
                buffer.AddRange(MD748.Dossier.DosserRelaiskaart[6].relais11);
                buffer.AddRange(MD748.Dossier.DosserRelaiskaart[6].relais12);

                // CS
                buffer.Add(0);
                buffer.Add(0Xe1);
                buffer[buffer.Count - 2] = getBufferCS(buffer.ToArray());//checksum
                //zend pakket.
                try
                {
                    WriteToDevice(buffer.ToArray());
                }
                catch (Exception)
                {
                    MessageBox.Show("Verzenden mislukt!");
                }
            }
            else if (pakket == 36)
            {
                // zend pakket

                List<byte> buffer = new List<byte>();
                //// zender gegevens
                buffer.Add(0xE0);//begin bericht
                buffer.Add((byte)'S');
                buffer.Add(SourceAdres);//zenden als SourceAdres
                buffer.Add(DestinationAdres);//ontvanger is DestinationAdres
                buffer.Add(0x13);
                buffer.Add((byte)pakket);

                //// data
                buffer.AddRange(MD748.Dossier.DosserRelaiskaart[6].relais13);
                // Card 6 ends with relais13 to relais16.
                buffer.AddRange(MD748.Dossier.DosserRelaiskaart[6].relais14);
                buffer.AddRange(MD748.Dossier.DosserRelaiskaart[6].relais15);
                buffer.AddRange(MD748.Dossier.DosserRelaiskaart[6].relais16);

                // CS
                buffer.Add(0);
                buffer.Add(0Xe1);
                buffer[buffer.Count - 2] = getBufferCS(buffer.ToArray());//checksum
                //zend pakket.
                try
                {
                    WriteToDevice(buffer.ToArray());
                }
                catch (Exception)
                {
                    MessageBox.Show("Verzenden mislukt!");
                }
            }
            else if (pakket == 37)
            {
                // zend pakket

                List<byte> buffer = new List<byte>();
                //// zender gegevens
                buffer.Add(0xE0);//begin bericht
                buffer.Add((byte)'S');
                buffer.Add(SourceAdres);//zenden als SourceAdres
                buffer.Add(DestinationAdres);//ontvanger is DestinationAdres
                buffer.Add(0x13);
                buffer.Add((byte)pakket);

                //// data
                buffer.AddRange(MD748.Dossier.DosserRelaiskaart[7].relais1);
                // (37 - 9) / 4 = 7, the highest card index used. Packets 37 to 41 need
                // DosserRelaiskaart to hold at least eight entries.
                buffer.AddRange(MD748.Dossier.DosserRelaiskaart[7].relais2);
                buffer.AddRange(MD748.Dossier.DosserRelaiskaart[7].relais3);
                buffer.AddRange(MD748.Dossier.DosserRelaiskaart[7].relais4);

                // CS
                buffer.Add(0);
                buffer.Add(0Xe1);
                buffer[buffer.Count - 2] = getBufferCS(buffer.ToArray());//checksum
                //zend pakket.
                try
                {
                    WriteToDevice(buffer.ToArray());
                }
                catch (Exception)
                {
                    MessageBox.Show("Verzenden mislukt!");
                }
            }
            else if (pakket == 38)
            {
                // zend pakket

                List<byte> buffer = new List<byte>();
                //// zender gegevens
                buffer.Add(0xE0);//begin bericht
                buffer.Add((byte)'S');
                buffer.Add(SourceAdres);//zenden als SourceAdres
                buffer.Add(DestinationAdres);//ontvanger is DestinationAdres
                buffer.Add(0x13);
                buffer.Add((byte)pakket);

                //// data
                buffer.AddRange(MD748.Dossier.DosserRelaiskaart[7].relais5);
                // Card 7, relais5 to relais8.
                buffer.AddRange(MD748.Dossier.DosserRelaiskaart[7].relais6);
                buffer.AddRange(MD748.Dossier.DosserRelaiskaart[7].relais7);
                buffer.AddRange(MD748.Dossier.DosserRelaiskaart[7].relais8);

                // CS
                buffer.Add(0);
                buffer.Add(0Xe1);
                buffer[buffer.Count - 2] = getBufferCS(buffer.ToArray());//checksum
                //zend pakket.
                try
                {
                    WriteToDevice(buffer.ToArray());
                }
                catch (Exception)
                {
                    MessageBox.Show("Verzenden mislukt!");
                }
            }
            else if (pakket == 39)
            {
                // zend pakket

                List<byte> buffer = new List<byte>();
                //// zender gegevens
                buffer.Add(0xE0);//begin bericht
                buffer.Add((byte)'S');
                buffer.Add(SourceAdres);//zenden als SourceAdres
                buffer.Add(DestinationAdres);//ontvanger is DestinationAdres
                buffer.Add(0x13);
                buffer.Add((byte)pakket);

                //// data
                buffer.AddRange(MD748.Dossier.DosserRelaiskaart[7].relais9);
                // Card 7, relais9 to relais12.
                buffer.AddRange(MD748.Dossier.DosserRelaiskaart[7].relais10);
                buffer.AddRange(MD748.Dossier.DosserRelaiskaart[7].relais11);
                buffer.AddRange(MD748.Dossier.DosserRelaiskaart[7].relais12);

                // CS
                buffer.Add(0);
                buffer.Add(0Xe1);
                buffer[buffer.Count - 2] = getBufferCS(buffer.ToArray());//checksum
                //zend pakket.
                try
                {
                    WriteToDevice(buffer.ToArray());
                }
                catch (Exception)
                {
                    MessageBox.Show("Verzenden mislukt!");
                }
            }
            else if (pakket == 40)
            {
                // zend pakket

                List<byte> buffer = new List<byte>();
                //// zender gegevens
                buffer.Add(0xE0);//begin bericht
                buffer.Add((byte)'S');
                buffer.Add(SourceAdres);//zenden als SourceAdres
                buffer.Add(DestinationAdres);//ontvanger is DestinationAdres
                buffer.Add(0x13);
                buffer.Add((byte)pakket);

                //// data
                buffer.AddRange(MD748.Dossier.DosserRelaiskaart[7].relais13);
                // Last relay packet: 40 - 9 = 31 gives card 7 and remainder 3, so relais13 to
                // relais16. The 32 packets from 9 to 40 carry 32 × 4 = 128 relay fields.
                buffer.AddRange(MD748.Dossier.DosserRelaiskaart[7].relais14);
                buffer.AddRange(MD748.Dossier.DosserRelaiskaart[7].relais15);
                buffer.AddRange(MD748.Dossier.DosserRelaiskaart[7].relais16);

                // CS
                buffer.Add(0);
                buffer.Add(0Xe1);
                buffer[buffer.Count - 2] = getBufferCS(buffer.ToArray());//checksum
                //zend pakket.
                try
                {
                    WriteToDevice(buffer.ToArray());
                }
                catch (Exception)
                {
                    MessageBox.Show("Verzenden mislukt!");
                }
            }
            else if (pakket == 41)
            {
                // zend pakket

                List<byte> buffer = new List<byte>();
                //// zender gegevens
                buffer.Add(0xE0);//begin bericht
                buffer.Add((byte)'S');
                buffer.Add(SourceAdres);//zenden als SourceAdres
                buffer.Add(DestinationAdres);//ontvanger is DestinationAdres
                buffer.Add(0x13);
                buffer.Add((byte)pakket);

                //// data
                buffer.AddRange(MD748.Dossier.DosserRelaiskaart[0].infoRelais);
                // Packet 41 puts the infoRelais field of each of the eight cards into one frame,
                // in card order 0 to 7.
                buffer.AddRange(MD748.Dossier.DosserRelaiskaart[1].infoRelais);
                buffer.AddRange(MD748.Dossier.DosserRelaiskaart[2].infoRelais);
                buffer.AddRange(MD748.Dossier.DosserRelaiskaart[3].infoRelais);
                buffer.AddRange(MD748.Dossier.DosserRelaiskaart[4].infoRelais);
                buffer.AddRange(MD748.Dossier.DosserRelaiskaart[5].infoRelais);
                buffer.AddRange(MD748.Dossier.DosserRelaiskaart[6].infoRelais);
                buffer.AddRange(MD748.Dossier.DosserRelaiskaart[7].infoRelais);

                // CS
                buffer.Add(0);
                buffer.Add(0Xe1);
                // The data here is eight infoRelais fields in a row with no card number between
                // them. The position in the frame alone says which card a value belongs to.
                buffer[buffer.Count - 2] = getBufferCS(buffer.ToArray());//checksum
                //zend pakket.
                try
                {
                    WriteToDevice(buffer.ToArray());
                }
                catch (Exception)
                {
                    MessageBox.Show("Verzenden mislukt!");
                }
            }
            else if (pakket == 42)
            {
                // zend pakket

                List<byte> buffer = new List<byte>();
                //// zender gegevens
                buffer.Add(0xE0);//begin bericht
                buffer.Add((byte)'S');
                buffer.Add(SourceAdres);//zenden als SourceAdres
                buffer.Add(DestinationAdres);//ontvanger is DestinationAdres
                buffer.Add(0x13);
                buffer.Add((byte)pakket);

                //// data
                buffer.AddRange(MD748.Dossier.Notities.Take(200));

                // CS
                buffer.Add(0);
                // The data before this placeholder is the first 200 bytes of Notities. Take stops
                // early when Notities is shorter, so the frame may hold fewer than 200 data bytes
                // and be shorter than 208 bytes.
                buffer.Add(0Xe1);
                buffer[buffer.Count - 2] = getBufferCS(buffer.ToArray());//checksum
                //zend pakket.
                try
                {
                    // A full notes chunk gives a 208-byte frame: six header bytes, 200 data bytes,
                    // the checksum and 0xE1.
                    WriteToDevice(buffer.ToArray());
                }
                catch (Exception)
                {
                    MessageBox.Show("Verzenden mislukt!");
                }
            }
            else if (pakket == 43)
            {
                // zend pakket

                List<byte> buffer = new List<byte>();
                //// zender gegevens
                buffer.Add(0xE0);//begin bericht
                buffer.Add((byte)'S');
                buffer.Add(SourceAdres);//zenden als SourceAdres
                buffer.Add(DestinationAdres);//ontvanger is DestinationAdres
                buffer.Add(0x13);
                buffer.Add((byte)pakket);

                //// data
                buffer.AddRange(MD748.Dossier.Notities.Skip(200).Take(200));

                // CS
                buffer.Add(0);
                // Skip(200).Take(200) sends bytes 200 to 399. If Notities holds 450 bytes, this
                // frame carries 200 of them and packet 44 carries only the last 50.
                buffer.Add(0Xe1);
                buffer[buffer.Count - 2] = getBufferCS(buffer.ToArray());//checksum
                //zend pakket.
                try
                {
                    WriteToDevice(buffer.ToArray());
                }
                catch (Exception)
                {
                    MessageBox.Show("Verzenden mislukt!");
                }
            }
            else if (pakket == 44)
            {
                // zend pakket

                List<byte> buffer = new List<byte>();
                //// zender gegevens
                buffer.Add(0xE0);//begin bericht
                buffer.Add((byte)'S');
                buffer.Add(SourceAdres);//zenden als SourceAdres
                buffer.Add(DestinationAdres);//ontvanger is DestinationAdres
                buffer.Add(0x13);
                buffer.Add((byte)pakket);

                //// data
                buffer.AddRange(MD748.Dossier.Notities.Skip(400).Take(200));

                // CS
                buffer.Add(0);
                // Offset 400. Skipping past the end gives an empty sequence, so with 450 bytes of
                // notes packets 45 and 46 become 8-byte frames with no data at all.
                buffer.Add(0Xe1);
                buffer[buffer.Count - 2] = getBufferCS(buffer.ToArray());//checksum
                //zend pakket.
                try
                {
                    WriteToDevice(buffer.ToArray());
                }
                catch (Exception)
                {
                    MessageBox.Show("Verzenden mislukt!");
                }
            }
            else if (pakket == 45)
            {
                // zend pakket

                List<byte> buffer = new List<byte>();
                //// zender gegevens
                buffer.Add(0xE0);//begin bericht
                buffer.Add((byte)'S');
                buffer.Add(SourceAdres);//zenden als SourceAdres
                buffer.Add(DestinationAdres);//ontvanger is DestinationAdres
                buffer.Add(0x13);
                buffer.Add((byte)pakket);

                //// data
                buffer.AddRange(MD748.Dossier.Notities.Skip(600).Take(200));

                // CS
                buffer.Add(0);
                // Bytes 600 to 799. Skip and Take walk Notities from its start each time, so each
                // notes packet enumerates all the bytes it skips.
                buffer.Add(0Xe1);
                buffer[buffer.Count - 2] = getBufferCS(buffer.ToArray());//checksum
                //zend pakket.
                try
                {
                    WriteToDevice(buffer.ToArray());
                }
                catch (Exception)
                {
                    MessageBox.Show("Verzenden mislukt!");
                }
            }
            else if (pakket == 46)
            {
                // zend pakket

                List<byte> buffer = new List<byte>();
                //// zender gegevens
                buffer.Add(0xE0);//begin bericht
                buffer.Add((byte)'S');
                buffer.Add(SourceAdres);//zenden als SourceAdres
                buffer.Add(DestinationAdres);//ontvanger is DestinationAdres
                buffer.Add(0x13);
                buffer.Add((byte)pakket);

                //// data
                buffer.AddRange(MD748.Dossier.Notities.Skip(800).Take(200));

                // CS
                buffer.Add(0);
                // Last chunk, bytes 800 to 999. Together the five notes packets reach 1000 bytes,
                // and any byte of Notities past offset 999 is sent by no branch.
                buffer.Add(0Xe1);
                buffer[buffer.Count - 2] = getBufferCS(buffer.ToArray());//checksum
                //zend pakket.
                try
                {
                    // This is the last packet number handled. Calls with 47 or higher, or with
                    // zero or a negative number, return without a frame or a message.
                    WriteToDevice(buffer.ToArray());
                }
                catch (Exception)
                {
                    MessageBox.Show("Verzenden mislukt!");
                }
            }
        }
    }
}
