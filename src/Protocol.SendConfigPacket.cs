/*
 * Turns the configuration held in MD748 into one of six numbered frames and passes the finished
 * buffer to WriteToDevice, one frame per call. Every frame opens with 0xE0, 0x53, SourceAdres,
 * DestinationAdres, 0x12 and the frame number. It then carries each payload byte as a pair: the
 * high nibble plus 0x40 at the lower index, and the low nibble plus 0x30 in the next slot. After
 * the payload, the next slot gets the value getBufferCS returns for the whole buffer, and the last
 * slot holds 0xE1. Frame 1 carries the zone Actief bits and five Drempel groups; frame 2 three
 * more Drempel groups, the Detectie and TypeZone settings and the Alarm1 and Alarm2 flags; frame 3
 * the remaining flag sets, the Vertraging values and the first zone Naam; frames 4 and 5 the other
 * Naam strings and both PIN codes; frame 6 CentraleNaam, the calibration values and single
 * settings. Each array length matches what its branch writes, so adding a field to a frame means
 * raising that frame's length with it.
 */
using System;
using System.Text;
using System.Windows.Forms;


namespace PCconfig_MD748
{
    public partial class Protocol
    {
        /// <summary>
        /// Builds the frame selected by pakket (1 to 6) and sends it; any other value builds
        /// nothing, sends nothing and returns without error. Each branch allocates its own buffer,
        /// fills it strictly left to right with a running index, closes it and calls WriteToDevice
        /// once. Only exceptions from WriteToDevice are caught. Anything thrown while filling the
        /// buffer, such as a Convert.ToByte overflow in frame 3 or a PIN shorter than four
        /// characters in frame 5, leaves the method before a byte is sent. MD748.Zone is indexed 0
        /// to 7 throughout, so it must hold at least eight zones.
        /// </summary>
        public void ZendConfig(byte pakket)
        {
            // Frame being built. Every branch allocates a fresh array; new arrays start
            // zero-filled, so any slot a branch does not write stays 0x00.
            byte[] tXBuffer;
            
            // Write index for frame 1, starting at 8 and moving two slots per encoded byte; frames
            // 3 to 5 reuse it as the character position inside each 20-character Naam field.
            int nI = 0;
            // Zone counter for the per-zone loops, and in frame 6 also the character index of
            // CentraleNaam and a scratch value for the ExterneIngangFailsafe pair.
            int j;
            // High-nibble mask. ANDing with 0xF0 and dividing by 16 moves bits 4 to 7 of a byte
            // into bits 0 to 3; for example 0xA7 & 0xF0 = 0xA0, and 0xA0 / 16 = 0x0A.
            byte MaskMSB = 0xF0;
            // Holds the bytes BitConverter.GetBytes returns for a value. Only elements 0 and 1 are
            // ever encoded, so each such value takes exactly four frame slots whatever the width
            // of its type.
            byte[] bArray = new byte[2];
            byte bTemp;    
            // Write index for frames 2 to 6. It starts at 6, the first slot after the six header
            // bytes, and every encoded byte adds 2, so the slot it stops on is where the checksum
            // value goes.
            int bCount = 6;
            // Low-nibble mask. A byte ANDed with 0x0F keeps bits 0 to 3, so after adding 0x30 the
            // result always lies in 0x30 to 0x3F.
            byte Mask = 0x0F;
            // Scratch byte. It first accumulates a flag set or holds a raw value, then is
            // overwritten with one encoded half, so the full value must be copied into bTemp
            // before the low half replaces it.
            byte OnderInc;
            byte[] bArray1 = new byte[2];
            // Collects up to four boolean settings as bits 0 to 3 (value 0 to 15), so a single
            // pair whose high half is always 0x40 carries them.
            byte InstellingsBit;
            // ASCII bytes of the Naam or PIN string being encoded. Encoding.ASCII turns any
            // character above 0x7F into '?', so before SetSpecialChar is applied every byte here
            // has bit 7 clear.
            byte[] tempNaamBuffer;

            // Frame 1: the Actief bits of all eight zones, then the OpenDrempel, NulDrempel,
            // Alarm1Drempel, Alarm2Drempel and Alarm3Drempel groups in that order, each group
            // listing zones 1 to 8.
            if (pakket == 1)
            {
                // 6 header slots + 2 for the Actief byte + 5 groups x 8 zones x 4 slots (160) +
                // checksum + 0xE1 = 170. The payload ends at slot 167, so nI reaches 168 when the
                // loops are done.
                tXBuffer = new byte[170];
                nI = 0;
                // Fixed opening bytes; the same two values start every frame this method builds.
                tXBuffer[0] = 0xE0;
                tXBuffer[1] = 0x53;

                // The two addresses come from fields of this Protocol instance and go out raw,
                // unlike every payload byte, which is nibble-encoded.
                tXBuffer[2] = SourceAdres;
                tXBuffer[3] = DestinationAdres;
                // Slot 4 is the constant 0x12 in all six frames. Slot 5 carries the frame number
                // itself, the only header byte that differs between branches.
                tXBuffer[4] = 0x12;
                tXBuffer[5] = pakket;

                // Slots 6 and 7 form one encoded pair for a byte whose bit j is set when
                // Zone[j].Actief is true. They start as the encoding of 0 (0x40, 0x30), and the
                // loops below add bit weights directly to the encoded halves. Example: zones 1, 3
                // and 6 active give slot 7 = 0x30 + 1 + 4 = 0x35 and slot 6 = 0x40 + 2 = 0x42, the
                // same pair the nibble encoding yields for 0x25.
                tXBuffer[6] = 0x40;
                tXBuffer[7] = 0x30;

                // Zones 1 to 4 add 1, 2, 4 and 8 to the low half in slot 7. Each weight is added
                // at most once, so the sum stays within 0x30 to 0x3F and never spills into slot 6.
                for (j = 0; j < 4; j++)
                {
                    // Only a true Actief adds a weight; a false one leaves that bit clear, so
                    // inactive zones contribute nothing to the pair.
                    if (MD748.Zone[j].Actief == true)
                    {
                        switch (j)
                        {
                            case 0: // Zone 1
                                tXBuffer[7] = (byte)(tXBuffer[7] + 1);
                                break;
                            case 1: // Zone 2
                                tXBuffer[7] = (byte)(tXBuffer[7] + 2);
                                break;
                            case 2: // Zone 3
                                tXBuffer[7] = (byte)(tXBuffer[7] + 4);
                                break;
                            case 3: // Zone 4
                                tXBuffer[7] = (byte)(tXBuffer[7] + 8);
                                break;
                        }
                    }
                }

                // Zones 5 to 8 add the same weights to slot 6, whose base is 0x40. With all eight
                // zones active, slot 6 is 0x4F and slot 7 is 0x3F, the pair for 0xFF.
                for (j = 4; j < 8; j++)
                {
                    if (MD748.Zone[j].Actief == true)
                    {
                        switch (j)
                        {
                            case 4: // Zone 5
                                tXBuffer[6] = (byte)(tXBuffer[6] + 1);
                                break;
                            case 5: // Zone 6
                                tXBuffer[6] = (byte)(tXBuffer[6] + 2);
                                break;
                            case 6: // Zone 7
                                tXBuffer[6] = (byte)(tXBuffer[6] + 4);
                                break;
                            case 7: // Zone 8
                                tXBuffer[6] = (byte)(tXBuffer[6] + 8);
                                break;
                        }
                    }
                }
                Mask = 0x0F;

                bArray = new byte[2];
                //Zone 1 open drempel
                nI = 8;
                // Begins the OpenDrempel group at slot 8; zone k of this group fills slots 8 +
                // 4(k-1) to 11 + 4(k-1). BitConverter orders bytes by BitConverter.IsLittleEndian;
                // on a little-endian machine bArray[0] is the low byte, and only the low 16 bits
                // of the value are sent. Example: 300 = 0x012C gives {0x2C, 0x01}, written as
                // 0x42, 0x3C in slots 8 and 9 and 0x40, 0x31 in slots 10 and 11.
                bArray = BitConverter.GetBytes(MD748.Zone[0].OpenDrempel);
                bTemp = bArray[0];
                // Keeps the low nibble; for 0x2C that is 0x0C, which becomes 0x3C once 0x30 is
                // added.
                bTemp &= Mask;
                bTemp = (byte)(bTemp + 0x30);
                // The low half goes one slot after the high half even though it is written first;
                // only the index decides the order on the wire.
                tXBuffer[nI + 1] = bTemp;
                MaskMSB = 0xF0;
                // bTemp now holds the encoded low half, so the byte is read again from bArray
                // before its high nibble is taken.
                bTemp = bArray[0];
                bTemp &= MaskMSB;
                // Dividing the masked byte by 16 shifts the high nibble down: 0x20 / 16 = 2, which
                // becomes 0x42 once 0x40 is added.
                bTemp /= 16;
                bTemp = (byte)(bTemp + 0x40);
                tXBuffer[nI] = bTemp;
                // Moves past the pair just written. Without this advance the next byte would
                // overwrite this one, and the checksum slot would land two places early.
                nI = nI + 2;
                // Second byte of the same value, encoded into slots 10 and 11 for zone 1 in the
                // same high-then-low layout.
                bTemp = bArray[1];
                bTemp &= Mask;
                bTemp = (byte)(bTemp + 0x30);
                tXBuffer[nI + 1] = bTemp;
                MaskMSB = 0xF0;
                bTemp = bArray[1];
                bTemp &= MaskMSB;
                bTemp /= 16;
                bTemp = (byte)(bTemp + 0x40);
                tXBuffer[nI] = bTemp;
                // nI is now 12, the first of zone 2's four OpenDrempel slots.
                nI = nI + 2;
                //Zone 2 open drempel
                bArray = BitConverter.GetBytes(MD748.Zone[1].OpenDrempel);
                // Zone 2 OpenDrempel, slots 12 to 15. Example: 256 = 0x0100 gives {0x00, 0x01} on
                // a little-endian machine, so slots 12 to 15 receive 0x40, 0x30, 0x40, 0x31.
                Mask = 0x0F;
                bTemp = bArray[0];
                bTemp &= Mask;
                bTemp = (byte)(bTemp + 0x30);
                tXBuffer[nI + 1] = bTemp;
                MaskMSB = 0xF0;
                bTemp = bArray[0];
                bTemp &= MaskMSB;
                bTemp /= 16;
                bTemp = (byte)(bTemp + 0x40);
                tXBuffer[nI] = bTemp;
                nI = nI + 2;
                Mask = 0x0F;
                bTemp = bArray[1];
                bTemp &= Mask;
                bTemp = (byte)(bTemp + 0x30);
                tXBuffer[nI + 1] = bTemp;
                MaskMSB = 0xF0;
                bTemp = bArray[1];
                bTemp &= MaskMSB;
                bTemp /= 16;
                bTemp = (byte)(bTemp + 0x40);
                tXBuffer[nI] = bTemp;
                // After zone 2, nI is 16.
                nI = nI + 2;
                //Zone 3 open drempel
                bArray = BitConverter.GetBytes(MD748.Zone[2].OpenDrempel);
                // Zone 3 OpenDrempel, slots 16 to 19. A zero value encodes as 0x40, 0x30, 0x40,
                // 0x30, the same pair the Naam fields use for padding.
                Mask = 0x0F;
                bTemp = bArray[0];
                bTemp &= Mask;
                bTemp = (byte)(bTemp + 0x30);
                tXBuffer[nI + 1] = bTemp;
                MaskMSB = 0xF0;
                bTemp = bArray[0];
                bTemp &= MaskMSB;
                // A byte 0xA7 would mask to 0xA0 here, divide to 0x0A and become 0x4A; its low
                // half becomes 0x37.
                bTemp /= 16;
                bTemp = (byte)(bTemp + 0x40);
                tXBuffer[nI] = bTemp;
                nI = nI + 2;
                Mask = 0x0F;
                bTemp = bArray[1];
                bTemp &= Mask;
                bTemp = (byte)(bTemp + 0x30);
                tXBuffer[nI + 1] = bTemp;
                MaskMSB = 0xF0;
                bTemp = bArray[1];
                bTemp &= MaskMSB;
                bTemp /= 16;
                bTemp = (byte)(bTemp + 0x40);
                tXBuffer[nI] = bTemp;
                nI = nI + 2;
                //Zone 4 open drempel
                bArray = BitConverter.GetBytes(MD748.Zone[3].OpenDrempel);
                // Zone 4 OpenDrempel, slots 20 to 23, the last zone whose Actief bit sits in slot
                // 7.
                Mask = 0x0F;
                bTemp = bArray[0];
                bTemp &= Mask;
                bTemp = (byte)(bTemp + 0x30);
                tXBuffer[nI + 1] = bTemp;
                MaskMSB = 0xF0;
                bTemp = bArray[0];
                bTemp &= MaskMSB;
                bTemp /= 16;
                bTemp = (byte)(bTemp + 0x40);
                tXBuffer[nI] = bTemp;
                nI = nI + 2;
                Mask = 0x0F;
                bTemp = bArray[1];
                bTemp &= Mask;
                bTemp = (byte)(bTemp + 0x30);
                tXBuffer[nI + 1] = bTemp;
                MaskMSB = 0xF0;
                bTemp = bArray[1];
                bTemp &= MaskMSB;
                bTemp /= 16;
                bTemp = (byte)(bTemp + 0x40);
                tXBuffer[nI] = bTemp;
                nI = nI + 2;

                //Zone 5 open drempel
                bArray = BitConverter.GetBytes(MD748.Zone[4].OpenDrempel);
                // Zone 5 OpenDrempel, slots 24 to 27. Example: 1000 = 0x03E8 gives {0xE8, 0x03} on
                // a little-endian machine and is written as 0x4E, 0x38, 0x40, 0x33.
                Mask = 0x0F;
                bTemp = bArray[0];
                bTemp &= Mask;
                bTemp = (byte)(bTemp + 0x30);
                tXBuffer[nI + 1] = bTemp;
                MaskMSB = 0xF0;
                bTemp = bArray[0];
                bTemp &= MaskMSB;
                bTemp /= 16;
                bTemp = (byte)(bTemp + 0x40);
                tXBuffer[nI] = bTemp;
                nI = nI + 2;
                Mask = 0x0F;
                bTemp = bArray[1];
                bTemp &= Mask;
                bTemp = (byte)(bTemp + 0x30);
                tXBuffer[nI + 1] = bTemp;
                MaskMSB = 0xF0;
                bTemp = bArray[1];
                bTemp &= MaskMSB;
                bTemp /= 16;
                bTemp = (byte)(bTemp + 0x40);
                tXBuffer[nI] = bTemp;
                nI = nI + 2;
                //Zone 6 open drempel
                bArray = BitConverter.GetBytes(MD748.Zone[5].OpenDrempel);
                // Zone 6 OpenDrempel, slots 28 to 31. Each zone block in this frame repeats the
                // same four writes; only the source field and the value of nI differ.
                Mask = 0x0F;
                bTemp = bArray[0];
                bTemp &= Mask;
                bTemp = (byte)(bTemp + 0x30);
                tXBuffer[nI + 1] = bTemp;
                MaskMSB = 0xF0;
                bTemp = bArray[0];
                bTemp &= MaskMSB;
                bTemp /= 16;
                bTemp = (byte)(bTemp + 0x40);
                tXBuffer[nI] = bTemp;
                nI = nI + 2;
                Mask = 0x0F;
                bTemp = bArray[1];
                bTemp &= Mask;
                bTemp = (byte)(bTemp + 0x30);
                tXBuffer[nI + 1] = bTemp;
                MaskMSB = 0xF0;
                bTemp = bArray[1];
                bTemp &= MaskMSB;
                bTemp /= 16;
                bTemp = (byte)(bTemp + 0x40);
                tXBuffer[nI] = bTemp;
                nI = nI + 2;
                //Zone 7 open drempel
                bArray = BitConverter.GetBytes(MD748.Zone[6].OpenDrempel);
                // Zone 7 OpenDrempel, slots 32 to 35.
                Mask = 0x0F;
                bTemp = bArray[0];
                bTemp &= Mask;
                bTemp = (byte)(bTemp + 0x30);
                tXBuffer[nI + 1] = bTemp;
                MaskMSB = 0xF0;
                bTemp = bArray[0];
                bTemp &= MaskMSB;
                bTemp /= 16;
                bTemp = (byte)(bTemp + 0x40);
                tXBuffer[nI] = bTemp;
                nI = nI + 2;
                Mask = 0x0F;
                bTemp = bArray[1];
                bTemp &= Mask;
                bTemp = (byte)(bTemp + 0x30);
                tXBuffer[nI + 1] = bTemp;
                MaskMSB = 0xF0;
                bTemp = bArray[1];
                bTemp &= MaskMSB;
                bTemp /= 16;
                bTemp = (byte)(bTemp + 0x40);
                tXBuffer[nI] = bTemp;
                nI = nI + 2;
                //Zone 8 open drempel
                bArray = BitConverter.GetBytes(MD748.Zone[7].OpenDrempel);
                // Zone 8 OpenDrempel, slots 36 to 39. After it nI is 40, and the group has used 8
                // x 4 = 32 slots.
                Mask = 0x0F;
                bTemp = bArray[0];
                bTemp &= Mask;
                bTemp = (byte)(bTemp + 0x30);
                tXBuffer[nI + 1] = bTemp;
                MaskMSB = 0xF0;
                bTemp = bArray[0];
                bTemp &= MaskMSB;
                bTemp /= 16;
                bTemp = (byte)(bTemp + 0x40);
                tXBuffer[nI] = bTemp;
                nI = nI + 2;
                Mask = 0x0F;
                bTemp = bArray[1];
                bTemp &= Mask;
                bTemp = (byte)(bTemp + 0x30);
                tXBuffer[nI + 1] = bTemp;
                MaskMSB = 0xF0;
                bTemp = bArray[1];
                bTemp &= MaskMSB;
                bTemp /= 16;
                bTemp = (byte)(bTemp + 0x40);
                tXBuffer[nI] = bTemp;
                nI = nI + 2;
                //Zone 1 nulinstelling drempel
                bArray = BitConverter.GetBytes(MD748.Zone[0].NulDrempel);
                // The NulDrempel group starts at slot 40 (8 + 32); zone 1 takes slots 40 to 43.
                // Zone k of group g in this frame always starts at 8 + 32g + 4(k-1), with
                // OpenDrempel as g = 0.
                Mask = 0x0F;
                bTemp = bArray[0];
                bTemp &= Mask;
                bTemp = (byte)(bTemp + 0x30);
                tXBuffer[nI + 1] = bTemp;
                MaskMSB = 0xF0;
                bTemp = bArray[0];
                bTemp &= MaskMSB;
                bTemp /= 16;
                bTemp = (byte)(bTemp + 0x40);
                tXBuffer[nI] = bTemp;
                nI = nI + 2;
                // The second byte uses Mask as set at the top of this block, which still holds
                // 0x0F.
                bTemp = bArray[1];
                bTemp &= Mask;
                bTemp = (byte)(bTemp + 0x30);
                tXBuffer[nI + 1] = bTemp;
                MaskMSB = 0xF0;
                bTemp = bArray[1];
                bTemp &= MaskMSB;
                bTemp /= 16;
                bTemp = (byte)(bTemp + 0x40);
                tXBuffer[nI] = bTemp;
                nI = nI + 2;
                //Zone 2 nulinstelling drempel
                bArray = BitConverter.GetBytes(MD748.Zone[1].NulDrempel);
                // Zone 2 NulDrempel, slots 44 to 47.
                Mask = 0x0F;
                bTemp = bArray[0];
                bTemp &= Mask;
                bTemp = (byte)(bTemp + 0x30);
                tXBuffer[nI + 1] = bTemp;
                MaskMSB = 0xF0;
                bTemp = bArray[0];
                bTemp &= MaskMSB;
                bTemp /= 16;
                bTemp = (byte)(bTemp + 0x40);
                tXBuffer[nI] = bTemp;
                nI = nI + 2;
                Mask = 0x0F;
                bTemp = bArray[1];
                bTemp &= Mask;
                bTemp = (byte)(bTemp + 0x30);
                tXBuffer[nI + 1] = bTemp;
                MaskMSB = 0xF0;
                bTemp = bArray[1];
                bTemp &= MaskMSB;
                bTemp /= 16;
                bTemp = (byte)(bTemp + 0x40);
                tXBuffer[nI] = bTemp;
                nI = nI + 2;
                //Zone 3 nulinstelling drempel
                bArray = BitConverter.GetBytes(MD748.Zone[2].NulDrempel);
                // Zone 3 NulDrempel, slots 48 to 51. The largest 16-bit value, 0xFFFF, encodes as
                // 0x4F, 0x3F, 0x4F, 0x3F, so no payload byte leaves the range 0x30 to 0x4F and
                // none can equal 0xE0 or 0xE1.
                Mask = 0x0F;
                bTemp = bArray[0];
                bTemp &= Mask;
                bTemp = (byte)(bTemp + 0x30);
                tXBuffer[nI + 1] = bTemp;
                MaskMSB = 0xF0;
                bTemp = bArray[0];
                bTemp &= MaskMSB;
                bTemp /= 16;
                bTemp = (byte)(bTemp + 0x40);
                tXBuffer[nI] = bTemp;
                nI = nI + 2;
                Mask = 0x0F;
                bTemp = bArray[1];
                bTemp &= Mask;
                bTemp = (byte)(bTemp + 0x30);
                tXBuffer[nI + 1] = bTemp;
                MaskMSB = 0xF0;
                bTemp = bArray[1];
                bTemp &= MaskMSB;
                bTemp /= 16;
                bTemp = (byte)(bTemp + 0x40);
                tXBuffer[nI] = bTemp;
                nI = nI + 2;
                //Zone 4 nulinstelling drempel
                bArray = BitConverter.GetBytes(MD748.Zone[3].NulDrempel);
                // Zone 4 NulDrempel, slots 52 to 55.
                Mask = 0x0F;
                bTemp = bArray[0];
                bTemp &= Mask;
                bTemp = (byte)(bTemp + 0x30);
                tXBuffer[nI + 1] = bTemp;
                MaskMSB = 0xF0;
                bTemp = bArray[0];
                bTemp &= MaskMSB;
                bTemp /= 16;
                bTemp = (byte)(bTemp + 0x40);
                tXBuffer[nI] = bTemp;
                nI = nI + 2;
                Mask = 0x0F;
                bTemp = bArray[1];
                bTemp &= Mask;
                bTemp = (byte)(bTemp + 0x30);
                tXBuffer[nI + 1] = bTemp;
                MaskMSB = 0xF0;
                bTemp = bArray[1];
                bTemp &= MaskMSB;
                bTemp /= 16;
                bTemp = (byte)(bTemp + 0x40);
                tXBuffer[nI] = bTemp;
                nI = nI + 2;
                //Zone 5 nulinstelling drempel
                bArray = BitConverter.GetBytes(MD748.Zone[4].NulDrempel);
                // Zone 5 NulDrempel, slots 56 to 59. If the field is a signed type, a negative
                // value arrives as its two's-complement bytes; for example -1 gives {0xFF, 0xFF}
                // and the same four bytes as 65535.
                Mask = 0x0F;
                bTemp = bArray[0];
                bTemp &= Mask;
                bTemp = (byte)(bTemp + 0x30);
                tXBuffer[nI + 1] = bTemp;
                MaskMSB = 0xF0;
                bTemp = bArray[0];
                bTemp &= MaskMSB;
                bTemp /= 16;
                bTemp = (byte)(bTemp + 0x40);
                tXBuffer[nI] = bTemp;
                nI = nI + 2;
                Mask = 0x0F;
                bTemp = bArray[1];
                bTemp &= Mask;
                bTemp = (byte)(bTemp + 0x30);
                tXBuffer[nI + 1] = bTemp;
                MaskMSB = 0xF0;
                bTemp = bArray[1];
                bTemp &= MaskMSB;
                bTemp /= 16;
                bTemp = (byte)(bTemp + 0x40);
                tXBuffer[nI] = bTemp;
                nI = nI + 2;
                //Zone 6 nulinstelling drempel
                bArray = BitConverter.GetBytes(MD748.Zone[5].NulDrempel);
                // Zone 6 NulDrempel, slots 60 to 63.
                Mask = 0x0F;
                bTemp = bArray[0];
                bTemp &= Mask;
                bTemp = (byte)(bTemp + 0x30);
                tXBuffer[nI + 1] = bTemp;
                MaskMSB = 0xF0;
                bTemp = bArray[0];
                bTemp &= MaskMSB;
                bTemp /= 16;
                bTemp = (byte)(bTemp + 0x40);
                tXBuffer[nI] = bTemp;
                nI = nI + 2;
                Mask = 0x0F;
                bTemp = bArray[1];
                bTemp &= Mask;
                bTemp = (byte)(bTemp + 0x30);
                tXBuffer[nI + 1] = bTemp;
                MaskMSB = 0xF0;
                bTemp = bArray[1];
                bTemp &= MaskMSB;
                bTemp /= 16;
                bTemp = (byte)(bTemp + 0x40);
                tXBuffer[nI] = bTemp;
                nI = nI + 2;
                //Zone 7 nulinstelling drempel
                bArray = BitConverter.GetBytes(MD748.Zone[6].NulDrempel);
                // Zone 7 NulDrempel, slots 64 to 67.
                Mask = 0x0F;
                bTemp = bArray[0];
                bTemp &= Mask;
                bTemp = (byte)(bTemp + 0x30);
                tXBuffer[nI + 1] = bTemp;
                MaskMSB = 0xF0;
                bTemp = bArray[0];
                bTemp &= MaskMSB;
                bTemp /= 16;
                bTemp = (byte)(bTemp + 0x40);
                tXBuffer[nI] = bTemp;
                nI = nI + 2;
                Mask = 0x0F;
                bTemp = bArray[1];
                bTemp &= Mask;
                bTemp = (byte)(bTemp + 0x30);
                tXBuffer[nI + 1] = bTemp;
                MaskMSB = 0xF0;
                bTemp = bArray[1];
                bTemp &= MaskMSB;
                bTemp /= 16;
                bTemp = (byte)(bTemp + 0x40);
                tXBuffer[nI] = bTemp;
                nI = nI + 2;
                //Zone 8 nulinstelling drempel
                bArray = BitConverter.GetBytes(MD748.Zone[7].NulDrempel);
                // Zone 8 NulDrempel, slots 68 to 71; nI becomes 72 after this block.
                Mask = 0x0F;
                bTemp = bArray[0];
                bTemp &= Mask;
                bTemp = (byte)(bTemp + 0x30);
                tXBuffer[nI + 1] = bTemp;
                MaskMSB = 0xF0;
                bTemp = bArray[0];
                bTemp &= MaskMSB;
                bTemp /= 16;
                bTemp = (byte)(bTemp + 0x40);
                tXBuffer[nI] = bTemp;
                nI = nI + 2;
                Mask = 0x0F;
                bTemp = bArray[1];
                bTemp &= Mask;
                bTemp = (byte)(bTemp + 0x30);
                tXBuffer[nI + 1] = bTemp;
                MaskMSB = 0xF0;
                bTemp = bArray[1];
                bTemp &= MaskMSB;
                bTemp /= 16;
                bTemp = (byte)(bTemp + 0x40);
                tXBuffer[nI] = bTemp;
                nI = nI + 2;
                //Zone 1 alarm1 drempel
                bArray = BitConverter.GetBytes(MD748.Zone[0].Alarm1Drempel);
                // The Alarm1Drempel group starts at slot 72 (8 + 2 x 32); zone 1 takes slots 72 to
                // 75.
                Mask = 0x0F;
                bTemp = bArray[0];
                bTemp &= Mask;
                bTemp = (byte)(bTemp + 0x30);
                tXBuffer[nI + 1] = bTemp;
                MaskMSB = 0xF0;
                bTemp = bArray[0];
                bTemp &= MaskMSB;
                bTemp /= 16;
                bTemp = (byte)(bTemp + 0x40);
                tXBuffer[nI] = bTemp;
                nI = nI + 2;
                Mask = 0x0F;
                bTemp = bArray[1];
                bTemp &= Mask;
                bTemp = (byte)(bTemp + 0x30);
                tXBuffer[nI + 1] = bTemp;
                MaskMSB = 0xF0;
                bTemp = bArray[1];
                bTemp &= MaskMSB;
                bTemp /= 16;
                bTemp = (byte)(bTemp + 0x40);
                tXBuffer[nI] = bTemp;
                nI = nI + 2;
                //Zone 2 alarm1 drempel
                bArray = BitConverter.GetBytes(MD748.Zone[1].Alarm1Drempel);
                // Zone 2 Alarm1Drempel, slots 76 to 79.
                Mask = 0x0F;
                bTemp = bArray[0];
                bTemp &= Mask;
                bTemp = (byte)(bTemp + 0x30);
                tXBuffer[nI + 1] = bTemp;
                MaskMSB = 0xF0;
                bTemp = bArray[0];
                bTemp &= MaskMSB;
                bTemp /= 16;
                bTemp = (byte)(bTemp + 0x40);
                tXBuffer[nI] = bTemp;
                nI = nI + 2;
                Mask = 0x0F;
                bTemp = bArray[1];
                bTemp &= Mask;
                bTemp = (byte)(bTemp + 0x30);
                tXBuffer[nI + 1] = bTemp;
                MaskMSB = 0xF0;
                bTemp = bArray[1];
                bTemp &= MaskMSB;
                bTemp /= 16;
                bTemp = (byte)(bTemp + 0x40);
                tXBuffer[nI] = bTemp;
                nI = nI + 2;
                //Zone 3 alarm1 drempel
                bArray = BitConverter.GetBytes(MD748.Zone[2].Alarm1Drempel);
                // Zone 3 Alarm1Drempel, slots 80 to 83. Example: 50 = 0x0032 gives {0x32, 0x00},
                // written as 0x43, 0x32, 0x40, 0x30.
                Mask = 0x0F;
                bTemp = bArray[0];
                bTemp &= Mask;
                bTemp = (byte)(bTemp + 0x30);
                tXBuffer[nI + 1] = bTemp;
                MaskMSB = 0xF0;
                bTemp = bArray[0];
                bTemp &= MaskMSB;
                bTemp /= 16;
                bTemp = (byte)(bTemp + 0x40);
                tXBuffer[nI] = bTemp;
                nI = nI + 2;
                Mask = 0x0F;
                bTemp = bArray[1];
                bTemp &= Mask;
                bTemp = (byte)(bTemp + 0x30);
                tXBuffer[nI + 1] = bTemp;
                MaskMSB = 0xF0;
                bTemp = bArray[1];
                bTemp &= MaskMSB;
                bTemp /= 16;
                bTemp = (byte)(bTemp + 0x40);
                tXBuffer[nI] = bTemp;
                nI = nI + 2;
                //Zone 4 alarm1 drempel
                bArray = BitConverter.GetBytes(MD748.Zone[3].Alarm1Drempel);
                // Zone 4 Alarm1Drempel, slots 84 to 87.
                Mask = 0x0F;
                bTemp = bArray[0];
                bTemp &= Mask;
                bTemp = (byte)(bTemp + 0x30);
                tXBuffer[nI + 1] = bTemp;
                MaskMSB = 0xF0;
                bTemp = bArray[0];
                bTemp &= MaskMSB;
                bTemp /= 16;
                bTemp = (byte)(bTemp + 0x40);
                tXBuffer[nI] = bTemp;
                nI = nI + 2;
                Mask = 0x0F;
                bTemp = bArray[1];
                bTemp &= Mask;
                bTemp = (byte)(bTemp + 0x30);
                tXBuffer[nI + 1] = bTemp;
                MaskMSB = 0xF0;
                bTemp = bArray[1];
                bTemp &= MaskMSB;
                bTemp /= 16;
                bTemp = (byte)(bTemp + 0x40);
                tXBuffer[nI] = bTemp;
                nI = nI + 2;
                //Zone 5 alarm1 drempel
                bArray = BitConverter.GetBytes(MD748.Zone[4].Alarm1Drempel);
                // Zone 5 Alarm1Drempel, slots 88 to 91.
                Mask = 0x0F;
                bTemp = bArray[0];
                bTemp &= Mask;
                bTemp = (byte)(bTemp + 0x30);
                tXBuffer[nI + 1] = bTemp;
                MaskMSB = 0xF0;
                bTemp = bArray[0];
                bTemp &= MaskMSB;
                bTemp /= 16;
                bTemp = (byte)(bTemp + 0x40);
                tXBuffer[nI] = bTemp;
                nI = nI + 2;
                Mask = 0x0F;
                bTemp = bArray[1];
                bTemp &= Mask;
                bTemp = (byte)(bTemp + 0x30);
                tXBuffer[nI + 1] = bTemp;
                MaskMSB = 0xF0;
                bTemp = bArray[1];
                bTemp &= MaskMSB;
                bTemp /= 16;
                bTemp = (byte)(bTemp + 0x40);
                tXBuffer[nI] = bTemp;
                nI = nI + 2;
                //Zone 6 alarm1 drempel
                bArray = BitConverter.GetBytes(MD748.Zone[5].Alarm1Drempel);
                // Zone 6 Alarm1Drempel, slots 92 to 95.
                Mask = 0x0F;
                bTemp = bArray[0];
                bTemp &= Mask;
                bTemp = (byte)(bTemp + 0x30);
                tXBuffer[nI + 1] = bTemp;
                MaskMSB = 0xF0;
                bTemp = bArray[0];
                bTemp &= MaskMSB;
                bTemp /= 16;
                bTemp = (byte)(bTemp + 0x40);
                tXBuffer[nI] = bTemp;
                nI = nI + 2;
                Mask = 0x0F;
                bTemp = bArray[1];
                bTemp &= Mask;
                bTemp = (byte)(bTemp + 0x30);
                tXBuffer[nI + 1] = bTemp;
                MaskMSB = 0xF0;
                bTemp = bArray[1];
                bTemp &= MaskMSB;
                bTemp /= 16;
                bTemp = (byte)(bTemp + 0x40);
                tXBuffer[nI] = bTemp;
                nI = nI + 2;
                //Zone 7 alarm1 drempel
                bArray = BitConverter.GetBytes(MD748.Zone[6].Alarm1Drempel);
                // Zone 7 Alarm1Drempel, slots 96 to 99.
                Mask = 0x0F;
                bTemp = bArray[0];
                bTemp &= Mask;
                bTemp = (byte)(bTemp + 0x30);
                tXBuffer[nI + 1] = bTemp;
                MaskMSB = 0xF0;
                bTemp = bArray[0];
                bTemp &= MaskMSB;
                bTemp /= 16;
                bTemp = (byte)(bTemp + 0x40);
                tXBuffer[nI] = bTemp;
                nI = nI + 2;
                Mask = 0x0F;
                bTemp = bArray[1];
                bTemp &= Mask;
                bTemp = (byte)(bTemp + 0x30);
                tXBuffer[nI + 1] = bTemp;
                MaskMSB = 0xF0;
                bTemp = bArray[1];
                bTemp &= MaskMSB;
                bTemp /= 16;
                bTemp = (byte)(bTemp + 0x40);
                tXBuffer[nI] = bTemp;
                nI = nI + 2;
                //Zone 8 alarm1 drempel
                bArray = BitConverter.GetBytes(MD748.Zone[7].Alarm1Drempel);
                // Zone 8 Alarm1Drempel, slots 100 to 103; nI ends at 104.
                Mask = 0x0F;
                bTemp = bArray[0];
                bTemp &= Mask;
                bTemp = (byte)(bTemp + 0x30);
                tXBuffer[nI + 1] = bTemp;
                MaskMSB = 0xF0;
                bTemp = bArray[0];
                bTemp &= MaskMSB;
                bTemp /= 16;
                bTemp = (byte)(bTemp + 0x40);
                tXBuffer[nI] = bTemp;
                nI = nI + 2;
                Mask = 0x0F;
                bTemp = bArray[1];
                bTemp &= Mask;
                bTemp = (byte)(bTemp + 0x30);
                tXBuffer[nI + 1] = bTemp;
                MaskMSB = 0xF0;
                bTemp = bArray[1];
                bTemp &= MaskMSB;
                bTemp /= 16;
                bTemp = (byte)(bTemp + 0x40);
                tXBuffer[nI] = bTemp;
                nI = nI + 2;
                //Zone 1 alarm2 drempel
                bArray = BitConverter.GetBytes(MD748.Zone[0].Alarm2Drempel);
                // The Alarm2Drempel group starts at slot 104 (8 + 3 x 32); zone 1 takes slots 104
                // to 107.
                Mask = 0x0F;
                bTemp = bArray[0];
                bTemp &= Mask;
                bTemp = (byte)(bTemp + 0x30);
                tXBuffer[nI + 1] = bTemp;
                MaskMSB = 0xF0;
                bTemp = bArray[0];
                bTemp &= MaskMSB;
                bTemp /= 16;
                bTemp = (byte)(bTemp + 0x40);
                tXBuffer[nI] = bTemp;
                nI = nI + 2;
                Mask = 0x0F;
                bTemp = bArray[1];
                bTemp &= Mask;
                bTemp = (byte)(bTemp + 0x30);
                tXBuffer[nI + 1] = bTemp;
                MaskMSB = 0xF0;
                bTemp = bArray[1];
                bTemp &= MaskMSB;
                bTemp /= 16;
                bTemp = (byte)(bTemp + 0x40);
                tXBuffer[nI] = bTemp;
                nI = nI + 2;
                //Zone 2 alarm2 drempel
                bArray = BitConverter.GetBytes(MD748.Zone[1].Alarm2Drempel);
                // Zone 2 Alarm2Drempel, slots 108 to 111.
                Mask = 0x0F;
                bTemp = bArray[0];
                bTemp &= Mask;
                bTemp = (byte)(bTemp + 0x30);
                tXBuffer[nI + 1] = bTemp;
                MaskMSB = 0xF0;
                bTemp = bArray[0];
                bTemp &= MaskMSB;
                bTemp /= 16;
                bTemp = (byte)(bTemp + 0x40);
                tXBuffer[nI] = bTemp;
                nI = nI + 2;
                Mask = 0x0F;
                bTemp = bArray[1];
                bTemp &= Mask;
                bTemp = (byte)(bTemp + 0x30);
                tXBuffer[nI + 1] = bTemp;
                MaskMSB = 0xF0;
                bTemp = bArray[1];
                bTemp &= MaskMSB;
                bTemp /= 16;
                bTemp = (byte)(bTemp + 0x40);
                tXBuffer[nI] = bTemp;
                nI = nI + 2;
                //Zone 3 alarm2 drempel
                bArray = BitConverter.GetBytes(MD748.Zone[2].Alarm2Drempel);
                // Zone 3 Alarm2Drempel, slots 112 to 115. Example: 0x0A0B gives {0x0B, 0x0A},
                // written as 0x40, 0x3B, 0x40, 0x3A.
                Mask = 0x0F;
                bTemp = bArray[0];
                bTemp &= Mask;
                bTemp = (byte)(bTemp + 0x30);
                tXBuffer[nI + 1] = bTemp;
                MaskMSB = 0xF0;
                bTemp = bArray[0];
                bTemp &= MaskMSB;
                bTemp /= 16;
                bTemp = (byte)(bTemp + 0x40);
                tXBuffer[nI] = bTemp;
                nI = nI + 2;
                Mask = 0x0F;
                bTemp = bArray[1];
                bTemp &= Mask;
                bTemp = (byte)(bTemp + 0x30);
                tXBuffer[nI + 1] = bTemp;
                MaskMSB = 0xF0;
                bTemp = bArray[1];
                bTemp &= MaskMSB;
                bTemp /= 16;
                bTemp = (byte)(bTemp + 0x40);
                tXBuffer[nI] = bTemp;
                nI = nI + 2;
                //Zone 4 alarm2 drempel
                bArray = BitConverter.GetBytes(MD748.Zone[3].Alarm2Drempel);
                // Zone 4 Alarm2Drempel, slots 116 to 119.
                Mask = 0x0F;
                bTemp = bArray[0];
                bTemp &= Mask;
                bTemp = (byte)(bTemp + 0x30);
                tXBuffer[nI + 1] = bTemp;
                MaskMSB = 0xF0;
                bTemp = bArray[0];
                bTemp &= MaskMSB;
                bTemp /= 16;
                bTemp = (byte)(bTemp + 0x40);
                tXBuffer[nI] = bTemp;
                nI = nI + 2;
                Mask = 0x0F;
                bTemp = bArray[1];
                bTemp &= Mask;
                bTemp = (byte)(bTemp + 0x30);
                tXBuffer[nI + 1] = bTemp;
                MaskMSB = 0xF0;
                bTemp = bArray[1];
                bTemp &= MaskMSB;
                bTemp /= 16;
                bTemp = (byte)(bTemp + 0x40);
                tXBuffer[nI] = bTemp;
                nI = nI + 2;
                //Zone 5 alarm2 drempel
                bArray = BitConverter.GetBytes(MD748.Zone[4].Alarm2Drempel);
                // Zone 5 Alarm2Drempel, slots 120 to 123.
                Mask = 0x0F;
                bTemp = bArray[0];
                bTemp &= Mask;
                bTemp = (byte)(bTemp + 0x30);
                tXBuffer[nI + 1] = bTemp;
                MaskMSB = 0xF0;
                bTemp = bArray[0];
                bTemp &= MaskMSB;
                bTemp /= 16;
                bTemp = (byte)(bTemp + 0x40);
                tXBuffer[nI] = bTemp;
                nI = nI + 2;
                Mask = 0x0F;
                bTemp = bArray[1];
                bTemp &= Mask;
                bTemp = (byte)(bTemp + 0x30);
                tXBuffer[nI + 1] = bTemp;
                MaskMSB = 0xF0;
                bTemp = bArray[1];
                bTemp &= MaskMSB;
                bTemp /= 16;
                bTemp = (byte)(bTemp + 0x40);
                tXBuffer[nI] = bTemp;
                nI = nI + 2;
                //Zone 6 alarm2 drempel
                bArray = BitConverter.GetBytes(MD748.Zone[5].Alarm2Drempel);
                // Zone 6 Alarm2Drempel, slots 124 to 127.
                Mask = 0x0F;
                bTemp = bArray[0];
                bTemp &= Mask;
                bTemp = (byte)(bTemp + 0x30);
                tXBuffer[nI + 1] = bTemp;
                MaskMSB = 0xF0;
                bTemp = bArray[0];
                bTemp &= MaskMSB;
                bTemp /= 16;
                bTemp = (byte)(bTemp + 0x40);
                tXBuffer[nI] = bTemp;
                nI = nI + 2;
                Mask = 0x0F;
                bTemp = bArray[1];
                bTemp &= Mask;
                bTemp = (byte)(bTemp + 0x30);
                tXBuffer[nI + 1] = bTemp;
                MaskMSB = 0xF0;
                bTemp = bArray[1];
                bTemp &= MaskMSB;
                bTemp /= 16;
                bTemp = (byte)(bTemp + 0x40);
                tXBuffer[nI] = bTemp;
                nI = nI + 2;
                //Zone 7 alarm2 drempel
                bArray = BitConverter.GetBytes(MD748.Zone[6].Alarm2Drempel);
                // Zone 7 Alarm2Drempel, slots 128 to 131.
                Mask = 0x0F;
                bTemp = bArray[0];
                bTemp &= Mask;
                bTemp = (byte)(bTemp + 0x30);
                tXBuffer[nI + 1] = bTemp;
                MaskMSB = 0xF0;
                bTemp = bArray[0];
                bTemp &= MaskMSB;
                bTemp /= 16;
                bTemp = (byte)(bTemp + 0x40);
                tXBuffer[nI] = bTemp;
                nI = nI + 2;
                Mask = 0x0F;
                bTemp = bArray[1];
                bTemp &= Mask;
                bTemp = (byte)(bTemp + 0x30);
                tXBuffer[nI + 1] = bTemp;
                MaskMSB = 0xF0;
                bTemp = bArray[1];
                bTemp &= MaskMSB;
                bTemp /= 16;
                bTemp = (byte)(bTemp + 0x40);
                tXBuffer[nI] = bTemp;
                nI = nI + 2;
                //Zone 8 alarm2 drempel
                bArray = BitConverter.GetBytes(MD748.Zone[7].Alarm2Drempel);
                // Zone 8 Alarm2Drempel, slots 132 to 135; nI ends at 136.
                Mask = 0x0F;
                bTemp = bArray[0];
                bTemp &= Mask;
                bTemp = (byte)(bTemp + 0x30);
                tXBuffer[nI + 1] = bTemp;
                MaskMSB = 0xF0;
                bTemp = bArray[0];
                bTemp &= MaskMSB;
                bTemp /= 16;
                bTemp = (byte)(bTemp + 0x40);
                tXBuffer[nI] = bTemp;
                nI = nI + 2;
                Mask = 0x0F;
                bTemp = bArray[1];
                bTemp &= Mask;
                bTemp = (byte)(bTemp + 0x30);
                tXBuffer[nI + 1] = bTemp;
                MaskMSB = 0xF0;
                bTemp = bArray[1];
                bTemp &= MaskMSB;
                bTemp /= 16;
                bTemp = (byte)(bTemp + 0x40);
                tXBuffer[nI] = bTemp;
                nI = nI + 2;
                //Zone 1 alarm3 drempel
                bArray = BitConverter.GetBytes(MD748.Zone[0].Alarm3Drempel);
                // The Alarm3Drempel group starts at slot 136 (8 + 4 x 32); zone 1 takes slots 136
                // to 139.
                Mask = 0x0F;
                bTemp = bArray[0];
                bTemp &= Mask;
                bTemp = (byte)(bTemp + 0x30);
                tXBuffer[nI + 1] = bTemp;
                MaskMSB = 0xF0;
                bTemp = bArray[0];
                bTemp &= MaskMSB;
                bTemp /= 16;
                bTemp = (byte)(bTemp + 0x40);
                tXBuffer[nI] = bTemp;
                nI = nI + 2;
                Mask = 0x0F;
                bTemp = bArray[1];
                bTemp &= Mask;
                bTemp = (byte)(bTemp + 0x30);
                tXBuffer[nI + 1] = bTemp;
                MaskMSB = 0xF0;
                bTemp = bArray[1];
                bTemp &= MaskMSB;
                bTemp /= 16;
                bTemp = (byte)(bTemp + 0x40);
                tXBuffer[nI] = bTemp;
                nI = nI + 2;
                //Zone 2 alarm3 drempel
                bArray = BitConverter.GetBytes(MD748.Zone[1].Alarm3Drempel);
                // Zone 2 Alarm3Drempel, slots 140 to 143.
                Mask = 0x0F;
                bTemp = bArray[0];
                bTemp &= Mask;
                bTemp = (byte)(bTemp + 0x30);
                tXBuffer[nI + 1] = bTemp;
                MaskMSB = 0xF0;
                bTemp = bArray[0];
                bTemp &= MaskMSB;
                bTemp /= 16;
                bTemp = (byte)(bTemp + 0x40);
                tXBuffer[nI] = bTemp;
                nI = nI + 2;
                Mask = 0x0F;
                bTemp = bArray[1];
                bTemp &= Mask;
                bTemp = (byte)(bTemp + 0x30);
                tXBuffer[nI + 1] = bTemp;
                MaskMSB = 0xF0;
                bTemp = bArray[1];
                bTemp &= MaskMSB;
                bTemp /= 16;
                bTemp = (byte)(bTemp + 0x40);
                tXBuffer[nI] = bTemp;
                nI = nI + 2;
                //Zone 3 alarm3 drempel
                bArray = BitConverter.GetBytes(MD748.Zone[2].Alarm3Drempel);
                // Zone 3 Alarm3Drempel, slots 144 to 147.
                Mask = 0x0F;
                bTemp = bArray[0];
                bTemp &= Mask;
                bTemp = (byte)(bTemp + 0x30);
                tXBuffer[nI + 1] = bTemp;
                MaskMSB = 0xF0;
                bTemp = bArray[0];
                bTemp &= MaskMSB;
                bTemp /= 16;
                bTemp = (byte)(bTemp + 0x40);
                tXBuffer[nI] = bTemp;
                nI = nI + 2;
                Mask = 0x0F;
                bTemp = bArray[1];
                bTemp &= Mask;
                bTemp = (byte)(bTemp + 0x30);
                tXBuffer[nI + 1] = bTemp;
                MaskMSB = 0xF0;
                bTemp = bArray[1];
                bTemp &= MaskMSB;
                bTemp /= 16;
                bTemp = (byte)(bTemp + 0x40);
                tXBuffer[nI] = bTemp;
                nI = nI + 2;
                //Zone 4 alarm3 drempel
                bArray = BitConverter.GetBytes(MD748.Zone[3].Alarm3Drempel);
                // Zone 4 Alarm3Drempel, slots 148 to 151.
                Mask = 0x0F;
                bTemp = bArray[0];
                bTemp &= Mask;
                bTemp = (byte)(bTemp + 0x30);
                tXBuffer[nI + 1] = bTemp;
                MaskMSB = 0xF0;
                bTemp = bArray[0];
                bTemp &= MaskMSB;
                bTemp /= 16;
                bTemp = (byte)(bTemp + 0x40);
                tXBuffer[nI] = bTemp;
                nI = nI + 2;
                Mask = 0x0F;
                bTemp = bArray[1];
                bTemp &= Mask;
                bTemp = (byte)(bTemp + 0x30);
                tXBuffer[nI + 1] = bTemp;
                MaskMSB = 0xF0;
                bTemp = bArray[1];
                bTemp &= MaskMSB;
                bTemp /= 16;
                bTemp = (byte)(bTemp + 0x40);
                tXBuffer[nI] = bTemp;
                nI = nI + 2;
                //Zone 5 alarm3 drempel
                bArray = BitConverter.GetBytes(MD748.Zone[4].Alarm3Drempel);
                // Zone 5 Alarm3Drempel, slots 152 to 155.
                Mask = 0x0F;
                bTemp = bArray[0];
                bTemp &= Mask;
                bTemp = (byte)(bTemp + 0x30);
                tXBuffer[nI + 1] = bTemp;
                MaskMSB = 0xF0;
                bTemp = bArray[0];
                bTemp &= MaskMSB;
                bTemp /= 16;
                bTemp = (byte)(bTemp + 0x40);
                tXBuffer[nI] = bTemp;
                nI = nI + 2;
                Mask = 0x0F;
                bTemp = bArray[1];
                bTemp &= Mask;
                bTemp = (byte)(bTemp + 0x30);
                tXBuffer[nI + 1] = bTemp;
                MaskMSB = 0xF0;
                bTemp = bArray[1];
                bTemp &= MaskMSB;
                bTemp /= 16;
                bTemp = (byte)(bTemp + 0x40);
                tXBuffer[nI] = bTemp;
                nI = nI + 2;
                //Zone 6 alarm3 drempel
                bArray = BitConverter.GetBytes(MD748.Zone[5].Alarm3Drempel);
                // Zone 6 Alarm3Drempel, slots 156 to 159.
                Mask = 0x0F;
                bTemp = bArray[0];
                bTemp &= Mask;
                bTemp = (byte)(bTemp + 0x30);
                tXBuffer[nI + 1] = bTemp;
                MaskMSB = 0xF0;
                bTemp = bArray[0];
                bTemp &= MaskMSB;
                bTemp /= 16;
                bTemp = (byte)(bTemp + 0x40);
                tXBuffer[nI] = bTemp;
                nI = nI + 2;
                Mask = 0x0F;
                bTemp = bArray[1];
                bTemp &= Mask;
                bTemp = (byte)(bTemp + 0x30);
                tXBuffer[nI + 1] = bTemp;
                MaskMSB = 0xF0;
                bTemp = bArray[1];
                bTemp &= MaskMSB;
                bTemp /= 16;
                bTemp = (byte)(bTemp + 0x40);
                tXBuffer[nI] = bTemp;
                nI = nI + 2;
                //Zone 7 alarm3 drempel
                bArray = BitConverter.GetBytes(MD748.Zone[6].Alarm3Drempel);
                // Zone 7 Alarm3Drempel, slots 160 to 163.
                Mask = 0x0F;
                bTemp = bArray[0];
                bTemp &= Mask;
                bTemp = (byte)(bTemp + 0x30);
                tXBuffer[nI + 1] = bTemp;
                MaskMSB = 0xF0;
                bTemp = bArray[0];
                bTemp &= MaskMSB;
                bTemp /= 16;
                bTemp = (byte)(bTemp + 0x40);
                tXBuffer[nI] = bTemp;
                nI = nI + 2;
                Mask = 0x0F;
                bTemp = bArray[1];
                bTemp &= Mask;
                bTemp = (byte)(bTemp + 0x30);
                tXBuffer[nI + 1] = bTemp;
                MaskMSB = 0xF0;
                bTemp = bArray[1];
                bTemp &= MaskMSB;
                bTemp /= 16;
                bTemp = (byte)(bTemp + 0x40);
                tXBuffer[nI] = bTemp;
                nI = nI + 2;
                //Zone 8 alarm3 drempel
                bArray = BitConverter.GetBytes(MD748.Zone[7].Alarm3Drempel);
                // Zone 8 Alarm3Drempel, slots 164 to 167, the last payload of frame 1. The final
                // advance leaves nI at 168, the checksum slot.
                Mask = 0x0F;
                bTemp = bArray[0];
                bTemp &= Mask;
                bTemp = (byte)(bTemp + 0x30);
                tXBuffer[nI + 1] = bTemp;
                MaskMSB = 0xF0;
                bTemp = bArray[0];
                bTemp &= MaskMSB;
                bTemp /= 16;
                bTemp = (byte)(bTemp + 0x40);
                tXBuffer[nI] = bTemp;
                nI = nI + 2;
                Mask = 0x0F;
                bTemp = bArray[1];
                bTemp &= Mask;
                bTemp = (byte)(bTemp + 0x30);
                tXBuffer[nI + 1] = bTemp;
                MaskMSB = 0xF0;
                bTemp = bArray[1];
                bTemp &= MaskMSB;
                bTemp /= 16;
                bTemp = (byte)(bTemp + 0x40);
                tXBuffer[nI] = bTemp;
                nI = nI + 2;

                // nI is 168 here. The checksum slot is set to 0x00 before getBufferCS reads the
                // buffer, so the result does not depend on whatever was left in that slot.
                tXBuffer[nI] = 0x00;
                // Slot 169, the last element of the 170-byte array, closes the frame with 0xE1. It
                // is in place before getBufferCS runs, so that call sees it too.
                tXBuffer[nI + 1] = 0xE1;

                // The value getBufferCS returns for the complete buffer replaces the 0x00 in slot
                // 168. Nothing is written after this, so the buffer handed on is final.
                tXBuffer[nI] = getBufferCS(tXBuffer);
                try
                {
                   // Sends the finished 170-byte frame; this is the only call in the branch that
                   // reaches the device.
                   WriteToDevice(tXBuffer);
                }
                catch(Exception ex)
                {
                   // Any exception from WriteToDevice ends up here. A fixed message box is shown
                   // and the method returns normally, so the caller cannot tell from the return
                   // whether the frame went out.
                   MessageBox.Show("Verzenden mislukt!");
                }
                
            }
            else if (pakket == 2)
            {
                // Frame 2 length: 6 header + 3 groups x 8 zones x 4 slots (96) + 2 for Detectie +
                // 16 for TypeZone + 4 flag loops x 16 (64) + checksum + 0xE1 = 186. bCount
                // therefore reaches 184 before the frame is closed.
                tXBuffer = new byte[186];

                // Payload writing starts right after the six header slots.
                bCount = 6;
                Mask = 0x0F;
                bArray1 = new byte[2];
                tXBuffer[0] = 0xE0;
                tXBuffer[1] = 0x53;

                // Header as in frame 1; only slot 5 differs.
                tXBuffer[2] = SourceAdres;
                tXBuffer[3] = DestinationAdres;
                tXBuffer[4] = 0x12;
                tXBuffer[5] = pakket;

                //4e alarm drempel opstellen
                bArray1 = BitConverter.GetBytes(MD748.Zone[0].Alarm4Drempel);
                // Alarm4Drempel group, zone 1 at slots 6 to 9. Zone k of group g (Alarm4Drempel =
                // 0, HonderdDrempel = 1, KortDrempel = 2) starts at 6 + 32g + 4(k-1). Only
                // bArray1[0] and bArray1[1] are used, so on a little-endian machine the low 16
                // bits are sent.
                Mask = 0x0F;
                // Each half is computed in one expression; for 0x2C: 0x2C & 0x0F = 0x0C, and 0x0C
                // + 0x30 = 0x3C.
                OnderInc = (byte)(bArray1[0] & Mask);
                OnderInc = (byte)(OnderInc + 0x30);
                tXBuffer[bCount + 1] = OnderInc;
                MaskMSB = 0xF0;
                // The & promotes to int, the division shifts the nibble down and the cast brings
                // it back to byte: (0x2C & 0xF0) / 16 = 2, which becomes 0x42.
                OnderInc = (byte)((bArray1[0] & MaskMSB) / 16);
                OnderInc = (byte)(OnderInc + 0x40);
                tXBuffer[bCount] = OnderInc;
                // bCount is now 8, so the second byte of zone 1's value goes to slots 8 and 9.
                bCount = bCount + 2;
                Mask = 0x0F;
                OnderInc = (byte)(bArray1[1] & Mask);
                OnderInc = (byte)(OnderInc + 0x30);
                tXBuffer[bCount + 1] = OnderInc;
                MaskMSB = 0xF0;
                OnderInc = (byte)((bArray1[1] & MaskMSB) / 16);
                OnderInc = (byte)(OnderInc + 0x40);
                tXBuffer[bCount] = OnderInc;
                // bCount 10 is the start of zone 2.
                bCount = bCount + 2;

                bArray1 = BitConverter.GetBytes(MD748.Zone[1].Alarm4Drempel);
                // Zone 2 Alarm4Drempel, slots 10 to 13.
                Mask = 0x0F;
                OnderInc = (byte)(bArray1[0] & Mask);
                OnderInc = (byte)(OnderInc + 0x30);
                tXBuffer[bCount + 1] = OnderInc;
                MaskMSB = 0xF0;
                OnderInc = (byte)((bArray1[0] & MaskMSB) / 16);
                OnderInc = (byte)(OnderInc + 0x40);
                tXBuffer[bCount] = OnderInc;
                bCount = bCount + 2;
                Mask = 0x0F;
                OnderInc = (byte)(bArray1[1] & Mask);
                OnderInc = (byte)(OnderInc + 0x30);
                tXBuffer[bCount + 1] = OnderInc;
                MaskMSB = 0xF0;
                OnderInc = (byte)((bArray1[1] & MaskMSB) / 16);
                OnderInc = (byte)(OnderInc + 0x40);
                tXBuffer[bCount] = OnderInc;
                bCount = bCount + 2;

                bArray1 = BitConverter.GetBytes(MD748.Zone[2].Alarm4Drempel);
                // Zone 3 Alarm4Drempel, slots 14 to 17.
                Mask = 0x0F;
                OnderInc = (byte)(bArray1[0] & Mask);
                OnderInc = (byte)(OnderInc + 0x30);
                tXBuffer[bCount + 1] = OnderInc;
                MaskMSB = 0xF0;
                OnderInc = (byte)((bArray1[0] & MaskMSB) / 16);
                OnderInc = (byte)(OnderInc + 0x40);
                tXBuffer[bCount] = OnderInc;
                bCount = bCount + 2;
                Mask = 0x0F;
                OnderInc = (byte)(bArray1[1] & Mask);
                OnderInc = (byte)(OnderInc + 0x30);
                tXBuffer[bCount + 1] = OnderInc;
                MaskMSB = 0xF0;
                OnderInc = (byte)((bArray1[1] & MaskMSB) / 16);
                OnderInc = (byte)(OnderInc + 0x40);
                tXBuffer[bCount] = OnderInc;
                bCount = bCount + 2;

                bArray1 = BitConverter.GetBytes(MD748.Zone[3].Alarm4Drempel);
                // Zone 4 Alarm4Drempel, slots 18 to 21.
                Mask = 0x0F;
                OnderInc = (byte)(bArray1[0] & Mask);
                OnderInc = (byte)(OnderInc + 0x30);
                tXBuffer[bCount + 1] = OnderInc;
                MaskMSB = 0xF0;
                OnderInc = (byte)((bArray1[0] & MaskMSB) / 16);
                OnderInc = (byte)(OnderInc + 0x40);
                tXBuffer[bCount] = OnderInc;
                bCount = bCount + 2;
                Mask = 0x0F;
                OnderInc = (byte)(bArray1[1] & Mask);
                OnderInc = (byte)(OnderInc + 0x30);
                tXBuffer[bCount + 1] = OnderInc;
                MaskMSB = 0xF0;
                OnderInc = (byte)((bArray1[1] & MaskMSB) / 16);
                OnderInc = (byte)(OnderInc + 0x40);
                tXBuffer[bCount] = OnderInc;
                bCount = bCount + 2;


                bArray1 = BitConverter.GetBytes(MD748.Zone[4].Alarm4Drempel);
                // Zone 5 Alarm4Drempel, slots 22 to 25.
                Mask = 0x0F;
                OnderInc = (byte)(bArray1[0] & Mask);
                OnderInc = (byte)(OnderInc + 0x30);
                tXBuffer[bCount + 1] = OnderInc;
                MaskMSB = 0xF0;
                OnderInc = (byte)((bArray1[0] & MaskMSB) / 16);
                OnderInc = (byte)(OnderInc + 0x40);
                tXBuffer[bCount] = OnderInc;
                bCount = bCount + 2;
                Mask = 0x0F;
                OnderInc = (byte)(bArray1[1] & Mask);
                OnderInc = (byte)(OnderInc + 0x30);
                tXBuffer[bCount + 1] = OnderInc;
                MaskMSB = 0xF0;
                OnderInc = (byte)((bArray1[1] & MaskMSB) / 16);
                OnderInc = (byte)(OnderInc + 0x40);
                tXBuffer[bCount] = OnderInc;
                bCount = bCount + 2;

                bArray1 = BitConverter.GetBytes(MD748.Zone[5].Alarm4Drempel);
                // Zone 6 Alarm4Drempel, slots 26 to 29.
                Mask = 0x0F;
                OnderInc = (byte)(bArray1[0] & Mask);
                OnderInc = (byte)(OnderInc + 0x30);
                tXBuffer[bCount + 1] = OnderInc;
                MaskMSB = 0xF0;
                OnderInc = (byte)((bArray1[0] & MaskMSB) / 16);
                OnderInc = (byte)(OnderInc + 0x40);
                tXBuffer[bCount] = OnderInc;
                bCount = bCount + 2;
                Mask = 0x0F;
                OnderInc = (byte)(bArray1[1] & Mask);
                OnderInc = (byte)(OnderInc + 0x30);
                tXBuffer[bCount + 1] = OnderInc;
                MaskMSB = 0xF0;
                OnderInc = (byte)((bArray1[1] & MaskMSB) / 16);
                OnderInc = (byte)(OnderInc + 0x40);
                tXBuffer[bCount] = OnderInc;
                bCount = bCount + 2;

                bArray1 = BitConverter.GetBytes(MD748.Zone[6].Alarm4Drempel);
                // Zone 7 Alarm4Drempel, slots 30 to 33.
                Mask = 0x0F;
                OnderInc = (byte)(bArray1[0] & Mask);
                OnderInc = (byte)(OnderInc + 0x30);
                tXBuffer[bCount + 1] = OnderInc;
                MaskMSB = 0xF0;
                OnderInc = (byte)((bArray1[0] & MaskMSB) / 16);
                OnderInc = (byte)(OnderInc + 0x40);
                tXBuffer[bCount] = OnderInc;
                bCount = bCount + 2;
                Mask = 0x0F;
                OnderInc = (byte)(bArray1[1] & Mask);
                OnderInc = (byte)(OnderInc + 0x30);
                tXBuffer[bCount + 1] = OnderInc;
                MaskMSB = 0xF0;
                OnderInc = (byte)((bArray1[1] & MaskMSB) / 16);
                OnderInc = (byte)(OnderInc + 0x40);
                tXBuffer[bCount] = OnderInc;
                bCount = bCount + 2;

                bArray1 = BitConverter.GetBytes(MD748.Zone[7].Alarm4Drempel);
                // Zone 8 Alarm4Drempel, slots 34 to 37; bCount ends at 38.
                Mask = 0x0F;
                OnderInc = (byte)(bArray1[0] & Mask);
                OnderInc = (byte)(OnderInc + 0x30);
                tXBuffer[bCount + 1] = OnderInc;
                MaskMSB = 0xF0;
                OnderInc = (byte)((bArray1[0] & MaskMSB) / 16);
                OnderInc = (byte)(OnderInc + 0x40);
                tXBuffer[bCount] = OnderInc;
                bCount = bCount + 2;
                Mask = 0x0F;
                OnderInc = (byte)(bArray1[1] & Mask);
                OnderInc = (byte)(OnderInc + 0x30);
                tXBuffer[bCount + 1] = OnderInc;
                MaskMSB = 0xF0;
                OnderInc = (byte)((bArray1[1] & MaskMSB) / 16);
                OnderInc = (byte)(OnderInc + 0x40);
                tXBuffer[bCount] = OnderInc;
                bCount = bCount + 2;

                //100% LEL drempel
                bArray1 = BitConverter.GetBytes(MD748.Zone[0].HonderdDrempel);
                // The HonderdDrempel group starts at 38 (6 + 32); zone 1 takes slots 38 to 41.
                // Example: 0x1234 gives {0x34, 0x12} on a little-endian machine, written as 0x43,
                // 0x34, 0x41, 0x32.
                Mask = 0x0F;
                OnderInc = (byte)(bArray1[0] & Mask);
                OnderInc = (byte)(OnderInc + 0x30);
                tXBuffer[bCount + 1] = OnderInc;
                MaskMSB = 0xF0;
                OnderInc = (byte)((bArray1[0] & MaskMSB) / 16);
                OnderInc = (byte)(OnderInc + 0x40);
                tXBuffer[bCount] = OnderInc;
                bCount = bCount + 2;
                Mask = 0x0F;
                OnderInc = (byte)(bArray1[1] & Mask);
                OnderInc = (byte)(OnderInc + 0x30);
                tXBuffer[bCount + 1] = OnderInc;
                MaskMSB = 0xF0;
                OnderInc = (byte)((bArray1[1] & MaskMSB) / 16);
                OnderInc = (byte)(OnderInc + 0x40);
                tXBuffer[bCount] = OnderInc;
                bCount = bCount + 2;

                bArray1 = BitConverter.GetBytes(MD748.Zone[1].HonderdDrempel);
                // Zone 2 HonderdDrempel, slots 42 to 45.
                Mask = 0x0F;
                OnderInc = (byte)(bArray1[0] & Mask);
                OnderInc = (byte)(OnderInc + 0x30);
                tXBuffer[bCount + 1] = OnderInc;
                MaskMSB = 0xF0;
                OnderInc = (byte)((bArray1[0] & MaskMSB) / 16);
                OnderInc = (byte)(OnderInc + 0x40);
                tXBuffer[bCount] = OnderInc;
                bCount = bCount + 2;
                Mask = 0x0F;
                OnderInc = (byte)(bArray1[1] & Mask);
                OnderInc = (byte)(OnderInc + 0x30);
                tXBuffer[bCount + 1] = OnderInc;
                MaskMSB = 0xF0;
                OnderInc = (byte)((bArray1[1] & MaskMSB) / 16);
                OnderInc = (byte)(OnderInc + 0x40);
                tXBuffer[bCount] = OnderInc;
                bCount = bCount + 2;

                bArray1 = BitConverter.GetBytes(MD748.Zone[2].HonderdDrempel);
                // Zone 3 HonderdDrempel, slots 46 to 49.
                Mask = 0x0F;
                OnderInc = (byte)(bArray1[0] & Mask);
                OnderInc = (byte)(OnderInc + 0x30);
                tXBuffer[bCount + 1] = OnderInc;
                MaskMSB = 0xF0;
                OnderInc = (byte)((bArray1[0] & MaskMSB) / 16);
                OnderInc = (byte)(OnderInc + 0x40);
                tXBuffer[bCount] = OnderInc;
                bCount = bCount + 2;
                Mask = 0x0F;
                OnderInc = (byte)(bArray1[1] & Mask);
                OnderInc = (byte)(OnderInc + 0x30);
                tXBuffer[bCount + 1] = OnderInc;
                MaskMSB = 0xF0;
                OnderInc = (byte)((bArray1[1] & MaskMSB) / 16);
                OnderInc = (byte)(OnderInc + 0x40);
                tXBuffer[bCount] = OnderInc;
                bCount = bCount + 2;

                bArray1 = BitConverter.GetBytes(MD748.Zone[3].HonderdDrempel);
                // Zone 4 HonderdDrempel, slots 50 to 53.
                Mask = 0x0F;
                OnderInc = (byte)(bArray1[0] & Mask);
                OnderInc = (byte)(OnderInc + 0x30);
                tXBuffer[bCount + 1] = OnderInc;
                MaskMSB = 0xF0;
                OnderInc = (byte)((bArray1[0] & MaskMSB) / 16);
                OnderInc = (byte)(OnderInc + 0x40);
                tXBuffer[bCount] = OnderInc;
                bCount = bCount + 2;
                Mask = 0x0F;
                OnderInc = (byte)(bArray1[1] & Mask);
                OnderInc = (byte)(OnderInc + 0x30);
                tXBuffer[bCount + 1] = OnderInc;
                MaskMSB = 0xF0;
                OnderInc = (byte)((bArray1[1] & MaskMSB) / 16);
                OnderInc = (byte)(OnderInc + 0x40);
                tXBuffer[bCount] = OnderInc;
                bCount = bCount + 2;


                bArray1 = BitConverter.GetBytes(MD748.Zone[4].HonderdDrempel);
                // Zone 5 HonderdDrempel, slots 54 to 57.
                Mask = 0x0F;
                OnderInc = (byte)(bArray1[0] & Mask);
                OnderInc = (byte)(OnderInc + 0x30);
                tXBuffer[bCount + 1] = OnderInc;
                MaskMSB = 0xF0;
                OnderInc = (byte)((bArray1[0] & MaskMSB) / 16);
                OnderInc = (byte)(OnderInc + 0x40);
                tXBuffer[bCount] = OnderInc;
                bCount = bCount + 2;
                Mask = 0x0F;
                OnderInc = (byte)(bArray1[1] & Mask);
                OnderInc = (byte)(OnderInc + 0x30);
                tXBuffer[bCount + 1] = OnderInc;
                MaskMSB = 0xF0;
                OnderInc = (byte)((bArray1[1] & MaskMSB) / 16);
                OnderInc = (byte)(OnderInc + 0x40);
                tXBuffer[bCount] = OnderInc;
                bCount = bCount + 2;
                bArray1 = BitConverter.GetBytes(MD748.Zone[5].HonderdDrempel);
                // Zone 6 HonderdDrempel, slots 58 to 61.
                Mask = 0x0F;
                OnderInc = (byte)(bArray1[0] & Mask);
                OnderInc = (byte)(OnderInc + 0x30);
                tXBuffer[bCount + 1] = OnderInc;
                MaskMSB = 0xF0;
                OnderInc = (byte)((bArray1[0] & MaskMSB) / 16);
                OnderInc = (byte)(OnderInc + 0x40);
                tXBuffer[bCount] = OnderInc;
                bCount = bCount + 2;
                Mask = 0x0F;
                OnderInc = (byte)(bArray1[1] & Mask);
                OnderInc = (byte)(OnderInc + 0x30);
                tXBuffer[bCount + 1] = OnderInc;
                MaskMSB = 0xF0;
                OnderInc = (byte)((bArray1[1] & MaskMSB) / 16);
                OnderInc = (byte)(OnderInc + 0x40);
                tXBuffer[bCount] = OnderInc;
                bCount = bCount + 2;


                bArray1 = BitConverter.GetBytes(MD748.Zone[6].HonderdDrempel);
                // Zone 7 HonderdDrempel, slots 62 to 65.
                Mask = 0x0F;
                OnderInc = (byte)(bArray1[0] & Mask);
                OnderInc = (byte)(OnderInc + 0x30);
                tXBuffer[bCount + 1] = OnderInc;
                MaskMSB = 0xF0;
                OnderInc = (byte)((bArray1[0] & MaskMSB) / 16);
                OnderInc = (byte)(OnderInc + 0x40);
                tXBuffer[bCount] = OnderInc;
                bCount = bCount + 2;
                Mask = 0x0F;
                OnderInc = (byte)(bArray1[1] & Mask);
                OnderInc = (byte)(OnderInc + 0x30);
                tXBuffer[bCount + 1] = OnderInc;
                MaskMSB = 0xF0;
                OnderInc = (byte)((bArray1[1] & MaskMSB) / 16);
                OnderInc = (byte)(OnderInc + 0x40);
                tXBuffer[bCount] = OnderInc;
                bCount = bCount + 2;


                bArray1 = BitConverter.GetBytes(MD748.Zone[7].HonderdDrempel);
                // Zone 8 HonderdDrempel, slots 66 to 69; bCount ends at 70.
                Mask = 0x0F;
                OnderInc = (byte)(bArray1[0] & Mask);
                OnderInc = (byte)(OnderInc + 0x30);
                tXBuffer[bCount + 1] = OnderInc;
                MaskMSB = 0xF0;
                OnderInc = (byte)((bArray1[0] & MaskMSB) / 16);
                OnderInc = (byte)(OnderInc + 0x40);
                tXBuffer[bCount] = OnderInc;
                bCount = bCount + 2;
                Mask = 0x0F;
                OnderInc = (byte)(bArray1[1] & Mask);
                OnderInc = (byte)(OnderInc + 0x30);
                tXBuffer[bCount + 1] = OnderInc;
                MaskMSB = 0xF0;
                OnderInc = (byte)((bArray1[1] & MaskMSB) / 16);
                OnderInc = (byte)(OnderInc + 0x40);
                tXBuffer[bCount] = OnderInc;
                bCount = bCount + 2;

                //Kort drempel
                bArray1 = BitConverter.GetBytes(MD748.Zone[0].KortDrempel);
                // The KortDrempel group starts at 70 (6 + 64); zone 1 takes slots 70 to 73.
                Mask = 0x0F;
                OnderInc = (byte)(bArray1[0] & Mask);
                OnderInc = (byte)(OnderInc + 0x30);
                tXBuffer[bCount + 1] = OnderInc;
                MaskMSB = 0xF0;
                OnderInc = (byte)((bArray1[0] & MaskMSB) / 16);
                OnderInc = (byte)(OnderInc + 0x40);
                tXBuffer[bCount] = OnderInc;
                bCount = bCount + 2;
                Mask = 0x0F;
                OnderInc = (byte)(bArray1[1] & Mask);
                OnderInc = (byte)(OnderInc + 0x30);
                tXBuffer[bCount + 1] = OnderInc;
                MaskMSB = 0xF0;
                OnderInc = (byte)((bArray1[1] & MaskMSB) / 16);
                OnderInc = (byte)(OnderInc + 0x40);
                tXBuffer[bCount] = OnderInc;
                bCount = bCount + 2;

                bArray1 = BitConverter.GetBytes(MD748.Zone[1].KortDrempel);
                // Zone 2 KortDrempel, slots 74 to 77.
                Mask = 0x0F;
                OnderInc = (byte)(bArray1[0] & Mask);
                OnderInc = (byte)(OnderInc + 0x30);
                tXBuffer[bCount + 1] = OnderInc;
                MaskMSB = 0xF0;
                OnderInc = (byte)((bArray1[0] & MaskMSB) / 16);
                OnderInc = (byte)(OnderInc + 0x40);
                tXBuffer[bCount] = OnderInc;
                bCount = bCount + 2;
                Mask = 0x0F;
                OnderInc = (byte)(bArray1[1] & Mask);
                OnderInc = (byte)(OnderInc + 0x30);
                tXBuffer[bCount + 1] = OnderInc;
                MaskMSB = 0xF0;
                OnderInc = (byte)((bArray1[1] & MaskMSB) / 16);
                OnderInc = (byte)(OnderInc + 0x40);
                tXBuffer[bCount] = OnderInc;
                bCount = bCount + 2;

                bArray1 = BitConverter.GetBytes(MD748.Zone[2].KortDrempel);
                // Zone 3 KortDrempel, slots 78 to 81.
                Mask = 0x0F;
                OnderInc = (byte)(bArray1[0] & Mask);
                OnderInc = (byte)(OnderInc + 0x30);
                tXBuffer[bCount + 1] = OnderInc;
                MaskMSB = 0xF0;
                OnderInc = (byte)((bArray1[0] & MaskMSB) / 16);
                OnderInc = (byte)(OnderInc + 0x40);
                tXBuffer[bCount] = OnderInc;
                bCount = bCount + 2;
                Mask = 0x0F;
                OnderInc = (byte)(bArray1[1] & Mask);
                OnderInc = (byte)(OnderInc + 0x30);
                tXBuffer[bCount + 1] = OnderInc;
                MaskMSB = 0xF0;
                OnderInc = (byte)((bArray1[1] & MaskMSB) / 16);
                OnderInc = (byte)(OnderInc + 0x40);
                tXBuffer[bCount] = OnderInc;
                bCount = bCount + 2;

                bArray1 = BitConverter.GetBytes(MD748.Zone[3].KortDrempel);
                // Zone 4 KortDrempel, slots 82 to 85.
                Mask = 0x0F;
                OnderInc = (byte)(bArray1[0] & Mask);
                OnderInc = (byte)(OnderInc + 0x30);
                tXBuffer[bCount + 1] = OnderInc;
                MaskMSB = 0xF0;
                OnderInc = (byte)((bArray1[0] & MaskMSB) / 16);
                OnderInc = (byte)(OnderInc + 0x40);
                tXBuffer[bCount] = OnderInc;
                bCount = bCount + 2;
                Mask = 0x0F;
                OnderInc = (byte)(bArray1[1] & Mask);
                OnderInc = (byte)(OnderInc + 0x30);
                tXBuffer[bCount + 1] = OnderInc;
                MaskMSB = 0xF0;
                OnderInc = (byte)((bArray1[1] & MaskMSB) / 16);
                OnderInc = (byte)(OnderInc + 0x40);
                tXBuffer[bCount] = OnderInc;
                bCount = bCount + 2;


                bArray1 = BitConverter.GetBytes(MD748.Zone[4].KortDrempel);
                // Zone 5 KortDrempel, slots 86 to 89.
                Mask = 0x0F;
                OnderInc = (byte)(bArray1[0] & Mask);
                OnderInc = (byte)(OnderInc + 0x30);
                tXBuffer[bCount + 1] = OnderInc;
                MaskMSB = 0xF0;
                OnderInc = (byte)((bArray1[0] & MaskMSB) / 16);
                OnderInc = (byte)(OnderInc + 0x40);
                tXBuffer[bCount] = OnderInc;
                bCount = bCount + 2;
                Mask = 0x0F;
                OnderInc = (byte)(bArray1[1] & Mask);
                OnderInc = (byte)(OnderInc + 0x30);
                tXBuffer[bCount + 1] = OnderInc;
                MaskMSB = 0xF0;
                OnderInc = (byte)((bArray1[1] & MaskMSB) / 16);
                OnderInc = (byte)(OnderInc + 0x40);
                tXBuffer[bCount] = OnderInc;
                bCount = bCount + 2;
                bArray1 = BitConverter.GetBytes(MD748.Zone[5].KortDrempel);
                // Zone 6 KortDrempel, slots 90 to 93.
                Mask = 0x0F;
                OnderInc = (byte)(bArray1[0] & Mask);
                OnderInc = (byte)(OnderInc + 0x30);
                tXBuffer[bCount + 1] = OnderInc;
                MaskMSB = 0xF0;
                OnderInc = (byte)((bArray1[0] & MaskMSB) / 16);
                OnderInc = (byte)(OnderInc + 0x40);
                tXBuffer[bCount] = OnderInc;
                bCount = bCount + 2;
                Mask = 0x0F;
                OnderInc = (byte)(bArray1[1] & Mask);
                OnderInc = (byte)(OnderInc + 0x30);
                tXBuffer[bCount + 1] = OnderInc;
                MaskMSB = 0xF0;
                OnderInc = (byte)((bArray1[1] & MaskMSB) / 16);
                OnderInc = (byte)(OnderInc + 0x40);
                tXBuffer[bCount] = OnderInc;
                bCount = bCount + 2;


                bArray1 = BitConverter.GetBytes(MD748.Zone[6].KortDrempel);
                // Zone 7 KortDrempel, slots 94 to 97.
                Mask = 0x0F;
                OnderInc = (byte)(bArray1[0] & Mask);
                OnderInc = (byte)(OnderInc + 0x30);
                tXBuffer[bCount + 1] = OnderInc;
                MaskMSB = 0xF0;
                OnderInc = (byte)((bArray1[0] & MaskMSB) / 16);
                OnderInc = (byte)(OnderInc + 0x40);
                tXBuffer[bCount] = OnderInc;
                bCount = bCount + 2;
                Mask = 0x0F;
                OnderInc = (byte)(bArray1[1] & Mask);
                OnderInc = (byte)(OnderInc + 0x30);
                tXBuffer[bCount + 1] = OnderInc;
                MaskMSB = 0xF0;
                OnderInc = (byte)((bArray1[1] & MaskMSB) / 16);
                OnderInc = (byte)(OnderInc + 0x40);
                tXBuffer[bCount] = OnderInc;
                bCount = bCount + 2;


                bArray1 = BitConverter.GetBytes(MD748.Zone[7].KortDrempel);
                // Zone 8 KortDrempel, slots 98 to 101; bCount ends at 102.
                Mask = 0x0F;
                OnderInc = (byte)(bArray1[0] & Mask);
                OnderInc = (byte)(OnderInc + 0x30);
                tXBuffer[bCount + 1] = OnderInc;
                MaskMSB = 0xF0;
                OnderInc = (byte)((bArray1[0] & MaskMSB) / 16);
                OnderInc = (byte)(OnderInc + 0x40);
                tXBuffer[bCount] = OnderInc;
                bCount = bCount + 2;
                Mask = 0x0F;
                OnderInc = (byte)(bArray1[1] & Mask);
                OnderInc = (byte)(OnderInc + 0x30);
                tXBuffer[bCount + 1] = OnderInc;
                MaskMSB = 0xF0;
                OnderInc = (byte)((bArray1[1] & MaskMSB) / 16);
                OnderInc = (byte)(OnderInc + 0x40);
                tXBuffer[bCount] = OnderInc;
                bCount = bCount + 2;

                //InstellingsByteDetectie
                InstellingsBit = 0x00;
                // DetectieVoeding sets bit 0 and DetectieBatterij sets bit 1, so InstellingsBit
                // ends up between 0 and 3.
                InstellingsBit += (byte)(MD748.DetectieVoeding == true ? 0x1 : 0x00);
                InstellingsBit += (byte)(MD748.DetectieBatterij == true ? 0x2 : 0x00);

                // Slots 102 and 103. The value never exceeds 3, so the high half is fixed at 0x40
                // and the low half is 0x30 to 0x33; with both flags true the pair is 0x40, 0x33.
                tXBuffer[bCount] = 0x40;
                tXBuffer[bCount + 1] = (byte)(InstellingsBit + 0x30);
                // bCount 104 is the start of the eight TypeZone pairs.
                bCount = bCount + 2;

                // Instellingsbits opstellen
                tXBuffer[bCount] = 0x40;
                tXBuffer[bCount + 1] = 0x30;

                // One pair per zone in slots 104 to 119, zone j+1 at 104 + 2j: 0x40, 0x31 when
                // TypeZone is true and 0x40, 0x30 when false, the encodings of 1 and 0. Every case
                // in both switches does the same thing, and the position comes from bCount, so j
                // only selects which zone's flag is read.
                for (j = 0; j < 8; j++)
                {
                    // A true TypeZone is sent as the value 1.
                    if (MD748.Zone[j].TypeZone == true)
                    {
                        switch (j)
                        {
                            case 0:
                                tXBuffer[bCount] = 0x40;
                                tXBuffer[bCount + 1] = 0x31;
                                bCount = bCount + 2;
                                break;
                            case 1:
                                tXBuffer[bCount] = 0x40;
                                tXBuffer[bCount + 1] = 0x31;
                                bCount = bCount + 2;
                                break;
                            case 2:
                                tXBuffer[bCount] = 0x40;
                                tXBuffer[bCount + 1] = 0x31;
                                bCount = bCount + 2;
                                break;
                            case 3:
                                tXBuffer[bCount] = 0x40;
                                tXBuffer[bCount + 1] = 0x31;
                                bCount = bCount + 2;
                                break;
                            case 4:
                                tXBuffer[bCount] = 0x40;
                                tXBuffer[bCount + 1] = 0x31;
                                bCount = bCount + 2;
                                break;
                            case 5:
                                tXBuffer[bCount] = 0x40;
                                tXBuffer[bCount + 1] = 0x31;
                                bCount = bCount + 2;
                                break;
                            case 6:
                                tXBuffer[bCount] = 0x40;
                                tXBuffer[bCount + 1] = 0x31;
                                bCount = bCount + 2;
                                break;
                            case 7:
                                tXBuffer[bCount] = 0x40;
                                tXBuffer[bCount + 1] = 0x31;
                                bCount = bCount + 2;
                                break;
                        }
                    }
                    else
                    {
                        // A false TypeZone is sent as the value 0. Both branches advance bCount by
                        // two, so each zone uses exactly one pair whatever its setting.
                        switch (j)
                        {
                            case 0:
                                tXBuffer[bCount] = 0x40;
                                tXBuffer[bCount + 1] = 0x30;
                                bCount = bCount + 2;
                                break;
                            case 1:
                                tXBuffer[bCount] = 0x40;
                                tXBuffer[bCount + 1] = 0x30;
                                bCount = bCount + 2;
                                break;
                            case 2:
                                tXBuffer[bCount] = 0x40;
                                tXBuffer[bCount + 1] = 0x30;
                                bCount = bCount + 2;
                                break;
                            case 3:
                                tXBuffer[bCount] = 0x40;
                                tXBuffer[bCount + 1] = 0x30;
                                bCount = bCount + 2;
                                break;
                            case 4:
                                tXBuffer[bCount] = 0x40;
                                tXBuffer[bCount + 1] = 0x30;
                                bCount = bCount + 2;
                                break;
                            case 5:
                                tXBuffer[bCount] = 0x40;
                                tXBuffer[bCount + 1] = 0x30;
                                bCount = bCount + 2;
                                break;
                            case 6:
                                tXBuffer[bCount] = 0x40;
                                tXBuffer[bCount + 1] = 0x30;
                                bCount = bCount + 2;
                                break;
                            case 7:
                                tXBuffer[bCount] = 0x40;
                                tXBuffer[bCount + 1] = 0x30;
                                bCount = bCount + 2;
                                break;
                        }
                    }
                }

                OnderInc = 0x00;
                bTemp = 0;

                //Alarm1
                for(j = 0 ; j < 8 ; j++)
                {
                   // Alarm1 loop: slots 120 to 135, one pair per zone at 120 + 2j. Both scratch
                   // bytes are cleared on each pass, so no flag from the previous zone carries
                   // over.
                   bTemp = 0;
                   OnderInc = 0x00;
                   // Relais1 to Relais7 of Alarm1Stuuring map to bits 0 to 6 (weights 1 to 64).
                   // The largest possible mask is 127 = 0x7F, so the high half never exceeds 0x47.
                   if (MD748.Zone[j].Alarm1Stuuring.Relais1 == true)
                   {
                       OnderInc++;
                   }
                   if (MD748.Zone[j].Alarm1Stuuring.Relais2 == true)
                   {
                       OnderInc = (byte)(OnderInc + 2);
                   }
                   if (MD748.Zone[j].Alarm1Stuuring.Relais3 == true)
                   {
                       OnderInc = (byte)(OnderInc + 4);
                   }
                   if (MD748.Zone[j].Alarm1Stuuring.Relais4 == true)
                   {
                       OnderInc = (byte)(OnderInc + 8);
                   }
                   if (MD748.Zone[j].Alarm1Stuuring.Relais5 == true)
                   {
                       OnderInc = (byte)(OnderInc + 16);
                   }
                   if (MD748.Zone[j].Alarm1Stuuring.Relais6 == true)
                   {
                       OnderInc = (byte)(OnderInc + 32);
                   }
                   if (MD748.Zone[j].Alarm1Stuuring.Relais7 == true)
                   {
                       OnderInc = (byte)(OnderInc + 64);
                   }

                    // All eight cases are identical, and the switch covers every j the loop
                    // produces, so each pass writes exactly one pair and advances bCount once.
                    switch(j)
                    {
                        case 0: //Zone 1
                            // The full mask is kept in bTemp before OnderInc is reduced to its low
                            // half. Example: Relais1, Relais3 and Relais6 give 1 + 4 + 32 = 37 =
                            // 0x25, written as 0x42 and then 0x35.
                            bTemp = OnderInc;
                            Mask = 0x0F;
                            OnderInc = (byte)(OnderInc & Mask);
                            OnderInc = (byte)(OnderInc + 0x30);
                            tXBuffer[bCount + 1] = OnderInc;
                            MaskMSB = 0xF0;
                            // For the mask 0x25: 0x25 & 0xF0 = 0x20, 0x20 / 16 = 2, and 2 + 0x40 =
                            // 0x42, which goes to the lower index.
                            bTemp = (byte)(bTemp & MaskMSB);
                            bTemp = (byte)(bTemp / 16);
                            bTemp = (byte)(bTemp + 0x40);
                            tXBuffer[bCount] = bTemp;
                            bCount = bCount + 2;
                            break;
                        case 1: //Zone 2
                             // Zone 2's Alarm1 pair lands in slots 122 and 123.
                             bTemp = OnderInc;
                            Mask = 0x0F;
                            OnderInc = (byte)(OnderInc & Mask);
                            OnderInc = (byte)(OnderInc + 0x30);
                            tXBuffer[bCount + 1] = OnderInc;
                            MaskMSB = 0xF0;
                            bTemp = (byte)(bTemp & MaskMSB);
                            bTemp = (byte)(bTemp / 16);
                            bTemp = (byte)(bTemp + 0x40);
                            tXBuffer[bCount] = bTemp;
                            bCount = bCount + 2;
                            break;
                        case 2: //Zone 3
                            // Zone 3's pair goes to slots 124 and 125; a mask with only Relais7
                            // set is 64 = 0x40 and encodes as 0x44, 0x30.
                            bTemp = OnderInc;
                            Mask = 0x0F;
                            OnderInc = (byte)(OnderInc & Mask);
                            OnderInc = (byte)(OnderInc + 0x30);
                            tXBuffer[bCount + 1] = OnderInc;
                            MaskMSB = 0xF0;
                            bTemp = (byte)(bTemp & MaskMSB);
                            bTemp = (byte)(bTemp / 16);
                            bTemp = (byte)(bTemp + 0x40);
                            tXBuffer[bCount] = bTemp;
                            bCount = bCount + 2;
                            break;
                        case 3: //Zone 4
                            // Zone 4's pair goes to slots 126 and 127.
                            bTemp = OnderInc;
                            Mask = 0x0F;
                            OnderInc = (byte)(OnderInc & Mask);
                            OnderInc = (byte)(OnderInc + 0x30);
                            tXBuffer[bCount + 1] = OnderInc;
                            MaskMSB = 0xF0;
                            bTemp = (byte)(bTemp & MaskMSB);
                            bTemp = (byte)(bTemp / 16);
                            bTemp = (byte)(bTemp + 0x40);
                            tXBuffer[bCount] = bTemp;
                            bCount = bCount + 2;
                            break;
                        case 4: //Zone 5
                            // Zone 5's pair goes to slots 128 and 129.
                            bTemp = OnderInc;
                            Mask = 0x0F;
                            OnderInc = (byte)(OnderInc & Mask);
                            OnderInc = (byte)(OnderInc + 0x30);
                            tXBuffer[bCount + 1] = OnderInc;
                            MaskMSB = 0xF0;
                            bTemp = (byte)(bTemp & MaskMSB);
                            bTemp = (byte)(bTemp / 16);
                            bTemp = (byte)(bTemp + 0x40);
                            tXBuffer[bCount] = bTemp;
                            bCount = bCount + 2;
                            break;
                        case 5: //Zone 6
                            // Zone 6's pair goes to slots 130 and 131.
                            bTemp = OnderInc;
                            Mask = 0x0F;
                            OnderInc = (byte)(OnderInc & Mask);
                            OnderInc = (byte)(OnderInc + 0x30);
                            tXBuffer[bCount + 1] = OnderInc;
                            MaskMSB = 0xF0;
                            bTemp = (byte)(bTemp & MaskMSB);
                            bTemp = (byte)(bTemp / 16);
                            bTemp = (byte)(bTemp + 0x40);
                            tXBuffer[bCount] = bTemp;
                            bCount = bCount + 2;
                            break;
                        case 6: //Zone 7
                            // Zone 7's pair goes to slots 132 and 133.
                            bTemp = OnderInc;
                            Mask = 0x0F;
                            OnderInc = (byte)(OnderInc & Mask);
                            OnderInc = (byte)(OnderInc + 0x30);
                            tXBuffer[bCount + 1] = OnderInc;
                            MaskMSB = 0xF0;
                            bTemp = (byte)(bTemp & MaskMSB);
                            bTemp = (byte)(bTemp / 16);
                            bTemp = (byte)(bTemp + 0x40);
                            tXBuffer[bCount] = bTemp;
                            bCount = bCount + 2;
                            break;
                        case 7: //Zone 8
                            // Zone 8's pair goes to slots 134 and 135, leaving bCount at 136.
                            bTemp = OnderInc;
                            Mask = 0x0F;
                            OnderInc = (byte)(OnderInc & Mask);
                            OnderInc = (byte)(OnderInc + 0x30);
                            tXBuffer[bCount + 1] = OnderInc;
                            MaskMSB = 0xF0;
                            bTemp = (byte)(bTemp & MaskMSB);
                            bTemp = (byte)(bTemp / 16);
                            bTemp = (byte)(bTemp + 0x40);
                            tXBuffer[bCount] = bTemp;
                            bCount = bCount + 2;
                            break;
                    }
                }

                //Alarm1 OpenCollector
                for(j = 0 ; j < 8 ; j++)
                {
                    // Alarm1 OpenCollector loop: slots 136 to 151. OpenCollector1 is bit 0 and
                    // OpenCollector2 is bit 1, so the value is 0 to 3 and the high half is always
                    // 0x40.
                    bTemp = 0;
                    OnderInc = 0x00;
                    if (MD748.Zone[j].Alarm1Stuuring.OpenCollector1 == true)
                    {
                        OnderInc++;
                    }
                    if (MD748.Zone[j].Alarm1Stuuring.OpenCollector2 == true)
                    {
                        OnderInc = (byte)(OnderInc + 2);
                    }
                   // Same encoding as the Relais masks; with both collectors set the value is 3,
                   // written as 0x40, 0x33.
                   switch(j)
                    {
                        case 0: //Zone 1
                            // Zone 1's OpenCollector pair, slots 136 and 137.
                            bTemp = OnderInc;
                            Mask = 0x0F;
                            OnderInc = (byte)(OnderInc & Mask);
                            OnderInc = (byte)(OnderInc + 0x30);
                            tXBuffer[bCount + 1] = OnderInc;
                            MaskMSB = 0xF0;
                            bTemp = (byte)(bTemp & MaskMSB);
                            bTemp = (byte)(bTemp / 16);
                            bTemp = (byte)(bTemp + 0x40);
                            tXBuffer[bCount] = bTemp;
                            bCount = bCount + 2;
                            break;
                        case 1: //Zone 2
                            bTemp = OnderInc;
                            Mask = 0x0F;
                            OnderInc = (byte)(OnderInc & Mask);
                            OnderInc = (byte)(OnderInc + 0x30);
                            tXBuffer[bCount + 1] = OnderInc;
                            MaskMSB = 0xF0;
                            bTemp = (byte)(bTemp & MaskMSB);
                            bTemp = (byte)(bTemp / 16);
                            bTemp = (byte)(bTemp + 0x40);
                            tXBuffer[bCount] = bTemp;
                            bCount = bCount + 2;
                            break;
                        case 2: //Zone 3
                            // Zone 3's OpenCollector pair, slots 140 and 141.
                            bTemp = OnderInc;
                            Mask = 0x0F;
                            OnderInc = (byte)(OnderInc & Mask);
                            OnderInc = (byte)(OnderInc + 0x30);
                            tXBuffer[bCount + 1] = OnderInc;
                            MaskMSB = 0xF0;
                            bTemp = (byte)(bTemp & MaskMSB);
                            bTemp = (byte)(bTemp / 16);
                            bTemp = (byte)(bTemp + 0x40);
                            tXBuffer[bCount] = bTemp;
                            bCount = bCount + 2;
                            break;
                        case 3: //Zone 4
                            bTemp = OnderInc;
                            Mask = 0x0F;
                            OnderInc = (byte)(OnderInc & Mask);
                            OnderInc = (byte)(OnderInc + 0x30);
                            tXBuffer[bCount + 1] = OnderInc;
                            MaskMSB = 0xF0;
                            bTemp = (byte)(bTemp & MaskMSB);
                            bTemp = (byte)(bTemp / 16);
                            bTemp = (byte)(bTemp + 0x40);
                            tXBuffer[bCount] = bTemp;
                            bCount = bCount + 2;
                            break;
                        case 4: //Zone 5
                            // Zone 5's OpenCollector pair, slots 144 and 145.
                            bTemp = OnderInc;
                            Mask = 0x0F;
                            OnderInc = (byte)(OnderInc & Mask);
                            OnderInc = (byte)(OnderInc + 0x30);
                            tXBuffer[bCount + 1] = OnderInc;
                            MaskMSB = 0xF0;
                            bTemp = (byte)(bTemp & MaskMSB);
                            bTemp = (byte)(bTemp / 16);
                            bTemp = (byte)(bTemp + 0x40);
                            tXBuffer[bCount] = bTemp;
                            bCount = bCount + 2;
                            break;
                        case 5: //Zone 6
                            bTemp = OnderInc;
                            Mask = 0x0F;
                            OnderInc = (byte)(OnderInc & Mask);
                            OnderInc = (byte)(OnderInc + 0x30);
                            tXBuffer[bCount + 1] = OnderInc;
                            MaskMSB = 0xF0;
                            bTemp = (byte)(bTemp & MaskMSB);
                            bTemp = (byte)(bTemp / 16);
                            bTemp = (byte)(bTemp + 0x40);
                            tXBuffer[bCount] = bTemp;
                            bCount = bCount + 2;
                            break;
                        case 6: //Zone 7
                            bTemp = OnderInc;
                            Mask = 0x0F;
                            OnderInc = (byte)(OnderInc & Mask);
                            OnderInc = (byte)(OnderInc + 0x30);
                            tXBuffer[bCount + 1] = OnderInc;
                            MaskMSB = 0xF0;
                            bTemp = (byte)(bTemp & MaskMSB);
                            bTemp = (byte)(bTemp / 16);
                            bTemp = (byte)(bTemp + 0x40);
                            tXBuffer[bCount] = bTemp;
                            bCount = bCount + 2;
                            break;
                        case 7: //Zone 8
                            // Zone 8's OpenCollector pair, slots 150 and 151, leaving bCount at
                            // 152.
                            bTemp = OnderInc;
                            Mask = 0x0F;
                            OnderInc = (byte)(OnderInc & Mask);
                            OnderInc = (byte)(OnderInc + 0x30);
                            tXBuffer[bCount + 1] = OnderInc;
                            MaskMSB = 0xF0;
                            bTemp = (byte)(bTemp & MaskMSB);
                            bTemp = (byte)(bTemp / 16);
                            bTemp = (byte)(bTemp + 0x40);
                            tXBuffer[bCount] = bTemp;
                            bCount = bCount + 2;
                            break;
                    }
                }
                //Alarm2
                for(j = 0 ; j < 8 ; j++)
                {
                    // Alarm2 Relais masks, slots 152 to 167, built from Alarm2Stuuring with the
                    // same weights and reset as the Alarm1 loop.
                    bTemp = 0;
                    OnderInc = 0x00;
                    // Relais1 adds 1; the weights below double up to 64 for Relais7, so each flag
                    // owns one bit of the mask.
                    if (MD748.Zone[j].Alarm2Stuuring.Relais1 == true)
                    {
                        OnderInc++;
                    }
                    if (MD748.Zone[j].Alarm2Stuuring.Relais2 == true)
                    {
                        OnderInc = (byte)(OnderInc + 2);
                    }
                    if (MD748.Zone[j].Alarm2Stuuring.Relais3 == true)
                    {
                        OnderInc = (byte)(OnderInc + 4);
                    }
                    if (MD748.Zone[j].Alarm2Stuuring.Relais4 == true)
                    {
                        OnderInc = (byte)(OnderInc + 8);
                    }
                    if (MD748.Zone[j].Alarm2Stuuring.Relais5 == true)
                    {
                        OnderInc = (byte)(OnderInc + 16);
                    }
                    if (MD748.Zone[j].Alarm2Stuuring.Relais6 == true)
                    {
                        OnderInc = (byte)(OnderInc + 32);
                    }
                    if (MD748.Zone[j].Alarm2Stuuring.Relais7 == true)
                    {
                        OnderInc = (byte)(OnderInc + 64);
                    }

                    // Zone j+1 lands at 152 + 2j; for example, zone 4 uses slots 158 and 159.
                    switch(j)
                    {
                        case 0: //Zone 1
                            // Example: Relais2 and Relais5 give 2 + 16 = 18 = 0x12, written as
                            // 0x41, 0x32.
                            bTemp = OnderInc;
                            Mask = 0x0F;
                            OnderInc = (byte)(OnderInc & Mask);
                            OnderInc = (byte)(OnderInc + 0x30);
                            tXBuffer[bCount + 1] = OnderInc;
                            MaskMSB = 0xF0;
                            bTemp = (byte)(bTemp & MaskMSB);
                            bTemp = (byte)(bTemp / 16);
                            bTemp = (byte)(bTemp + 0x40);
                            tXBuffer[bCount] = bTemp;
                            bCount = bCount + 2;
                            break;
                        case 1: //Zone 2
                            bTemp = OnderInc;
                            Mask = 0x0F;
                            OnderInc = (byte)(OnderInc & Mask);
                            OnderInc = (byte)(OnderInc + 0x30);
                            tXBuffer[bCount + 1] = OnderInc;
                            MaskMSB = 0xF0;
                            bTemp = (byte)(bTemp & MaskMSB);
                            bTemp = (byte)(bTemp / 16);
                            bTemp = (byte)(bTemp + 0x40);
                            tXBuffer[bCount] = bTemp;
                            bCount = bCount + 2;
                            break;
                        case 2: //Zone 3
                            bTemp = OnderInc;
                            Mask = 0x0F;
                            OnderInc = (byte)(OnderInc & Mask);
                            OnderInc = (byte)(OnderInc + 0x30);
                            tXBuffer[bCount + 1] = OnderInc;
                            MaskMSB = 0xF0;
                            bTemp = (byte)(bTemp & MaskMSB);
                            bTemp = (byte)(bTemp / 16);
                            bTemp = (byte)(bTemp + 0x40);
                            tXBuffer[bCount] = bTemp;
                            bCount = bCount + 2;
                            break;
                        case 3: //Zone 4
                            bTemp = OnderInc;
                            Mask = 0x0F;
                            OnderInc = (byte)(OnderInc & Mask);
                            OnderInc = (byte)(OnderInc + 0x30);
                            tXBuffer[bCount + 1] = OnderInc;
                            MaskMSB = 0xF0;
                            bTemp = (byte)(bTemp & MaskMSB);
                            bTemp = (byte)(bTemp / 16);
                            bTemp = (byte)(bTemp + 0x40);
                            tXBuffer[bCount] = bTemp;
                            bCount = bCount + 2;
                            break;
                        case 4: //Zone 5
                            bTemp = OnderInc;
                            Mask = 0x0F;
                            OnderInc = (byte)(OnderInc & Mask);
                            OnderInc = (byte)(OnderInc + 0x30);
                            tXBuffer[bCount + 1] = OnderInc;
                            MaskMSB = 0xF0;
                            bTemp = (byte)(bTemp & MaskMSB);
                            bTemp = (byte)(bTemp / 16);
                            bTemp = (byte)(bTemp + 0x40);
                            tXBuffer[bCount] = bTemp;
                            bCount = bCount + 2;
                            break;
                        case 5: //Zone 6
                            bTemp = OnderInc;
                            Mask = 0x0F;
                            OnderInc = (byte)(OnderInc & Mask);
                            OnderInc = (byte)(OnderInc + 0x30);
                            tXBuffer[bCount + 1] = OnderInc;
                            MaskMSB = 0xF0;
                            bTemp = (byte)(bTemp & MaskMSB);
                            bTemp = (byte)(bTemp / 16);
                            bTemp = (byte)(bTemp + 0x40);
                            tXBuffer[bCount] = bTemp;
                            bCount = bCount + 2;
                            break;
                        case 6: //Zone 7
                            bTemp = OnderInc;
                            Mask = 0x0F;
                            OnderInc = (byte)(OnderInc & Mask);
                            OnderInc = (byte)(OnderInc + 0x30);
                            tXBuffer[bCount + 1] = OnderInc;
                            MaskMSB = 0xF0;
                            bTemp = (byte)(bTemp & MaskMSB);
                            bTemp = (byte)(bTemp / 16);
                            bTemp = (byte)(bTemp + 0x40);
                            tXBuffer[bCount] = bTemp;
                            bCount = bCount + 2;
                            break;
                        case 7: //Zone 8
                            // Zone 8's Alarm2 pair, slots 166 and 167.
                            bTemp = OnderInc;
                            Mask = 0x0F;
                            OnderInc = (byte)(OnderInc & Mask);
                            OnderInc = (byte)(OnderInc + 0x30);
                            tXBuffer[bCount + 1] = OnderInc;
                            MaskMSB = 0xF0;
                            bTemp = (byte)(bTemp & MaskMSB);
                            bTemp = (byte)(bTemp / 16);
                            bTemp = (byte)(bTemp + 0x40);
                            tXBuffer[bCount] = bTemp;
                            bCount = bCount + 2;
                            break;
                    }
                }

                //Alarm2 OpenCollector
                for(j = 0 ; j < 8 ; j++)
                {
                   // Alarm2 OpenCollector pairs, slots 168 to 183. The loop ends with bCount at
                   // 184, the checksum slot of this 186-byte frame.
                   bTemp = 0;
                    OnderInc = 0x00;
                    if (MD748.Zone[j].Alarm2Stuuring.OpenCollector1 == true)
                    {
                        OnderInc++;
                    }
                    if (MD748.Zone[j].Alarm2Stuuring.OpenCollector2 == true)
                    {
                        OnderInc = (byte)(OnderInc + 2);
                    }
                    // One pair per zone; the high half is always 0x40 because the value never
                    // exceeds 3.
                    switch(j)
                    {
                        case 0: //Zone 1
                            bTemp = OnderInc;
                            Mask = 0x0F;
                            OnderInc = (byte)(OnderInc & Mask);
                            OnderInc = (byte)(OnderInc + 0x30);
                            tXBuffer[bCount + 1] = OnderInc;
                            MaskMSB = 0xF0;
                            bTemp = (byte)(bTemp & MaskMSB);
                            bTemp = (byte)(bTemp / 16);
                            bTemp = (byte)(bTemp + 0x40);
                            tXBuffer[bCount] = bTemp;
                            bCount = bCount + 2;
                            break;
                        case 1: //Zone 2
                            bTemp = OnderInc;
                            Mask = 0x0F;
                            OnderInc = (byte)(OnderInc & Mask);
                            OnderInc = (byte)(OnderInc + 0x30);
                            tXBuffer[bCount + 1] = OnderInc;
                            MaskMSB = 0xF0;
                            bTemp = (byte)(bTemp & MaskMSB);
                            bTemp = (byte)(bTemp / 16);
                            bTemp = (byte)(bTemp + 0x40);
                            tXBuffer[bCount] = bTemp;
                            bCount = bCount + 2;
                            break;
                        case 2: //Zone 3
                            bTemp = OnderInc;
                            Mask = 0x0F;
                            OnderInc = (byte)(OnderInc & Mask);
                            OnderInc = (byte)(OnderInc + 0x30);
                            tXBuffer[bCount + 1] = OnderInc;
                            MaskMSB = 0xF0;
                            bTemp = (byte)(bTemp & MaskMSB);
                            bTemp = (byte)(bTemp / 16);
                            bTemp = (byte)(bTemp + 0x40);
                            tXBuffer[bCount] = bTemp;
                            bCount = bCount + 2;
                            break;
                        case 3: //Zone 4
                            bTemp = OnderInc;
                            Mask = 0x0F;
                            OnderInc = (byte)(OnderInc & Mask);
                            OnderInc = (byte)(OnderInc + 0x30);
                            tXBuffer[bCount + 1] = OnderInc;
                            MaskMSB = 0xF0;
                            bTemp = (byte)(bTemp & MaskMSB);
                            bTemp = (byte)(bTemp / 16);
                            bTemp = (byte)(bTemp + 0x40);
                            tXBuffer[bCount] = bTemp;
                            bCount = bCount + 2;
                            break;
                        case 4: //Zone 5
                            bTemp = OnderInc;
                            Mask = 0x0F;
                            OnderInc = (byte)(OnderInc & Mask);
                            OnderInc = (byte)(OnderInc + 0x30);
                            tXBuffer[bCount + 1] = OnderInc;
                            MaskMSB = 0xF0;
                            bTemp = (byte)(bTemp & MaskMSB);
                            bTemp = (byte)(bTemp / 16);
                            bTemp = (byte)(bTemp + 0x40);
                            tXBuffer[bCount] = bTemp;
                            bCount = bCount + 2;
                            break;
                        case 5: //Zone 6
                            bTemp = OnderInc;
                            Mask = 0x0F;
                            OnderInc = (byte)(OnderInc & Mask);
                            OnderInc = (byte)(OnderInc + 0x30);
                            tXBuffer[bCount + 1] = OnderInc;
                            MaskMSB = 0xF0;
                            bTemp = (byte)(bTemp & MaskMSB);
                            bTemp = (byte)(bTemp / 16);
                            bTemp = (byte)(bTemp + 0x40);
                            tXBuffer[bCount] = bTemp;
                            bCount = bCount + 2;
                            break;
                        case 6: //Zone 7
                            bTemp = OnderInc;
                            Mask = 0x0F;
                            OnderInc = (byte)(OnderInc & Mask);
                            OnderInc = (byte)(OnderInc + 0x30);
                            tXBuffer[bCount + 1] = OnderInc;
                            MaskMSB = 0xF0;
                            bTemp = (byte)(bTemp & MaskMSB);
                            bTemp = (byte)(bTemp / 16);
                            bTemp = (byte)(bTemp + 0x40);
                            tXBuffer[bCount] = bTemp;
                            bCount = bCount + 2;
                            break;
                        case 7: //Zone 8
                            // Zone 8's pair, slots 182 and 183, the last payload of frame 2.
                            bTemp = OnderInc;
                            Mask = 0x0F;
                            OnderInc = (byte)(OnderInc & Mask);
                            OnderInc = (byte)(OnderInc + 0x30);
                            tXBuffer[bCount + 1] = OnderInc;
                            MaskMSB = 0xF0;
                            bTemp = (byte)(bTemp & MaskMSB);
                            bTemp = (byte)(bTemp / 16);
                            bTemp = (byte)(bTemp + 0x40);
                            tXBuffer[bCount] = bTemp;
                            bCount = bCount + 2;
                            break;
                    }
                }
                // Slot 184 is zeroed before getBufferCS reads the buffer.
                tXBuffer[bCount] = 0x00;
                // Slot 185, the last of 186, holds the closing 0xE1.
                tXBuffer[bCount + 1] = 0xE1;

                // The value getBufferCS returns for the whole frame replaces slot 184.
                tXBuffer[bCount] = getBufferCS(tXBuffer);
                try
                {
                   // Sends the finished 186-byte frame.
                   WriteToDevice(tXBuffer);
                }
                catch(Exception ex)
                {
                   // Handled as in frame 1: a fixed message box, with no exception passed to the
                   // caller.
                   MessageBox.Show("Verzenden mislukt!");
                }
            }
            else if (pakket == 3)
            {
                // Frame 3 length: 6 header + 6 per-zone flag loops x 16 (96) + 9 single flag sets
                // x 4 (36) + 9 Vertraging values x 2 (18) + 40 for the zone 1 Naam + checksum +
                // 0xE1 = 198.
                tXBuffer = new byte[198];

                // Payload starts at slot 6, right after the header.
                bCount = 6;
                Mask = 0x0F;
                tXBuffer[0] = 0xE0;
                tXBuffer[1] = 0x53;

                tXBuffer[2] = SourceAdres;
                tXBuffer[3] = DestinationAdres;
                tXBuffer[4] = 0x12;
                tXBuffer[5] = pakket;

                //Alarm3
                for(j = 0 ; j < 8 ; j++)
                {
                    // Alarm3 Relais masks, slots 6 to 21, one pair per zone at 6 + 2j, built from
                    // Alarm3Stuuring.
                    bTemp = 0;
                    OnderInc = 0x00;
                    // Same bit layout as the other Relais masks: Relais1 is bit 0 up to Relais7 at
                    // bit 6.
                    if (MD748.Zone[j].Alarm3Stuuring.Relais1 == true)
                    {
                        OnderInc++;
                    }
                    if (MD748.Zone[j].Alarm3Stuuring.Relais2 == true)
                    {
                        OnderInc = (byte)(OnderInc + 2);
                    }
                    if (MD748.Zone[j].Alarm3Stuuring.Relais3 == true)
                    {
                        OnderInc = (byte)(OnderInc + 4);
                    }
                    if (MD748.Zone[j].Alarm3Stuuring.Relais4 == true)
                    {
                        OnderInc = (byte)(OnderInc + 8);
                    }
                    if (MD748.Zone[j].Alarm3Stuuring.Relais5 == true)
                    {
                        OnderInc = (byte)(OnderInc + 16);
                    }
                    if (MD748.Zone[j].Alarm3Stuuring.Relais6 == true)
                    {
                        OnderInc = (byte)(OnderInc + 32);
                    }
                    if (MD748.Zone[j].Alarm3Stuuring.Relais7 == true)
                    {
                        OnderInc = (byte)(OnderInc + 64);
                    }

                    // The cases do not differ, so j only decides which zone's flags were read;
                    // bCount decides where the pair goes.
                    switch(j)
                    {
                        case 0: //Zone 1
                            // Example: all seven Relais set gives 127 = 0x7F, written as 0x47,
                            // 0x3F.
                            bTemp = OnderInc;
                            Mask = 0x0F;
                            OnderInc = (byte)(OnderInc & Mask);
                            OnderInc = (byte)(OnderInc + 0x30);
                            tXBuffer[bCount + 1] = OnderInc;
                            MaskMSB = 0xF0;
                            bTemp = (byte)(bTemp & MaskMSB);
                            bTemp = (byte)(bTemp / 16);
                            bTemp = (byte)(bTemp + 0x40);
                            tXBuffer[bCount] = bTemp;
                            bCount = bCount + 2;
                            break;
                        case 1: //Zone 2
                            bTemp = OnderInc;
                            Mask = 0x0F;
                            OnderInc = (byte)(OnderInc & Mask);
                            OnderInc = (byte)(OnderInc + 0x30);
                            tXBuffer[bCount + 1] = OnderInc;
                            MaskMSB = 0xF0;
                            bTemp = (byte)(bTemp & MaskMSB);
                            bTemp = (byte)(bTemp / 16);
                            bTemp = (byte)(bTemp + 0x40);
                            tXBuffer[bCount] = bTemp;
                            bCount = bCount + 2;
                            break;
                        case 2: //Zone 3
                            bTemp = OnderInc;
                            Mask = 0x0F;
                            OnderInc = (byte)(OnderInc & Mask);
                            OnderInc = (byte)(OnderInc + 0x30);
                            tXBuffer[bCount + 1] = OnderInc;
                            MaskMSB = 0xF0;
                            bTemp = (byte)(bTemp & MaskMSB);
                            bTemp = (byte)(bTemp / 16);
                            bTemp = (byte)(bTemp + 0x40);
                            tXBuffer[bCount] = bTemp;
                            bCount = bCount + 2;
                            break;
                        case 3: //Zone 4
                            bTemp = OnderInc;
                            Mask = 0x0F;
                            OnderInc = (byte)(OnderInc & Mask);
                            OnderInc = (byte)(OnderInc + 0x30);
                            tXBuffer[bCount + 1] = OnderInc;
                            MaskMSB = 0xF0;
                            bTemp = (byte)(bTemp & MaskMSB);
                            bTemp = (byte)(bTemp / 16);
                            bTemp = (byte)(bTemp + 0x40);
                            tXBuffer[bCount] = bTemp;
                            bCount = bCount + 2;
                            break;
                        case 4: //Zone 5
                            bTemp = OnderInc;
                            Mask = 0x0F;
                            OnderInc = (byte)(OnderInc & Mask);
                            OnderInc = (byte)(OnderInc + 0x30);
                            tXBuffer[bCount + 1] = OnderInc;
                            MaskMSB = 0xF0;
                            bTemp = (byte)(bTemp & MaskMSB);
                            bTemp = (byte)(bTemp / 16);
                            bTemp = (byte)(bTemp + 0x40);
                            tXBuffer[bCount] = bTemp;
                            bCount = bCount + 2;
                            break;
                        case 5: //Zone 6
                            bTemp = OnderInc;
                            Mask = 0x0F;
                            OnderInc = (byte)(OnderInc & Mask);
                            OnderInc = (byte)(OnderInc + 0x30);
                            tXBuffer[bCount + 1] = OnderInc;
                            MaskMSB = 0xF0;
                            bTemp = (byte)(bTemp & MaskMSB);
                            bTemp = (byte)(bTemp / 16);
                            bTemp = (byte)(bTemp + 0x40);
                            tXBuffer[bCount] = bTemp;
                            bCount = bCount + 2;
                            break;
                        case 6: //Zone 7
                            bTemp = OnderInc;
                            Mask = 0x0F;
                            OnderInc = (byte)(OnderInc & Mask);
                            OnderInc = (byte)(OnderInc + 0x30);
                            tXBuffer[bCount + 1] = OnderInc;
                            MaskMSB = 0xF0;
                            bTemp = (byte)(bTemp & MaskMSB);
                            bTemp = (byte)(bTemp / 16);
                            bTemp = (byte)(bTemp + 0x40);
                            tXBuffer[bCount] = bTemp;
                            bCount = bCount + 2;
                            break;
                        case 7: //Zone 8
                            bTemp = OnderInc;
                            Mask = 0x0F;
                            OnderInc = (byte)(OnderInc & Mask);
                            OnderInc = (byte)(OnderInc + 0x30);
                            tXBuffer[bCount + 1] = OnderInc;
                            MaskMSB = 0xF0;
                            bTemp = (byte)(bTemp & MaskMSB);
                            bTemp = (byte)(bTemp / 16);
                            bTemp = (byte)(bTemp + 0x40);
                            tXBuffer[bCount] = bTemp;
                            bCount = bCount + 2;
                            break;
                    }
                }

                //Alarm3 OpenCollector
                for(j = 0 ; j < 8 ; j++)
                {
                   // Alarm3 OpenCollector values, slots 22 to 37; each is 0 to 3.
                   bTemp = 0;
                    OnderInc = 0x00;
                    if (MD748.Zone[j].Alarm3Stuuring.OpenCollector1 == true)
                    {
                        OnderInc++;
                    }
                    if (MD748.Zone[j].Alarm3Stuuring.OpenCollector2 == true)
                    {
                        OnderInc = (byte)(OnderInc + 2);
                    }
                    // Every case writes 0x40 followed by 0x30 to 0x33.
                    switch(j)
                    {
                        case 0: //Zone 1
                        // Zone 1's pair, slots 22 and 23.
                        bTemp = OnderInc;
                            Mask = 0x0F;
                            OnderInc = (byte)(OnderInc & Mask);
                            OnderInc = (byte)(OnderInc + 0x30);
                            tXBuffer[bCount + 1] = OnderInc;
                            MaskMSB = 0xF0;
                            bTemp = (byte)(bTemp & MaskMSB);
                            bTemp = (byte)(bTemp / 16);
                            bTemp = (byte)(bTemp + 0x40);
                            tXBuffer[bCount] = bTemp;
                            bCount = bCount + 2;
                            break;
                        case 1: //Zone 2
                        bTemp = OnderInc;
                            Mask = 0x0F;
                            OnderInc = (byte)(OnderInc & Mask);
                            OnderInc = (byte)(OnderInc + 0x30);
                            tXBuffer[bCount + 1] = OnderInc;
                            MaskMSB = 0xF0;
                            bTemp = (byte)(bTemp & MaskMSB);
                            bTemp = (byte)(bTemp / 16);
                            bTemp = (byte)(bTemp + 0x40);
                            tXBuffer[bCount] = bTemp;
                            bCount = bCount + 2;
                            break;
                        case 2: //Zone 3
                        bTemp = OnderInc;
                            Mask = 0x0F;
                            OnderInc = (byte)(OnderInc & Mask);
                            OnderInc = (byte)(OnderInc + 0x30);
                            tXBuffer[bCount + 1] = OnderInc;
                            MaskMSB = 0xF0;
                            bTemp = (byte)(bTemp & MaskMSB);
                            bTemp = (byte)(bTemp / 16);
                            bTemp = (byte)(bTemp + 0x40);
                            tXBuffer[bCount] = bTemp;
                            bCount = bCount + 2;
                            break;
                        case 3: //Zone 4
                        bTemp = OnderInc;
                            Mask = 0x0F;
                            OnderInc = (byte)(OnderInc & Mask);
                            OnderInc = (byte)(OnderInc + 0x30);
                            tXBuffer[bCount + 1] = OnderInc;
                            MaskMSB = 0xF0;
                            bTemp = (byte)(bTemp & MaskMSB);
                            bTemp = (byte)(bTemp / 16);
                            bTemp = (byte)(bTemp + 0x40);
                            tXBuffer[bCount] = bTemp;
                            bCount = bCount + 2;
                            break;
                        case 4: //Zone 5
                        bTemp = OnderInc;
                            Mask = 0x0F;
                            OnderInc = (byte)(OnderInc & Mask);
                            OnderInc = (byte)(OnderInc + 0x30);
                            tXBuffer[bCount + 1] = OnderInc;
                            MaskMSB = 0xF0;
                            bTemp = (byte)(bTemp & MaskMSB);
                            bTemp = (byte)(bTemp / 16);
                            bTemp = (byte)(bTemp + 0x40);
                            tXBuffer[bCount] = bTemp;
                            bCount = bCount + 2;
                            break;
                        case 5: //Zone 6
                        bTemp = OnderInc;
                            Mask = 0x0F;
                            OnderInc = (byte)(OnderInc & Mask);
                            OnderInc = (byte)(OnderInc + 0x30);
                            tXBuffer[bCount + 1] = OnderInc;
                            MaskMSB = 0xF0;
                            bTemp = (byte)(bTemp & MaskMSB);
                            bTemp = (byte)(bTemp / 16);
                            bTemp = (byte)(bTemp + 0x40);
                            tXBuffer[bCount] = bTemp;
                            bCount = bCount + 2;
                            break;
                        case 6: //Zone 7
                        bTemp = OnderInc;
                            Mask = 0x0F;
                            OnderInc = (byte)(OnderInc & Mask);
                            OnderInc = (byte)(OnderInc + 0x30);
                            tXBuffer[bCount + 1] = OnderInc;
                            MaskMSB = 0xF0;
                            bTemp = (byte)(bTemp & MaskMSB);
                            bTemp = (byte)(bTemp / 16);
                            bTemp = (byte)(bTemp + 0x40);
                            tXBuffer[bCount] = bTemp;
                            bCount = bCount + 2;
                            break;
                        case 7: //Zone 8
                        bTemp = OnderInc;
                            Mask = 0x0F;
                            OnderInc = (byte)(OnderInc & Mask);
                            OnderInc = (byte)(OnderInc + 0x30);
                            tXBuffer[bCount + 1] = OnderInc;
                            MaskMSB = 0xF0;
                            bTemp = (byte)(bTemp & MaskMSB);
                            bTemp = (byte)(bTemp / 16);
                            bTemp = (byte)(bTemp + 0x40);
                            tXBuffer[bCount] = bTemp;
                            bCount = bCount + 2;
                            break;
                    }
                }

                //Alarm4
                 for(j = 0 ; j < 8 ; j++)
                {
                    // Alarm4 Relais masks, slots 38 to 53, from Alarm4Stuuring.
                    bTemp = 0;
                    OnderInc = 0x00;
                    if (MD748.Zone[j].Alarm4Stuuring.Relais1 == true)
                    {
                        OnderInc++;
                    }
                    if (MD748.Zone[j].Alarm4Stuuring.Relais2 == true)
                    {
                        OnderInc = (byte)(OnderInc + 2);
                    }
                    if (MD748.Zone[j].Alarm4Stuuring.Relais3 == true)
                    {
                        OnderInc = (byte)(OnderInc + 4);
                    }
                    if (MD748.Zone[j].Alarm4Stuuring.Relais4 == true)
                    {
                        OnderInc = (byte)(OnderInc + 8);
                    }
                    if (MD748.Zone[j].Alarm4Stuuring.Relais5 == true)
                    {
                        OnderInc = (byte)(OnderInc + 16);
                    }
                    if (MD748.Zone[j].Alarm4Stuuring.Relais6 == true)
                    {
                        OnderInc = (byte)(OnderInc + 32);
                    }
                    if (MD748.Zone[j].Alarm4Stuuring.Relais7 == true)
                    {
                        OnderInc = (byte)(OnderInc + 64);
                    }

                    // Zone j+1 lands at 38 + 2j; zone 8 ends at slot 53.
                    switch(j)
                    {
                        case 0: //Zone 1
                            // Example: Relais4 alone is 8, written as 0x40, 0x38.
                            bTemp = OnderInc;
                            Mask = 0x0F;
                            OnderInc = (byte)(OnderInc & Mask);
                            OnderInc = (byte)(OnderInc + 0x30);
                            tXBuffer[bCount + 1] = OnderInc;
                            MaskMSB = 0xF0;
                            bTemp = (byte)(bTemp & MaskMSB);
                            bTemp = (byte)(bTemp / 16);
                            bTemp = (byte)(bTemp + 0x40);
                            tXBuffer[bCount] = bTemp;
                            bCount = bCount + 2;
                            break;
                        case 1: //Zone 2
                            bTemp = OnderInc;
                            Mask = 0x0F;
                            OnderInc = (byte)(OnderInc & Mask);
                            OnderInc = (byte)(OnderInc + 0x30);
                            tXBuffer[bCount + 1] = OnderInc;
                            MaskMSB = 0xF0;
                            bTemp = (byte)(bTemp & MaskMSB);
                            bTemp = (byte)(bTemp / 16);
                            bTemp = (byte)(bTemp + 0x40);
                            tXBuffer[bCount] = bTemp;
                            bCount = bCount + 2;
                            break;
                        case 2: //Zone 3
                            bTemp = OnderInc;
                            Mask = 0x0F;
                            OnderInc = (byte)(OnderInc & Mask);
                            OnderInc = (byte)(OnderInc + 0x30);
                            tXBuffer[bCount + 1] = OnderInc;
                            MaskMSB = 0xF0;
                            bTemp = (byte)(bTemp & MaskMSB);
                            bTemp = (byte)(bTemp / 16);
                            bTemp = (byte)(bTemp + 0x40);
                            tXBuffer[bCount] = bTemp;
                            bCount = bCount + 2;
                            break;
                        case 3: //Zone 4
                            bTemp = OnderInc;
                            Mask = 0x0F;
                            OnderInc = (byte)(OnderInc & Mask);
                            OnderInc = (byte)(OnderInc + 0x30);
                            tXBuffer[bCount + 1] = OnderInc;
                            MaskMSB = 0xF0;
                            bTemp = (byte)(bTemp & MaskMSB);
                            bTemp = (byte)(bTemp / 16);
                            bTemp = (byte)(bTemp + 0x40);
                            tXBuffer[bCount] = bTemp;
                            bCount = bCount + 2;
                            break;
                        case 4: //Zone 5
                            bTemp = OnderInc;
                            Mask = 0x0F;
                            OnderInc = (byte)(OnderInc & Mask);
                            OnderInc = (byte)(OnderInc + 0x30);
                            tXBuffer[bCount + 1] = OnderInc;
                            MaskMSB = 0xF0;
                            bTemp = (byte)(bTemp & MaskMSB);
                            bTemp = (byte)(bTemp / 16);
                            bTemp = (byte)(bTemp + 0x40);
                            tXBuffer[bCount] = bTemp;
                            bCount = bCount + 2;
                            break;
                        case 5: //Zone 6
                            bTemp = OnderInc;
                            Mask = 0x0F;
                            OnderInc = (byte)(OnderInc & Mask);
                            OnderInc = (byte)(OnderInc + 0x30);
                            tXBuffer[bCount + 1] = OnderInc;
                            MaskMSB = 0xF0;
                            bTemp = (byte)(bTemp & MaskMSB);
                            bTemp = (byte)(bTemp / 16);
                            bTemp = (byte)(bTemp + 0x40);
                            tXBuffer[bCount] = bTemp;
                            bCount = bCount + 2;
                            break;
                        case 6: //Zone 7
                            bTemp = OnderInc;
                            Mask = 0x0F;
                            OnderInc = (byte)(OnderInc & Mask);
                            OnderInc = (byte)(OnderInc + 0x30);
                            tXBuffer[bCount + 1] = OnderInc;
                            MaskMSB = 0xF0;
                            bTemp = (byte)(bTemp & MaskMSB);
                            bTemp = (byte)(bTemp / 16);
                            bTemp = (byte)(bTemp + 0x40);
                            tXBuffer[bCount] = bTemp;
                            bCount = bCount + 2;
                            break;
                        case 7: //Zone 8
                            bTemp = OnderInc;
                            Mask = 0x0F;
                            OnderInc = (byte)(OnderInc & Mask);
                            OnderInc = (byte)(OnderInc + 0x30);
                            tXBuffer[bCount + 1] = OnderInc;
                            MaskMSB = 0xF0;
                            bTemp = (byte)(bTemp & MaskMSB);
                            bTemp = (byte)(bTemp / 16);
                            bTemp = (byte)(bTemp + 0x40);
                            tXBuffer[bCount] = bTemp;
                            bCount = bCount + 2;
                            break;
                    }
                }

                //Alarm4 OpenCollector
                for(j = 0 ; j < 8 ; j++)
                {
                    // Alarm4 OpenCollector values, slots 54 to 69.
                    bTemp = 0;
                    OnderInc = 0x00;
                    if (MD748.Zone[j].Alarm4Stuuring.OpenCollector1 == true)
                    {
                        OnderInc++;
                    }
                    if (MD748.Zone[j].Alarm4Stuuring.OpenCollector2 == true)
                    {
                        OnderInc = (byte)(OnderInc + 2);
                    }
                    switch(j)
                    {
                        case 0: //Zone 1
                            bTemp = OnderInc;
                            Mask = 0x0F;
                            OnderInc = (byte)(OnderInc & Mask);
                            OnderInc = (byte)(OnderInc + 0x30);
                            tXBuffer[bCount + 1] = OnderInc;
                            MaskMSB = 0xF0;
                            bTemp = (byte)(bTemp & MaskMSB);
                            bTemp = (byte)(bTemp / 16);
                            bTemp = (byte)(bTemp + 0x40);
                            tXBuffer[bCount] = bTemp;
                            bCount = bCount + 2;
                            break;
                        case 1: //Zone 2
                            bTemp = OnderInc;
                            Mask = 0x0F;
                            OnderInc = (byte)(OnderInc & Mask);
                            OnderInc = (byte)(OnderInc + 0x30);
                            tXBuffer[bCount + 1] = OnderInc;
                            MaskMSB = 0xF0;
                            bTemp = (byte)(bTemp & MaskMSB);
                            bTemp = (byte)(bTemp / 16);
                            bTemp = (byte)(bTemp + 0x40);
                            tXBuffer[bCount] = bTemp;
                            bCount = bCount + 2;
                            break;
                        case 2: //Zone 3
                            bTemp = OnderInc;
                            Mask = 0x0F;
                            OnderInc = (byte)(OnderInc & Mask);
                            OnderInc = (byte)(OnderInc + 0x30);
                            tXBuffer[bCount + 1] = OnderInc;
                            MaskMSB = 0xF0;
                            bTemp = (byte)(bTemp & MaskMSB);
                            bTemp = (byte)(bTemp / 16);
                            bTemp = (byte)(bTemp + 0x40);
                            tXBuffer[bCount] = bTemp;
                            bCount = bCount + 2;
                            break;
                        case 3: //Zone 4
                            bTemp = OnderInc;
                            Mask = 0x0F;
                            OnderInc = (byte)(OnderInc & Mask);
                            OnderInc = (byte)(OnderInc + 0x30);
                            tXBuffer[bCount + 1] = OnderInc;
                            MaskMSB = 0xF0;
                            bTemp = (byte)(bTemp & MaskMSB);
                            bTemp = (byte)(bTemp / 16);
                            bTemp = (byte)(bTemp + 0x40);
                            tXBuffer[bCount] = bTemp;
                            bCount = bCount + 2;
                            break;
                        case 4: //Zone 5
                            bTemp = OnderInc;
                            Mask = 0x0F;
                            OnderInc = (byte)(OnderInc & Mask);
                            OnderInc = (byte)(OnderInc + 0x30);
                            tXBuffer[bCount + 1] = OnderInc;
                            MaskMSB = 0xF0;
                            bTemp = (byte)(bTemp & MaskMSB);
                            bTemp = (byte)(bTemp / 16);
                            bTemp = (byte)(bTemp + 0x40);
                            tXBuffer[bCount] = bTemp;
                            bCount = bCount + 2;
                            break;
                        case 5: //Zone 6
                            bTemp = OnderInc;
                            Mask = 0x0F;
                            OnderInc = (byte)(OnderInc & Mask);
                            OnderInc = (byte)(OnderInc + 0x30);
                            tXBuffer[bCount + 1] = OnderInc;
                            MaskMSB = 0xF0;
                            bTemp = (byte)(bTemp & MaskMSB);
                            bTemp = (byte)(bTemp / 16);
                            bTemp = (byte)(bTemp + 0x40);
                            tXBuffer[bCount] = bTemp;
                            bCount = bCount + 2;
                            break;
                        case 6: //Zone 7
                            bTemp = OnderInc;
                            Mask = 0x0F;
                            OnderInc = (byte)(OnderInc & Mask);
                            OnderInc = (byte)(OnderInc + 0x30);
                            tXBuffer[bCount + 1] = OnderInc;
                            MaskMSB = 0xF0;
                            bTemp = (byte)(bTemp & MaskMSB);
                            bTemp = (byte)(bTemp / 16);
                            bTemp = (byte)(bTemp + 0x40);
                            tXBuffer[bCount] = bTemp;
                            bCount = bCount + 2;
                            break;
                        case 7: //Zone 8
                            bTemp = OnderInc;
                            Mask = 0x0F;
                            OnderInc = (byte)(OnderInc & Mask);
                            OnderInc = (byte)(OnderInc + 0x30);
                            tXBuffer[bCount + 1] = OnderInc;
                            MaskMSB = 0xF0;
                            bTemp = (byte)(bTemp & MaskMSB);
                            bTemp = (byte)(bTemp / 16);
                            bTemp = (byte)(bTemp + 0x40);
                            tXBuffer[bCount] = bTemp;
                            bCount = bCount + 2;
                            break;
                    }
                }

                //Fout
                for(j = 0 ; j < 8 ; j++)
                {
                    // FoutStuuring Relais masks, slots 70 to 85, with the same bit layout as the
                    // alarm masks.
                    bTemp = 0;
                    OnderInc = 0x00;
                    if (MD748.Zone[j].FoutStuuring.Relais1 == true)
                    {
                        OnderInc++;
                    }
                    if (MD748.Zone[j].FoutStuuring.Relais2 == true)
                    {
                        OnderInc = (byte)(OnderInc + 2);
                    }
                    if (MD748.Zone[j].FoutStuuring.Relais3 == true)
                    {
                        OnderInc = (byte)(OnderInc + 4);
                    }
                    if (MD748.Zone[j].FoutStuuring.Relais4 == true)
                    {
                        OnderInc = (byte)(OnderInc + 8);
                    }
                    if (MD748.Zone[j].FoutStuuring.Relais5 == true)
                    {
                        OnderInc = (byte)(OnderInc + 16);
                    }
                    if (MD748.Zone[j].FoutStuuring.Relais6 == true)
                    {
                        OnderInc = (byte)(OnderInc + 32);
                    }
                    if (MD748.Zone[j].FoutStuuring.Relais7 == true)
                    {
                        OnderInc = (byte)(OnderInc + 64);
                    }

                    // One pair per zone at 70 + 2j.
                    switch(j)
                    {
                        case 0: //Zone 1
                            // Example: Relais5 and Relais6 give 16 + 32 = 48 = 0x30, written as
                            // 0x43, 0x30.
                            bTemp = OnderInc;
                            Mask = 0x0F;
                            OnderInc = (byte)(OnderInc & Mask);
                            OnderInc = (byte)(OnderInc + 0x30);
                            tXBuffer[bCount + 1] = OnderInc;
                            MaskMSB = 0xF0;
                            bTemp = (byte)(bTemp & MaskMSB);
                            bTemp = (byte)(bTemp / 16);
                            bTemp = (byte)(bTemp + 0x40);
                            tXBuffer[bCount] = bTemp;
                            bCount = bCount + 2;
                            break;
                        case 1: //Zone 2
                            bTemp = OnderInc;
                            Mask = 0x0F;
                            OnderInc = (byte)(OnderInc & Mask);
                            OnderInc = (byte)(OnderInc + 0x30);
                            tXBuffer[bCount + 1] = OnderInc;
                            MaskMSB = 0xF0;
                            bTemp = (byte)(bTemp & MaskMSB);
                            bTemp = (byte)(bTemp / 16);
                            bTemp = (byte)(bTemp + 0x40);
                            tXBuffer[bCount] = bTemp;
                            bCount = bCount + 2;
                            break;
                        case 2: //Zone 3
                            bTemp = OnderInc;
                            Mask = 0x0F;
                            OnderInc = (byte)(OnderInc & Mask);
                            OnderInc = (byte)(OnderInc + 0x30);
                            tXBuffer[bCount + 1] = OnderInc;
                            MaskMSB = 0xF0;
                            bTemp = (byte)(bTemp & MaskMSB);
                            bTemp = (byte)(bTemp / 16);
                            bTemp = (byte)(bTemp + 0x40);
                            tXBuffer[bCount] = bTemp;
                            bCount = bCount + 2;
                            break;
                        case 3: //Zone 4
                            bTemp = OnderInc;
                            Mask = 0x0F;
                            OnderInc = (byte)(OnderInc & Mask);
                            OnderInc = (byte)(OnderInc + 0x30);
                            tXBuffer[bCount + 1] = OnderInc;
                            MaskMSB = 0xF0;
                            bTemp = (byte)(bTemp & MaskMSB);
                            bTemp = (byte)(bTemp / 16);
                            bTemp = (byte)(bTemp + 0x40);
                            tXBuffer[bCount] = bTemp;
                            bCount = bCount + 2;
                            break;
                        case 4: //Zone 5
                            bTemp = OnderInc;
                            Mask = 0x0F;
                            OnderInc = (byte)(OnderInc & Mask);
                            OnderInc = (byte)(OnderInc + 0x30);
                            tXBuffer[bCount + 1] = OnderInc;
                            MaskMSB = 0xF0;
                            bTemp = (byte)(bTemp & MaskMSB);
                            bTemp = (byte)(bTemp / 16);
                            bTemp = (byte)(bTemp + 0x40);
                            tXBuffer[bCount] = bTemp;
                            bCount = bCount + 2;
                            break;
                        case 5: //Zone 6
                            bTemp = OnderInc;
                            Mask = 0x0F;
                            OnderInc = (byte)(OnderInc & Mask);
                            OnderInc = (byte)(OnderInc + 0x30);
                            tXBuffer[bCount + 1] = OnderInc;
                            MaskMSB = 0xF0;
                            bTemp = (byte)(bTemp & MaskMSB);
                            bTemp = (byte)(bTemp / 16);
                            bTemp = (byte)(bTemp + 0x40);
                            tXBuffer[bCount] = bTemp;
                            bCount = bCount + 2;
                            break;
                        case 6: //Zone 7
                            bTemp = OnderInc;
                            Mask = 0x0F;
                            OnderInc = (byte)(OnderInc & Mask);
                            OnderInc = (byte)(OnderInc + 0x30);
                            tXBuffer[bCount + 1] = OnderInc;
                            MaskMSB = 0xF0;
                            bTemp = (byte)(bTemp & MaskMSB);
                            bTemp = (byte)(bTemp / 16);
                            bTemp = (byte)(bTemp + 0x40);
                            tXBuffer[bCount] = bTemp;
                            bCount = bCount + 2;
                            break;
                        case 7: //Zone 8
                            bTemp = OnderInc;
                            Mask = 0x0F;
                            OnderInc = (byte)(OnderInc & Mask);
                            OnderInc = (byte)(OnderInc + 0x30);
                            tXBuffer[bCount + 1] = OnderInc;
                            MaskMSB = 0xF0;
                            bTemp = (byte)(bTemp & MaskMSB);
                            bTemp = (byte)(bTemp / 16);
                            bTemp = (byte)(bTemp + 0x40);
                            tXBuffer[bCount] = bTemp;
                            bCount = bCount + 2;
                            break;
                    }
                }

                //FOUT OpenCollector
                for(j = 0 ; j < 8 ; j++)
                {
                    // FoutStuuring OpenCollector values, slots 86 to 101; after this loop bCount
                    // is 102.
                    bTemp = 0;
                    OnderInc = 0x00;
                    if (MD748.Zone[j].FoutStuuring.OpenCollector1 == true)
                    {
                        OnderInc++;
                    }
                    if (MD748.Zone[j].FoutStuuring.OpenCollector2 == true)
                    {
                        OnderInc = (byte)(OnderInc + 2);
                    }
                    // Each zone's 0 to 3 value becomes 0x40 followed by 0x30 to 0x33.
                    switch(j)
                    {
                        case 0: //Zone 1
                            bTemp = OnderInc;
                            Mask = 0x0F;
                            OnderInc = (byte)(OnderInc & Mask);
                            OnderInc = (byte)(OnderInc + 0x30);
                            tXBuffer[bCount + 1] = OnderInc;
                            MaskMSB = 0xF0;
                            bTemp = (byte)(bTemp & MaskMSB);
                            bTemp = (byte)(bTemp / 16);
                            bTemp = (byte)(bTemp + 0x40);
                            tXBuffer[bCount] = bTemp;
                            bCount = bCount + 2;
                            break;
                        case 1: //Zone 2
                            bTemp = OnderInc;
                            Mask = 0x0F;
                            OnderInc = (byte)(OnderInc & Mask);
                            OnderInc = (byte)(OnderInc + 0x30);
                            tXBuffer[bCount + 1] = OnderInc;
                            MaskMSB = 0xF0;
                            bTemp = (byte)(bTemp & MaskMSB);
                            bTemp = (byte)(bTemp / 16);
                            bTemp = (byte)(bTemp + 0x40);
                            tXBuffer[bCount] = bTemp;
                            bCount = bCount + 2;
                            break;
                        case 2: //Zone 3
                            bTemp = OnderInc;
                            Mask = 0x0F;
                            OnderInc = (byte)(OnderInc & Mask);
                            OnderInc = (byte)(OnderInc + 0x30);
                            tXBuffer[bCount + 1] = OnderInc;
                            MaskMSB = 0xF0;
                            bTemp = (byte)(bTemp & MaskMSB);
                            bTemp = (byte)(bTemp / 16);
                            bTemp = (byte)(bTemp + 0x40);
                            tXBuffer[bCount] = bTemp;
                            bCount = bCount + 2;
                            break;
                        case 3: //Zone 4
                            bTemp = OnderInc;
                            Mask = 0x0F;
                            OnderInc = (byte)(OnderInc & Mask);
                            OnderInc = (byte)(OnderInc + 0x30);
                            tXBuffer[bCount + 1] = OnderInc;
                            MaskMSB = 0xF0;
                            bTemp = (byte)(bTemp & MaskMSB);
                            bTemp = (byte)(bTemp / 16);
                            bTemp = (byte)(bTemp + 0x40);
                            tXBuffer[bCount] = bTemp;
                            bCount = bCount + 2;
                            break;
                        case 4: //Zone 5
                            bTemp = OnderInc;
                            Mask = 0x0F;
                            OnderInc = (byte)(OnderInc & Mask);
                            OnderInc = (byte)(OnderInc + 0x30);
                            tXBuffer[bCount + 1] = OnderInc;
                            MaskMSB = 0xF0;
                            bTemp = (byte)(bTemp & MaskMSB);
                            bTemp = (byte)(bTemp / 16);
                            bTemp = (byte)(bTemp + 0x40);
                            tXBuffer[bCount] = bTemp;
                            bCount = bCount + 2;
                            break;
                        case 5: //Zone 6
                            bTemp = OnderInc;
                            Mask = 0x0F;
                            OnderInc = (byte)(OnderInc & Mask);
                            OnderInc = (byte)(OnderInc + 0x30);
                            tXBuffer[bCount + 1] = OnderInc;
                            MaskMSB = 0xF0;
                            bTemp = (byte)(bTemp & MaskMSB);
                            bTemp = (byte)(bTemp / 16);
                            bTemp = (byte)(bTemp + 0x40);
                            tXBuffer[bCount] = bTemp;
                            bCount = bCount + 2;
                            break;
                        case 6: //Zone 7
                            bTemp = OnderInc;
                            Mask = 0x0F;
                            OnderInc = (byte)(OnderInc & Mask);
                            OnderInc = (byte)(OnderInc + 0x30);
                            tXBuffer[bCount + 1] = OnderInc;
                            MaskMSB = 0xF0;
                            bTemp = (byte)(bTemp & MaskMSB);
                            bTemp = (byte)(bTemp / 16);
                            bTemp = (byte)(bTemp + 0x40);
                            tXBuffer[bCount] = bTemp;
                            bCount = bCount + 2;
                            break;
                        case 7: //Zone 8
                            bTemp = OnderInc;
                            Mask = 0x0F;
                            OnderInc = (byte)(OnderInc & Mask);
                            OnderInc = (byte)(OnderInc + 0x30);
                            tXBuffer[bCount + 1] = OnderInc;
                            MaskMSB = 0xF0;
                            bTemp = (byte)(bTemp & MaskMSB);
                            bTemp = (byte)(bTemp / 16);
                            bTemp = (byte)(bTemp + 0x40);
                            tXBuffer[bCount] = bTemp;
                            bCount = bCount + 2;
                            break;
                    }
                }

                //Algemene Alarm instelling
                bTemp = 0;
                // AlgAlarmStuuring is a single set, not one per zone: its Relais mask goes to
                // slots 102 and 103 and its OpenCollector value to slots 104 and 105.
                OnderInc = 0x00;
                // Weights 1 to 64 for Relais1 to Relais7, as in the per-zone loops.
                if (MD748.AlgAlarmStuuring.Relais1 == true)
                {
                    OnderInc++;
                }
                if (MD748.AlgAlarmStuuring.Relais2 == true)
                {
                    OnderInc = (byte)(OnderInc + 2);
                }
                if (MD748.AlgAlarmStuuring.Relais3 == true)
                {
                   OnderInc = (byte)(OnderInc + 4);
                }
                if (MD748.AlgAlarmStuuring.Relais4 == true)
                {
                    OnderInc = (byte)(OnderInc + 8);
                }
                if (MD748.AlgAlarmStuuring.Relais5 == true)
                {
                    OnderInc = (byte)(OnderInc + 16);
                }
                if (MD748.AlgAlarmStuuring.Relais6 == true)
                {
                    OnderInc = (byte)(OnderInc + 32);
                }

                if (MD748.AlgAlarmStuuring.Relais7 == true)
                {
                    OnderInc = (byte)(OnderInc + 64);
                }

                // Encoded like every mask: for example, Relais2 and Relais7 give 66 = 0x42,
                // written as 0x44, 0x32.
                bTemp = OnderInc;
                Mask = 0x0F;
                OnderInc = (byte)(OnderInc & Mask);
                OnderInc = (byte)(OnderInc + 0x30);
                tXBuffer[bCount + 1] = OnderInc;
                MaskMSB = 0xF0;
                bTemp = (byte)(bTemp & MaskMSB);
                bTemp = (byte)(bTemp / 16);
                bTemp = (byte)(bTemp + 0x40);
                tXBuffer[bCount] = bTemp;
                bCount = bCount + 2;

                bTemp = 0;
                // OpenCollector1 adds 1 and OpenCollector2 adds 2.
                OnderInc = 0x00;
                if (MD748.AlgAlarmStuuring.OpenCollector1 == true)
                {
                    OnderInc++;
                }
                if (MD748.AlgAlarmStuuring.OpenCollector2 == true)
                {
                    OnderInc = (byte)(OnderInc + 2);
                }

                // With a value of 0 to 3, the high half written below is always 0x40.
                bTemp = OnderInc;
                Mask = 0x0F;
                OnderInc = (byte)(OnderInc & Mask);
                OnderInc = (byte)(OnderInc + 0x30);
                tXBuffer[bCount + 1] = OnderInc;
                MaskMSB = 0xF0;
                bTemp = (byte)(bTemp & MaskMSB);
                bTemp = (byte)(bTemp / 16);
                bTemp = (byte)(bTemp + 0x40);
                tXBuffer[bCount] = bTemp;
                bCount = bCount + 2;

                //Algemene Fout instelling
                bTemp = 0;
                // AlgFoutStuuring: Relais mask in slots 106 and 107, OpenCollector value in slots
                // 108 and 109.
                OnderInc = 0x00;
                if (MD748.AlgFoutStuuring.Relais1 == true)
                {
                    OnderInc++;
                }
                if (MD748.AlgFoutStuuring.Relais2 == true)
                {
                    OnderInc = (byte)(OnderInc + 2);
                }
                if (MD748.AlgFoutStuuring.Relais3 == true)
                {
                   OnderInc = (byte)(OnderInc + 4);
                }
                if (MD748.AlgFoutStuuring.Relais4 == true)
                {
                    OnderInc = (byte)(OnderInc + 8);
                }
                if (MD748.AlgFoutStuuring.Relais5 == true)
                {
                    OnderInc = (byte)(OnderInc + 16);
                }
                if (MD748.AlgFoutStuuring.Relais6 == true)
                {
                    OnderInc = (byte)(OnderInc + 32);
                }

                if (MD748.AlgFoutStuuring.Relais7 == true)
                {
                    OnderInc = (byte)(OnderInc + 64);
                }

                // Writes the pair for the 0 to 127 Relais mask.
                bTemp = OnderInc;
                Mask = 0x0F;
                OnderInc = (byte)(OnderInc & Mask);
                OnderInc = (byte)(OnderInc + 0x30);
                tXBuffer[bCount + 1] = OnderInc;
                MaskMSB = 0xF0;
                bTemp = (byte)(bTemp & MaskMSB);
                bTemp = (byte)(bTemp / 16);
                bTemp = (byte)(bTemp + 0x40);
                tXBuffer[bCount] = bTemp;
                bCount = bCount + 2;

                bTemp = 0;
                // AlgFoutStuuring OpenCollector value, 0 to 3.
                OnderInc = 0x00;
                if (MD748.AlgFoutStuuring.OpenCollector1 == true)
                {
                    OnderInc++;
                }
                if (MD748.AlgFoutStuuring.OpenCollector2 == true)
                {
                    OnderInc = (byte)(OnderInc + 2);
                }

                bTemp = OnderInc;
                Mask = 0x0F;
                OnderInc = (byte)(OnderInc & Mask);
                OnderInc = (byte)(OnderInc + 0x30);
                tXBuffer[bCount + 1] = OnderInc;
                MaskMSB = 0xF0;
                bTemp = (byte)(bTemp & MaskMSB);
                bTemp = (byte)(bTemp / 16);
                bTemp = (byte)(bTemp + 0x40);
                tXBuffer[bCount] = bTemp;
                bCount = bCount + 2;

                 //Voedings Fout
                 bTemp = 0;
                // VoedingsFoutStuuring: Relais mask in slots 110 and 111, OpenCollector value in
                // slots 112 and 113.
                OnderInc = 0x00;
                if (MD748.VoedingsFoutStuuring.Relais1 == true)
                {
                    OnderInc++;
                }
                if (MD748.VoedingsFoutStuuring.Relais2 == true)
                {
                    OnderInc = (byte)(OnderInc + 2);
                }
                if (MD748.VoedingsFoutStuuring.Relais3 == true)
                {
                   OnderInc = (byte)(OnderInc + 4);
                }
                if (MD748.VoedingsFoutStuuring.Relais4 == true)
                {
                    OnderInc = (byte)(OnderInc + 8);
                }
                if (MD748.VoedingsFoutStuuring.Relais5 == true)
                {
                    OnderInc = (byte)(OnderInc + 16);
                }
                if (MD748.VoedingsFoutStuuring.Relais6 == true)
                {
                    OnderInc = (byte)(OnderInc + 32);
                }

                if (MD748.VoedingsFoutStuuring.Relais7 == true)
                {
                    OnderInc = (byte)(OnderInc + 64);
                }

                // Encodes the VoedingsFoutStuuring mask built above.
                bTemp = OnderInc;
                Mask = 0x0F;
                OnderInc = (byte)(OnderInc & Mask);
                OnderInc = (byte)(OnderInc + 0x30);
                tXBuffer[bCount + 1] = OnderInc;
                MaskMSB = 0xF0;
                bTemp = (byte)(bTemp & MaskMSB);
                bTemp = (byte)(bTemp / 16);
                bTemp = (byte)(bTemp + 0x40);
                tXBuffer[bCount] = bTemp;
                bCount = bCount + 2;

                bTemp = 0;
                // VoedingsFoutStuuring OpenCollector bits.
                OnderInc = 0x00;
                if (MD748.VoedingsFoutStuuring.OpenCollector1 == true)
                {
                    OnderInc++;
                }
                if (MD748.VoedingsFoutStuuring.OpenCollector2 == true)
                {
                    OnderInc = (byte)(OnderInc + 2);
                }

                bTemp = OnderInc;
                Mask = 0x0F;
                OnderInc = (byte)(OnderInc & Mask);
                OnderInc = (byte)(OnderInc + 0x30);
                tXBuffer[bCount + 1] = OnderInc;
                MaskMSB = 0xF0;
                bTemp = (byte)(bTemp & MaskMSB);
                bTemp = (byte)(bTemp / 16);
                bTemp = (byte)(bTemp + 0x40);
                tXBuffer[bCount] = bTemp;
                bCount = bCount + 2;
                
                //On/Of Sturing
                bTemp = 0;
                // OnOfStuuring: Relais mask in slots 114 and 115, OpenCollector value in slots 116
                // and 117.
                OnderInc = 0x00;
                if (MD748.OnOfStuuring.Relais1 == true)
                {
                    OnderInc++;
                }
                if (MD748.OnOfStuuring.Relais2 == true)
                {
                    OnderInc = (byte)(OnderInc + 2);
                }
                if (MD748.OnOfStuuring.Relais3 == true)
                {
                   OnderInc = (byte)(OnderInc + 4);
                }
                if (MD748.OnOfStuuring.Relais4 == true)
                {
                    OnderInc = (byte)(OnderInc + 8);
                }
                if (MD748.OnOfStuuring.Relais5 == true)
                {
                    OnderInc = (byte)(OnderInc + 16);
                }
                if (MD748.OnOfStuuring.Relais6 == true)
                {
                    OnderInc = (byte)(OnderInc + 32);
                }

                if (MD748.OnOfStuuring.Relais7 == true)
                {
                    OnderInc = (byte)(OnderInc + 64);
                }

                // Encodes the OnOfStuuring mask.
                bTemp = OnderInc;
                Mask = 0x0F;
                OnderInc = (byte)(OnderInc & Mask);
                OnderInc = (byte)(OnderInc + 0x30);
                tXBuffer[bCount + 1] = OnderInc;
                MaskMSB = 0xF0;
                bTemp = (byte)(bTemp & MaskMSB);
                bTemp = (byte)(bTemp / 16);
                bTemp = (byte)(bTemp + 0x40);
                tXBuffer[bCount] = bTemp;
                bCount = bCount + 2;

                bTemp = 0;
                // OnOfStuuring OpenCollector bits.
                OnderInc = 0x00;
                if (MD748.OnOfStuuring.OpenCollector1 == true)
                {
                    OnderInc++;
                }
                if (MD748.OnOfStuuring.OpenCollector2 == true)
                {
                    OnderInc = (byte)(OnderInc + 2);
                }

                bTemp = OnderInc;
                Mask = 0x0F;
                OnderInc = (byte)(OnderInc & Mask);
                OnderInc = (byte)(OnderInc + 0x30);
                tXBuffer[bCount + 1] = OnderInc;
                MaskMSB = 0xF0;
                bTemp = (byte)(bTemp & MaskMSB);
                bTemp = (byte)(bTemp / 16);
                bTemp = (byte)(bTemp + 0x40);
                tXBuffer[bCount] = bTemp;
                bCount = bCount + 2;

                //Resetsturing
                bTemp = 0;
                // ResetSturing: Relais mask in slots 118 and 119, OpenCollector value in slots 120
                // and 121.
                OnderInc = 0x00;
                if (MD748.ResetSturing.Relais1 == true)
                {
                    OnderInc++;
                }
                if (MD748.ResetSturing.Relais2 == true)
                {
                    OnderInc = (byte)(OnderInc + 2);
                }
                if (MD748.ResetSturing.Relais3 == true)
                {
                   OnderInc = (byte)(OnderInc + 4);
                }
                if (MD748.ResetSturing.Relais4 == true)
                {
                    OnderInc = (byte)(OnderInc + 8);
                }
                if (MD748.ResetSturing.Relais5 == true)
                {
                    OnderInc = (byte)(OnderInc + 16);
                }
                if (MD748.ResetSturing.Relais6 == true)
                {
                    OnderInc = (byte)(OnderInc + 32);
                }

                if (MD748.ResetSturing.Relais7 == true)
                {
                    OnderInc = (byte)(OnderInc + 64);
                }

                // Encodes the ResetSturing mask.
                bTemp = OnderInc;
                Mask = 0x0F;
                OnderInc = (byte)(OnderInc & Mask);
                OnderInc = (byte)(OnderInc + 0x30);
                tXBuffer[bCount + 1] = OnderInc;
                MaskMSB = 0xF0;
                bTemp = (byte)(bTemp & MaskMSB);
                bTemp = (byte)(bTemp / 16);
                bTemp = (byte)(bTemp + 0x40);
                tXBuffer[bCount] = bTemp;
                bCount = bCount + 2;

                bTemp = 0;
                // ResetSturing OpenCollector bits.
                OnderInc = 0x00;
                if (MD748.ResetSturing.OpenCollector1 == true)
                {
                    OnderInc++;
                }
                if (MD748.ResetSturing.OpenCollector2 == true)
                {
                    OnderInc = (byte)(OnderInc + 2);
                }

                bTemp = OnderInc;
                Mask = 0x0F;
                OnderInc = (byte)(OnderInc & Mask);
                OnderInc = (byte)(OnderInc + 0x30);
                tXBuffer[bCount + 1] = OnderInc;
                MaskMSB = 0xF0;
                bTemp = (byte)(bTemp & MaskMSB);
                bTemp = (byte)(bTemp / 16);
                bTemp = (byte)(bTemp + 0x40);
                tXBuffer[bCount] = bTemp;
                bCount = bCount + 2;

                //LatchInstellingen
                bTemp = 0;
                // LatchInstelling: Relais mask in slots 122 and 123, OpenCollector value in slots
                // 124 and 125.
                OnderInc = 0x00;
                if (MD748.LatchInstelling.Relais1 == true)
                {
                    OnderInc++;
                }
                if (MD748.LatchInstelling.Relais2 == true)
                {
                    OnderInc = (byte)(OnderInc + 2);
                }
                if (MD748.LatchInstelling.Relais3 == true)
                {
                   OnderInc = (byte)(OnderInc + 4);
                }
                if (MD748.LatchInstelling.Relais4 == true)
                {
                    OnderInc = (byte)(OnderInc + 8);
                }
                if (MD748.LatchInstelling.Relais5 == true)
                {
                    OnderInc = (byte)(OnderInc + 16);
                }
                if (MD748.LatchInstelling.Relais6 == true)
                {
                    OnderInc = (byte)(OnderInc + 32);
                }

                if (MD748.LatchInstelling.Relais7 == true)
                {
                    OnderInc = (byte)(OnderInc + 64);
                }

                // Encodes the LatchInstelling mask.
                bTemp = OnderInc;
                Mask = 0x0F;
                OnderInc = (byte)(OnderInc & Mask);
                OnderInc = (byte)(OnderInc + 0x30);
                tXBuffer[bCount + 1] = OnderInc;
                MaskMSB = 0xF0;
                bTemp = (byte)(bTemp & MaskMSB);
                bTemp = (byte)(bTemp / 16);
                bTemp = (byte)(bTemp + 0x40);
                tXBuffer[bCount] = bTemp;
                bCount = bCount + 2;

                bTemp = 0;
                // LatchInstelling OpenCollector bits.
                OnderInc = 0x00;
                if (MD748.LatchInstelling.OpenCollector1 == true)
                {
                    OnderInc++;
                }
                if (MD748.LatchInstelling.OpenCollector2 == true)
                {
                    OnderInc = (byte)(OnderInc + 2);
                }

                bTemp = OnderInc;
                Mask = 0x0F;
                OnderInc = (byte)(OnderInc & Mask);
                OnderInc = (byte)(OnderInc + 0x30);
                tXBuffer[bCount + 1] = OnderInc;
                MaskMSB = 0xF0;
                bTemp = (byte)(bTemp & MaskMSB);
                bTemp = (byte)(bTemp / 16);
                bTemp = (byte)(bTemp + 0x40);
                tXBuffer[bCount] = bTemp;
                bCount = bCount + 2;

                //FailSafe Instelling
                bTemp = 0;
                // FailSafeInstelling: Relais mask in slots 126 and 127, OpenCollector value in
                // slots 128 and 129.
                OnderInc = 0x00;
                if (MD748.FailSafeInstelling.Relais1 == true)
                {
                    OnderInc++;
                }
                if (MD748.FailSafeInstelling.Relais2 == true)
                {
                    OnderInc = (byte)(OnderInc + 2);
                }
                if (MD748.FailSafeInstelling.Relais3 == true)
                {
                   OnderInc = (byte)(OnderInc + 4);
                }
                if (MD748.FailSafeInstelling.Relais4 == true)
                {
                    OnderInc = (byte)(OnderInc + 8);
                }
                if (MD748.FailSafeInstelling.Relais5 == true)
                {
                    OnderInc = (byte)(OnderInc + 16);
                }
                if (MD748.FailSafeInstelling.Relais6 == true)
                {
                    OnderInc = (byte)(OnderInc + 32);
                }

                if (MD748.FailSafeInstelling.Relais7 == true)
                {
                    OnderInc = (byte)(OnderInc + 64);
                }

                // Encodes the FailSafeInstelling mask.
                bTemp = OnderInc;
                Mask = 0x0F;
                OnderInc = (byte)(OnderInc & Mask);
                OnderInc = (byte)(OnderInc + 0x30);
                tXBuffer[bCount + 1] = OnderInc;
                MaskMSB = 0xF0;
                bTemp = (byte)(bTemp & MaskMSB);
                bTemp = (byte)(bTemp / 16);
                bTemp = (byte)(bTemp + 0x40);
                tXBuffer[bCount] = bTemp;
                bCount = bCount + 2;

                bTemp = 0;
                // FailSafeInstelling OpenCollector bits.
                OnderInc = 0x00;
                if (MD748.FailSafeInstelling.OpenCollector1 == true)
                {
                    OnderInc++;
                }
                if (MD748.FailSafeInstelling.OpenCollector2 == true)
                {
                    OnderInc = (byte)(OnderInc + 2);
                }

                bTemp = OnderInc;
                Mask = 0x0F;
                OnderInc = (byte)(OnderInc & Mask);
                OnderInc = (byte)(OnderInc + 0x30);
                tXBuffer[bCount + 1] = OnderInc;
                MaskMSB = 0xF0;
                bTemp = (byte)(bTemp & MaskMSB);
                bTemp = (byte)(bTemp / 16);
                bTemp = (byte)(bTemp + 0x40);
                tXBuffer[bCount] = bTemp;
                bCount = bCount + 2;


                //Afvallen bij stilte
                bTemp = 0;
                // AfvallenBijStilte: Relais mask in slots 130 and 131, OpenCollector value in
                // slots 132 and 133.
                OnderInc = 0x00;
                if (MD748.AfvallenBijStilte.Relais1 == true)
                {
                    OnderInc++;
                }
                if (MD748.AfvallenBijStilte.Relais2 == true)
                {
                    OnderInc = (byte)(OnderInc + 2);
                }
                if (MD748.AfvallenBijStilte.Relais3 == true)
                {
                   OnderInc = (byte)(OnderInc + 4);
                }
                if (MD748.AfvallenBijStilte.Relais4 == true)
                {
                    OnderInc = (byte)(OnderInc + 8);
                }
                if (MD748.AfvallenBijStilte.Relais5 == true)
                {
                    OnderInc = (byte)(OnderInc + 16);
                }
                if (MD748.AfvallenBijStilte.Relais6 == true)
                {
                    OnderInc = (byte)(OnderInc + 32);
                }

                if (MD748.AfvallenBijStilte.Relais7 == true)
                {
                    OnderInc = (byte)(OnderInc + 64);
                }

                // Encodes the AfvallenBijStilte mask.
                bTemp = OnderInc;
                Mask = 0x0F;
                OnderInc = (byte)(OnderInc & Mask);
                OnderInc = (byte)(OnderInc + 0x30);
                tXBuffer[bCount + 1] = OnderInc;
                MaskMSB = 0xF0;
                bTemp = (byte)(bTemp & MaskMSB);
                bTemp = (byte)(bTemp / 16);
                bTemp = (byte)(bTemp + 0x40);
                tXBuffer[bCount] = bTemp;
                bCount = bCount + 2;

                bTemp = 0;
                // AfvallenBijStilte OpenCollector bits.
                OnderInc = 0x00;
                if (MD748.AfvallenBijStilte.OpenCollector1 == true)
                {
                    OnderInc++;
                }
                if (MD748.AfvallenBijStilte.OpenCollector2 == true)
                {
                    OnderInc = (byte)(OnderInc + 2);
                }

                bTemp = OnderInc;
                Mask = 0x0F;
                OnderInc = (byte)(OnderInc & Mask);
                OnderInc = (byte)(OnderInc + 0x30);
                tXBuffer[bCount + 1] = OnderInc;
                MaskMSB = 0xF0;
                bTemp = (byte)(bTemp & MaskMSB);
                bTemp = (byte)(bTemp / 16);
                bTemp = (byte)(bTemp + 0x40);
                tXBuffer[bCount] = bTemp;
                bCount = bCount + 2;

                //Enabled/vertraging
                bTemp = 0;
                // EnabeldVertraging: Relais mask in slots 134 and 135, OpenCollector value in
                // slots 136 and 137; bCount is 138 afterwards.
                OnderInc = 0x00;
                if (MD748.EnabeldVertraging.Relais1 == true)
                {
                    OnderInc++;
                }
                if (MD748.EnabeldVertraging.Relais2 == true)
                {
                    OnderInc = (byte)(OnderInc + 2);
                }
                if (MD748.EnabeldVertraging.Relais3 == true)
                {
                   OnderInc = (byte)(OnderInc + 4);
                }
                if (MD748.EnabeldVertraging.Relais4 == true)
                {
                    OnderInc = (byte)(OnderInc + 8);
                }
                if (MD748.EnabeldVertraging.Relais5 == true)
                {
                    OnderInc = (byte)(OnderInc + 16);
                }
                if (MD748.EnabeldVertraging.Relais6 == true)
                {
                    OnderInc = (byte)(OnderInc + 32);
                }

                if (MD748.EnabeldVertraging.Relais7 == true)
                {
                    OnderInc = (byte)(OnderInc + 64);
                }

                // Encodes the EnabeldVertraging mask.
                bTemp = OnderInc;
                Mask = 0x0F;
                OnderInc = (byte)(OnderInc & Mask);
                OnderInc = (byte)(OnderInc + 0x30);
                tXBuffer[bCount + 1] = OnderInc;
                MaskMSB = 0xF0;
                bTemp = (byte)(bTemp & MaskMSB);
                bTemp = (byte)(bTemp / 16);
                bTemp = (byte)(bTemp + 0x40);
                tXBuffer[bCount] = bTemp;
                bCount = bCount + 2;

                bTemp = 0;
                // EnabeldVertraging OpenCollector bits.
                OnderInc = 0x00;
                if (MD748.EnabeldVertraging.OpenCollector1 == true)
                {
                    OnderInc++;
                }
                if (MD748.EnabeldVertraging.OpenCollector2 == true)
                {
                    OnderInc = (byte)(OnderInc + 2);
                }

                bTemp = OnderInc;
                Mask = 0x0F;
                OnderInc = (byte)(OnderInc & Mask);
                OnderInc = (byte)(OnderInc + 0x30);
                tXBuffer[bCount + 1] = OnderInc;
                MaskMSB = 0xF0;
                bTemp = (byte)(bTemp & MaskMSB);
                bTemp = (byte)(bTemp / 16);
                bTemp = (byte)(bTemp + 0x40);
                tXBuffer[bCount] = bTemp;
                bCount = bCount + 2;

                //VertragingRelais1
                Mask = 0x0F;
                // VertragingRelais1, slots 138 and 139. Convert.ToByte throws OverflowException
                // for a numeric value outside 0 to 255 and FormatException for a non-numeric
                // string. That happens outside the try, so the method exits before WriteToDevice
                // is called. Example: 90 = 0x5A is written as 0x45, 0x3A.
                OnderInc = Convert.ToByte(MD748.VertragingRelais1);
                OnderInc = (byte)(OnderInc & Mask);
                OnderInc = (byte)(OnderInc + 0x30);
                tXBuffer[bCount + 1] = OnderInc;
                MaskMSB = 0xF0;
                // Converted a second time for the high half, because OnderInc already holds the
                // encoded low half.
                bTemp = Convert.ToByte(MD748.VertragingRelais1);
                bTemp = (byte)(bTemp & MaskMSB);
                bTemp = (byte)(bTemp / 16);
                bTemp = (byte)(bTemp + 0x40);
                tXBuffer[bCount] = bTemp;
                bCount = bCount + 2;

                //VertragingRelais2
                Mask = 0x0F;
                // VertragingRelais2, slots 140 and 141.
                OnderInc = Convert.ToByte(MD748.VertragingRelais2);
                OnderInc = (byte)(OnderInc & Mask);
                OnderInc = (byte)(OnderInc + 0x30);
                tXBuffer[bCount + 1] = OnderInc;
                MaskMSB = 0xF0;
                bTemp = Convert.ToByte(MD748.VertragingRelais2);
                bTemp = (byte)(bTemp & MaskMSB);
                bTemp = (byte)(bTemp / 16);
                bTemp = (byte)(bTemp + 0x40);
                tXBuffer[bCount] = bTemp;
                bCount = bCount + 2;

                //VertragingRelais3
                Mask = 0x0F;
                // VertragingRelais3, slots 142 and 143.
                OnderInc = Convert.ToByte(MD748.VertragingRelais3);
                OnderInc = (byte)(OnderInc & Mask);
                OnderInc = (byte)(OnderInc + 0x30);
                tXBuffer[bCount + 1] = OnderInc;
                MaskMSB = 0xF0;
                bTemp = Convert.ToByte(MD748.VertragingRelais3);
                bTemp = (byte)(bTemp & MaskMSB);
                bTemp = (byte)(bTemp / 16);
                bTemp = (byte)(bTemp + 0x40);
                tXBuffer[bCount] = bTemp;
                bCount = bCount + 2;

                //VertragingRelais4
                Mask = 0x0F;
                // VertragingRelais4, slots 144 and 145.
                OnderInc = Convert.ToByte(MD748.VertragingRelais4);
                OnderInc = (byte)(OnderInc & Mask);
                OnderInc = (byte)(OnderInc + 0x30);
                tXBuffer[bCount + 1] = OnderInc;
                MaskMSB = 0xF0;
                bTemp = Convert.ToByte(MD748.VertragingRelais4);
                bTemp = (byte)(bTemp & MaskMSB);
                bTemp = (byte)(bTemp / 16);
                bTemp = (byte)(bTemp + 0x40);
                tXBuffer[bCount] = bTemp;
                bCount = bCount + 2;

                //VertragingRelais5
                Mask = 0x0F;
                // VertragingRelais5, slots 146 and 147.
                OnderInc = Convert.ToByte(MD748.VertragingRelais5);
                OnderInc = (byte)(OnderInc & Mask);
                OnderInc = (byte)(OnderInc + 0x30);
                tXBuffer[bCount + 1] = OnderInc;
                MaskMSB = 0xF0;
                bTemp = Convert.ToByte(MD748.VertragingRelais5);
                bTemp = (byte)(bTemp & MaskMSB);
                bTemp = (byte)(bTemp / 16);
                bTemp = (byte)(bTemp + 0x40);
                tXBuffer[bCount] = bTemp;
                bCount = bCount + 2;

                //VertragingRelais6
                Mask = 0x0F;
                // VertragingRelais6, slots 148 and 149.
                OnderInc = Convert.ToByte(MD748.VertragingRelais6);
                OnderInc = (byte)(OnderInc & Mask);
                OnderInc = (byte)(OnderInc + 0x30);
                tXBuffer[bCount + 1] = OnderInc;
                MaskMSB = 0xF0;
                bTemp = Convert.ToByte(MD748.VertragingRelais6);
                bTemp = (byte)(bTemp & MaskMSB);
                bTemp = (byte)(bTemp / 16);
                bTemp = (byte)(bTemp + 0x40);
                tXBuffer[bCount] = bTemp;
                bCount = bCount + 2;

                //VertragingRelais7
                Mask = 0x0F;
                // VertragingRelais7, slots 150 and 151.
                OnderInc = Convert.ToByte(MD748.VertragingRelais7);
                OnderInc = (byte)(OnderInc & Mask);
                OnderInc = (byte)(OnderInc + 0x30);
                tXBuffer[bCount + 1] = OnderInc;
                MaskMSB = 0xF0;
                bTemp = Convert.ToByte(MD748.VertragingRelais7);
                bTemp = (byte)(bTemp & MaskMSB);
                bTemp = (byte)(bTemp / 16);
                bTemp = (byte)(bTemp + 0x40);
                tXBuffer[bCount] = bTemp;
                bCount = bCount + 2;

                //VertragingOC1
                Mask = 0x0F;
                // VertragingOpenCollector1, slots 152 and 153, under the same 0 to 255 rule as the
                // Relais values.
                OnderInc = Convert.ToByte(MD748.VertragingOpenCollector1);
                OnderInc = (byte)(OnderInc & Mask);
                OnderInc = (byte)(OnderInc + 0x30);
                tXBuffer[bCount + 1] = OnderInc;
                MaskMSB = 0xF0;
                bTemp = Convert.ToByte(MD748.VertragingOpenCollector1);
                bTemp = (byte)(bTemp & MaskMSB);
                bTemp = (byte)(bTemp / 16);
                bTemp = (byte)(bTemp + 0x40);
                tXBuffer[bCount] = bTemp;
                bCount = bCount + 2;

                //VertragingOC2
                Mask = 0x0F;
                // VertragingOpenCollector2, slots 154 and 155; bCount is 156 afterwards.
                OnderInc = Convert.ToByte(MD748.VertragingOpenCollector2);
                OnderInc = (byte)(OnderInc & Mask);
                OnderInc = (byte)(OnderInc + 0x30);
                tXBuffer[bCount + 1] = OnderInc;
                MaskMSB = 0xF0;
                bTemp = Convert.ToByte(MD748.VertragingOpenCollector2);
                bTemp = (byte)(bTemp & MaskMSB);
                bTemp = (byte)(bTemp / 16);
                bTemp = (byte)(bTemp + 0x40);
                tXBuffer[bCount] = bTemp;
                bCount = bCount + 2;

                //Zone1
                tempNaamBuffer = Encoding.ASCII.GetBytes(MD748.Zone[0].Naam);
                // The bytes from Encoding.ASCII are passed with the original string to
                // SetSpecialChar, and the array it returns replaces them; only that returned array
                // is encoded.
                tempNaamBuffer = SetSpecialChar(tempNaamBuffer, MD748.Zone[0].Naam);
                // Zone 1 Naam field: always 20 pairs, in slots 156 to 195. Bytes beyond the 20th
                // are not sent, and a shorter name is padded, so a 3-byte name fills 3 pairs
                // followed by 17 padding pairs.
                for (nI = 0; nI < 20; nI++)
                {
                    // A real character is nibble-encoded; for example, 'H' = 0x48 becomes 0x44,
                    // 0x38.
                    if (nI < tempNaamBuffer.Length)
                    {
                        Mask = 0x0F;
                        OnderInc = (byte)(tempNaamBuffer[nI]);
                        OnderInc = (byte)(OnderInc & Mask);
                        OnderInc = (byte)(OnderInc + 0x30);
                        tXBuffer[bCount + 1] = OnderInc;
                        MaskMSB = 0xF0;
                        OnderInc = (byte)(tempNaamBuffer[nI]);
                        OnderInc = (byte)(OnderInc & MaskMSB);
                        OnderInc = (byte)(OnderInc / 16);
                        OnderInc = (byte)(OnderInc + 0x40);
                        tXBuffer[bCount] = OnderInc;
                        bCount = bCount + 2;
                    }
                    else
                    {
                        // Padding is the encoding of 0x00 (0x40, then 0x30), so an empty Naam
                        // becomes 20 such pairs.
                        tXBuffer[bCount + 1] = 0x30;
                        tXBuffer[bCount] = 0x40;
                        bCount = bCount + 2;
                    }
                }

                // bCount is 196 here (156 + 40).
                tXBuffer[bCount] = 0x00;
                // Slot 197, the last of 198, holds 0xE1.
                tXBuffer[bCount + 1] = 0xE1;

                // Fills slot 196 with the value getBufferCS returns for the whole frame.
                tXBuffer[bCount] = getBufferCS(tXBuffer);
                try
                {
                   // Sends the 198-byte frame.
                   WriteToDevice(tXBuffer);
                }
                catch(Exception ex)
                {
                   // Send failures show the fixed message box and go no further.
                   MessageBox.Show("Verzenden mislukt!");
                }
            }
            else if (pakket == 4)
            {
                // Frame 4 length: 6 header + 4 Naam fields x 40 + checksum + 0xE1 = 168.
                tXBuffer = new byte[168];

                // Payload starts at slot 6.
                bCount = 6;
                Mask = 0x0F;
                tXBuffer[0] = 0xE0;
                tXBuffer[1] = 0x53;

                tXBuffer[2] = SourceAdres;
                tXBuffer[3] = DestinationAdres;
                tXBuffer[4] = 0x12;
                tXBuffer[5] = pakket;

                //Zone2
                tempNaamBuffer = Encoding.ASCII.GetBytes(MD748.Zone[1].Naam);
                // Zone 2 Naam, slots 6 to 45, using the same 20-pair layout, truncation and
                // padding as the zone 1 Naam in frame 3.
                tempNaamBuffer = SetSpecialChar(tempNaamBuffer, MD748.Zone[1].Naam);
                // Twenty passes, each writing one pair, so the field is 40 slots whatever the
                // name's length.
                for (nI = 0; nI < 20; nI++)
                {
                    if (nI < tempNaamBuffer.Length)
                    {
                        Mask = 0x0F;
                        // For example, 'a' = 0x61 gives the high half 0x46 and the low half 0x31.
                        OnderInc = (byte)(tempNaamBuffer[nI]);
                        OnderInc = (byte)(OnderInc & Mask);
                        OnderInc = (byte)(OnderInc + 0x30);
                        tXBuffer[bCount + 1] = OnderInc;
                        MaskMSB = 0xF0;
                        OnderInc = (byte)(tempNaamBuffer[nI]);
                        OnderInc = (byte)(OnderInc & MaskMSB);
                        OnderInc = (byte)(OnderInc / 16);
                        OnderInc = (byte)(OnderInc + 0x40);
                        tXBuffer[bCount] = OnderInc;
                        bCount = bCount + 2;
                    }
                    else
                    {
                        // Pads past the end of the name with the pair for 0x00.
                        tXBuffer[bCount + 1] = 0x30;
                        tXBuffer[bCount] = 0x40;
                        bCount = bCount + 2;
                    }
                }

                //Zone3
                tempNaamBuffer = Encoding.ASCII.GetBytes(MD748.Zone[2].Naam);
                // Zone 3 Naam, slots 46 to 85.
                tempNaamBuffer = SetSpecialChar(tempNaamBuffer, MD748.Zone[2].Naam);
                for (nI = 0; nI < 20; nI++)
                {
                    if (nI < tempNaamBuffer.Length)
                    {
                        Mask = 0x0F;
                        OnderInc = (byte)(tempNaamBuffer[nI]);
                        OnderInc = (byte)(OnderInc & Mask);
                        OnderInc = (byte)(OnderInc + 0x30);
                        tXBuffer[bCount + 1] = OnderInc;
                        MaskMSB = 0xF0;
                        OnderInc = (byte)(tempNaamBuffer[nI]);
                        OnderInc = (byte)(OnderInc & MaskMSB);
                        OnderInc = (byte)(OnderInc / 16);
                        OnderInc = (byte)(OnderInc + 0x40);
                        tXBuffer[bCount] = OnderInc;
                        bCount = bCount + 2;
                    }
                    else
                    {
                        tXBuffer[bCount + 1] = 0x30;
                        tXBuffer[bCount] = 0x40;
                        bCount = bCount + 2;
                    }
                }

                //Zone4
                tempNaamBuffer = Encoding.ASCII.GetBytes(MD748.Zone[3].Naam);
                // Zone 4 Naam, slots 86 to 125.
                tempNaamBuffer = SetSpecialChar(tempNaamBuffer, MD748.Zone[3].Naam);
                for (nI = 0; nI < 20; nI++)
                {
                    if (nI < tempNaamBuffer.Length)
                    {
                        Mask = 0x0F;
                        OnderInc = (byte)(tempNaamBuffer[nI]);
                        OnderInc = (byte)(OnderInc & Mask);
                        OnderInc = (byte)(OnderInc + 0x30);
                        tXBuffer[bCount + 1] = OnderInc;
                        MaskMSB = 0xF0;
                        OnderInc = (byte)(tempNaamBuffer[nI]);
                        OnderInc = (byte)(OnderInc & MaskMSB);
                        OnderInc = (byte)(OnderInc / 16);
                        OnderInc = (byte)(OnderInc + 0x40);
                        tXBuffer[bCount] = OnderInc;
                        bCount = bCount + 2;
                    }
                    else
                    {
                        tXBuffer[bCount + 1] = 0x30;
                        tXBuffer[bCount] = 0x40;
                        bCount = bCount + 2;
                    }
                }

                //Zone5
                tempNaamBuffer = Encoding.ASCII.GetBytes(MD748.Zone[4].Naam);
                // Zone 5 Naam, slots 126 to 165.
                tempNaamBuffer = SetSpecialChar(tempNaamBuffer, MD748.Zone[4].Naam);
                for (nI = 0; nI < 20; nI++)
                {
                    if (nI < tempNaamBuffer.Length)
                    {
                        Mask = 0x0F;
                        OnderInc = (byte)(tempNaamBuffer[nI]);
                        OnderInc = (byte)(OnderInc & Mask);
                        OnderInc = (byte)(OnderInc + 0x30);
                        tXBuffer[bCount + 1] = OnderInc;
                        MaskMSB = 0xF0;
                        OnderInc = (byte)(tempNaamBuffer[nI]);
                        OnderInc = (byte)(OnderInc & MaskMSB);
                        OnderInc = (byte)(OnderInc / 16);
                        OnderInc = (byte)(OnderInc + 0x40);
                        tXBuffer[bCount] = OnderInc;
                        bCount = bCount + 2;
                    }
                    else
                    {
                        tXBuffer[bCount + 1] = 0x30;
                        tXBuffer[bCount] = 0x40;
                        bCount = bCount + 2;
                    }
                }

                // bCount is 166, the checksum slot.
                tXBuffer[bCount] = 0x00;
                // Slot 167, the last of 168, holds 0xE1.
                tXBuffer[bCount + 1] = 0xE1;

                // The value getBufferCS returns goes into slot 166.
                tXBuffer[bCount] = getBufferCS(tXBuffer);
                try
                {
                   // Sends the 168-byte frame.
                   WriteToDevice(tXBuffer);
                }
                catch(Exception ex)
                {
                   // A failed send only shows the message box.
                   MessageBox.Show("Verzenden mislukt!");
                }
            }
            else if (pakket == 5)
            {
                // Frame 5 length: 6 header + 3 Naam fields x 40 + 2 PINs x 4 characters x 2 +
                // checksum + 0xE1 = 144.
                tXBuffer = new byte[144];

                bCount = 6;
                Mask = 0x0F;
                tXBuffer[0] = 0xE0;
                tXBuffer[1] = 0x53;

                tXBuffer[2] = SourceAdres;
                tXBuffer[3] = DestinationAdres;
                tXBuffer[4] = 0x12;
                tXBuffer[5] = pakket;

                //Zone6
                tempNaamBuffer = Encoding.ASCII.GetBytes(MD748.Zone[5].Naam);
                // Zone 6 Naam, slots 6 to 45.
                tempNaamBuffer = SetSpecialChar(tempNaamBuffer, MD748.Zone[5].Naam);
                for (nI = 0; nI < 20; nI++)
                {
                    if (nI < tempNaamBuffer.Length)
                    {
                        Mask = 0x0F;
                        OnderInc = (byte)(tempNaamBuffer[nI]);
                        OnderInc = (byte)(OnderInc & Mask);
                        OnderInc = (byte)(OnderInc + 0x30);
                        tXBuffer[bCount + 1] = OnderInc;
                        MaskMSB = 0xF0;
                        OnderInc = (byte)(tempNaamBuffer[nI]);
                        OnderInc = (byte)(OnderInc & MaskMSB);
                        OnderInc = (byte)(OnderInc / 16);
                        OnderInc = (byte)(OnderInc + 0x40);
                        tXBuffer[bCount] = OnderInc;
                        bCount = bCount + 2;
                    }
                    else
                    {
                        tXBuffer[bCount + 1] = 0x30;
                        tXBuffer[bCount] = 0x40;
                        bCount = bCount + 2;
                    }
                }

                //Zone7
                tempNaamBuffer = Encoding.ASCII.GetBytes(MD748.Zone[6].Naam);
                // Zone 7 Naam, slots 46 to 85.
                tempNaamBuffer = SetSpecialChar(tempNaamBuffer, MD748.Zone[6].Naam);
                for (nI = 0; nI < 20; nI++)
                {
                    if (nI < tempNaamBuffer.Length)
                    {
                        Mask = 0x0F;
                        OnderInc = (byte)(tempNaamBuffer[nI]);
                        OnderInc = (byte)(OnderInc & Mask);
                        OnderInc = (byte)(OnderInc + 0x30);
                        tXBuffer[bCount + 1] = OnderInc;
                        MaskMSB = 0xF0;
                        OnderInc = (byte)(tempNaamBuffer[nI]);
                        OnderInc = (byte)(OnderInc & MaskMSB);
                        OnderInc = (byte)(OnderInc / 16);
                        OnderInc = (byte)(OnderInc + 0x40);
                        tXBuffer[bCount] = OnderInc;
                        bCount = bCount + 2;
                    }
                    else
                    {
                        tXBuffer[bCount + 1] = 0x30;
                        tXBuffer[bCount] = 0x40;
                        bCount = bCount + 2;
                    }
                }

                //Zone8
                tempNaamBuffer = Encoding.ASCII.GetBytes(MD748.Zone[7].Naam);
                // Zone 8 Naam, slots 86 to 125.
                tempNaamBuffer = SetSpecialChar(tempNaamBuffer, MD748.Zone[7].Naam);
                for (nI = 0; nI < 20; nI++)
                {
                    if (nI < tempNaamBuffer.Length)
                    {
                        Mask = 0x0F;
                        OnderInc = (byte)(tempNaamBuffer[nI]);
                        OnderInc = (byte)(OnderInc & Mask);
                        OnderInc = (byte)(OnderInc + 0x30);
                        tXBuffer[bCount + 1] = OnderInc;
                        MaskMSB = 0xF0;
                        OnderInc = (byte)(tempNaamBuffer[nI]);
                        OnderInc = (byte)(OnderInc & MaskMSB);
                        OnderInc = (byte)(OnderInc / 16);
                        OnderInc = (byte)(OnderInc + 0x40);
                        tXBuffer[bCount] = OnderInc;
                        bCount = bCount + 2;
                    }
                    else
                    {
                        tXBuffer[bCount + 1] = 0x30;
                        tXBuffer[bCount] = 0x40;
                        bCount = bCount + 2;
                    }
                }

               

                //Pincode User
                tempNaamBuffer = Encoding.ASCII.GetBytes(MD748.PinCodeUser);
                
                    // PinCodeUser is encoded without SetSpecialChar and always as exactly four
                    // characters, in slots 126 to 133. The string must yield at least four bytes,
                    // or indexing throws IndexOutOfRangeException before anything is sent.
                    // Characters past the fourth are not sent. A digit 0x30 to 0x39 encodes as
                    // 0x43 followed by 0x30 to 0x39.
                    Mask = 0x0F;
                    OnderInc = (byte)(tempNaamBuffer[0]);
                    OnderInc = (byte)(OnderInc & Mask);
                    OnderInc = (byte)(OnderInc + 0x30);
                    tXBuffer[bCount + 1] = OnderInc;
                    MaskMSB = 0xF0;
                    OnderInc = (byte)(tempNaamBuffer[0]);
                    OnderInc = (byte)(OnderInc & MaskMSB);
                    OnderInc = (byte)(OnderInc / 16);
                    OnderInc = (byte)(OnderInc + 0x40);
                    tXBuffer[bCount] = OnderInc;
                    bCount = bCount + 2;

                // Second PinCodeUser character, slots 128 and 129.
                Mask = 0x0F;
                OnderInc = (byte)(tempNaamBuffer[1]);
                OnderInc = (byte)(OnderInc & Mask);
                OnderInc = (byte)(OnderInc + 0x30);
                tXBuffer[bCount + 1] = OnderInc;
                MaskMSB = 0xF0;
                OnderInc = (byte)(tempNaamBuffer[1]);
                OnderInc = (byte)(OnderInc & MaskMSB);
                OnderInc = (byte)(OnderInc / 16);
                OnderInc = (byte)(OnderInc + 0x40);
                tXBuffer[bCount] = OnderInc;
                bCount = bCount + 2;

                // Third PinCodeUser character, slots 130 and 131.
                Mask = 0x0F;
                OnderInc = (byte)(tempNaamBuffer[2]);
                OnderInc = (byte)(OnderInc & Mask);
                OnderInc = (byte)(OnderInc + 0x30);
                tXBuffer[bCount + 1] = OnderInc;
                MaskMSB = 0xF0;
                OnderInc = (byte)(tempNaamBuffer[2]);
                OnderInc = (byte)(OnderInc & MaskMSB);
                OnderInc = (byte)(OnderInc / 16);
                OnderInc = (byte)(OnderInc + 0x40);
                tXBuffer[bCount] = OnderInc;
                bCount = bCount + 2;

                // Fourth PinCodeUser character, slots 132 and 133.
                Mask = 0x0F;
                OnderInc = (byte)(tempNaamBuffer[3]);
                OnderInc = (byte)(OnderInc & Mask);
                OnderInc = (byte)(OnderInc + 0x30);
                tXBuffer[bCount + 1] = OnderInc;
                MaskMSB = 0xF0;
                OnderInc = (byte)(tempNaamBuffer[3]);
                OnderInc = (byte)(OnderInc & MaskMSB);
                OnderInc = (byte)(OnderInc / 16);
                OnderInc = (byte)(OnderInc + 0x40);
                tXBuffer[bCount] = OnderInc;
                bCount = bCount + 2;

                //Pincode Techniek
                tempNaamBuffer = Encoding.ASCII.GetBytes(MD748.PinCodeTechnieker);
                
                    // PinCodeTechnieker follows in slots 134 to 141, under the same four-character
                    // rule and also without SetSpecialChar.
                    Mask = 0x0F;
                    OnderInc = (byte)(tempNaamBuffer[0]);
                    OnderInc = (byte)(OnderInc & Mask);
                    OnderInc = (byte)(OnderInc + 0x30);
                    tXBuffer[bCount + 1] = OnderInc;
                    MaskMSB = 0xF0;
                    OnderInc = (byte)(tempNaamBuffer[0]);
                    OnderInc = (byte)(OnderInc & MaskMSB);
                    OnderInc = (byte)(OnderInc / 16);
                    OnderInc = (byte)(OnderInc + 0x40);
                    tXBuffer[bCount] = OnderInc;
                    bCount = bCount + 2;

                // Second PinCodeTechnieker character, slots 136 and 137.
                Mask = 0x0F;
                OnderInc = (byte)(tempNaamBuffer[1]);
                OnderInc = (byte)(OnderInc & Mask);
                OnderInc = (byte)(OnderInc + 0x30);
                tXBuffer[bCount + 1] = OnderInc;
                MaskMSB = 0xF0;
                OnderInc = (byte)(tempNaamBuffer[1]);
                OnderInc = (byte)(OnderInc & MaskMSB);
                OnderInc = (byte)(OnderInc / 16);
                OnderInc = (byte)(OnderInc + 0x40);
                tXBuffer[bCount] = OnderInc;
                bCount = bCount + 2;

                // Third PinCodeTechnieker character, slots 138 and 139.
                Mask = 0x0F;
                OnderInc = (byte)(tempNaamBuffer[2]);
                OnderInc = (byte)(OnderInc & Mask);
                OnderInc = (byte)(OnderInc + 0x30);
                tXBuffer[bCount + 1] = OnderInc;
                MaskMSB = 0xF0;
                OnderInc = (byte)(tempNaamBuffer[2]);
                OnderInc = (byte)(OnderInc & MaskMSB);
                OnderInc = (byte)(OnderInc / 16);
                OnderInc = (byte)(OnderInc + 0x40);
                tXBuffer[bCount] = OnderInc;
                bCount = bCount + 2;

                // Fourth PinCodeTechnieker character, slots 140 and 141.
                Mask = 0x0F;
                OnderInc = (byte)(tempNaamBuffer[3]);
                OnderInc = (byte)(OnderInc & Mask);
                OnderInc = (byte)(OnderInc + 0x30);
                tXBuffer[bCount + 1] = OnderInc;
                MaskMSB = 0xF0;
                OnderInc = (byte)(tempNaamBuffer[3]);
                OnderInc = (byte)(OnderInc & MaskMSB);
                OnderInc = (byte)(OnderInc / 16);
                OnderInc = (byte)(OnderInc + 0x40);
                tXBuffer[bCount] = OnderInc;
                bCount = bCount + 2;


                // bCount is 142, the checksum slot.
                tXBuffer[bCount] = 0x00;
                // Slot 143, the last of 144, holds 0xE1.
                tXBuffer[bCount + 1] = 0xE1;

                // The value getBufferCS returns fills slot 142.
                tXBuffer[bCount] = getBufferCS(tXBuffer);
                try
                {
                   // Sends the 144-byte frame.
                   WriteToDevice(tXBuffer);
                }
                catch(Exception ex)
                {
                   // A failed send only shows the message box.
                   MessageBox.Show("Verzenden mislukt!");
                }
            }
             else if (pakket == 6)
            {
                // Frame 6 length: 6 header + 40 for CentraleNaam + 3 groups x 8 zones x 4 (96) + 4
                // single pairs (8) + checksum + 0xE1 = 152.
                tXBuffer = new byte[152];

                bCount = 6;
                Mask = 0x0F;
                bArray = new byte[2];
                tXBuffer[0] = 0xE0;
                tXBuffer[1] = 0x53;

                tXBuffer[2] = SourceAdres;
                tXBuffer[3] = DestinationAdres;
                tXBuffer[4] = 0x12;
                tXBuffer[5] = pakket;

                //Naam centrale
               tempNaamBuffer = Encoding.ASCII.GetBytes(MD748.CentraleNaam);
                // As for the zone Naam fields, the array SetSpecialChar returns is what gets
                // encoded.
                tempNaamBuffer = SetSpecialChar(tempNaamBuffer, MD748.CentraleNaam);
                // CentraleNaam in slots 6 to 45, with j rather than nI as the character index; it
                // is truncated and padded to 20 pairs like the zone Naam fields.
                for (j = 0; j < 20; j++)
                {
                    if (j < tempNaamBuffer.Length)
                    {
                        Mask = 0x0F;
                        OnderInc = (byte)(tempNaamBuffer[j]);
                        OnderInc = (byte)(OnderInc & Mask);
                        OnderInc = (byte)(OnderInc + 0x30);
                        tXBuffer[bCount + 1] = OnderInc;
                        MaskMSB = 0xF0;
                        OnderInc = (byte)(tempNaamBuffer[j]);
                        OnderInc = (byte)(OnderInc & MaskMSB);
                        OnderInc = (byte)(OnderInc / 16);
                        OnderInc = (byte)(OnderInc + 0x40);
                        tXBuffer[bCount] = OnderInc;
                        bCount = bCount + 2;
                    }
                    else
                    {
                        tXBuffer[bCount + 1] = 0x30;
                        tXBuffer[bCount] = 0x40;
                        bCount = bCount + 2;
                    }
                }

                //MaxPpm
                for (j = 0; j < 8; j++)
                {
                    // MaxPPM of zone j+1 in slots 46 + 4j to 49 + 4j; the loop covers all eight
                    // zones and ends with bCount at 78.
                    bArray = BitConverter.GetBytes(MD748.Zone[j].MaxPPM);
                    Mask = 0x0F;
                    // Low byte of MaxPPM on a little-endian machine; for example, 0x01F4 (500)
                    // gives the pairs 0x4F, 0x34 and then 0x40, 0x31.
                    OnderInc = (byte)(bArray[0] & Mask);
                    OnderInc = (byte)(OnderInc + 0x30);
                    tXBuffer[bCount + 1] = OnderInc;
                    MaskMSB = 0xF0;
                    OnderInc = (byte)((bArray[0] & MaskMSB) / 16);
                    OnderInc = (byte)(OnderInc + 0x40);
                    tXBuffer[bCount] = OnderInc;
                    bCount = bCount + 2;
                    Mask = 0x0F;
                    OnderInc = (byte)(bArray[1] & Mask);
                    OnderInc = (byte)(OnderInc + 0x30);
                    tXBuffer[bCount + 1] = OnderInc;
                    MaskMSB = 0xF0;
                    OnderInc = (byte)((bArray[1] & MaskMSB) / 16);
                    OnderInc = (byte)(OnderInc + 0x40);
                    tXBuffer[bCount] = OnderInc;
                    bCount = bCount + 2;
                }

                //Nulcalibratie
                for (j = 0; j < 8; j++)
                {
                    // NulCalibratie of zone j+1 in slots 78 + 4j to 81 + 4j, ending at 110.
                    bArray = BitConverter.GetBytes(MD748.Zone[j].NulCalibratie);
                    Mask = 0x0F;
                    OnderInc = (byte)(bArray[0] & Mask);
                    OnderInc = (byte)(OnderInc + 0x30);
                    tXBuffer[bCount + 1] = OnderInc;
                    MaskMSB = 0xF0;
                    OnderInc = (byte)((bArray[0] & MaskMSB) / 16);
                    OnderInc = (byte)(OnderInc + 0x40);
                    tXBuffer[bCount] = OnderInc;
                    bCount = bCount + 2;
                    Mask = 0x0F;
                    OnderInc = (byte)(bArray[1] & Mask);
                    OnderInc = (byte)(OnderInc + 0x30);
                    tXBuffer[bCount + 1] = OnderInc;
                    MaskMSB = 0xF0;
                    OnderInc = (byte)((bArray[1] & MaskMSB) / 16);
                    OnderInc = (byte)(OnderInc + 0x40);
                    tXBuffer[bCount] = OnderInc;
                    bCount = bCount + 2;
                }

                //Honderdcalibratie
                for (j = 0; j < 8; j++)
                {
                    // HonderdCalibratie of zone j+1 in slots 110 + 4j to 113 + 4j, ending at 142.
                    bArray = BitConverter.GetBytes(MD748.Zone[j].HonderdCalibratie);
                    Mask = 0x0F;
                    OnderInc = (byte)(bArray[0] & Mask);
                    OnderInc = (byte)(OnderInc + 0x30);
                    tXBuffer[bCount + 1] = OnderInc;
                    MaskMSB = 0xF0;
                    OnderInc = (byte)((bArray[0] & MaskMSB) / 16);
                    OnderInc = (byte)(OnderInc + 0x40);
                    tXBuffer[bCount] = OnderInc;
                    bCount = bCount + 2;
                    Mask = 0x0F;
                    OnderInc = (byte)(bArray[1] & Mask);
                    OnderInc = (byte)(OnderInc + 0x30);
                    tXBuffer[bCount + 1] = OnderInc;
                    MaskMSB = 0xF0;
                    OnderInc = (byte)((bArray[1] & MaskMSB) / 16);
                    OnderInc = (byte)(OnderInc + 0x40);
                    tXBuffer[bCount] = OnderInc;
                    bCount = bCount + 2;
                }


                //Drift compensatie en B instelling
                tXBuffer[bCount] = 0x40;
                // DriftCompensatie pair in slots 142 and 143, starting as the encoding of 0.
                tXBuffer[bCount + 1] = 0x30;

                if (MD748.DriftCompensatie == true)
                {
                    // Incrementing the low half turns 0x30 into 0x31, the encoding of 1.
                    tXBuffer[bCount + 1]++;
                }

                bCount = bCount + 2;


                // InstellingsBit for slots 144 and 145, rebuilt from zero for this frame.
                InstellingsBit = 0x00;

                // BacklightContinu sets bit 0.
                if (MD748.BacklightContinu == true)
                {
                    InstellingsBit++;
                }

                // Bit 1 is set when ResetBedieningsNiveau1 is false, the reverse of how the other
                // flags here map.
                if (MD748.ResetBedieningsNiveau1 == false)
                {
                    InstellingsBit = (byte)(InstellingsBit + 2);
                }
                // Bit 2 is likewise set when InUitDienstBedieningsNiveau1 is false.
                if (MD748.InUitDienstBedieningsNiveau1 == false)
                {
                    InstellingsBit = (byte)(InstellingsBit + 4);
                }
                // ZoemerVolgtFailSafe sets bit 3, so the value stays within 0 to 15 and fits one
                // low half.
                if (MD748.ZoemerVolgtFailSafe == true)
                {
                    InstellingsBit = (byte)(InstellingsBit + 8);
                }

                tXBuffer[bCount] = 0x40;
                // Example: BacklightContinu true, ResetBedieningsNiveau1 true,
                // InUitDienstBedieningsNiveau1 false and ZoemerVolgtFailSafe true give 1 + 4 + 8 =
                // 13, so slot 145 becomes 0x3D.
                tXBuffer[bCount + 1] = (byte)(InstellingsBit + 0x30);
                bCount = bCount + 2;

                //Nood sturing
                Mask = 0x0F;
                // NoodSturingVar goes to slots 146 and 147; the casts keep bits 0 to 7 only.
                // Example: 0x5C becomes 0x45, 0x3C.
                OnderInc = (byte)(MD748.NoodSturingVar & Mask);
                OnderInc = (byte)(OnderInc + 0x30);
                tXBuffer[bCount + 1] = OnderInc;
                MaskMSB = 0xF0;
                OnderInc = (byte)(MD748.NoodSturingVar & MaskMSB);
                OnderInc = (byte)(OnderInc / 16);
                OnderInc = (byte)(OnderInc + 0x40);
                tXBuffer[bCount] = OnderInc;
                bCount = bCount + 2;

                //Extren Failsafe
                if (MD748.ExterneIngangFailsafe == true)
                {
                    // ExterneIngangFailsafe is sent as 1 or 0 in slots 148 and 149.
                    OnderInc = (byte)(1);
                }
                else
                {
                    OnderInc = (byte)(0);
                }

                Mask = 0x0F;
                // j is no longer needed as a loop counter and holds the low half here; its value
                // is 0x30 or 0x31.
                j = (byte)(OnderInc);
                j = (byte)(j & Mask);
                j = (byte)(j + 0x30);
                tXBuffer[bCount + 1] = (byte)(j);
                MaskMSB = 0xF0;
                // The high half of 0 or 1 is always 0x40.
                bTemp = (byte)(OnderInc);
                bTemp = (byte)(bTemp & MaskMSB);
                bTemp = (byte)(bTemp / 16);
                bTemp = (byte)(bTemp + 0x40);
                tXBuffer[bCount] = bTemp;
                bCount = bCount + 2;

                // bCount is 150, the checksum slot.
                tXBuffer[bCount] = 0x00;
                // Slot 151, the last of 152, holds 0xE1.
                tXBuffer[bCount + 1] = 0xE1;

                // The value getBufferCS returns fills slot 150.
                tXBuffer[bCount] = getBufferCS(tXBuffer);
                try
                {
                    // Sends the 152-byte frame.
                    WriteToDevice(tXBuffer);
                }
                catch (Exception ex)
                {
                    // As in the other branches, a send failure only shows the message box.
                    MessageBox.Show("Verzenden mislukt!");
                }
            }            
        }

        
    }
}
