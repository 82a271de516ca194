/*
 * Turns the configuration held in MD748 into one 971-byte frame and passes it to WriteToDevice.
 * After a short header, ZendConfig moves a single write cursor, Reader, through the per-zone
 * Drempel values, TypeZone flags and Stuuring masks, then the device-wide masks, the Vertraging
 * values, the Naam strings, the PIN codes, MaxPPM, the Calibratie values and a last flag. Each
 * data byte is written as two bytes: its high nibble plus 0x40, then its low nibble plus 0x30. The
 * frame carries no field markers, so the order of the blocks is its layout. Last, getBufferCS's
 * result and a closing byte are placed, the frame is sent, and a failed send is reported in a
 * message box.
 */
using System;
using System.Text;
using System.Windows.Forms;

namespace PCconfig_MD748
{
    public partial class Protocol
    {
        /// <summary>
        /// Takes no arguments and returns nothing. Every value it sends is read from MD748,
        /// SourceAdres and DestinationAdres at the moment of the call. It needs MD748.Zone to hold
        /// at least eight entries, every Naam and CentraleNaam and both PIN strings to be non-null,
        /// both PIN strings to give at least four ASCII bytes, and every Vertraging value to
        /// convert to a byte. If any of these fails, an exception is thrown while the frame is
        /// being built, before the try block. The exception leaves the method and nothing is sent.
        /// Only exceptions from WriteToDevice are caught here.
        /// </summary>
        public void ZendConfig()
        {
            // The size is exact. The cursor reaches 969 after the final flag pair, and indices 969
            // and 970 take the last two bytes, so every slot from 0 to 970 is written. Adding or
            // widening a field moves every later offset and needs this length raised by the same
            // number of bytes. Otherwise the last writes fall outside the array and throw
            // IndexOutOfRangeException before anything is sent.
            byte[] arrbSendData = new byte[971];
            // Indices 0 to 4 are raw bytes, not nibble-encoded: a fixed value, a second fixed
            // value, SourceAdres, DestinationAdres and a third fixed value. The two addresses are
            // copied whole, so they may be any byte 0..255. Every encoded byte from index 5
            // through 968 lies in 0x30..0x4F, which in ASCII are the printable characters '0'..'?'
            // and '@'..'O'.
            arrbSendData[0] = 0xe0;
            arrbSendData[1] = 0x53;
            arrbSendData[2] = SourceAdres;
            arrbSendData[3] = DestinationAdres;
            arrbSendData[4] = 0x12;
            // Indices 5 and 6 start as 0x40 and 0x30, the two-byte form of a zero byte, and the
            // loops below add into them. Together they carry one mask byte whose bit i is set when
            // Zone[i].Actief is true. Zones 4..7 go into the high-nibble byte at index 5 and zones
            // 0..3 into the low-nibble byte at index 6, the same high-then-low order that every
            // later pair uses.
            arrbSendData[5] = 0x40;
            arrbSendData[6] = 0x30;

            // Zone i, for i in 0..3, adds 1 << i to index 6. Each zone contributes a different
            // single bit, so the additions never carry and act like a bitwise OR, which keeps
            // index 6 within 0x30..0x3F. Example: with zones 0 and 2 active and zones 1 and 3 not,
            // index 6 becomes 0x30 + 0x01 + 0x04 = 0x35.
            for (int i = 0; i < 4; i++)
            {
                if (MD748.Zone[i].Actief)
                {
                    // The switch turns the loop index into its bit value. Its default branch is
                    // never taken because i only runs from 0 to 3 in this loop.
                    switch (i)
                    {
                        case 0:
                            arrbSendData[6] += 0x01;
                            break;
                        case 1:
                            arrbSendData[6] += 0x02;
                            break;
                        case 2:
                            arrbSendData[6] += 0x04;
                            break;
                        case 3:
                            arrbSendData[6] += 0x08;
                            break;
                        default:
                            break;
                    }
                }
            }

            // Zones 4..7 add 0x01, 0x02, 0x04 and 0x08 to index 5; these stand for bits 4..7 of
            // the mask once the high nibble is restored. Example: zones 5 and 7 active give 0x40 +
            // 0x02 + 0x08 = 0x4A. With zones 0 and 2 also active, the pair 0x4A, 0x35 decodes as
            // ((0x4A - 0x40) << 4) | (0x35 - 0x30) = 0xA5, which has bits 0, 2, 5 and 7 set.
            for (int i = 4; i < 8; i++)
            {
                if (MD748.Zone[i].Actief)
                {
                    // As in the first loop, the case labels only select the bit. Here i runs from
                    // 4 to 7, so the default branch is not reached.
                    switch (i)
                    {
                        case 4:
                            arrbSendData[5] += 0x01;
                            break;
                        case 5:
                            arrbSendData[5] += 0x02;
                            break;
                        case 6:
                            arrbSendData[5] += 0x04;
                            break;
                        case 7:
                            arrbSendData[5] += 0x08;
                            break;
                        default:
                            break;
                    }
                }
            }

            // verh is the nibble mask and switches between 0x0f and 0xf0; getal is the working
            // byte. Each encoded byte below follows one pattern: mask the low nibble, add 0x30 and
            // store it at Reader + 1; mask the high nibble, divide by 16, add 0x40 and store it at
            // Reader; then advance Reader by 2. Neither sum can overflow because a nibble is at
            // most 15, so stored values stay in 0x30..0x3F and 0x40..0x4F.
            byte verh = 0x0f;
            byte[] result = new byte[2];
            // Reader is the one write cursor shared by all the blocks that follow, and it starts
            // just past the seven header bytes. Each block reads its field from MD748, writes it
            // at the current Reader and leaves Reader at the next free index. Moving, inserting or
            // removing a block therefore shifts every field after it.
            int Reader = 7;

            // BitConverter.GetBytes returns the value's bytes in machine order, so on a
            // little-endian machine result[0] is the low byte. Only result[0] and result[1] are
            // sent, low byte first, which makes each Drempel a 16-bit field of four frame bytes.
            // Any higher bytes, present if the property is wider than 16 bits, are dropped. Zone
            // 0's OpenDrempel fills indices 7..10. Example: 500 is 0x01F4, so result[0] = 0xF4,
            // result[1] = 0x01, and the bytes written are 0x4F, 0x34, 0x40, 0x31.
            result = BitConverter.GetBytes(MD748.Zone[0].OpenDrempel);
            byte getal = result[0];
            // For the example value, 0xF4 & 0x0f = 0x04. Adding 0x30 gives 0x34, which goes to
            // index 8 rather than 7 because the low-nibble byte follows its high-nibble byte.
            getal &= verh;
            getal += 0x30;
            arrbSendData[Reader + 1] = getal;
            verh = 0xf0;
            getal = result[0];
            getal &= verh;
            // After masking with 0xf0, dividing by 16 moves the high nibble down to 0..15, the
            // same as shifting right by four. For the example, 0xF0 / 16 = 0x0F, and adding 0x40
            // gives 0x4F at index 7. Index 8 is written before index 7, but the order does not
            // matter because the two slots are distinct.
            getal /= 16;
            getal += 0x40;
            arrbSendData[Reader] = getal;
            // Reader becomes 9, so result[1], the upper byte on a little-endian machine, is
            // encoded into 9..10 directly after the lower byte's pair.
            Reader += 2;
            verh = 0x0f;
            // The upper byte goes through the same mask, add and divide steps. verh is set back to
            // 0x0f because the previous step left it at 0xf0.
            getal = result[1];
            getal &= verh;
            getal += 0x30;
            // For the example value 500, result[1] = 0x01 gives 0x01 & 0x0f = 0x01 plus 0x30 =
            // 0x31 at index 10.
            arrbSendData[Reader + 1] = getal;
            verh = 0xf0;
            getal = result[1];
            getal &= verh;
            getal /= 16;
            getal += 0x40;
            // The upper byte's high nibble is 0 for any value below 4096, so index 9 holds 0x40 in
            // that case; 500 falls in it.
            arrbSendData[Reader] = getal;
            // After this block Reader is 11. Every Drempel block takes four bytes, and the eight
            // kinds follow in the order OpenDrempel, NulDrempel, Alarm1Drempel, Alarm2Drempel,
            // Alarm3Drempel, Alarm4Drempel, HonderdDrempel, KortDrempel. Counting kinds from 0 in
            // that order, kind k for zone z starts at 7 + 32k + 4z. Example: Alarm2Drempel of zone
            // 5 is k = 3, z = 5, giving 7 + 96 + 20 = 123, so it fills 123..126.
            Reader += 2;

            // Zone 1's OpenDrempel goes to indices 11..14. verh is set to 0x0f first because the
            // previous block ended with it at 0xf0. Since each block sets its own mask, blocks can
            // be moved without inheriting the wrong one.
            result = BitConverter.GetBytes(MD748.Zone[1].OpenDrempel);
            verh = 0x0f;
            getal = result[0];
            getal &= verh;
            getal += 0x30;
            arrbSendData[Reader + 1] = getal;
            verh = 0xf0;
            getal = result[0];
            getal &= verh;
            getal /= 16;
            getal += 0x40;
            arrbSendData[Reader] = getal;
            Reader += 2;
            verh = 0x0f;
            getal = result[1];
            getal &= verh;
            getal += 0x30;
            arrbSendData[Reader + 1] = getal;
            verh = 0xf0;
            getal = result[1];
            getal &= verh;
            getal /= 16;
            getal += 0x40;
            arrbSendData[Reader] = getal;
            Reader += 2;

            // Zone 2's OpenDrempel goes to indices 15..18. A value of 0 encodes as 0x40, 0x30,
            // 0x40, 0x30, the same pattern this method writes for padding and for cleared flags.
            result = BitConverter.GetBytes(MD748.Zone[2].OpenDrempel);
            verh = 0x0f;
            getal = result[0];
            getal &= verh;
            getal += 0x30;
            arrbSendData[Reader + 1] = getal;
            verh = 0xf0;
            getal = result[0];
            getal &= verh;
            getal /= 16;
            getal += 0x40;
            arrbSendData[Reader] = getal;
            Reader += 2;
            verh = 0x0f;
            getal = result[1];
            getal &= verh;
            getal += 0x30;
            arrbSendData[Reader + 1] = getal;
            verh = 0xf0;
            getal = result[1];
            getal &= verh;
            getal /= 16;
            getal += 0x40;
            arrbSendData[Reader] = getal;
            Reader += 2;

            // Zone 3's OpenDrempel goes to indices 19..22. Example: 4660 is 0x1234, so result[0] =
            // 0x34 and result[1] = 0x12, written as 0x43, 0x34, 0x41, 0x32.
            result = BitConverter.GetBytes(MD748.Zone[3].OpenDrempel);
            verh = 0x0f;
            getal = result[0];
            getal &= verh;
            getal += 0x30;
            arrbSendData[Reader + 1] = getal;
            verh = 0xf0;
            getal = result[0];
            getal &= verh;
            getal /= 16;
            getal += 0x40;
            arrbSendData[Reader] = getal;
            Reader += 2;
            verh = 0x0f;
            getal = result[1];
            getal &= verh;
            getal += 0x30;
            arrbSendData[Reader + 1] = getal;
            verh = 0xf0;
            getal = result[1];
            getal &= verh;
            getal /= 16;
            getal += 0x40;
            arrbSendData[Reader] = getal;
            Reader += 2;

            // Zone 4's OpenDrempel goes to indices 23..26. Zones are sent in index order whether
            // or not their Actief flag is set, so an inactive zone still fills its four bytes with
            // whatever value it holds.
            result = BitConverter.GetBytes(MD748.Zone[4].OpenDrempel);
            verh = 0x0f;
            getal = result[0];
            getal &= verh;
            getal += 0x30;
            arrbSendData[Reader + 1] = getal;
            verh = 0xf0;
            getal = result[0];
            getal &= verh;
            getal /= 16;
            getal += 0x40;
            arrbSendData[Reader] = getal;
            Reader += 2;
            verh = 0x0f;
            getal = result[1];
            getal &= verh;
            getal += 0x30;
            arrbSendData[Reader + 1] = getal;
            verh = 0xf0;
            getal = result[1];
            getal &= verh;
            getal /= 16;
            getal += 0x40;
            arrbSendData[Reader] = getal;
            Reader += 2;

            // Zone 5's OpenDrempel goes to indices 27..30. The largest 16-bit value, 0xFFFF,
            // encodes as 0x4F, 0x3F, 0x4F, 0x3F, the top of both character ranges.
            result = BitConverter.GetBytes(MD748.Zone[5].OpenDrempel);
            verh = 0x0f;
            getal = result[0];
            getal &= verh;
            getal += 0x30;
            arrbSendData[Reader + 1] = getal;
            verh = 0xf0;
            getal = result[0];
            getal &= verh;
            getal /= 16;
            getal += 0x40;
            arrbSendData[Reader] = getal;
            Reader += 2;
            verh = 0x0f;
            getal = result[1];
            getal &= verh;
            getal += 0x30;
            arrbSendData[Reader + 1] = getal;
            verh = 0xf0;
            getal = result[1];
            getal &= verh;
            getal /= 16;
            getal += 0x40;
            arrbSendData[Reader] = getal;
            Reader += 2;

            // Zone 6's OpenDrempel goes to indices 31..34. If the property type is signed, a
            // negative value is sent as its two's-complement bytes: -1 gives result[0] = result[1]
            // = 0xFF. That produces the same four bytes as 0xFFFF, so the two cannot be told apart
            // in the frame.
            result = BitConverter.GetBytes(MD748.Zone[6].OpenDrempel);
            verh = 0x0f;
            getal = result[0];
            getal &= verh;
            getal += 0x30;
            arrbSendData[Reader + 1] = getal;
            verh = 0xf0;
            getal = result[0];
            getal &= verh;
            getal /= 16;
            getal += 0x40;
            arrbSendData[Reader] = getal;
            Reader += 2;
            verh = 0x0f;
            getal = result[1];
            getal &= verh;
            getal += 0x30;
            arrbSendData[Reader + 1] = getal;
            verh = 0xf0;
            getal = result[1];
            getal &= verh;
            getal /= 16;
            getal += 0x40;
            arrbSendData[Reader] = getal;
            Reader += 2;

            // Zone 7's OpenDrempel goes to indices 35..38. The block leaves Reader at 39, where
            // the NulDrempel values begin.
            result = BitConverter.GetBytes(MD748.Zone[7].OpenDrempel);
            verh = 0x0f;
            getal = result[0];
            getal &= verh;
            getal += 0x30;
            arrbSendData[Reader + 1] = getal;
            verh = 0xf0;
            getal = result[0];
            getal &= verh;
            getal /= 16;
            getal += 0x40;
            arrbSendData[Reader] = getal;
            Reader += 2;
            verh = 0x0f;
            getal = result[1];
            getal &= verh;
            getal += 0x30;
            arrbSendData[Reader + 1] = getal;
            verh = 0xf0;
            getal = result[1];
            getal &= verh;
            getal /= 16;
            getal += 0x40;
            arrbSendData[Reader] = getal;
            Reader += 2;

            // NulDrempel values for zones 0..7 take indices 39..70, four per zone, in the same
            // low-byte-first layout. Zone 0 uses 39..42: the lower byte's pair at 39..40 and the
            // upper byte's pair at 41..42. Example: 256 is 0x0100, written as 0x40, 0x30, 0x40,
            // 0x31.
            result = BitConverter.GetBytes(MD748.Zone[0].NulDrempel);
            verh = 0x0f;
            getal = result[0];
            getal &= verh;
            getal += 0x30;
            arrbSendData[Reader + 1] = getal;
            verh = 0xf0;
            getal = result[0];
            getal &= verh;
            getal /= 16;
            getal += 0x40;
            arrbSendData[Reader] = getal;
            Reader += 2;
            verh = 0x0f;
            getal = result[1];
            getal &= verh;
            getal += 0x30;
            arrbSendData[Reader + 1] = getal;
            verh = 0xf0;
            getal = result[1];
            getal &= verh;
            getal /= 16;
            getal += 0x40;
            arrbSendData[Reader] = getal;
            Reader += 2;

            // Zone 1's NulDrempel goes to indices 43..46. Any encoded byte is recovered as ((high
            // - 0x40) << 4) | (low - 0x30). For 100 (0x0064) the pairs are 0x46, 0x34 and 0x40,
            // 0x30, and (6 << 4) | 4 gives back 0x64, with an upper byte of 0.
            result = BitConverter.GetBytes(MD748.Zone[1].NulDrempel);
            verh = 0x0f;
            getal = result[0];
            getal &= verh;
            getal += 0x30;
            arrbSendData[Reader + 1] = getal;
            verh = 0xf0;
            getal = result[0];
            getal &= verh;
            getal /= 16;
            getal += 0x40;
            arrbSendData[Reader] = getal;
            Reader += 2;
            verh = 0x0f;
            getal = result[1];
            getal &= verh;
            getal += 0x30;
            arrbSendData[Reader + 1] = getal;
            verh = 0xf0;
            getal = result[1];
            getal &= verh;
            getal /= 16;
            getal += 0x40;
            arrbSendData[Reader] = getal;
            Reader += 2;

            // Zone 2's NulDrempel goes to indices 47..50. If the property is a 32-bit type, values
            // above 0xFFFF lose their upper bytes here. For 70000 (0x00011170), result[0] = 0x70
            // and result[1] = 0x11 are sent, so the frame carries 0x1170, which is 4464.
            result = BitConverter.GetBytes(MD748.Zone[2].NulDrempel);
            verh = 0x0f;
            getal = result[0];
            getal &= verh;
            getal += 0x30;
            arrbSendData[Reader + 1] = getal;
            verh = 0xf0;
            getal = result[0];
            getal &= verh;
            getal /= 16;
            getal += 0x40;
            arrbSendData[Reader] = getal;
            Reader += 2;
            verh = 0x0f;
            getal = result[1];
            getal &= verh;
            getal += 0x30;
            arrbSendData[Reader + 1] = getal;
            verh = 0xf0;
            getal = result[1];
            getal &= verh;
            getal /= 16;
            getal += 0x40;
            arrbSendData[Reader] = getal;
            Reader += 2;

            // Zone 3's NulDrempel goes to indices 51..54. Each block is self-contained: it reads
            // the property, rebuilds result and getal, and shares only Reader with its neighbours.
            // Example: 10 is 0x000A, written as 0x40, 0x3A, 0x40, 0x30.
            result = BitConverter.GetBytes(MD748.Zone[3].NulDrempel);
            verh = 0x0f;
            getal = result[0];
            getal &= verh;
            getal += 0x30;
            arrbSendData[Reader + 1] = getal;
            verh = 0xf0;
            getal = result[0];
            getal &= verh;
            getal /= 16;
            getal += 0x40;
            arrbSendData[Reader] = getal;
            Reader += 2;
            verh = 0x0f;
            getal = result[1];
            getal &= verh;
            getal += 0x30;
            arrbSendData[Reader + 1] = getal;
            verh = 0xf0;
            getal = result[1];
            getal &= verh;
            getal /= 16;
            getal += 0x40;
            arrbSendData[Reader] = getal;
            Reader += 2;

            // Zone 4's NulDrempel goes to indices 55..58. Example: 15 is 0x000F, whose low nibble
            // gives the highest low-half byte, 0x3F, so the bytes are 0x40, 0x3F, 0x40, 0x30.
            result = BitConverter.GetBytes(MD748.Zone[4].NulDrempel);
            verh = 0x0f;
            getal = result[0];
            getal &= verh;
            getal += 0x30;
            arrbSendData[Reader + 1] = getal;
            verh = 0xf0;
            getal = result[0];
            getal &= verh;
            getal /= 16;
            getal += 0x40;
            arrbSendData[Reader] = getal;
            Reader += 2;
            verh = 0x0f;
            getal = result[1];
            getal &= verh;
            getal += 0x30;
            arrbSendData[Reader + 1] = getal;
            verh = 0xf0;
            getal = result[1];
            getal &= verh;
            getal /= 16;
            getal += 0x40;
            arrbSendData[Reader] = getal;
            Reader += 2;

            // Zone 5's NulDrempel goes to indices 59..62. Example: 16 is 0x0010, so the carry into
            // the high nibble shows as 0x41, 0x30, followed by 0x40, 0x30.
            result = BitConverter.GetBytes(MD748.Zone[5].NulDrempel);
            verh = 0x0f;
            getal = result[0];
            getal &= verh;
            getal += 0x30;
            arrbSendData[Reader + 1] = getal;
            verh = 0xf0;
            getal = result[0];
            getal &= verh;
            getal /= 16;
            getal += 0x40;
            arrbSendData[Reader] = getal;
            Reader += 2;
            verh = 0x0f;
            getal = result[1];
            getal &= verh;
            getal += 0x30;
            arrbSendData[Reader + 1] = getal;
            verh = 0xf0;
            getal = result[1];
            getal &= verh;
            getal /= 16;
            getal += 0x40;
            arrbSendData[Reader] = getal;
            Reader += 2;

            // Zone 6's NulDrempel goes to indices 63..66. Example: 20 is 0x0014, written as 0x41,
            // 0x34, 0x40, 0x30.
            result = BitConverter.GetBytes(MD748.Zone[6].NulDrempel);
            verh = 0x0f;
            getal = result[0];
            getal &= verh;
            getal += 0x30;
            arrbSendData[Reader + 1] = getal;
            verh = 0xf0;
            getal = result[0];
            getal &= verh;
            getal /= 16;
            getal += 0x40;
            arrbSendData[Reader] = getal;
            Reader += 2;
            verh = 0x0f;
            getal = result[1];
            getal &= verh;
            getal += 0x30;
            arrbSendData[Reader + 1] = getal;
            verh = 0xf0;
            getal = result[1];
            getal &= verh;
            getal /= 16;
            getal += 0x40;
            arrbSendData[Reader] = getal;
            Reader += 2;

            // Zone 7's NulDrempel goes to indices 67..70, leaving Reader at 71 for the
            // Alarm1Drempel block.
            result = BitConverter.GetBytes(MD748.Zone[7].NulDrempel);
            verh = 0x0f;
            getal = result[0];
            getal &= verh;
            getal += 0x30;
            arrbSendData[Reader + 1] = getal;
            verh = 0xf0;
            getal = result[0];
            getal &= verh;
            getal /= 16;
            getal += 0x40;
            arrbSendData[Reader] = getal;
            Reader += 2;
            verh = 0x0f;
            getal = result[1];
            getal &= verh;
            getal += 0x30;
            arrbSendData[Reader + 1] = getal;
            verh = 0xf0;
            getal = result[1];
            getal &= verh;
            getal /= 16;
            getal += 0x40;
            arrbSendData[Reader] = getal;
            Reader += 2;

            // Alarm1Drempel values take indices 71..102, four per zone. Zone 0 uses 71..74. They
            // are sent as raw numbers; this method applies no ordering between the four Alarm
            // levels and no range other than the 16 bits kept. Example: 250 is 0x00FA, written as
            // 0x4F, 0x3A, 0x40, 0x30.
            result = BitConverter.GetBytes(MD748.Zone[0].Alarm1Drempel);
            verh = 0x0f;
            getal = result[0];
            getal &= verh;
            getal += 0x30;
            arrbSendData[Reader + 1] = getal;
            verh = 0xf0;
            getal = result[0];
            getal &= verh;
            getal /= 16;
            getal += 0x40;
            arrbSendData[Reader] = getal;
            Reader += 2;
            verh = 0x0f;
            getal = result[1];
            getal &= verh;
            getal += 0x30;
            arrbSendData[Reader + 1] = getal;
            verh = 0xf0;
            getal = result[1];
            getal &= verh;
            getal /= 16;
            getal += 0x40;
            arrbSendData[Reader] = getal;
            Reader += 2;

            // Zone 1's Alarm1Drempel goes to indices 75..78. Example: 1000 is 0x03E8, so the lower
            // byte 0xE8 gives 0x4E, 0x38 and the upper byte 0x03 gives 0x40, 0x33.
            result = BitConverter.GetBytes(MD748.Zone[1].Alarm1Drempel);
            verh = 0x0f;
            getal = result[0];
            getal &= verh;
            getal += 0x30;
            arrbSendData[Reader + 1] = getal;
            verh = 0xf0;
            getal = result[0];
            getal &= verh;
            getal /= 16;
            getal += 0x40;
            arrbSendData[Reader] = getal;
            Reader += 2;
            verh = 0x0f;
            getal = result[1];
            getal &= verh;
            getal += 0x30;
            arrbSendData[Reader + 1] = getal;
            verh = 0xf0;
            getal = result[1];
            getal &= verh;
            getal /= 16;
            getal += 0x40;
            arrbSendData[Reader] = getal;
            Reader += 2;

            // Zone 2's Alarm1Drempel goes to indices 79..82. Example: 300 is 0x012C, written as
            // 0x42, 0x3C, 0x40, 0x31.
            result = BitConverter.GetBytes(MD748.Zone[2].Alarm1Drempel);
            verh = 0x0f;
            getal = result[0];
            getal &= verh;
            getal += 0x30;
            arrbSendData[Reader + 1] = getal;
            verh = 0xf0;
            getal = result[0];
            getal &= verh;
            getal /= 16;
            getal += 0x40;
            arrbSendData[Reader] = getal;
            Reader += 2;
            verh = 0x0f;
            getal = result[1];
            getal &= verh;
            getal += 0x30;
            arrbSendData[Reader + 1] = getal;
            verh = 0xf0;
            getal = result[1];
            getal &= verh;
            getal /= 16;
            getal += 0x40;
            arrbSendData[Reader] = getal;
            Reader += 2;

            // Zone 3's Alarm1Drempel goes to indices 83..86. Example: 200 is 0x00C8, written as
            // 0x4C, 0x38, 0x40, 0x30.
            result = BitConverter.GetBytes(MD748.Zone[3].Alarm1Drempel);
            verh = 0x0f;
            getal = result[0];
            getal &= verh;
            getal += 0x30;
            arrbSendData[Reader + 1] = getal;
            verh = 0xf0;
            getal = result[0];
            getal &= verh;
            getal /= 16;
            getal += 0x40;
            arrbSendData[Reader] = getal;
            Reader += 2;
            verh = 0x0f;
            getal = result[1];
            getal &= verh;
            getal += 0x30;
            arrbSendData[Reader + 1] = getal;
            verh = 0xf0;
            getal = result[1];
            getal &= verh;
            getal /= 16;
            getal += 0x40;
            arrbSendData[Reader] = getal;
            Reader += 2;

            // Zone 4's Alarm1Drempel goes to indices 87..90. Example: 150 is 0x0096, written as
            // 0x49, 0x36, 0x40, 0x30.
            result = BitConverter.GetBytes(MD748.Zone[4].Alarm1Drempel);
            verh = 0x0f;
            getal = result[0];
            getal &= verh;
            getal += 0x30;
            arrbSendData[Reader + 1] = getal;
            verh = 0xf0;
            getal = result[0];
            getal &= verh;
            getal /= 16;
            getal += 0x40;
            arrbSendData[Reader] = getal;
            Reader += 2;
            verh = 0x0f;
            getal = result[1];
            getal &= verh;
            getal += 0x30;
            arrbSendData[Reader + 1] = getal;
            verh = 0xf0;
            getal = result[1];
            getal &= verh;
            getal /= 16;
            getal += 0x40;
            arrbSendData[Reader] = getal;
            Reader += 2;

            // Zone 5's Alarm1Drempel goes to indices 91..94. Example: 125 is 0x007D, written as
            // 0x47, 0x3D, 0x40, 0x30.
            result = BitConverter.GetBytes(MD748.Zone[5].Alarm1Drempel);
            verh = 0x0f;
            getal = result[0];
            getal &= verh;
            getal += 0x30;
            arrbSendData[Reader + 1] = getal;
            verh = 0xf0;
            getal = result[0];
            getal &= verh;
            getal /= 16;
            getal += 0x40;
            arrbSendData[Reader] = getal;
            Reader += 2;
            verh = 0x0f;
            getal = result[1];
            getal &= verh;
            getal += 0x30;
            arrbSendData[Reader + 1] = getal;
            verh = 0xf0;
            getal = result[1];
            getal &= verh;
            getal /= 16;
            getal += 0x40;
            arrbSendData[Reader] = getal;
            Reader += 2;

            // Zone 6's Alarm1Drempel goes to indices 95..98. Example: 75 is 0x004B, written as
            // 0x44, 0x3B, 0x40, 0x30.
            result = BitConverter.GetBytes(MD748.Zone[6].Alarm1Drempel);
            verh = 0x0f;
            getal = result[0];
            getal &= verh;
            getal += 0x30;
            arrbSendData[Reader + 1] = getal;
            verh = 0xf0;
            getal = result[0];
            getal &= verh;
            getal /= 16;
            getal += 0x40;
            arrbSendData[Reader] = getal;
            Reader += 2;
            verh = 0x0f;
            getal = result[1];
            getal &= verh;
            getal += 0x30;
            arrbSendData[Reader + 1] = getal;
            verh = 0xf0;
            getal = result[1];
            getal &= verh;
            getal /= 16;
            getal += 0x40;
            arrbSendData[Reader] = getal;
            Reader += 2;

            // Zone 7's Alarm1Drempel goes to indices 99..102. After it, Reader is 103, the start
            // of the Alarm2Drempel block.
            result = BitConverter.GetBytes(MD748.Zone[7].Alarm1Drempel);
            verh = 0x0f;
            getal = result[0];
            getal &= verh;
            getal += 0x30;
            arrbSendData[Reader + 1] = getal;
            verh = 0xf0;
            getal = result[0];
            getal &= verh;
            getal /= 16;
            getal += 0x40;
            arrbSendData[Reader] = getal;
            Reader += 2;
            verh = 0x0f;
            getal = result[1];
            getal &= verh;
            getal += 0x30;
            arrbSendData[Reader + 1] = getal;
            verh = 0xf0;
            getal = result[1];
            getal &= verh;
            getal /= 16;
            getal += 0x40;
            arrbSendData[Reader] = getal;
            Reader += 2;

            // Alarm2Drempel values take indices 103..134, four per zone, with zone 0 at 103..106.
            // Example: 2000 is 0x07D0, so the lower byte 0xD0 gives 0x4D, 0x30 and the upper byte
            // 0x07 gives 0x40, 0x37.
            result = BitConverter.GetBytes(MD748.Zone[0].Alarm2Drempel);
            verh = 0x0f;
            getal = result[0];
            getal &= verh;
            getal += 0x30;
            arrbSendData[Reader + 1] = getal;
            verh = 0xf0;
            getal = result[0];
            getal &= verh;
            getal /= 16;
            getal += 0x40;
            arrbSendData[Reader] = getal;
            Reader += 2;
            verh = 0x0f;
            getal = result[1];
            getal &= verh;
            getal += 0x30;
            arrbSendData[Reader + 1] = getal;
            verh = 0xf0;
            getal = result[1];
            getal &= verh;
            getal /= 16;
            getal += 0x40;
            arrbSendData[Reader] = getal;
            Reader += 2;

            // Zone 1's Alarm2Drempel goes to indices 107..110. Example: 400 is 0x0190, written as
            // 0x49, 0x30, 0x40, 0x31.
            result = BitConverter.GetBytes(MD748.Zone[1].Alarm2Drempel);
            verh = 0x0f;
            getal = result[0];
            getal &= verh;
            getal += 0x30;
            arrbSendData[Reader + 1] = getal;
            verh = 0xf0;
            getal = result[0];
            getal &= verh;
            getal /= 16;
            getal += 0x40;
            arrbSendData[Reader] = getal;
            Reader += 2;
            verh = 0x0f;
            getal = result[1];
            getal &= verh;
            getal += 0x30;
            arrbSendData[Reader + 1] = getal;
            verh = 0xf0;
            getal = result[1];
            getal &= verh;
            getal /= 16;
            getal += 0x40;
            arrbSendData[Reader] = getal;
            Reader += 2;

            // Zone 2's Alarm2Drempel goes to indices 111..114. Example: 600 is 0x0258, written as
            // 0x45, 0x38, 0x40, 0x32.
            result = BitConverter.GetBytes(MD748.Zone[2].Alarm2Drempel);
            verh = 0x0f;
            getal = result[0];
            getal &= verh;
            getal += 0x30;
            arrbSendData[Reader + 1] = getal;
            verh = 0xf0;
            getal = result[0];
            getal &= verh;
            getal /= 16;
            getal += 0x40;
            arrbSendData[Reader] = getal;
            Reader += 2;
            verh = 0x0f;
            getal = result[1];
            getal &= verh;
            getal += 0x30;
            arrbSendData[Reader + 1] = getal;
            verh = 0xf0;
            getal = result[1];
            getal &= verh;
            getal /= 16;
            getal += 0x40;
            arrbSendData[Reader] = getal;
            Reader += 2;

            // Zone 3's Alarm2Drempel goes to indices 115..118. Example: 750 is 0x02EE, written as
            // 0x4E, 0x3E, 0x40, 0x32.
            result = BitConverter.GetBytes(MD748.Zone[3].Alarm2Drempel);
            verh = 0x0f;
            getal = result[0];
            getal &= verh;
            getal += 0x30;
            arrbSendData[Reader + 1] = getal;
            verh = 0xf0;
            getal = result[0];
            getal &= verh;
            getal /= 16;
            getal += 0x40;
            arrbSendData[Reader] = getal;
            Reader += 2;
            verh = 0x0f;
            getal = result[1];
            getal &= verh;
            getal += 0x30;
            arrbSendData[Reader + 1] = getal;
            verh = 0xf0;
            getal = result[1];
            getal &= verh;
            getal /= 16;
            getal += 0x40;
            arrbSendData[Reader] = getal;
            Reader += 2;

            // Zone 4's Alarm2Drempel goes to indices 119..122. Example: 900 is 0x0384, written as
            // 0x48, 0x34, 0x40, 0x33.
            result = BitConverter.GetBytes(MD748.Zone[4].Alarm2Drempel);
            verh = 0x0f;
            getal = result[0];
            getal &= verh;
            getal += 0x30;
            arrbSendData[Reader + 1] = getal;
            verh = 0xf0;
            getal = result[0];
            getal &= verh;
            getal /= 16;
            getal += 0x40;
            arrbSendData[Reader] = getal;
            Reader += 2;
            verh = 0x0f;
            getal = result[1];
            getal &= verh;
            getal += 0x30;
            arrbSendData[Reader + 1] = getal;
            verh = 0xf0;
            getal = result[1];
            getal &= verh;
            getal /= 16;
            getal += 0x40;
            arrbSendData[Reader] = getal;
            Reader += 2;

            // Zone 5's Alarm2Drempel goes to indices 123..126, matching the 7 + 32k + 4z rule with
            // k = 3 and z = 5.
            result = BitConverter.GetBytes(MD748.Zone[5].Alarm2Drempel);
            verh = 0x0f;
            getal = result[0];
            getal &= verh;
            getal += 0x30;
            arrbSendData[Reader + 1] = getal;
            verh = 0xf0;
            getal = result[0];
            getal &= verh;
            getal /= 16;
            getal += 0x40;
            arrbSendData[Reader] = getal;
            Reader += 2;
            verh = 0x0f;
            getal = result[1];
            getal &= verh;
            getal += 0x30;
            arrbSendData[Reader + 1] = getal;
            verh = 0xf0;
            getal = result[1];
            getal &= verh;
            getal /= 16;
            getal += 0x40;
            arrbSendData[Reader] = getal;
            Reader += 2;

            // Zone 6's Alarm2Drempel goes to indices 127..130. Example: 1200 is 0x04B0, written as
            // 0x4B, 0x30, 0x40, 0x34.
            result = BitConverter.GetBytes(MD748.Zone[6].Alarm2Drempel);
            verh = 0x0f;
            getal = result[0];
            getal &= verh;
            getal += 0x30;
            arrbSendData[Reader + 1] = getal;
            verh = 0xf0;
            getal = result[0];
            getal &= verh;
            getal /= 16;
            getal += 0x40;
            arrbSendData[Reader] = getal;
            Reader += 2;
            verh = 0x0f;
            getal = result[1];
            getal &= verh;
            getal += 0x30;
            arrbSendData[Reader + 1] = getal;
            verh = 0xf0;
            getal = result[1];
            getal &= verh;
            getal /= 16;
            getal += 0x40;
            arrbSendData[Reader] = getal;
            Reader += 2;

            // Zone 7's Alarm2Drempel goes to indices 131..134, leaving Reader at 135.
            result = BitConverter.GetBytes(MD748.Zone[7].Alarm2Drempel);
            verh = 0x0f;
            getal = result[0];
            getal &= verh;
            getal += 0x30;
            arrbSendData[Reader + 1] = getal;
            verh = 0xf0;
            getal = result[0];
            getal &= verh;
            getal /= 16;
            getal += 0x40;
            arrbSendData[Reader] = getal;
            Reader += 2;
            verh = 0x0f;
            getal = result[1];
            getal &= verh;
            getal += 0x30;
            arrbSendData[Reader + 1] = getal;
            verh = 0xf0;
            getal = result[1];
            getal &= verh;
            getal /= 16;
            getal += 0x40;
            arrbSendData[Reader] = getal;
            Reader += 2;

            // Alarm3Drempel values take indices 135..166, with zone 0 at 135..138. Example: 1500
            // is 0x05DC, so the lower byte 0xDC gives 0x4D, 0x3C and the upper byte 0x05 gives
            // 0x40, 0x35.
            result = BitConverter.GetBytes(MD748.Zone[0].Alarm3Drempel);
            verh = 0x0f;
            getal = result[0];
            getal &= verh;
            getal += 0x30;
            arrbSendData[Reader + 1] = getal;
            verh = 0xf0;
            getal = result[0];
            getal &= verh;
            getal /= 16;
            getal += 0x40;
            arrbSendData[Reader] = getal;
            Reader += 2;
            verh = 0x0f;
            getal = result[1];
            getal &= verh;
            getal += 0x30;
            arrbSendData[Reader + 1] = getal;
            verh = 0xf0;
            getal = result[1];
            getal &= verh;
            getal /= 16;
            getal += 0x40;
            arrbSendData[Reader] = getal;
            Reader += 2;

            // Zone 1's Alarm3Drempel goes to indices 139..142. Example: 1750 is 0x06D6, written as
            // 0x4D, 0x36, 0x40, 0x36.
            result = BitConverter.GetBytes(MD748.Zone[1].Alarm3Drempel);
            verh = 0x0f;
            getal = result[0];
            getal &= verh;
            getal += 0x30;
            arrbSendData[Reader + 1] = getal;
            verh = 0xf0;
            getal = result[0];
            getal &= verh;
            getal /= 16;
            getal += 0x40;
            arrbSendData[Reader] = getal;
            Reader += 2;
            verh = 0x0f;
            getal = result[1];
            getal &= verh;
            getal += 0x30;
            arrbSendData[Reader + 1] = getal;
            verh = 0xf0;
            getal = result[1];
            getal &= verh;
            getal /= 16;
            getal += 0x40;
            arrbSendData[Reader] = getal;
            Reader += 2;

            // Zone 2's Alarm3Drempel goes to indices 143..146. Example: 350 is 0x015E, written as
            // 0x45, 0x3E, 0x40, 0x31.
            result = BitConverter.GetBytes(MD748.Zone[2].Alarm3Drempel);
            verh = 0x0f;
            getal = result[0];
            getal &= verh;
            getal += 0x30;
            arrbSendData[Reader + 1] = getal;
            verh = 0xf0;
            getal = result[0];
            getal &= verh;
            getal /= 16;
            getal += 0x40;
            arrbSendData[Reader] = getal;
            Reader += 2;
            verh = 0x0f;
            getal = result[1];
            getal &= verh;
            getal += 0x30;
            arrbSendData[Reader + 1] = getal;
            verh = 0xf0;
            getal = result[1];
            getal &= verh;
            getal /= 16;
            getal += 0x40;
            arrbSendData[Reader] = getal;
            Reader += 2;

            // Zone 3's Alarm3Drempel goes to indices 147..150. Example: 700 is 0x02BC, written as
            // 0x4B, 0x3C, 0x40, 0x32.
            result = BitConverter.GetBytes(MD748.Zone[3].Alarm3Drempel);
            verh = 0x0f;
            getal = result[0];
            getal &= verh;
            getal += 0x30;
            arrbSendData[Reader + 1] = getal;
            verh = 0xf0;
            getal = result[0];
            getal &= verh;
            getal /= 16;
            getal += 0x40;
            arrbSendData[Reader] = getal;
            Reader += 2;
            verh = 0x0f;
            getal = result[1];
            getal &= verh;
            getal += 0x30;
            arrbSendData[Reader + 1] = getal;
            verh = 0xf0;
            getal = result[1];
            getal &= verh;
            getal /= 16;
            getal += 0x40;
            arrbSendData[Reader] = getal;
            Reader += 2;

            // Zone 4's Alarm3Drempel goes to indices 151..154. Example: 1100 is 0x044C, written as
            // 0x44, 0x3C, 0x40, 0x34.
            result = BitConverter.GetBytes(MD748.Zone[4].Alarm3Drempel);
            verh = 0x0f;
            getal = result[0];
            getal &= verh;
            getal += 0x30;
            arrbSendData[Reader + 1] = getal;
            verh = 0xf0;
            getal = result[0];
            getal &= verh;
            getal /= 16;
            getal += 0x40;
            arrbSendData[Reader] = getal;
            Reader += 2;
            verh = 0x0f;
            getal = result[1];
            getal &= verh;
            getal += 0x30;
            arrbSendData[Reader + 1] = getal;
            verh = 0xf0;
            getal = result[1];
            getal &= verh;
            getal /= 16;
            getal += 0x40;
            arrbSendData[Reader] = getal;
            Reader += 2;

            // Zone 5's Alarm3Drempel goes to indices 155..158. Example: 512 is 0x0200, whose lower
            // byte is zero, so the bytes are 0x40, 0x30, 0x40, 0x32.
            result = BitConverter.GetBytes(MD748.Zone[5].Alarm3Drempel);
            verh = 0x0f;
            getal = result[0];
            getal &= verh;
            getal += 0x30;
            arrbSendData[Reader + 1] = getal;
            verh = 0xf0;
            getal = result[0];
            getal &= verh;
            getal /= 16;
            getal += 0x40;
            arrbSendData[Reader] = getal;
            Reader += 2;
            verh = 0x0f;
            getal = result[1];
            getal &= verh;
            getal += 0x30;
            arrbSendData[Reader + 1] = getal;
            verh = 0xf0;
            getal = result[1];
            getal &= verh;
            getal /= 16;
            getal += 0x40;
            arrbSendData[Reader] = getal;
            Reader += 2;

            // Zone 6's Alarm3Drempel goes to indices 159..162. Example: 1023 is 0x03FF, written as
            // 0x4F, 0x3F, 0x40, 0x33.
            result = BitConverter.GetBytes(MD748.Zone[6].Alarm3Drempel);
            verh = 0x0f;
            getal = result[0];
            getal &= verh;
            getal += 0x30;
            arrbSendData[Reader + 1] = getal;
            verh = 0xf0;
            getal = result[0];
            getal &= verh;
            getal /= 16;
            getal += 0x40;
            arrbSendData[Reader] = getal;
            Reader += 2;
            verh = 0x0f;
            getal = result[1];
            getal &= verh;
            getal += 0x30;
            arrbSendData[Reader + 1] = getal;
            verh = 0xf0;
            getal = result[1];
            getal &= verh;
            getal /= 16;
            getal += 0x40;
            arrbSendData[Reader] = getal;
            Reader += 2;

            // Zone 7's Alarm3Drempel goes to indices 163..166, leaving Reader at 167.
            result = BitConverter.GetBytes(MD748.Zone[7].Alarm3Drempel);
            verh = 0x0f;
            getal = result[0];
            getal &= verh;
            getal += 0x30;
            arrbSendData[Reader + 1] = getal;
            verh = 0xf0;
            getal = result[0];
            getal &= verh;
            getal /= 16;
            getal += 0x40;
            arrbSendData[Reader] = getal;
            Reader += 2;
            verh = 0x0f;
            getal = result[1];
            getal &= verh;
            getal += 0x30;
            arrbSendData[Reader + 1] = getal;
            verh = 0xf0;
            getal = result[1];
            getal &= verh;
            getal /= 16;
            getal += 0x40;
            arrbSendData[Reader] = getal;
            Reader += 2;

            // Alarm4Drempel values take indices 167..198, with zone 0 at 167..170. Example: 2500
            // is 0x09C4, so the lower byte 0xC4 gives 0x4C, 0x34 and the upper byte 0x09 gives
            // 0x40, 0x39.
            result = BitConverter.GetBytes(MD748.Zone[0].Alarm4Drempel);
            verh = 0x0f;
            getal = result[0];
            getal &= verh;
            getal += 0x30;
            arrbSendData[Reader + 1] = getal;
            verh = 0xf0;
            getal = result[0];
            getal &= verh;
            getal /= 16;
            getal += 0x40;
            arrbSendData[Reader] = getal;
            Reader += 2;
            verh = 0x0f;
            getal = result[1];
            getal &= verh;
            getal += 0x30;
            arrbSendData[Reader + 1] = getal;
            verh = 0xf0;
            getal = result[1];
            getal &= verh;
            getal /= 16;
            getal += 0x40;
            arrbSendData[Reader] = getal;
            Reader += 2;

            // Zone 1's Alarm4Drempel goes to indices 171..174. Example: 3000 is 0x0BB8, written as
            // 0x4B, 0x38, 0x40, 0x3B.
            result = BitConverter.GetBytes(MD748.Zone[1].Alarm4Drempel);
            verh = 0x0f;
            getal = result[0];
            getal &= verh;
            getal += 0x30;
            arrbSendData[Reader + 1] = getal;
            verh = 0xf0;
            getal = result[0];
            getal &= verh;
            getal /= 16;
            getal += 0x40;
            arrbSendData[Reader] = getal;
            Reader += 2;
            verh = 0x0f;
            getal = result[1];
            getal &= verh;
            getal += 0x30;
            arrbSendData[Reader + 1] = getal;
            verh = 0xf0;
            getal = result[1];
            getal &= verh;
            getal /= 16;
            getal += 0x40;
            arrbSendData[Reader] = getal;
            Reader += 2;

            // Zone 2's Alarm4Drempel goes to indices 175..178. Example: 4095 is 0x0FFF, the
            // largest value whose upper byte's high nibble is still 0, written as 0x4F, 0x3F,
            // 0x40, 0x3F.
            result = BitConverter.GetBytes(MD748.Zone[2].Alarm4Drempel);
            verh = 0x0f;
            getal = result[0];
            getal &= verh;
            getal += 0x30;
            arrbSendData[Reader + 1] = getal;
            verh = 0xf0;
            getal = result[0];
            getal &= verh;
            getal /= 16;
            getal += 0x40;
            arrbSendData[Reader] = getal;
            Reader += 2;
            verh = 0x0f;
            getal = result[1];
            getal &= verh;
            getal += 0x30;
            arrbSendData[Reader + 1] = getal;
            verh = 0xf0;
            getal = result[1];
            getal &= verh;
            getal /= 16;
            getal += 0x40;
            arrbSendData[Reader] = getal;
            Reader += 2;

            // Zone 3's Alarm4Drempel goes to indices 179..182. Example: 4096 is 0x1000, written as
            // 0x40, 0x30, 0x41, 0x30; this is the first value whose index-181 byte rises above
            // 0x40.
            result = BitConverter.GetBytes(MD748.Zone[3].Alarm4Drempel);
            verh = 0x0f;
            getal = result[0];
            getal &= verh;
            getal += 0x30;
            arrbSendData[Reader + 1] = getal;
            verh = 0xf0;
            getal = result[0];
            getal &= verh;
            getal /= 16;
            getal += 0x40;
            arrbSendData[Reader] = getal;
            Reader += 2;
            verh = 0x0f;
            getal = result[1];
            getal &= verh;
            getal += 0x30;
            arrbSendData[Reader + 1] = getal;
            verh = 0xf0;
            getal = result[1];
            getal &= verh;
            getal /= 16;
            getal += 0x40;
            arrbSendData[Reader] = getal;
            Reader += 2;

            // Zone 4's Alarm4Drempel goes to indices 183..186. Example: 5000 is 0x1388, written as
            // 0x48, 0x38, 0x41, 0x33.
            result = BitConverter.GetBytes(MD748.Zone[4].Alarm4Drempel);
            verh = 0x0f;
            getal = result[0];
            getal &= verh;
            getal += 0x30;
            arrbSendData[Reader + 1] = getal;
            verh = 0xf0;
            getal = result[0];
            getal &= verh;
            getal /= 16;
            getal += 0x40;
            arrbSendData[Reader] = getal;
            Reader += 2;
            verh = 0x0f;
            getal = result[1];
            getal &= verh;
            getal += 0x30;
            arrbSendData[Reader + 1] = getal;
            verh = 0xf0;
            getal = result[1];
            getal &= verh;
            getal /= 16;
            getal += 0x40;
            arrbSendData[Reader] = getal;
            Reader += 2;

            // Zone 5's Alarm4Drempel goes to indices 187..190. Example: 8192 is 0x2000, written as
            // 0x40, 0x30, 0x42, 0x30.
            result = BitConverter.GetBytes(MD748.Zone[5].Alarm4Drempel);
            verh = 0x0f;
            getal = result[0];
            getal &= verh;
            getal += 0x30;
            arrbSendData[Reader + 1] = getal;
            verh = 0xf0;
            getal = result[0];
            getal &= verh;
            getal /= 16;
            getal += 0x40;
            arrbSendData[Reader] = getal;
            Reader += 2;
            verh = 0x0f;
            getal = result[1];
            getal &= verh;
            getal += 0x30;
            arrbSendData[Reader + 1] = getal;
            verh = 0xf0;
            getal = result[1];
            getal &= verh;
            getal /= 16;
            getal += 0x40;
            arrbSendData[Reader] = getal;
            Reader += 2;

            // Zone 6's Alarm4Drempel goes to indices 191..194. Example: 10000 is 0x2710, written
            // as 0x41, 0x30, 0x42, 0x37.
            result = BitConverter.GetBytes(MD748.Zone[6].Alarm4Drempel);
            verh = 0x0f;
            getal = result[0];
            getal &= verh;
            getal += 0x30;
            arrbSendData[Reader + 1] = getal;
            verh = 0xf0;
            getal = result[0];
            getal &= verh;
            getal /= 16;
            getal += 0x40;
            arrbSendData[Reader] = getal;
            Reader += 2;
            verh = 0x0f;
            getal = result[1];
            getal &= verh;
            getal += 0x30;
            arrbSendData[Reader + 1] = getal;
            verh = 0xf0;
            getal = result[1];
            getal &= verh;
            getal /= 16;
            getal += 0x40;
            arrbSendData[Reader] = getal;
            Reader += 2;

            // Zone 7's Alarm4Drempel goes to indices 195..198, leaving Reader at 199.
            result = BitConverter.GetBytes(MD748.Zone[7].Alarm4Drempel);
            verh = 0x0f;
            getal = result[0];
            getal &= verh;
            getal += 0x30;
            arrbSendData[Reader + 1] = getal;
            verh = 0xf0;
            getal = result[0];
            getal &= verh;
            getal /= 16;
            getal += 0x40;
            arrbSendData[Reader] = getal;
            Reader += 2;
            verh = 0x0f;
            getal = result[1];
            getal &= verh;
            getal += 0x30;
            arrbSendData[Reader + 1] = getal;
            verh = 0xf0;
            getal = result[1];
            getal &= verh;
            getal /= 16;
            getal += 0x40;
            arrbSendData[Reader] = getal;
            Reader += 2;


            // HonderdDrempel values take indices 199..230, with zone 0 at 199..202. Example: 32768
            // is 0x8000, written as 0x40, 0x30, 0x48, 0x30.
            result = BitConverter.GetBytes(MD748.Zone[0].HonderdDrempel);
            verh = 0x0f;
            getal = result[0];
            getal &= verh;
            getal += 0x30;
            arrbSendData[Reader + 1] = getal;
            verh = 0xf0;
            getal = result[0];
            getal &= verh;
            getal /= 16;
            getal += 0x40;
            arrbSendData[Reader] = getal;
            Reader += 2;
            verh = 0x0f;
            getal = result[1];
            getal &= verh;
            getal += 0x30;
            arrbSendData[Reader + 1] = getal;
            verh = 0xf0;
            getal = result[1];
            getal &= verh;
            getal /= 16;
            getal += 0x40;
            arrbSendData[Reader] = getal;
            Reader += 2;

            // Zone 1's HonderdDrempel goes to indices 203..206. Example: 255 is 0x00FF, written as
            // 0x4F, 0x3F, 0x40, 0x30.
            result = BitConverter.GetBytes(MD748.Zone[1].HonderdDrempel);
            verh = 0x0f;
            getal = result[0];
            getal &= verh;
            getal += 0x30;
            arrbSendData[Reader + 1] = getal;
            verh = 0xf0;
            getal = result[0];
            getal &= verh;
            getal /= 16;
            getal += 0x40;
            arrbSendData[Reader] = getal;
            Reader += 2;
            verh = 0x0f;
            getal = result[1];
            getal &= verh;
            getal += 0x30;
            arrbSendData[Reader + 1] = getal;
            verh = 0xf0;
            getal = result[1];
            getal &= verh;
            getal /= 16;
            getal += 0x40;
            arrbSendData[Reader] = getal;
            Reader += 2;

            // Zone 2's HonderdDrempel goes to indices 207..210. Example: 60 is 0x003C, written as
            // 0x43, 0x3C, 0x40, 0x30.
            result = BitConverter.GetBytes(MD748.Zone[2].HonderdDrempel);
            verh = 0x0f;
            getal = result[0];
            getal &= verh;
            getal += 0x30;
            arrbSendData[Reader + 1] = getal;
            verh = 0xf0;
            getal = result[0];
            getal &= verh;
            getal /= 16;
            getal += 0x40;
            arrbSendData[Reader] = getal;
            Reader += 2;
            verh = 0x0f;
            getal = result[1];
            getal &= verh;
            getal += 0x30;
            arrbSendData[Reader + 1] = getal;
            verh = 0xf0;
            getal = result[1];
            getal &= verh;
            getal /= 16;
            getal += 0x40;
            arrbSendData[Reader] = getal;
            Reader += 2;

            // Zone 3's HonderdDrempel goes to indices 211..214. Example: 40 is 0x0028, written as
            // 0x42, 0x38, 0x40, 0x30.
            result = BitConverter.GetBytes(MD748.Zone[3].HonderdDrempel);
            verh = 0x0f;
            getal = result[0];
            getal &= verh;
            getal += 0x30;
            arrbSendData[Reader + 1] = getal;
            verh = 0xf0;
            getal = result[0];
            getal &= verh;
            getal /= 16;
            getal += 0x40;
            arrbSendData[Reader] = getal;
            Reader += 2;
            verh = 0x0f;
            getal = result[1];
            getal &= verh;
            getal += 0x30;
            arrbSendData[Reader + 1] = getal;
            verh = 0xf0;
            getal = result[1];
            getal &= verh;
            getal /= 16;
            getal += 0x40;
            arrbSendData[Reader] = getal;
            Reader += 2;

            // Zone 4's HonderdDrempel goes to indices 215..218. Example: 800 is 0x0320, written as
            // 0x42, 0x30, 0x40, 0x33.
            result = BitConverter.GetBytes(MD748.Zone[4].HonderdDrempel);
            verh = 0x0f;
            getal = result[0];
            getal &= verh;
            getal += 0x30;
            arrbSendData[Reader + 1] = getal;
            verh = 0xf0;
            getal = result[0];
            getal &= verh;
            getal /= 16;
            getal += 0x40;
            arrbSendData[Reader] = getal;
            Reader += 2;
            verh = 0x0f;
            getal = result[1];
            getal &= verh;
            getal += 0x30;
            arrbSendData[Reader + 1] = getal;
            verh = 0xf0;
            getal = result[1];
            getal &= verh;
            getal /= 16;
            getal += 0x40;
            arrbSendData[Reader] = getal;
            Reader += 2;

            // Zone 5's HonderdDrempel goes to indices 219..222. Example: 50 is 0x0032, written as
            // 0x43, 0x32, 0x40, 0x30.
            result = BitConverter.GetBytes(MD748.Zone[5].HonderdDrempel);
            verh = 0x0f;
            getal = result[0];
            getal &= verh;
            getal += 0x30;
            arrbSendData[Reader + 1] = getal;
            verh = 0xf0;
            getal = result[0];
            getal &= verh;
            getal /= 16;
            getal += 0x40;
            arrbSendData[Reader] = getal;
            Reader += 2;
            verh = 0x0f;
            getal = result[1];
            getal &= verh;
            getal += 0x30;
            arrbSendData[Reader + 1] = getal;
            verh = 0xf0;
            getal = result[1];
            getal &= verh;
            getal /= 16;
            getal += 0x40;
            arrbSendData[Reader] = getal;
            Reader += 2;

            // Zone 6's HonderdDrempel goes to indices 223..226, using the same four steps as every
            // other Drempel block.
            result = BitConverter.GetBytes(MD748.Zone[6].HonderdDrempel);
            verh = 0x0f;
            getal = result[0];
            getal &= verh;
            getal += 0x30;
            arrbSendData[Reader + 1] = getal;
            verh = 0xf0;
            getal = result[0];
            getal &= verh;
            getal /= 16;
            getal += 0x40;
            arrbSendData[Reader] = getal;
            Reader += 2;
            verh = 0x0f;
            getal = result[1];
            getal &= verh;
            getal += 0x30;
            arrbSendData[Reader + 1] = getal;
            verh = 0xf0;
            getal = result[1];
            getal &= verh;
            getal /= 16;
            getal += 0x40;
            arrbSendData[Reader] = getal;
            Reader += 2;

            // Zone 7's HonderdDrempel goes to indices 227..230, leaving Reader at 231 for the last
            // Drempel kind.
            result = BitConverter.GetBytes(MD748.Zone[7].HonderdDrempel);
            verh = 0x0f;
            getal = result[0];
            getal &= verh;
            getal += 0x30;
            arrbSendData[Reader + 1] = getal;
            verh = 0xf0;
            getal = result[0];
            getal &= verh;
            getal /= 16;
            getal += 0x40;
            arrbSendData[Reader] = getal;
            Reader += 2;
            verh = 0x0f;
            getal = result[1];
            getal &= verh;
            getal += 0x30;
            arrbSendData[Reader + 1] = getal;
            verh = 0xf0;
            getal = result[1];
            getal &= verh;
            getal /= 16;
            getal += 0x40;
            arrbSendData[Reader] = getal;
            Reader += 2;


            // KortDrempel values take indices 231..262, with zone 0 at 231..234, which is 7 + 32 ×
            // 7 + 4 × 0.
            result = BitConverter.GetBytes(MD748.Zone[0].KortDrempel);
            verh = 0x0f;
            getal = result[0];
            getal &= verh;
            getal += 0x30;
            arrbSendData[Reader + 1] = getal;
            verh = 0xf0;
            getal = result[0];
            getal &= verh;
            getal /= 16;
            getal += 0x40;
            arrbSendData[Reader] = getal;
            Reader += 2;
            verh = 0x0f;
            getal = result[1];
            getal &= verh;
            getal += 0x30;
            arrbSendData[Reader + 1] = getal;
            verh = 0xf0;
            getal = result[1];
            getal &= verh;
            getal /= 16;
            getal += 0x40;
            arrbSendData[Reader] = getal;
            Reader += 2;

            // Zone 1's KortDrempel goes to indices 235..238. Example: 100 is 0x0064, written as
            // 0x46, 0x34, 0x40, 0x30.
            result = BitConverter.GetBytes(MD748.Zone[1].KortDrempel);
            verh = 0x0f;
            getal = result[0];
            getal &= verh;
            getal += 0x30;
            arrbSendData[Reader + 1] = getal;
            verh = 0xf0;
            getal = result[0];
            getal &= verh;
            getal /= 16;
            getal += 0x40;
            arrbSendData[Reader] = getal;
            Reader += 2;
            verh = 0x0f;
            getal = result[1];
            getal &= verh;
            getal += 0x30;
            arrbSendData[Reader + 1] = getal;
            verh = 0xf0;
            getal = result[1];
            getal &= verh;
            getal /= 16;
            getal += 0x40;
            arrbSendData[Reader] = getal;
            Reader += 2;

            // Zone 2's KortDrempel goes to indices 239..242.
            result = BitConverter.GetBytes(MD748.Zone[2].KortDrempel);
            verh = 0x0f;
            getal = result[0];
            getal &= verh;
            getal += 0x30;
            arrbSendData[Reader + 1] = getal;
            verh = 0xf0;
            getal = result[0];
            getal &= verh;
            getal /= 16;
            getal += 0x40;
            arrbSendData[Reader] = getal;
            Reader += 2;
            verh = 0x0f;
            getal = result[1];
            getal &= verh;
            getal += 0x30;
            arrbSendData[Reader + 1] = getal;
            verh = 0xf0;
            getal = result[1];
            getal &= verh;
            getal /= 16;
            getal += 0x40;
            arrbSendData[Reader] = getal;
            Reader += 2;

            // Zone 3's KortDrempel goes to indices 243..246.
            result = BitConverter.GetBytes(MD748.Zone[3].KortDrempel);
            verh = 0x0f;
            getal = result[0];
            getal &= verh;
            getal += 0x30;
            arrbSendData[Reader + 1] = getal;
            verh = 0xf0;
            getal = result[0];
            getal &= verh;
            getal /= 16;
            getal += 0x40;
            arrbSendData[Reader] = getal;
            Reader += 2;
            verh = 0x0f;
            getal = result[1];
            getal &= verh;
            getal += 0x30;
            arrbSendData[Reader + 1] = getal;
            verh = 0xf0;
            getal = result[1];
            getal &= verh;
            getal /= 16;
            getal += 0x40;
            arrbSendData[Reader] = getal;
            Reader += 2;

            // Zone 4's KortDrempel goes to indices 247..250.
            result = BitConverter.GetBytes(MD748.Zone[4].KortDrempel);
            verh = 0x0f;
            getal = result[0];
            getal &= verh;
            getal += 0x30;
            arrbSendData[Reader + 1] = getal;
            verh = 0xf0;
            getal = result[0];
            getal &= verh;
            getal /= 16;
            getal += 0x40;
            arrbSendData[Reader] = getal;
            Reader += 2;
            verh = 0x0f;
            getal = result[1];
            getal &= verh;
            getal += 0x30;
            arrbSendData[Reader + 1] = getal;
            verh = 0xf0;
            getal = result[1];
            getal &= verh;
            getal /= 16;
            getal += 0x40;
            arrbSendData[Reader] = getal;
            Reader += 2;

            // Zone 5's KortDrempel goes to indices 251..254.
            result = BitConverter.GetBytes(MD748.Zone[5].KortDrempel);
            verh = 0x0f;
            getal = result[0];
            getal &= verh;
            getal += 0x30;
            arrbSendData[Reader + 1] = getal;
            verh = 0xf0;
            getal = result[0];
            getal &= verh;
            getal /= 16;
            getal += 0x40;
            arrbSendData[Reader] = getal;
            Reader += 2;
            verh = 0x0f;
            getal = result[1];
            getal &= verh;
            getal += 0x30;
            arrbSendData[Reader + 1] = getal;
            verh = 0xf0;
            getal = result[1];
            getal &= verh;
            getal /= 16;
            getal += 0x40;
            arrbSendData[Reader] = getal;
            Reader += 2;

            // Zone 6's KortDrempel goes to indices 255..258.
            result = BitConverter.GetBytes(MD748.Zone[6].KortDrempel);
            verh = 0x0f;
            getal = result[0];
            getal &= verh;
            getal += 0x30;
            arrbSendData[Reader + 1] = getal;
            verh = 0xf0;
            getal = result[0];
            getal &= verh;
            getal /= 16;
            getal += 0x40;
            arrbSendData[Reader] = getal;
            Reader += 2;
            verh = 0x0f;
            getal = result[1];
            getal &= verh;
            getal += 0x30;
            arrbSendData[Reader + 1] = getal;
            verh = 0xf0;
            getal = result[1];
            getal &= verh;
            getal /= 16;
            getal += 0x40;
            arrbSendData[Reader] = getal;
            Reader += 2;

            // Zone 7's KortDrempel goes to indices 259..262. This closes the 256 bytes of Drempel
            // data that began at 7, leaving Reader at 263.
            result = BitConverter.GetBytes(MD748.Zone[7].KortDrempel);
            verh = 0x0f;
            getal = result[0];
            getal &= verh;
            getal += 0x30;
            arrbSendData[Reader + 1] = getal;
            verh = 0xf0;
            getal = result[0];
            getal &= verh;
            getal /= 16;
            getal += 0x40;
            arrbSendData[Reader] = getal;
            Reader += 2;
            verh = 0x0f;
            getal = result[1];
            getal &= verh;
            getal += 0x30;
            arrbSendData[Reader + 1] = getal;
            verh = 0xf0;
            getal = result[1];
            getal &= verh;
            getal /= 16;
            getal += 0x40;
            arrbSendData[Reader] = getal;
            Reader += 2;

            // Indices 263..264 carry one byte holding two device-wide flags, built directly in
            // encoded form. The high-nibble byte stays 0x40 and the flags are added to the
            // low-nibble byte starting from 0x30. Both bits lie in the low nibble, so the high
            // half is zero whatever the flags are.
            arrbSendData[Reader] = 0x40;
            arrbSendData[Reader + 1] = 0x30;

            // DetectieVoeding adds 0x01 and DetectieBatterij adds 0x02. With both set, index 264
            // becomes 0x33; with neither it stays 0x30; with one of them it is 0x31 or 0x32.
            if (MD748.DetectieVoeding)
            {
                arrbSendData[Reader + 1] += 0x01;
            }

            if (MD748.DetectieBatterij)
            {
                arrbSendData[Reader + 1] += 0x02;
            }
            // Reader moves to 265, where the per-zone TypeZone pairs start.
            Reader += 2;

            arrbSendData[Reader] = 0x40;
            arrbSendData[Reader + 1] = 0x30;

            // Each zone gets its own pair at 265 + 2i, unlike Actief, which was packed into one
            // byte. When TypeZone is true the pair is 0x40, 0x31, the encoding of 1; when false it
            // is 0x40, 0x30, the encoding of 0. After eight zones Reader is 281.
            for (int i = 0; i < 8; i++)
            {
                if (MD748.Zone[i].TypeZone)
                {
                    // Every case writes the same pair and advances Reader by 2. The case label
                    // only matches the loop index, so the bytes depend on TypeZone alone, and
                    // default is not reached for i in 0..7.
                    switch (i)
                    {
                        case 0:
                            arrbSendData[Reader] = 0x40;
                            arrbSendData[Reader + 1] = 0x31;
                            Reader += 2;
                            break;
                        case 1:
                            arrbSendData[Reader] = 0x40;
                            arrbSendData[Reader + 1] = 0x31;
                            Reader += 2;
                            break;
                        case 2:
                            arrbSendData[Reader] = 0x40;
                            arrbSendData[Reader + 1] = 0x31;
                            Reader += 2;
                            break;
                        case 3:
                            arrbSendData[Reader] = 0x40;
                            arrbSendData[Reader + 1] = 0x31;
                            Reader += 2;
                            break;
                        case 4:
                            arrbSendData[Reader] = 0x40;
                            arrbSendData[Reader + 1] = 0x31;
                            Reader += 2;
                            break;
                        case 5:
                            arrbSendData[Reader] = 0x40;
                            arrbSendData[Reader + 1] = 0x31;
                            Reader += 2;
                            break;
                        case 6:
                            arrbSendData[Reader] = 0x40;
                            arrbSendData[Reader + 1] = 0x31;
                            Reader += 2;
                            break;
                        case 7:
                            arrbSendData[Reader] = 0x40;
                            arrbSendData[Reader + 1] = 0x31;
                            Reader += 2;
                            break;
                        default:
                            break;
                    }
                }
                else
                {
                    // A cleared TypeZone still takes two slots, so the offsets of everything after
                    // this loop do not depend on the zones' types.
                    switch (i)
                    {
                        case 0:
                            arrbSendData[Reader] = 0x40;
                            arrbSendData[Reader + 1] = 0x30;
                            Reader += 2;
                            break;
                        case 1:
                            arrbSendData[Reader] = 0x40;
                            arrbSendData[Reader + 1] = 0x30;
                            Reader += 2;
                            break;
                        case 2:
                            arrbSendData[Reader] = 0x40;
                            arrbSendData[Reader + 1] = 0x30;
                            Reader += 2;
                            break;
                        case 3:
                            arrbSendData[Reader] = 0x40;
                            arrbSendData[Reader + 1] = 0x30;
                            Reader += 2;
                            break;
                        case 4:
                            arrbSendData[Reader] = 0x40;
                            arrbSendData[Reader + 1] = 0x30;
                            Reader += 2;
                            break;
                        case 5:
                            arrbSendData[Reader] = 0x40;
                            arrbSendData[Reader + 1] = 0x30;
                            Reader += 2;
                            break;
                        case 6:
                            arrbSendData[Reader] = 0x40;
                            arrbSendData[Reader + 1] = 0x30;
                            Reader += 2;
                            break;
                        case 7:
                            arrbSendData[Reader] = 0x40;
                            arrbSendData[Reader + 1] = 0x30;
                            Reader += 2;
                            break;
                        default:
                            break;
                    }
                }
            }

            // byte1 gathers one output mask, and FirstByte receives a copy of it for the high
            // nibble. The next ten loops each write one pair per zone, 16 bytes per loop,
            // alternating Relais masks and OpenCollector masks for Alarm1Stuuring, Alarm2Stuuring,
            // Alarm3Stuuring, Alarm4Stuuring and FoutStuuring. Together they fill indices
            // 281..440.
            byte byte1 = 0;
            byte FirstByte = 0;
            for (int i = 0; i < 8; i++)
            {
                // Both are cleared at the top of each zone, so bits set for one zone are not
                // carried into the next.
                FirstByte = 0;
                byte1 = 0;


                // Relais1..Relais7 add 0x01, 0x02, 0x04, 0x08, 0x10, 0x20 and 0x40. These are
                // distinct bits, so the sum equals their OR and peaks at 0x7F, which keeps the
                // high-nibble byte within 0x40..0x47. Example: Relais1, Relais3 and Relais7 set
                // give 0x45, written as 0x44, 0x35.
                if (MD748.Zone[i].Alarm1Stuuring.Relais1)
                {
                    byte1 += 0x01;
                }

                if (MD748.Zone[i].Alarm1Stuuring.Relais2)
                {
                    byte1 += 0x02;
                }

                if (MD748.Zone[i].Alarm1Stuuring.Relais3)
                {
                    byte1 += 0x04;
                }

                if (MD748.Zone[i].Alarm1Stuuring.Relais4)
                {
                    byte1 += 0x08;
                }

                if (MD748.Zone[i].Alarm1Stuuring.Relais5)
                {
                    byte1 += 0x10;
                }

                if (MD748.Zone[i].Alarm1Stuuring.Relais6)
                {
                    byte1 += 0x20;
                }

                if (MD748.Zone[i].Alarm1Stuuring.Relais7)
                {
                    byte1 += 0x40;
                }
                // The Alarm1Stuuring Relais mask of zone i lands at 281 + 2i, so zone 0 is at
                // 281..282 and zone 7 at 295..296. All eight cases run the same code; the switch
                // only matches the loop index, and default is not reached for i in 0..7.
                switch (i)
                {
                    case 0:
                        // FirstByte copies byte1 before byte1 is masked, because the masking on
                        // the next lines drops the high nibble that FirstByte still needs.
                        FirstByte = byte1;
                        verh = 0x0f;
                        byte1 &= verh;
                        byte1 += 0x30;
                        arrbSendData[Reader + 1] = byte1;
                        verh = 0xf0;
                        FirstByte &= verh;
                        // Dividing by 0x10 is the same division by 16 used in the Drempel blocks.
                        // For 0x45: 0x45 & 0xf0 = 0x40, then / 0x10 = 0x04, then + 0x40 = 0x44 at
                        // Reader.
                        FirstByte /= 0x10;
                        FirstByte += 0x40;
                        arrbSendData[Reader] = FirstByte;
                        Reader += 2;
                        break;
                    case 1:
                        FirstByte = byte1;
                        verh = 0x0f;
                        byte1 &= verh;
                        byte1 += 0x30;
                        arrbSendData[Reader + 1] = byte1;
                        verh = 0xf0;
                        FirstByte &= verh;
                        FirstByte /= 0x10;
                        FirstByte += 0x40;
                        arrbSendData[Reader] = FirstByte;
                        Reader += 2;
                        break;
                    case 2:
                        FirstByte = byte1;
                        verh = 0x0f;
                        byte1 &= verh;
                        byte1 += 0x30;
                        arrbSendData[Reader + 1] = byte1;
                        verh = 0xf0;
                        FirstByte &= verh;
                        FirstByte /= 0x10;
                        FirstByte += 0x40;
                        arrbSendData[Reader] = FirstByte;
                        Reader += 2;
                        break;
                    case 3:
                        FirstByte = byte1;
                        verh = 0x0f;
                        byte1 &= verh;
                        byte1 += 0x30;
                        arrbSendData[Reader + 1] = byte1;
                        verh = 0xf0;
                        FirstByte &= verh;
                        FirstByte /= 0x10;
                        FirstByte += 0x40;
                        arrbSendData[Reader] = FirstByte;
                        Reader += 2;
                        break;
                    case 4:
                        FirstByte = byte1;
                        verh = 0x0f;
                        byte1 &= verh;
                        byte1 += 0x30;
                        arrbSendData[Reader + 1] = byte1;
                        verh = 0xf0;
                        FirstByte &= verh;
                        FirstByte /= 0x10;
                        FirstByte += 0x40;
                        arrbSendData[Reader] = FirstByte;
                        Reader += 2;
                        break;
                    case 5:
                        FirstByte = byte1;
                        verh = 0x0f;
                        byte1 &= verh;
                        byte1 += 0x30;
                        arrbSendData[Reader + 1] = byte1;
                        verh = 0xf0;
                        FirstByte &= verh;
                        FirstByte /= 0x10;
                        FirstByte += 0x40;
                        arrbSendData[Reader] = FirstByte;
                        Reader += 2;
                        break;
                    case 6:
                        FirstByte = byte1;
                        verh = 0x0f;
                        byte1 &= verh;
                        byte1 += 0x30;
                        arrbSendData[Reader + 1] = byte1;
                        verh = 0xf0;
                        FirstByte &= verh;
                        FirstByte /= 0x10;
                        FirstByte += 0x40;
                        arrbSendData[Reader] = FirstByte;
                        Reader += 2;
                        break;
                    case 7:
                        FirstByte = byte1;
                        verh = 0x0f;
                        byte1 &= verh;
                        byte1 += 0x30;
                        arrbSendData[Reader + 1] = byte1;
                        verh = 0xf0;
                        FirstByte &= verh;
                        FirstByte /= 0x10;
                        FirstByte += 0x40;
                        arrbSendData[Reader] = FirstByte;
                        Reader += 2;
                        break;
                    default:
                        break;
                }


            }

            // Alarm1Stuuring OpenCollector masks follow at 297 + 2i, covering 297..312. Only
            // OpenCollector1 (0x01) and OpenCollector2 (0x02) are added, so the byte is 0..3. The
            // high-nibble byte is therefore 0x40 in every case and the low-nibble byte is
            // 0x30..0x33. Example: both set give 0x40, 0x33.
            for (int i = 0; i < 8; i++)
            {
                FirstByte = 0;
                byte1 = 0;

                if (MD748.Zone[i].Alarm1Stuuring.OpenCollector1)
                {
                    byte1 += 0x01;
                }

                if (MD748.Zone[i].Alarm1Stuuring.OpenCollector2)
                {
                    byte1 += 0x02;
                }

                switch (i)
                {
                    case 0:
                        // The split keeps the same shape as the Relais masks even though FirstByte
                        // always comes out as 0x40 here, so every output pair is decoded the same
                        // way.
                        FirstByte = byte1;
                        verh = 0x0f;
                        byte1 &= verh;
                        byte1 += 0x30;
                        arrbSendData[Reader + 1] = byte1;
                        verh = 0xf0;
                        FirstByte &= verh;
                        FirstByte /= 0x10;
                        FirstByte += 0x40;
                        arrbSendData[Reader] = FirstByte;
                        Reader += 2;
                        break;
                    case 1:
                        FirstByte = byte1;
                        verh = 0x0f;
                        byte1 &= verh;
                        byte1 += 0x30;
                        arrbSendData[Reader + 1] = byte1;
                        verh = 0xf0;
                        FirstByte &= verh;
                        FirstByte /= 0x10;
                        FirstByte += 0x40;
                        arrbSendData[Reader] = FirstByte;
                        Reader += 2;
                        break;
                    case 2:
                        FirstByte = byte1;
                        verh = 0x0f;
                        byte1 &= verh;
                        byte1 += 0x30;
                        arrbSendData[Reader + 1] = byte1;
                        verh = 0xf0;
                        FirstByte &= verh;
                        FirstByte /= 0x10;
                        FirstByte += 0x40;
                        arrbSendData[Reader] = FirstByte;
                        Reader += 2;
                        break;
                    case 3:
                        FirstByte = byte1;
                        verh = 0x0f;
                        byte1 &= verh;
                        byte1 += 0x30;
                        arrbSendData[Reader + 1] = byte1;
                        verh = 0xf0;
                        FirstByte &= verh;
                        FirstByte /= 0x10;
                        FirstByte += 0x40;
                        arrbSendData[Reader] = FirstByte;
                        Reader += 2;
                        break;
                    case 4:
                        FirstByte = byte1;
                        verh = 0x0f;
                        byte1 &= verh;
                        byte1 += 0x30;
                        arrbSendData[Reader + 1] = byte1;
                        verh = 0xf0;
                        FirstByte &= verh;
                        FirstByte /= 0x10;
                        FirstByte += 0x40;
                        arrbSendData[Reader] = FirstByte;
                        Reader += 2;
                        break;
                    case 5:
                        FirstByte = byte1;
                        verh = 0x0f;
                        byte1 &= verh;
                        byte1 += 0x30;
                        arrbSendData[Reader + 1] = byte1;
                        verh = 0xf0;
                        FirstByte &= verh;
                        FirstByte /= 0x10;
                        FirstByte += 0x40;
                        arrbSendData[Reader] = FirstByte;
                        Reader += 2;
                        break;
                    case 6:
                        FirstByte = byte1;
                        verh = 0x0f;
                        byte1 &= verh;
                        byte1 += 0x30;
                        arrbSendData[Reader + 1] = byte1;
                        verh = 0xf0;
                        FirstByte &= verh;
                        FirstByte /= 0x10;
                        FirstByte += 0x40;
                        arrbSendData[Reader] = FirstByte;
                        Reader += 2;
                        break;
                    case 7:
                        FirstByte = byte1;
                        verh = 0x0f;
                        byte1 &= verh;
                        byte1 += 0x30;
                        arrbSendData[Reader + 1] = byte1;
                        verh = 0xf0;
                        FirstByte &= verh;
                        FirstByte /= 0x10;
                        FirstByte += 0x40;
                        arrbSendData[Reader] = FirstByte;
                        Reader += 2;
                        break;
                    default:
                        break;
                }


            }

            // Alarm2Stuuring Relais masks, with the same bit values as Alarm1Stuuring, go to 313 +
            // 2i, covering 313..328. Example: Relais2 and Relais5 set give 0x12, written as 0x41,
            // 0x32.
            for (int i = 0; i < 8; i++)
            {
                FirstByte = 0;
                byte1 = 0;


                if (MD748.Zone[i].Alarm2Stuuring.Relais1)
                {
                    byte1 += 0x01;
                }

                if (MD748.Zone[i].Alarm2Stuuring.Relais2)
                {
                    byte1 += 0x02;
                }

                if (MD748.Zone[i].Alarm2Stuuring.Relais3)
                {
                    byte1 += 0x04;
                }

                if (MD748.Zone[i].Alarm2Stuuring.Relais4)
                {
                    byte1 += 0x08;
                }

                if (MD748.Zone[i].Alarm2Stuuring.Relais5)
                {
                    byte1 += 0x10;
                }

                if (MD748.Zone[i].Alarm2Stuuring.Relais6)
                {
                    byte1 += 0x20;
                }

                if (MD748.Zone[i].Alarm2Stuuring.Relais7)
                {
                    byte1 += 0x40;
                }
                switch (i)
                {
                    // Zone 0's Alarm2Stuuring Relais pair is at 313..314 and zone 7's at 327..328.
                    case 0:
                        FirstByte = byte1;
                        verh = 0x0f;
                        byte1 &= verh;
                        byte1 += 0x30;
                        arrbSendData[Reader + 1] = byte1;
                        verh = 0xf0;
                        FirstByte &= verh;
                        FirstByte /= 0x10;
                        FirstByte += 0x40;
                        arrbSendData[Reader] = FirstByte;
                        Reader += 2;
                        break;
                    case 1:
                        FirstByte = byte1;
                        verh = 0x0f;
                        byte1 &= verh;
                        byte1 += 0x30;
                        arrbSendData[Reader + 1] = byte1;
                        verh = 0xf0;
                        FirstByte &= verh;
                        FirstByte /= 0x10;
                        FirstByte += 0x40;
                        arrbSendData[Reader] = FirstByte;
                        Reader += 2;
                        break;
                    case 2:
                        FirstByte = byte1;
                        verh = 0x0f;
                        byte1 &= verh;
                        byte1 += 0x30;
                        arrbSendData[Reader + 1] = byte1;
                        verh = 0xf0;
                        FirstByte &= verh;
                        FirstByte /= 0x10;
                        FirstByte += 0x40;
                        arrbSendData[Reader] = FirstByte;
                        Reader += 2;
                        break;
                    case 3:
                        FirstByte = byte1;
                        verh = 0x0f;
                        byte1 &= verh;
                        byte1 += 0x30;
                        arrbSendData[Reader + 1] = byte1;
                        verh = 0xf0;
                        FirstByte &= verh;
                        FirstByte /= 0x10;
                        FirstByte += 0x40;
                        arrbSendData[Reader] = FirstByte;
                        Reader += 2;
                        break;
                    case 4:
                        FirstByte = byte1;
                        verh = 0x0f;
                        byte1 &= verh;
                        byte1 += 0x30;
                        arrbSendData[Reader + 1] = byte1;
                        verh = 0xf0;
                        FirstByte &= verh;
                        FirstByte /= 0x10;
                        FirstByte += 0x40;
                        arrbSendData[Reader] = FirstByte;
                        Reader += 2;
                        break;
                    case 5:
                        FirstByte = byte1;
                        verh = 0x0f;
                        byte1 &= verh;
                        byte1 += 0x30;
                        arrbSendData[Reader + 1] = byte1;
                        verh = 0xf0;
                        FirstByte &= verh;
                        FirstByte /= 0x10;
                        FirstByte += 0x40;
                        arrbSendData[Reader] = FirstByte;
                        Reader += 2;
                        break;
                    case 6:
                        FirstByte = byte1;
                        verh = 0x0f;
                        byte1 &= verh;
                        byte1 += 0x30;
                        arrbSendData[Reader + 1] = byte1;
                        verh = 0xf0;
                        FirstByte &= verh;
                        FirstByte /= 0x10;
                        FirstByte += 0x40;
                        arrbSendData[Reader] = FirstByte;
                        Reader += 2;
                        break;
                    case 7:
                        FirstByte = byte1;
                        verh = 0x0f;
                        byte1 &= verh;
                        byte1 += 0x30;
                        arrbSendData[Reader + 1] = byte1;
                        verh = 0xf0;
                        FirstByte &= verh;
                        FirstByte /= 0x10;
                        FirstByte += 0x40;
                        arrbSendData[Reader] = FirstByte;
                        Reader += 2;
                        break;
                    default:
                        break;
                }


            }

            // Alarm2Stuuring OpenCollector masks go to 329 + 2i, covering 329..344. Example:
            // OpenCollector2 alone gives 0x02, written as 0x40, 0x32.
            for (int i = 0; i < 8; i++)
            {
                FirstByte = 0;
                byte1 = 0;

                if (MD748.Zone[i].Alarm2Stuuring.OpenCollector1)
                {
                    byte1 += 0x01;
                }

                if (MD748.Zone[i].Alarm2Stuuring.OpenCollector2)
                {
                    byte1 += 0x02;
                }

                switch (i)
                {
                    case 0:
                        FirstByte = byte1;
                        verh = 0x0f;
                        byte1 &= verh;
                        byte1 += 0x30;
                        arrbSendData[Reader + 1] = byte1;
                        verh = 0xf0;
                        FirstByte &= verh;
                        FirstByte /= 0x10;
                        FirstByte += 0x40;
                        arrbSendData[Reader] = FirstByte;
                        Reader += 2;
                        break;
                    case 1:
                        FirstByte = byte1;
                        verh = 0x0f;
                        byte1 &= verh;
                        byte1 += 0x30;
                        arrbSendData[Reader + 1] = byte1;
                        verh = 0xf0;
                        FirstByte &= verh;
                        FirstByte /= 0x10;
                        FirstByte += 0x40;
                        arrbSendData[Reader] = FirstByte;
                        Reader += 2;
                        break;
                    case 2:
                        FirstByte = byte1;
                        verh = 0x0f;
                        byte1 &= verh;
                        byte1 += 0x30;
                        arrbSendData[Reader + 1] = byte1;
                        verh = 0xf0;
                        FirstByte &= verh;
                        FirstByte /= 0x10;
                        FirstByte += 0x40;
                        arrbSendData[Reader] = FirstByte;
                        Reader += 2;
                        break;
                    case 3:
                        FirstByte = byte1;
                        verh = 0x0f;
                        byte1 &= verh;
                        byte1 += 0x30;
                        arrbSendData[Reader + 1] = byte1;
                        verh = 0xf0;
                        FirstByte &= verh;
                        FirstByte /= 0x10;
                        FirstByte += 0x40;
                        arrbSendData[Reader] = FirstByte;
                        Reader += 2;
                        break;
                    case 4:
                        FirstByte = byte1;
                        verh = 0x0f;
                        byte1 &= verh;
                        byte1 += 0x30;
                        arrbSendData[Reader + 1] = byte1;
                        verh = 0xf0;
                        FirstByte &= verh;
                        FirstByte /= 0x10;
                        FirstByte += 0x40;
                        arrbSendData[Reader] = FirstByte;
                        Reader += 2;
                        break;
                    case 5:
                        FirstByte = byte1;
                        verh = 0x0f;
                        byte1 &= verh;
                        byte1 += 0x30;
                        arrbSendData[Reader + 1] = byte1;
                        verh = 0xf0;
                        FirstByte &= verh;
                        FirstByte /= 0x10;
                        FirstByte += 0x40;
                        arrbSendData[Reader] = FirstByte;
                        Reader += 2;
                        break;
                    case 6:
                        FirstByte = byte1;
                        verh = 0x0f;
                        byte1 &= verh;
                        byte1 += 0x30;
                        arrbSendData[Reader + 1] = byte1;
                        verh = 0xf0;
                        FirstByte &= verh;
                        FirstByte /= 0x10;
                        FirstByte += 0x40;
                        arrbSendData[Reader] = FirstByte;
                        Reader += 2;
                        break;
                    case 7:
                        FirstByte = byte1;
                        verh = 0x0f;
                        byte1 &= verh;
                        byte1 += 0x30;
                        arrbSendData[Reader + 1] = byte1;
                        verh = 0xf0;
                        FirstByte &= verh;
                        FirstByte /= 0x10;
                        FirstByte += 0x40;
                        arrbSendData[Reader] = FirstByte;
                        Reader += 2;
                        break;
                    default:
                        break;
                }


            }

            // Alarm3Stuuring Relais masks go to 345 + 2i, covering 345..360. Example: Relais4
            // alone gives 0x08, written as 0x40, 0x38, since 0x08 still fits in the low nibble.
            for (int i = 0; i < 8; i++)
            {
                FirstByte = 0;
                byte1 = 0;

                if (MD748.Zone[i].Alarm3Stuuring.Relais1)
                {
                    byte1 += 0x01;
                }

                if (MD748.Zone[i].Alarm3Stuuring.Relais2)
                {
                    byte1 += 0x02;
                }

                if (MD748.Zone[i].Alarm3Stuuring.Relais3)
                {
                    byte1 += 0x04;
                }

                if (MD748.Zone[i].Alarm3Stuuring.Relais4)
                {
                    byte1 += 0x08;
                }

                if (MD748.Zone[i].Alarm3Stuuring.Relais5)
                {
                    byte1 += 0x10;
                }

                if (MD748.Zone[i].Alarm3Stuuring.Relais6)
                {
                    byte1 += 0x20;
                }

                if (MD748.Zone[i].Alarm3Stuuring.Relais7)
                {
                    byte1 += 0x40;
                }
                switch (i)
                {
                    // Zone 0's Alarm3Stuuring Relais pair is at 345..346 and zone 7's at 359..360.
                    case 0:
                        FirstByte = byte1;
                        verh = 0x0f;
                        byte1 &= verh;
                        byte1 += 0x30;
                        arrbSendData[Reader + 1] = byte1;
                        verh = 0xf0;
                        FirstByte &= verh;
                        FirstByte /= 0x10;
                        FirstByte += 0x40;
                        arrbSendData[Reader] = FirstByte;
                        Reader += 2;
                        break;
                    case 1:
                        FirstByte = byte1;
                        verh = 0x0f;
                        byte1 &= verh;
                        byte1 += 0x30;
                        arrbSendData[Reader + 1] = byte1;
                        verh = 0xf0;
                        FirstByte &= verh;
                        FirstByte /= 0x10;
                        FirstByte += 0x40;
                        arrbSendData[Reader] = FirstByte;
                        Reader += 2;
                        break;
                    case 2:
                        FirstByte = byte1;
                        verh = 0x0f;
                        byte1 &= verh;
                        byte1 += 0x30;
                        arrbSendData[Reader + 1] = byte1;
                        verh = 0xf0;
                        FirstByte &= verh;
                        FirstByte /= 0x10;
                        FirstByte += 0x40;
                        arrbSendData[Reader] = FirstByte;
                        Reader += 2;
                        break;
                    case 3:
                        FirstByte = byte1;
                        verh = 0x0f;
                        byte1 &= verh;
                        byte1 += 0x30;
                        arrbSendData[Reader + 1] = byte1;
                        verh = 0xf0;
                        FirstByte &= verh;
                        FirstByte /= 0x10;
                        FirstByte += 0x40;
                        arrbSendData[Reader] = FirstByte;
                        Reader += 2;
                        break;
                    case 4:
                        FirstByte = byte1;
                        verh = 0x0f;
                        byte1 &= verh;
                        byte1 += 0x30;
                        arrbSendData[Reader + 1] = byte1;
                        verh = 0xf0;
                        FirstByte &= verh;
                        FirstByte /= 0x10;
                        FirstByte += 0x40;
                        arrbSendData[Reader] = FirstByte;
                        Reader += 2;
                        break;
                    case 5:
                        FirstByte = byte1;
                        verh = 0x0f;
                        byte1 &= verh;
                        byte1 += 0x30;
                        arrbSendData[Reader + 1] = byte1;
                        verh = 0xf0;
                        FirstByte &= verh;
                        FirstByte /= 0x10;
                        FirstByte += 0x40;
                        arrbSendData[Reader] = FirstByte;
                        Reader += 2;
                        break;
                    case 6:
                        FirstByte = byte1;
                        verh = 0x0f;
                        byte1 &= verh;
                        byte1 += 0x30;
                        arrbSendData[Reader + 1] = byte1;
                        verh = 0xf0;
                        FirstByte &= verh;
                        FirstByte /= 0x10;
                        FirstByte += 0x40;
                        arrbSendData[Reader] = FirstByte;
                        Reader += 2;
                        break;
                    case 7:
                        FirstByte = byte1;
                        verh = 0x0f;
                        byte1 &= verh;
                        byte1 += 0x30;
                        arrbSendData[Reader + 1] = byte1;
                        verh = 0xf0;
                        FirstByte &= verh;
                        FirstByte /= 0x10;
                        FirstByte += 0x40;
                        arrbSendData[Reader] = FirstByte;
                        Reader += 2;
                        break;
                    default:
                        break;
                }


            }

            // Alarm3Stuuring OpenCollector masks go to 361 + 2i, covering 361..376. Example:
            // OpenCollector1 alone gives 0x40, 0x31.
            for (int i = 0; i < 8; i++)
            {
                FirstByte = 0;
                byte1 = 0;

                if (MD748.Zone[i].Alarm3Stuuring.OpenCollector1)
                {
                    byte1 += 0x01;
                }

                if (MD748.Zone[i].Alarm3Stuuring.OpenCollector2)
                {
                    byte1 += 0x02;
                }

                switch (i)
                {
                    case 0:
                        FirstByte = byte1;
                        verh = 0x0f;
                        byte1 &= verh;
                        byte1 += 0x30;
                        arrbSendData[Reader + 1] = byte1;
                        verh = 0xf0;
                        FirstByte &= verh;
                        FirstByte /= 0x10;
                        FirstByte += 0x40;
                        arrbSendData[Reader] = FirstByte;
                        Reader += 2;
                        break;
                    case 1:
                        FirstByte = byte1;
                        verh = 0x0f;
                        byte1 &= verh;
                        byte1 += 0x30;
                        arrbSendData[Reader + 1] = byte1;
                        verh = 0xf0;
                        FirstByte &= verh;
                        FirstByte /= 0x10;
                        FirstByte += 0x40;
                        arrbSendData[Reader] = FirstByte;
                        Reader += 2;
                        break;
                    case 2:
                        FirstByte = byte1;
                        verh = 0x0f;
                        byte1 &= verh;
                        byte1 += 0x30;
                        arrbSendData[Reader + 1] = byte1;
                        verh = 0xf0;
                        FirstByte &= verh;
                        FirstByte /= 0x10;
                        FirstByte += 0x40;
                        arrbSendData[Reader] = FirstByte;
                        Reader += 2;
                        break;
                    case 3:
                        FirstByte = byte1;
                        verh = 0x0f;
                        byte1 &= verh;
                        byte1 += 0x30;
                        arrbSendData[Reader + 1] = byte1;
                        verh = 0xf0;
                        FirstByte &= verh;
                        FirstByte /= 0x10;
                        FirstByte += 0x40;
                        arrbSendData[Reader] = FirstByte;
                        Reader += 2;
                        break;
                    case 4:
                        FirstByte = byte1;
                        verh = 0x0f;
                        byte1 &= verh;
                        byte1 += 0x30;
                        arrbSendData[Reader + 1] = byte1;
                        verh = 0xf0;
                        FirstByte &= verh;
                        FirstByte /= 0x10;
                        FirstByte += 0x40;
                        arrbSendData[Reader] = FirstByte;
                        Reader += 2;
                        break;
                    case 5:
                        FirstByte = byte1;
                        verh = 0x0f;
                        byte1 &= verh;
                        byte1 += 0x30;
                        arrbSendData[Reader + 1] = byte1;
                        verh = 0xf0;
                        FirstByte &= verh;
                        FirstByte /= 0x10;
                        FirstByte += 0x40;
                        arrbSendData[Reader] = FirstByte;
                        Reader += 2;
                        break;
                    case 6:
                        FirstByte = byte1;
                        verh = 0x0f;
                        byte1 &= verh;
                        byte1 += 0x30;
                        arrbSendData[Reader + 1] = byte1;
                        verh = 0xf0;
                        FirstByte &= verh;
                        FirstByte /= 0x10;
                        FirstByte += 0x40;
                        arrbSendData[Reader] = FirstByte;
                        Reader += 2;
                        break;
                    case 7:
                        FirstByte = byte1;
                        verh = 0x0f;
                        byte1 &= verh;
                        byte1 += 0x30;
                        arrbSendData[Reader + 1] = byte1;
                        verh = 0xf0;
                        FirstByte &= verh;
                        FirstByte /= 0x10;
                        FirstByte += 0x40;
                        arrbSendData[Reader] = FirstByte;
                        Reader += 2;
                        break;
                    default:
                        break;
                }


            }

            // Alarm4Stuuring Relais masks go to 377 + 2i, covering 377..392. Example: Relais6 and
            // Relais7 set give 0x60, written as 0x46, 0x30.
            for (int i = 0; i < 8; i++)
            {
                FirstByte = 0;
                byte1 = 0;


                if (MD748.Zone[i].Alarm4Stuuring.Relais1)
                {
                    byte1 += 0x01;
                }

                if (MD748.Zone[i].Alarm4Stuuring.Relais2)
                {
                    byte1 += 0x02;
                }

                if (MD748.Zone[i].Alarm4Stuuring.Relais3)
                {
                    byte1 += 0x04;
                }

                if (MD748.Zone[i].Alarm4Stuuring.Relais4)
                {
                    byte1 += 0x08;
                }

                if (MD748.Zone[i].Alarm4Stuuring.Relais5)
                {
                    byte1 += 0x10;
                }

                if (MD748.Zone[i].Alarm4Stuuring.Relais6)
                {
                    byte1 += 0x20;
                }

                if (MD748.Zone[i].Alarm4Stuuring.Relais7)
                {
                    byte1 += 0x40;
                }
                switch (i)
                {
                    case 0:
                        FirstByte = byte1;
                        verh = 0x0f;
                        byte1 &= verh;
                        byte1 += 0x30;
                        arrbSendData[Reader + 1] = byte1;
                        verh = 0xf0;
                        FirstByte &= verh;
                        FirstByte /= 0x10;
                        FirstByte += 0x40;
                        arrbSendData[Reader] = FirstByte;
                        Reader += 2;
                        break;
                    case 1:
                        FirstByte = byte1;
                        verh = 0x0f;
                        byte1 &= verh;
                        byte1 += 0x30;
                        arrbSendData[Reader + 1] = byte1;
                        verh = 0xf0;
                        FirstByte &= verh;
                        FirstByte /= 0x10;
                        FirstByte += 0x40;
                        arrbSendData[Reader] = FirstByte;
                        Reader += 2;
                        break;
                    case 2:
                        FirstByte = byte1;
                        verh = 0x0f;
                        byte1 &= verh;
                        byte1 += 0x30;
                        arrbSendData[Reader + 1] = byte1;
                        verh = 0xf0;
                        FirstByte &= verh;
                        FirstByte /= 0x10;
                        FirstByte += 0x40;
                        arrbSendData[Reader] = FirstByte;
                        Reader += 2;
                        break;
                    case 3:
                        FirstByte = byte1;
                        verh = 0x0f;
                        byte1 &= verh;
                        byte1 += 0x30;
                        arrbSendData[Reader + 1] = byte1;
                        verh = 0xf0;
                        FirstByte &= verh;
                        FirstByte /= 0x10;
                        FirstByte += 0x40;
                        arrbSendData[Reader] = FirstByte;
                        Reader += 2;
                        break;
                    case 4:
                        FirstByte = byte1;
                        verh = 0x0f;
                        byte1 &= verh;
                        byte1 += 0x30;
                        arrbSendData[Reader + 1] = byte1;
                        verh = 0xf0;
                        FirstByte &= verh;
                        FirstByte /= 0x10;
                        FirstByte += 0x40;
                        arrbSendData[Reader] = FirstByte;
                        Reader += 2;
                        break;
                    case 5:
                        FirstByte = byte1;
                        verh = 0x0f;
                        byte1 &= verh;
                        byte1 += 0x30;
                        arrbSendData[Reader + 1] = byte1;
                        verh = 0xf0;
                        FirstByte &= verh;
                        FirstByte /= 0x10;
                        FirstByte += 0x40;
                        arrbSendData[Reader] = FirstByte;
                        Reader += 2;
                        break;
                    case 6:
                        FirstByte = byte1;
                        verh = 0x0f;
                        byte1 &= verh;
                        byte1 += 0x30;
                        arrbSendData[Reader + 1] = byte1;
                        verh = 0xf0;
                        FirstByte &= verh;
                        FirstByte /= 0x10;
                        FirstByte += 0x40;
                        arrbSendData[Reader] = FirstByte;
                        Reader += 2;
                        break;
                    case 7:
                        FirstByte = byte1;
                        verh = 0x0f;
                        byte1 &= verh;
                        byte1 += 0x30;
                        arrbSendData[Reader + 1] = byte1;
                        verh = 0xf0;
                        FirstByte &= verh;
                        FirstByte /= 0x10;
                        FirstByte += 0x40;
                        arrbSendData[Reader] = FirstByte;
                        Reader += 2;
                        break;
                    default:
                        break;
                }
            }

            // Alarm4Stuuring OpenCollector masks go to 393 + 2i, covering 393..408. Example: with
            // neither output set, the pair is the encoded zero 0x40, 0x30.
            for (int i = 0; i < 8; i++)
            {
                FirstByte = 0;
                byte1 = 0;

                if (MD748.Zone[i].Alarm4Stuuring.OpenCollector1)
                {
                    byte1 += 0x01;
                }

                if (MD748.Zone[i].Alarm4Stuuring.OpenCollector2)
                {
                    byte1 += 0x02;
                }

                switch (i)
                {
                    case 0:
                        FirstByte = byte1;
                        verh = 0x0f;
                        byte1 &= verh;
                        byte1 += 0x30;
                        arrbSendData[Reader + 1] = byte1;
                        verh = 0xf0;
                        FirstByte &= verh;
                        FirstByte /= 0x10;
                        FirstByte += 0x40;
                        arrbSendData[Reader] = FirstByte;
                        Reader += 2;
                        break;
                    case 1:
                        FirstByte = byte1;
                        verh = 0x0f;
                        byte1 &= verh;
                        byte1 += 0x30;
                        arrbSendData[Reader + 1] = byte1;
                        verh = 0xf0;
                        FirstByte &= verh;
                        FirstByte /= 0x10;
                        FirstByte += 0x40;
                        arrbSendData[Reader] = FirstByte;
                        Reader += 2;
                        break;
                    case 2:
                        FirstByte = byte1;
                        verh = 0x0f;
                        byte1 &= verh;
                        byte1 += 0x30;
                        arrbSendData[Reader + 1] = byte1;
                        verh = 0xf0;
                        FirstByte &= verh;
                        FirstByte /= 0x10;
                        FirstByte += 0x40;
                        arrbSendData[Reader] = FirstByte;
                        Reader += 2;
                        break;
                    case 3:
                        FirstByte = byte1;
                        verh = 0x0f;
                        byte1 &= verh;
                        byte1 += 0x30;
                        arrbSendData[Reader + 1] = byte1;
                        verh = 0xf0;
                        FirstByte &= verh;
                        FirstByte /= 0x10;
                        FirstByte += 0x40;
                        arrbSendData[Reader] = FirstByte;
                        Reader += 2;
                        break;
                    case 4:
                        FirstByte = byte1;
                        verh = 0x0f;
                        byte1 &= verh;
                        byte1 += 0x30;
                        arrbSendData[Reader + 1] = byte1;
                        verh = 0xf0;
                        FirstByte &= verh;
                        FirstByte /= 0x10;
                        FirstByte += 0x40;
                        arrbSendData[Reader] = FirstByte;
                        Reader += 2;
                        break;
                    case 5:
                        FirstByte = byte1;
                        verh = 0x0f;
                        byte1 &= verh;
                        byte1 += 0x30;
                        arrbSendData[Reader + 1] = byte1;
                        verh = 0xf0;
                        FirstByte &= verh;
                        FirstByte /= 0x10;
                        FirstByte += 0x40;
                        arrbSendData[Reader] = FirstByte;
                        Reader += 2;
                        break;
                    case 6:
                        FirstByte = byte1;
                        verh = 0x0f;
                        byte1 &= verh;
                        byte1 += 0x30;
                        arrbSendData[Reader + 1] = byte1;
                        verh = 0xf0;
                        FirstByte &= verh;
                        FirstByte /= 0x10;
                        FirstByte += 0x40;
                        arrbSendData[Reader] = FirstByte;
                        Reader += 2;
                        break;
                    case 7:
                        FirstByte = byte1;
                        verh = 0x0f;
                        byte1 &= verh;
                        byte1 += 0x30;
                        arrbSendData[Reader + 1] = byte1;
                        verh = 0xf0;
                        FirstByte &= verh;
                        FirstByte /= 0x10;
                        FirstByte += 0x40;
                        arrbSendData[Reader] = FirstByte;
                        Reader += 2;
                        break;
                    default:
                        break;
                }


            }

            // FoutStuuring Relais masks go to 409 + 2i, covering 409..424. Example: all seven
            // Relais set give 0x7F, the largest value a Relais mask can take, written as 0x47,
            // 0x3F.
            for (int i = 0; i < 8; i++)
            {
                FirstByte = 0;
                byte1 = 0;


                if (MD748.Zone[i].FoutStuuring.Relais1)
                {
                    byte1 += 0x01;
                }

                if (MD748.Zone[i].FoutStuuring.Relais2)
                {
                    byte1 += 0x02;
                }

                if (MD748.Zone[i].FoutStuuring.Relais3)
                {
                    byte1 += 0x04;
                }

                if (MD748.Zone[i].FoutStuuring.Relais4)
                {
                    byte1 += 0x08;
                }

                if (MD748.Zone[i].FoutStuuring.Relais5)
                {
                    byte1 += 0x10;
                }

                if (MD748.Zone[i].FoutStuuring.Relais6)
                {
                    byte1 += 0x20;
                }

                if (MD748.Zone[i].FoutStuuring.Relais7)
                {
                    byte1 += 0x40;
                }
                switch (i)
                {
                    case 0:
                        FirstByte = byte1;
                        verh = 0x0f;
                        byte1 &= verh;
                        byte1 += 0x30;
                        arrbSendData[Reader + 1] = byte1;
                        verh = 0xf0;
                        FirstByte &= verh;
                        FirstByte /= 0x10;
                        FirstByte += 0x40;
                        arrbSendData[Reader] = FirstByte;
                        Reader += 2;
                        break;
                    case 1:
                        FirstByte = byte1;
                        verh = 0x0f;
                        byte1 &= verh;
                        byte1 += 0x30;
                        arrbSendData[Reader + 1] = byte1;
                        verh = 0xf0;
                        FirstByte &= verh;
                        FirstByte /= 0x10;
                        FirstByte += 0x40;
                        arrbSendData[Reader] = FirstByte;
                        Reader += 2;
                        break;
                    case 2:
                        FirstByte = byte1;
                        verh = 0x0f;
                        byte1 &= verh;
                        byte1 += 0x30;
                        arrbSendData[Reader + 1] = byte1;
                        verh = 0xf0;
                        FirstByte &= verh;
                        FirstByte /= 0x10;
                        FirstByte += 0x40;
                        arrbSendData[Reader] = FirstByte;
                        Reader += 2;
                        break;
                    case 3:
                        FirstByte = byte1;
                        verh = 0x0f;
                        byte1 &= verh;
                        byte1 += 0x30;
                        arrbSendData[Reader + 1] = byte1;
                        verh = 0xf0;
                        FirstByte &= verh;
                        FirstByte /= 0x10;
                        FirstByte += 0x40;
                        arrbSendData[Reader] = FirstByte;
                        Reader += 2;
                        break;
                    case 4:
                        FirstByte = byte1;
                        verh = 0x0f;
                        byte1 &= verh;
                        byte1 += 0x30;
                        arrbSendData[Reader + 1] = byte1;
                        verh = 0xf0;
                        FirstByte &= verh;
                        FirstByte /= 0x10;
                        FirstByte += 0x40;
                        arrbSendData[Reader] = FirstByte;
                        Reader += 2;
                        break;
                    case 5:
                        FirstByte = byte1;
                        verh = 0x0f;
                        byte1 &= verh;
                        byte1 += 0x30;
                        arrbSendData[Reader + 1] = byte1;
                        verh = 0xf0;
                        FirstByte &= verh;
                        FirstByte /= 0x10;
                        FirstByte += 0x40;
                        arrbSendData[Reader] = FirstByte;
                        Reader += 2;
                        break;
                    case 6:
                        FirstByte = byte1;
                        verh = 0x0f;
                        byte1 &= verh;
                        byte1 += 0x30;
                        arrbSendData[Reader + 1] = byte1;
                        verh = 0xf0;
                        FirstByte &= verh;
                        FirstByte /= 0x10;
                        FirstByte += 0x40;
                        arrbSendData[Reader] = FirstByte;
                        Reader += 2;
                        break;
                    case 7:
                        FirstByte = byte1;
                        verh = 0x0f;
                        byte1 &= verh;
                        byte1 += 0x30;
                        arrbSendData[Reader + 1] = byte1;
                        verh = 0xf0;
                        FirstByte &= verh;
                        FirstByte /= 0x10;
                        FirstByte += 0x40;
                        arrbSendData[Reader] = FirstByte;
                        Reader += 2;
                        break;
                    default:
                        break;
                }


            }

            // FoutStuuring OpenCollector masks go to 425 + 2i, covering 425..440. After this loop
            // Reader is 441.
            for (int i = 0; i < 8; i++)
            {
                FirstByte = 0;
                byte1 = 0;

                if (MD748.Zone[i].FoutStuuring.OpenCollector1)
                {
                    byte1 += 0x01;
                }

                if (MD748.Zone[i].FoutStuuring.OpenCollector2)
                {
                    byte1 += 0x02;
                }

                switch (i)
                {
                    case 0:
                        FirstByte = byte1;
                        verh = 0x0f;
                        byte1 &= verh;
                        byte1 += 0x30;
                        arrbSendData[Reader + 1] = byte1;
                        verh = 0xf0;
                        FirstByte &= verh;
                        FirstByte /= 0x10;
                        FirstByte += 0x40;
                        arrbSendData[Reader] = FirstByte;
                        Reader += 2;
                        break;
                    case 1:
                        FirstByte = byte1;
                        verh = 0x0f;
                        byte1 &= verh;
                        byte1 += 0x30;
                        arrbSendData[Reader + 1] = byte1;
                        verh = 0xf0;
                        FirstByte &= verh;
                        FirstByte /= 0x10;
                        FirstByte += 0x40;
                        arrbSendData[Reader] = FirstByte;
                        Reader += 2;
                        break;
                    case 2:
                        FirstByte = byte1;
                        verh = 0x0f;
                        byte1 &= verh;
                        byte1 += 0x30;
                        arrbSendData[Reader + 1] = byte1;
                        verh = 0xf0;
                        FirstByte &= verh;
                        FirstByte /= 0x10;
                        FirstByte += 0x40;
                        arrbSendData[Reader] = FirstByte;
                        Reader += 2;
                        break;
                    case 3:
                        FirstByte = byte1;
                        verh = 0x0f;
                        byte1 &= verh;
                        byte1 += 0x30;
                        arrbSendData[Reader + 1] = byte1;
                        verh = 0xf0;
                        FirstByte &= verh;
                        FirstByte /= 0x10;
                        FirstByte += 0x40;
                        arrbSendData[Reader] = FirstByte;
                        Reader += 2;
                        break;
                    case 4:
                        FirstByte = byte1;
                        verh = 0x0f;
                        byte1 &= verh;
                        byte1 += 0x30;
                        arrbSendData[Reader + 1] = byte1;
                        verh = 0xf0;
                        FirstByte &= verh;
                        FirstByte /= 0x10;
                        FirstByte += 0x40;
                        arrbSendData[Reader] = FirstByte;
                        Reader += 2;
                        break;
                    case 5:
                        FirstByte = byte1;
                        verh = 0x0f;
                        byte1 &= verh;
                        byte1 += 0x30;
                        arrbSendData[Reader + 1] = byte1;
                        verh = 0xf0;
                        FirstByte &= verh;
                        FirstByte /= 0x10;
                        FirstByte += 0x40;
                        arrbSendData[Reader] = FirstByte;
                        Reader += 2;
                        break;
                    case 6:
                        FirstByte = byte1;
                        verh = 0x0f;
                        byte1 &= verh;
                        byte1 += 0x30;
                        arrbSendData[Reader + 1] = byte1;
                        verh = 0xf0;
                        FirstByte &= verh;
                        FirstByte /= 0x10;
                        FirstByte += 0x40;
                        arrbSendData[Reader] = FirstByte;
                        Reader += 2;
                        break;
                    case 7:
                        FirstByte = byte1;
                        verh = 0x0f;
                        byte1 &= verh;
                        byte1 += 0x30;
                        arrbSendData[Reader + 1] = byte1;
                        verh = 0xf0;
                        FirstByte &= verh;
                        FirstByte /= 0x10;
                        FirstByte += 0x40;
                        arrbSendData[Reader] = FirstByte;
                        Reader += 2;
                        break;
                    default:
                        break;
                }


            }


            //AlgAlarmStuuring
            byte1 = 0;
            // The device-wide output settings follow. Each is a Relais pair and then an
            // OpenCollector pair, four bytes per setting, in this order: AlgAlarmStuuring
            // 441..444, AlgFoutStuuring 445..448, VoedingsFoutStuuring 449..452, OnOfStuuring
            // 453..456, ResetSturing 457..460, LatchInstelling 461..464, FailSafeInstelling
            // 465..468, AfvallenBijStilte 469..472, EnabeldVertraging 473..476.
            FirstByte = 0;
            // The bit values are the same as in the per-zone masks: Relais1 is 0x01, doubling up
            // to Relais7 at 0x40.
            if (MD748.AlgAlarmStuuring.Relais1)
            {
                byte1 += 0x01;
            }

            if (MD748.AlgAlarmStuuring.Relais2)
            {
                byte1 += 0x02;
            }

            if (MD748.AlgAlarmStuuring.Relais3)
            {
                byte1 += 0x04;
            }

            if (MD748.AlgAlarmStuuring.Relais4)
            {
                byte1 += 0x08;
            }

            if (MD748.AlgAlarmStuuring.Relais5)
            {
                byte1 += 0x10;
            }

            if (MD748.AlgAlarmStuuring.Relais6)
            {
                byte1 += 0x20;
            }

            if (MD748.AlgAlarmStuuring.Relais7)
            {
                byte1 += 0x40;
            }
            // The AlgAlarmStuuring Relais mask goes to 441..442. Example: Relais1 and Relais2 give
            // 0x03, written as 0x40, 0x33.
            FirstByte = byte1;
            verh = 0x0f;
            byte1 &= verh;
            byte1 += 0x30;
            arrbSendData[Reader + 1] = byte1;
            verh = 0xf0;
            FirstByte &= verh;
            FirstByte /= 0x10;
            FirstByte += 0x40;
            arrbSendData[Reader] = FirstByte;
            Reader += 2;

            // byte1 and FirstByte are reset before each mask, because each block adds into byte1
            // rather than assigning it. The AlgAlarmStuuring OpenCollector mask, 0..3, goes to
            // 443..444.
            byte1 = 0;
            FirstByte = 0;
            if (MD748.AlgAlarmStuuring.OpenCollector1)
            {
                byte1 += 0x01;
            }

            if (MD748.AlgAlarmStuuring.OpenCollector2)
            {
                byte1 += 0x02;
            }
            FirstByte = byte1;
            verh = 0x0f;
            byte1 &= verh;
            byte1 += 0x30;
            arrbSendData[Reader + 1] = byte1;
            verh = 0xf0;
            FirstByte &= verh;
            FirstByte /= 0x10;
            FirstByte += 0x40;
            arrbSendData[Reader] = FirstByte;
            Reader += 2;

            byte1 = 0;
            FirstByte = 0;
            // The AlgFoutStuuring Relais mask goes to 445..446. Example: Relais5 alone gives 0x10,
            // written as 0x41, 0x30.
            if (MD748.AlgFoutStuuring.Relais1)
            {
                byte1 += 0x01;
            }

            if (MD748.AlgFoutStuuring.Relais2)
            {
                byte1 += 0x02;
            }

            if (MD748.AlgFoutStuuring.Relais3)
            {
                byte1 += 0x04;
            }

            if (MD748.AlgFoutStuuring.Relais4)
            {
                byte1 += 0x08;
            }

            if (MD748.AlgFoutStuuring.Relais5)
            {
                byte1 += 0x10;
            }

            if (MD748.AlgFoutStuuring.Relais6)
            {
                byte1 += 0x20;
            }

            if (MD748.AlgFoutStuuring.Relais7)
            {
                byte1 += 0x40;
            }
            FirstByte = byte1;
            verh = 0x0f;
            byte1 &= verh;
            byte1 += 0x30;
            arrbSendData[Reader + 1] = byte1;
            verh = 0xf0;
            FirstByte &= verh;
            FirstByte /= 0x10;
            FirstByte += 0x40;
            arrbSendData[Reader] = FirstByte;
            Reader += 2;

            byte1 = 0;
            FirstByte = 0;
            // The AlgFoutStuuring OpenCollector mask goes to 447..448.
            if (MD748.AlgFoutStuuring.OpenCollector1)
            {
                byte1 += 0x01;
            }

            if (MD748.AlgFoutStuuring.OpenCollector2)
            {
                byte1 += 0x02;
            }
            FirstByte = byte1;
            verh = 0x0f;
            byte1 &= verh;
            byte1 += 0x30;
            arrbSendData[Reader + 1] = byte1;
            verh = 0xf0;
            FirstByte &= verh;
            FirstByte /= 0x10;
            FirstByte += 0x40;
            arrbSendData[Reader] = FirstByte;
            Reader += 2;

            //VoedingsFoutStuuring
            byte1 = 0;
            // The VoedingsFoutStuuring Relais mask goes to 449..450. Example: Relais3 and Relais6
            // give 0x24, written as 0x42, 0x34.
            FirstByte = 0;
            if (MD748.VoedingsFoutStuuring.Relais1)
            {
                byte1 += 0x01;
            }

            if (MD748.VoedingsFoutStuuring.Relais2)
            {
                byte1 += 0x02;
            }

            if (MD748.VoedingsFoutStuuring.Relais3)
            {
                byte1 += 0x04;
            }

            if (MD748.VoedingsFoutStuuring.Relais4)
            {
                byte1 += 0x08;
            }

            if (MD748.VoedingsFoutStuuring.Relais5)
            {
                byte1 += 0x10;
            }

            if (MD748.VoedingsFoutStuuring.Relais6)
            {
                byte1 += 0x20;
            }

            if (MD748.VoedingsFoutStuuring.Relais7)
            {
                byte1 += 0x40;
            }
            FirstByte = byte1;
            verh = 0x0f;
            byte1 &= verh;
            byte1 += 0x30;
            arrbSendData[Reader + 1] = byte1;
            verh = 0xf0;
            FirstByte &= verh;
            FirstByte /= 0x10;
            FirstByte += 0x40;
            arrbSendData[Reader] = FirstByte;
            Reader += 2;

            byte1 = 0;
            FirstByte = 0;
            // The VoedingsFoutStuuring OpenCollector mask goes to 451..452.
            if (MD748.VoedingsFoutStuuring.OpenCollector1)
            {
                byte1 += 0x01;
            }

            if (MD748.VoedingsFoutStuuring.OpenCollector2)
            {
                byte1 += 0x02;
            }
            FirstByte = byte1;
            verh = 0x0f;
            byte1 &= verh;
            byte1 += 0x30;
            arrbSendData[Reader + 1] = byte1;
            verh = 0xf0;
            FirstByte &= verh;
            FirstByte /= 0x10;
            FirstByte += 0x40;
            arrbSendData[Reader] = FirstByte;
            Reader += 2;

            //OnOfStuuring
            byte1 = 0;
            // The OnOfStuuring Relais mask goes to 453..454. Example: Relais7 alone gives 0x40,
            // written as 0x44, 0x30.
            FirstByte = 0;
            if (MD748.OnOfStuuring.Relais1)
            {
                byte1 += 0x01;
            }

            if (MD748.OnOfStuuring.Relais2)
            {
                byte1 += 0x02;
            }

            if (MD748.OnOfStuuring.Relais3)
            {
                byte1 += 0x04;
            }

            if (MD748.OnOfStuuring.Relais4)
            {
                byte1 += 0x08;
            }

            if (MD748.OnOfStuuring.Relais5)
            {
                byte1 += 0x10;
            }

            if (MD748.OnOfStuuring.Relais6)
            {
                byte1 += 0x20;
            }

            if (MD748.OnOfStuuring.Relais7)
            {
                byte1 += 0x40;
            }
            FirstByte = byte1;
            verh = 0x0f;
            byte1 &= verh;
            byte1 += 0x30;
            arrbSendData[Reader + 1] = byte1;
            verh = 0xf0;
            FirstByte &= verh;
            FirstByte /= 0x10;
            FirstByte += 0x40;
            arrbSendData[Reader] = FirstByte;
            Reader += 2;

            byte1 = 0;
            FirstByte = 0;
            // The OnOfStuuring OpenCollector mask goes to 455..456.
            if (MD748.OnOfStuuring.OpenCollector1)
            {
                byte1 += 0x01;
            }

            if (MD748.OnOfStuuring.OpenCollector2)
            {
                byte1 += 0x02;
            }
            FirstByte = byte1;
            verh = 0x0f;
            byte1 &= verh;
            byte1 += 0x30;
            arrbSendData[Reader + 1] = byte1;
            verh = 0xf0;
            FirstByte &= verh;
            FirstByte /= 0x10;
            FirstByte += 0x40;
            arrbSendData[Reader] = FirstByte;
            Reader += 2;

            //ResetSturing
            byte1 = 0;
            // The ResetSturing Relais mask goes to 457..458. Example: Relais1, Relais2, Relais3
            // and Relais4 give 0x0F, written as 0x40, 0x3F.
            FirstByte = 0;
            if (MD748.ResetSturing.Relais1)
            {
                byte1 += 0x01;
            }

            if (MD748.ResetSturing.Relais2)
            {
                byte1 += 0x02;
            }

            if (MD748.ResetSturing.Relais3)
            {
                byte1 += 0x04;
            }

            if (MD748.ResetSturing.Relais4)
            {
                byte1 += 0x08;
            }

            if (MD748.ResetSturing.Relais5)
            {
                byte1 += 0x10;
            }

            if (MD748.ResetSturing.Relais6)
            {
                byte1 += 0x20;
            }

            if (MD748.ResetSturing.Relais7)
            {
                byte1 += 0x40;
            }
            FirstByte = byte1;
            verh = 0x0f;
            byte1 &= verh;
            byte1 += 0x30;
            arrbSendData[Reader + 1] = byte1;
            verh = 0xf0;
            FirstByte &= verh;
            FirstByte /= 0x10;
            FirstByte += 0x40;
            arrbSendData[Reader] = FirstByte;
            Reader += 2;

            byte1 = 0;
            FirstByte = 0;
            // The ResetSturing OpenCollector mask goes to 459..460.
            if (MD748.ResetSturing.OpenCollector1)
            {
                byte1 += 0x01;
            }

            if (MD748.ResetSturing.OpenCollector2)
            {
                byte1 += 0x02;
            }
            FirstByte = byte1;
            verh = 0x0f;
            byte1 &= verh;
            byte1 += 0x30;
            arrbSendData[Reader + 1] = byte1;
            verh = 0xf0;
            FirstByte &= verh;
            FirstByte /= 0x10;
            FirstByte += 0x40;
            arrbSendData[Reader] = FirstByte;
            Reader += 2;

            //LatchInstelling
            byte1 = 0;
            // The LatchInstelling Relais mask goes to 461..462, with the same seven bits as the
            // others.
            FirstByte = 0;
            if (MD748.LatchInstelling.Relais1)
            {
                byte1 += 0x01;
            }

            if (MD748.LatchInstelling.Relais2)
            {
                byte1 += 0x02;
            }

            if (MD748.LatchInstelling.Relais3)
            {
                byte1 += 0x04;
            }

            if (MD748.LatchInstelling.Relais4)
            {
                byte1 += 0x08;
            }

            if (MD748.LatchInstelling.Relais5)
            {
                byte1 += 0x10;
            }

            if (MD748.LatchInstelling.Relais6)
            {
                byte1 += 0x20;
            }

            if (MD748.LatchInstelling.Relais7)
            {
                byte1 += 0x40;
            }
            FirstByte = byte1;
            verh = 0x0f;
            byte1 &= verh;
            byte1 += 0x30;
            arrbSendData[Reader + 1] = byte1;
            verh = 0xf0;
            FirstByte &= verh;
            FirstByte /= 0x10;
            FirstByte += 0x40;
            arrbSendData[Reader] = FirstByte;
            Reader += 2;

            byte1 = 0;
            FirstByte = 0;
            // The LatchInstelling OpenCollector mask goes to 463..464.
            if (MD748.LatchInstelling.OpenCollector1)
            {
                byte1 += 0x01;
            }

            if (MD748.LatchInstelling.OpenCollector2)
            {
                byte1 += 0x02;
            }
            FirstByte = byte1;
            verh = 0x0f;
            byte1 &= verh;
            byte1 += 0x30;
            arrbSendData[Reader + 1] = byte1;
            verh = 0xf0;
            FirstByte &= verh;
            FirstByte /= 0x10;
            FirstByte += 0x40;
            arrbSendData[Reader] = FirstByte;
            Reader += 2;

            //FailSafeInstelling
            byte1 = 0;
            // The FailSafeInstelling Relais mask goes to 465..466. Example: Relais2 and Relais7
            // give 0x42, written as 0x44, 0x32.
            FirstByte = 0;
            if (MD748.FailSafeInstelling.Relais1)
            {
                byte1 += 0x01;
            }

            if (MD748.FailSafeInstelling.Relais2)
            {
                byte1 += 0x02;
            }

            if (MD748.FailSafeInstelling.Relais3)
            {
                byte1 += 0x04;
            }

            if (MD748.FailSafeInstelling.Relais4)
            {
                byte1 += 0x08;
            }

            if (MD748.FailSafeInstelling.Relais5)
            {
                byte1 += 0x10;
            }

            if (MD748.FailSafeInstelling.Relais6)
            {
                byte1 += 0x20;
            }

            if (MD748.FailSafeInstelling.Relais7)
            {
                byte1 += 0x40;
            }
            FirstByte = byte1;
            verh = 0x0f;
            byte1 &= verh;
            byte1 += 0x30;
            arrbSendData[Reader + 1] = byte1;
            verh = 0xf0;
            FirstByte &= verh;
            FirstByte /= 0x10;
            FirstByte += 0x40;
            arrbSendData[Reader] = FirstByte;
            Reader += 2;

            byte1 = 0;
            FirstByte = 0;
            // The FailSafeInstelling OpenCollector mask goes to 467..468.
            if (MD748.FailSafeInstelling.OpenCollector1)
            {
                byte1 += 0x01;
            }

            if (MD748.FailSafeInstelling.OpenCollector2)
            {
                byte1 += 0x02;
            }
            FirstByte = byte1;
            verh = 0x0f;
            byte1 &= verh;
            byte1 += 0x30;
            arrbSendData[Reader + 1] = byte1;
            verh = 0xf0;
            FirstByte &= verh;
            FirstByte /= 0x10;
            FirstByte += 0x40;
            arrbSendData[Reader] = FirstByte;
            Reader += 2;

            //AfvallenBijStilte
            byte1 = 0;
            // The AfvallenBijStilte Relais mask goes to 469..470.
            FirstByte = 0;
            if (MD748.AfvallenBijStilte.Relais1)
            {
                byte1 += 0x01;
            }

            if (MD748.AfvallenBijStilte.Relais2)
            {
                byte1 += 0x02;
            }

            if (MD748.AfvallenBijStilte.Relais3)
            {
                byte1 += 0x04;
            }

            if (MD748.AfvallenBijStilte.Relais4)
            {
                byte1 += 0x08;
            }

            if (MD748.AfvallenBijStilte.Relais5)
            {
                byte1 += 0x10;
            }

            if (MD748.AfvallenBijStilte.Relais6)
            {
                byte1 += 0x20;
            }

            if (MD748.AfvallenBijStilte.Relais7)
            {
                byte1 += 0x40;
            }
            FirstByte = byte1;
            verh = 0x0f;
            byte1 &= verh;
            byte1 += 0x30;
            arrbSendData[Reader + 1] = byte1;
            verh = 0xf0;
            FirstByte &= verh;
            FirstByte /= 0x10;
            FirstByte += 0x40;
            arrbSendData[Reader] = FirstByte;
            Reader += 2;

            byte1 = 0;
            FirstByte = 0;
            // The AfvallenBijStilte OpenCollector mask goes to 471..472.
            if (MD748.AfvallenBijStilte.OpenCollector1)
            {
                byte1 += 0x01;
            }

            if (MD748.AfvallenBijStilte.OpenCollector2)
            {
                byte1 += 0x02;
            }
            FirstByte = byte1;
            verh = 0x0f;
            byte1 &= verh;
            byte1 += 0x30;
            arrbSendData[Reader + 1] = byte1;
            verh = 0xf0;
            FirstByte &= verh;
            FirstByte /= 0x10;
            FirstByte += 0x40;
            arrbSendData[Reader] = FirstByte;
            Reader += 2;

            //EnabeldVertraging
            byte1 = 0;
            // The EnabeldVertraging Relais mask goes to 473..474.
            FirstByte = 0;
            if (MD748.EnabeldVertraging.Relais1)
            {
                byte1 += 0x01;
            }

            if (MD748.EnabeldVertraging.Relais2)
            {
                byte1 += 0x02;
            }

            if (MD748.EnabeldVertraging.Relais3)
            {
                byte1 += 0x04;
            }

            if (MD748.EnabeldVertraging.Relais4)
            {
                byte1 += 0x08;
            }

            if (MD748.EnabeldVertraging.Relais5)
            {
                byte1 += 0x10;
            }

            if (MD748.EnabeldVertraging.Relais6)
            {
                byte1 += 0x20;
            }

            if (MD748.EnabeldVertraging.Relais7)
            {
                byte1 += 0x40;
            }
            FirstByte = byte1;
            verh = 0x0f;
            byte1 &= verh;
            byte1 += 0x30;
            arrbSendData[Reader + 1] = byte1;
            verh = 0xf0;
            FirstByte &= verh;
            FirstByte /= 0x10;
            FirstByte += 0x40;
            arrbSendData[Reader] = FirstByte;
            Reader += 2;

            byte1 = 0;
            FirstByte = 0;
            // The EnabeldVertraging OpenCollector mask goes to 475..476, leaving Reader at 477.
            if (MD748.EnabeldVertraging.OpenCollector1)
            {
                byte1 += 0x01;
            }

            if (MD748.EnabeldVertraging.OpenCollector2)
            {
                byte1 += 0x02;
            }
            FirstByte = byte1;
            verh = 0x0f;
            byte1 &= verh;
            byte1 += 0x30;
            arrbSendData[Reader + 1] = byte1;
            verh = 0xf0;
            FirstByte &= verh;
            FirstByte /= 0x10;
            FirstByte += 0x40;
            arrbSendData[Reader] = FirstByte;
            Reader += 2;

            // Nine Vertraging values follow, one byte each, in this order:
            // VertragingRelais1..VertragingRelais7, VertragingOpenCollector1,
            // VertragingOpenCollector2. Value j (counting from 0) lands at 477 + 2j, so the block
            // spans 477..494. Unlike the Drempel values, these are not split across two bytes, so
            // each is limited to 0..255.
            verh = 0x0f;
            // Convert.ToByte is called twice per value, once for each nibble, and both calls must
            // give the same byte. A numeric value outside 0..255 makes it throw OverflowException
            // here, before the try block, so nothing is sent. Example: 30 is 0x1E, written as
            // 0x41, 0x3E.
            getal = Convert.ToByte(MD748.VertragingRelais1);
            getal &= verh;
            getal += 0x30;
            arrbSendData[Reader + 1] = getal;
            verh = 0xf0;
            getal = Convert.ToByte(MD748.VertragingRelais1);
            getal &= verh;
            getal /= 16;
            getal += 0x40;
            arrbSendData[Reader] = getal;
            Reader += 2;
            verh = 0x0f;
            // VertragingRelais2 goes to 479..480. Example: 255 is written as 0x4F, 0x3F.
            getal =  Convert.ToByte(MD748.VertragingRelais2);
            getal &= verh;
            getal += 0x30;
            arrbSendData[Reader + 1] = getal;
            verh = 0xf0;
            getal =  Convert.ToByte(MD748.VertragingRelais2);
            getal &= verh;
            getal /= 16;
            getal += 0x40;
            arrbSendData[Reader] = getal;
            Reader += 2;
            verh = 0x0f;
            // VertragingRelais3 goes to 481..482.
            getal = Convert.ToByte(MD748.VertragingRelais3);
            getal &= verh;
            getal += 0x30;
            arrbSendData[Reader + 1] = getal;
            verh = 0xf0;
            getal =  Convert.ToByte(MD748.VertragingRelais3);
            getal &= verh;
            getal /= 16;
            getal += 0x40;
            arrbSendData[Reader] = getal;
            Reader += 2;
            verh = 0x0f;
            // VertragingRelais4 goes to 483..484.
            getal =  Convert.ToByte(MD748.VertragingRelais4);
            getal &= verh;
            getal += 0x30;
            arrbSendData[Reader + 1] = getal;
            verh = 0xf0;
            getal =  Convert.ToByte(MD748.VertragingRelais4);
            getal &= verh;
            getal /= 16;
            getal += 0x40;
            arrbSendData[Reader] = getal;
            Reader += 2;
            verh = 0x0f;
            // VertragingRelais5 goes to 485..486.
            getal = Convert.ToByte(MD748.VertragingRelais5);
            getal &= verh;
            getal += 0x30;
            arrbSendData[Reader + 1] = getal;
            verh = 0xf0;
            getal =  Convert.ToByte(MD748.VertragingRelais5);
            getal &= verh;
            getal /= 16;
            getal += 0x40;
            arrbSendData[Reader] = getal;
            Reader += 2;
            verh = 0x0f;
            // VertragingRelais6 goes to 487..488.
            getal = Convert.ToByte(MD748.VertragingRelais6);
            getal &= verh;
            getal += 0x30;
            arrbSendData[Reader + 1] = getal;
            verh = 0xf0;
            getal = Convert.ToByte(MD748.VertragingRelais6);
            getal &= verh;
            getal /= 16;
            getal += 0x40;
            arrbSendData[Reader] = getal;
            Reader += 2;
            verh = 0x0f;
            // VertragingRelais7 goes to 489..490.
            getal = Convert.ToByte(MD748.VertragingRelais7);
            getal &= verh;
            getal += 0x30;
            arrbSendData[Reader + 1] = getal;
            verh = 0xf0;
            getal = Convert.ToByte(MD748.VertragingRelais7);
            getal &= verh;
            getal /= 16;
            getal += 0x40;
            arrbSendData[Reader] = getal;
            Reader += 2;
            verh = 0x0f;
            // VertragingOpenCollector1 goes to 491..492.
            getal = Convert.ToByte(MD748.VertragingOpenCollector1);
            getal &= verh;
            getal += 0x30;
            arrbSendData[Reader + 1] = getal;
            verh = 0xf0;
            getal = Convert.ToByte(MD748.VertragingOpenCollector1);
            getal &= verh;
            getal /= 16;
            getal += 0x40;
            arrbSendData[Reader] = getal;
            Reader += 2;
            verh = 0x0f;
            // VertragingOpenCollector2 goes to 493..494, leaving Reader at 495.
            getal = Convert.ToByte(MD748.VertragingOpenCollector2);
            getal &= verh;
            getal += 0x30;
            arrbSendData[Reader + 1] = getal;
            verh = 0xf0;
            getal = Convert.ToByte(MD748.VertragingOpenCollector2);
            getal &= verh;
            getal /= 16;
            getal += 0x40;
            arrbSendData[Reader] = getal;
            Reader += 2;

           

            // Eight Naam strings follow as 20-character fields of 40 frame bytes each. Zone z's
            // Naam takes 495 + 40z through 534 + 40z, and the block ends at 814. Temp is reused
            // for each string's ASCII bytes.
            byte[] Temp;
            // Encoding.ASCII turns each character above 0x7F into '?' (0x3F), so every byte here
            // is 0..0x7F and its high-nibble byte is 0x40..0x47. A null Naam makes GetBytes throw
            // ArgumentNullException outside the try block.
            Temp = Encoding.ASCII.GetBytes(MD748.Zone[0].Naam);
            // Exactly 20 byte slots are written whatever the string's length. Bytes past the 20th
            // are dropped, and missing ones are filled with the encoded zero byte. Example: "AB"
            // gives 0x44, 0x31, 0x44, 0x32, followed by 18 pairs of 0x40, 0x30.
            for (int i = 0; i < 20; i++)
            {
                if (i < Temp.Length)
                {
                    verh = 0x0f;
                    // Each real character goes through the same nibble split as the numeric
                    // fields. 'A' is 0x41: 0x41 & 0x0f = 0x01 gives 0x31 at Reader + 1, and 0x41 &
                    // 0xf0 = 0x40, divided by 16, gives 0x04 and then 0x44 at Reader.
                    getal = Temp[i];
                    getal &= verh;
                    getal += 0x30;
                    arrbSendData[Reader + 1] = getal;
                    verh = 0xf0;
                    getal = Temp[i];
                    getal &= verh;
                    getal /= 16;
                    getal += 0x40;
                    arrbSendData[Reader] = getal;
                    Reader += 2;
                }
                else
                {
                    // Padding writes the pair for byte 0, so a Naam shorter than 20 decodes to its
                    // characters followed by zero bytes. Reader still advances by 2, which keeps
                    // every later offset fixed.
                    arrbSendData[Reader + 1] = 0x30;
                    arrbSendData[Reader] = 0x40;
                    Reader += 2;
                }
            }

            // Zone 1's Naam goes to 535..574.
            Temp = Encoding.ASCII.GetBytes(MD748.Zone[1].Naam);
            for (int i = 0; i < 20; i++)
            {
                if (i < Temp.Length)
                {
                    verh = 0x0f;
                    getal = Temp[i];
                    getal &= verh;
                    getal += 0x30;
                    arrbSendData[Reader + 1] = getal;
                    verh = 0xf0;
                    getal = Temp[i];
                    getal &= verh;
                    getal /= 16;
                    getal += 0x40;
                    arrbSendData[Reader] = getal;
                    Reader += 2;
                }
                else
                {
                    arrbSendData[Reader + 1] = 0x30;
                    arrbSendData[Reader] = 0x40;
                    Reader += 2;
                }
            }

            // Zone 2's Naam goes to 575..614.
            Temp = Encoding.ASCII.GetBytes(MD748.Zone[2].Naam);
            for (int i = 0; i < 20; i++)
            {
                if (i < Temp.Length)
                {
                    verh = 0x0f;
                    getal = Temp[i];
                    getal &= verh;
                    getal += 0x30;
                    arrbSendData[Reader + 1] = getal;
                    verh = 0xf0;
                    getal = Temp[i];
                    getal &= verh;
                    getal /= 16;
                    getal += 0x40;
                    arrbSendData[Reader] = getal;
                    Reader += 2;
                }
                else
                {
                    arrbSendData[Reader + 1] = 0x30;
                    arrbSendData[Reader] = 0x40;
                    Reader += 2;
                }
            }
            // Zone 3's Naam goes to 615..654.
            Temp = Encoding.ASCII.GetBytes(MD748.Zone[3].Naam);
            for (int i = 0; i < 20; i++)
            {
                if (i < Temp.Length)
                {
                    verh = 0x0f;
                    getal = Temp[i];
                    getal &= verh;
                    getal += 0x30;
                    arrbSendData[Reader + 1] = getal;
                    verh = 0xf0;
                    getal = Temp[i];
                    getal &= verh;
                    getal /= 16;
                    getal += 0x40;
                    arrbSendData[Reader] = getal;
                    Reader += 2;
                }
                else
                {
                    arrbSendData[Reader + 1] = 0x30;
                    arrbSendData[Reader] = 0x40;
                    Reader += 2;
                }
            }
            // Zone 4's Naam goes to 655..694.
            Temp = Encoding.ASCII.GetBytes(MD748.Zone[4].Naam);
            for (int i = 0; i < 20; i++)
            {
                if (i < Temp.Length)
                {
                    verh = 0x0f;
                    getal = Temp[i];
                    getal &= verh;
                    getal += 0x30;
                    arrbSendData[Reader + 1] = getal;
                    verh = 0xf0;
                    getal = Temp[i];
                    getal &= verh;
                    getal /= 16;
                    getal += 0x40;
                    arrbSendData[Reader] = getal;
                    Reader += 2;
                }
                else
                {
                    arrbSendData[Reader + 1] = 0x30;
                    arrbSendData[Reader] = 0x40;
                    Reader += 2;
                }
            }
            // Zone 5's Naam goes to 695..734.
            Temp = Encoding.ASCII.GetBytes(MD748.Zone[5].Naam);
            for (int i = 0; i < 20; i++)
            {
                if (i < Temp.Length)
                {
                    verh = 0x0f;
                    getal = Temp[i];
                    getal &= verh;
                    getal += 0x30;
                    arrbSendData[Reader + 1] = getal;
                    verh = 0xf0;
                    getal = Temp[i];
                    getal &= verh;
                    getal /= 16;
                    getal += 0x40;
                    arrbSendData[Reader] = getal;
                    Reader += 2;
                }
                else
                {
                    arrbSendData[Reader + 1] = 0x30;
                    arrbSendData[Reader] = 0x40;
                    Reader += 2;
                }
            }

            // Zone 6's Naam goes to 735..774.
            Temp = Encoding.ASCII.GetBytes(MD748.Zone[6].Naam);
            for (int i = 0; i < 20; i++)
            {
                if (i < Temp.Length)
                {
                    verh = 0x0f;
                    getal = Temp[i];
                    getal &= verh;
                    getal += 0x30;
                    arrbSendData[Reader + 1] = getal;
                    verh = 0xf0;
                    getal = Temp[i];
                    getal &= verh;
                    getal /= 16;
                    getal += 0x40;
                    arrbSendData[Reader] = getal;
                    Reader += 2;
                }
                else
                {
                    arrbSendData[Reader + 1] = 0x30;
                    arrbSendData[Reader] = 0x40;
                    Reader += 2;
                }
            }

            // Zone 7's Naam goes to 775..814, leaving Reader at 815.
            Temp = Encoding.ASCII.GetBytes(MD748.Zone[7].Naam);
            for (int i = 0; i < 20; i++)
            {
                if (i < Temp.Length)
                {
                    verh = 0x0f;
                    getal = Temp[i];
                    getal &= verh;
                    getal += 0x30;
                    arrbSendData[Reader + 1] = getal;
                    verh = 0xf0;
                    getal = Temp[i];
                    getal &= verh;
                    getal /= 16;
                    getal += 0x40;
                    arrbSendData[Reader] = getal;
                    Reader += 2;
                }
                else
                {
                    arrbSendData[Reader + 1] = 0x30;
                    arrbSendData[Reader] = 0x40;
                    Reader += 2;
                }
            }

            // PinCodeUser is sent as its first four ASCII bytes at 815..822, with no padding and
            // no length check. A string giving fewer than four bytes makes one of the Temp reads
            // throw IndexOutOfRangeException before anything is sent, and characters after the
            // fourth are ignored. Example: the digits 0..9 are 0x30..0x39, so each digit becomes
            // 0x43 followed by 0x30..0x39.
            Temp = Encoding.ASCII.GetBytes(MD748.PinCodeUser);
            verh = 0x0f;
            getal = Temp[0];
            getal &= verh;
            getal += 0x30;
            arrbSendData[Reader + 1] = getal;
            verh = 0xf0;
            getal = Temp[0];
            getal &= verh;
            getal /= 16;
            getal += 0x40;
            arrbSendData[Reader] = getal;
            Reader += 2;

            // The second character goes to 817..818.
            verh = 0x0f;
            getal = Temp[1];
            getal &= verh;
            getal += 0x30;
            arrbSendData[Reader + 1] = getal;
            verh = 0xf0;
            getal = Temp[1];
            getal &= verh;
            getal /= 16;
            getal += 0x40;
            arrbSendData[Reader] = getal;
            Reader += 2;

            // The third character goes to 819..820.
            verh = 0x0f;
            getal = Temp[2];
            getal &= verh;
            getal += 0x30;
            arrbSendData[Reader + 1] = getal;
            verh = 0xf0;
            getal = Temp[2];
            getal &= verh;
            getal /= 16;
            getal += 0x40;
            arrbSendData[Reader] = getal;
            Reader += 2;

            // The fourth character goes to 821..822.
            verh = 0x0f;
            getal = Temp[3];
            getal &= verh;
            getal += 0x30;
            arrbSendData[Reader + 1] = getal;
            verh = 0xf0;
            getal = Temp[3];
            getal &= verh;
            getal /= 16;
            getal += 0x40;
            arrbSendData[Reader] = getal;
            Reader += 2;

            // PinCodeTechnieker follows at 823..830 under the same four-character rule. Temp is
            // overwritten, so the PinCodeUser bytes are no longer referenced.
            Temp = Encoding.ASCII.GetBytes(MD748.PinCodeTechnieker);
            verh = 0x0f;
            getal = Temp[0];
            getal &= verh;
            getal += 0x30;
            arrbSendData[Reader + 1] = getal;
            verh = 0xf0;
            getal = Temp[0];
            getal &= verh;
            getal /= 16;
            getal += 0x40;
            arrbSendData[Reader] = getal;
            Reader += 2;

            verh = 0x0f;
            getal = Temp[1];
            getal &= verh;
            getal += 0x30;
            arrbSendData[Reader + 1] = getal;
            verh = 0xf0;
            getal = Temp[1];
            getal &= verh;
            getal /= 16;
            getal += 0x40;
            arrbSendData[Reader] = getal;
            Reader += 2;

            verh = 0x0f;
            getal = Temp[2];
            getal &= verh;
            getal += 0x30;
            arrbSendData[Reader + 1] = getal;
            verh = 0xf0;
            getal = Temp[2];
            getal &= verh;
            getal /= 16;
            getal += 0x40;
            arrbSendData[Reader] = getal;
            Reader += 2;

            verh = 0x0f;
            getal = Temp[3];
            getal &= verh;
            getal += 0x30;
            arrbSendData[Reader + 1] = getal;
            verh = 0xf0;
            getal = Temp[3];
            getal &= verh;
            getal /= 16;
            getal += 0x40;
            arrbSendData[Reader] = getal;
            Reader += 2;

            // CentraleNaam is a 20-character field like the Naam strings, truncated or padded with
            // the encoded zero byte, at 831..870.
            Temp = Encoding.ASCII.GetBytes(MD748.CentraleNaam);
            for (int i = 0; i < 20; i++)
            {
                if (i < Temp.Length)
                {
                    verh = 0x0f;
                    getal = Temp[i];
                    getal &= verh;
                    getal += 0x30;
                    arrbSendData[Reader + 1] = getal;
                    verh = 0xf0;
                    getal = Temp[i];
                    getal &= verh;
                    getal /= 16;
                    getal += 0x40;
                    arrbSendData[Reader] = getal;
                    Reader += 2;
                }
                else
                {
                    arrbSendData[Reader + 1] = 0x30;
                    arrbSendData[Reader] = 0x40;
                    Reader += 2;
                }
            }

            // MaxPPM for each zone is a 16-bit field, low byte first, at 871 + 4i, covering
            // 871..902. This one is written as a loop over the zones rather than one block per
            // zone, but it produces the same four bytes per value as the Drempel blocks.
            for (int i = 0; i < 8; i++)
            {
                result = BitConverter.GetBytes(MD748.Zone[i].MaxPPM);
                verh = 0x0f;
                getal = result[0];
                getal &= verh;
                getal += 0x30;
                arrbSendData[Reader + 1] = getal;
                verh = 0xf0;
                getal = result[0];
                getal &= verh;
                getal /= 16;
                getal += 0x40;
                arrbSendData[Reader] = getal;
                Reader += 2;
                verh = 0x0f;
                getal = result[1];
                getal &= verh;
                getal += 0x30;
                arrbSendData[Reader + 1] = getal;
                verh = 0xf0;
                getal = result[1];
                getal &= verh;
                getal /= 16;
                getal += 0x40;
                arrbSendData[Reader] = getal;
                Reader += 2;
            }

            // NulCalibratie for each zone goes to 903 + 4i, covering 903..934, in the same
            // four-byte layout. Values beyond 16 bits lose their upper bytes, as in the Drempel
            // blocks.
            for (int i = 0; i < 8; i++)
            {
                result = BitConverter.GetBytes(MD748.Zone[i].NulCalibratie);
                verh = 0x0f;
                getal = result[0];
                getal &= verh;
                getal += 0x30;
                arrbSendData[Reader + 1] = getal;
                verh = 0xf0;
                getal = result[0];
                getal &= verh;
                getal /= 16;
                getal += 0x40;
                arrbSendData[Reader] = getal;
                Reader += 2;
                verh = 0x0f;
                getal = result[1];
                getal &= verh;
                getal += 0x30;
                arrbSendData[Reader + 1] = getal;
                verh = 0xf0;
                getal = result[1];
                getal &= verh;
                getal /= 16;
                getal += 0x40;
                arrbSendData[Reader] = getal;
                Reader += 2;
            }

            // HonderdCalibratie for each zone goes to 935 + 4i, covering 935..966. The loop leaves
            // Reader at 967.
            for (int i = 0; i < 8; i++)
            {
                result = BitConverter.GetBytes(MD748.Zone[i].HonderdCalibratie);
                verh = 0x0f;
                getal = result[0];
                getal &= verh;
                getal += 0x30;
                arrbSendData[Reader + 1] = getal;
                verh = 0xf0;
                getal = result[0];
                getal &= verh;
                getal /= 16;
                getal += 0x40;
                arrbSendData[Reader] = getal;
                Reader += 2;
                verh = 0x0f;
                getal = result[1];
                getal &= verh;
                getal += 0x30;
                arrbSendData[Reader + 1] = getal;
                verh = 0xf0;
                getal = result[1];
                getal &= verh;
                getal /= 16;
                getal += 0x40;
                arrbSendData[Reader] = getal;
                Reader += 2;
            }

            // The DriftCompensatie flag takes 967..968 in the same form as the Detectie flags:
            // 0x40, then 0x30, raised to 0x31 when the flag is set.
            arrbSendData[Reader] = 0x40;
            arrbSendData[Reader + 1] = 0x30;

            if (MD748.DriftCompensatie)
            {
                arrbSendData[Reader + 1] += 0x01;
            }
            // Reader is now 969; indices 969 and 970 are the last two of the 971.
            Reader += 2;
            // Index 969 is zeroed and the closing byte 0xe1 is put at 970 before getBufferCS runs,
            // so that method sees the finished frame with a zero in the slot its own result will
            // fill. Unlike the fields before them, neither byte is nibble-encoded.
            arrbSendData[Reader] = 0x00;
            arrbSendData[Reader + 1] = 0xe1;

            // getBufferCS receives the whole array, and its return value replaces the zero at 969.
            // It must run after every other byte is in place, because a byte changed afterwards
            // would not be reflected in the value it returned.
            arrbSendData[Reader] = getBufferCS(arrbSendData);
            try
            {
                // The complete 971-byte array goes to WriteToDevice. Any exception it throws is
                // caught below; exceptions from building the frame occur outside this try.
                WriteToDevice(arrbSendData);
            }
            catch (Exception e)
            {
                // Any exception from the send ends in a modal message box, and the method then
                // returns normally. Callers therefore cannot tell from ZendConfig's return whether
                // the frame went out.
                MessageBox.Show("Verzenden mislukt!");
            }
        }
    }
}
