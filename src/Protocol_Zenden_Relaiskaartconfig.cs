/*
 * Builds one framed message with the full relay configuration of the single card at
 * MD748.RelaisKaart[relaiskaart] and hands it to WriteToDevice. The frame holds a five-byte
 * header, then the card count and card index, then every relay mask and delay time. Each payload
 * byte is split into two bytes: the high nibble plus 0x40 (0x40..0x4F), then the low nibble plus
 * 0x30 (0x30..0x3F). The sixteen relay flags of each group are packed into two bytes, relays 1–8
 * first and 9–16 second, so each group takes four bytes on the wire. After a 0x00 placeholder and
 * the 0xE1 end byte, the placeholder is replaced by getBufferCS's result over the whole buffer.
 * The frame has a fixed layout of 241 bytes, with the checksum at index 239 and the end byte at
 * 240.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.IO.Ports;

namespace PCconfig_MD748
{
    public partial class Protocol
    {
      /// <summary>
      /// Reads only the card at index relaiskaart, plus the total number of cards, and sends both
      /// numbers in the frame. Every access to RelaisKaart and zoneRelaiskaart, and every
      /// Convert.ToByte call, happens before the try block at the end. An index that RelaisKaart
      /// rejects, a card with fewer than eight zones, or a value Convert.ToByte cannot turn into a
      /// byte therefore throws to the caller rather than showing the message box.
      /// </summary>
      public void  ZendRelaiskaartConfig(int relaiskaart)
      {
          // mask, x and y are scratch bytes reused by every section. x and y first carry header
          // values. They then carry the two halves of each relay mask, y for relays 1–8 and x for
          // relays 9–16. At the end, y carries each delay time and the card address.
          byte mask = 0x00, x = 0x00, y = 0x00;
          // relaybits1 holds the encoded halves of y and relaybits2 those of x, one half at a
          // time, just before each Add.
          byte relaybits1 = 0x00, relaybits2 = 0x00; 
          // Positions quoted in the comments below are 0-based indexes into this list. The list is
          // patched in place once all bytes are known, because the checksum slot is filled only
          // after the end byte has been appended.
          List<byte> buffer = new List<byte>();
          
          // Start byte at index 0. Every nibble-encoded byte that follows lies in 0x30..0x4F, so
          // neither this value nor the 0xE1 end byte can occur inside the encoded payload.
          buffer.Add(0xE0);
          // Fixed values at index 1 and index 4 (added just after the addresses), both written as
          // literals rather than taken from the configuration.
          buffer.Add(0x53);
          // SourceAdres and DestinationAdres go in raw at index 2 and 3, without the nibble
          // encoding, so unlike the payload they are not confined to 0x30..0x4F.
          buffer.Add(SourceAdres);
          buffer.Add(DestinationAdres);
          buffer.Add(0x55);

          // Card count, high nibble, at index 5. Masking with 0xF0 and shifting right by 4 leaves
          // a value 0..15, and adding 0x40 lifts it into 0x40..0x4F.
          mask = 0xF0;
          // The cast keeps only the low 8 bits of Count in the default unchecked context. For
          // example, 300 cards would be sent as 0x2C, which encodes to 0x42, 0x3C.
          x = (byte)MD748.RelaisKaart.Count;
          x &= mask;
          x >>= 4;
          // Example: 3 cards gives (0x03 & 0xF0) >> 4 = 0, so this byte is 0x40.
          x += 0x40;
          buffer.Add(x);

          // Low nibble of the same count at index 6, kept in place by the 0x0F mask and lifted
          // into 0x30..0x3F. For 3 cards the pair is 0x40, 0x33.
          mask = 0x0F;
          x = (byte)MD748.RelaisKaart.Count;
          x &= mask;
          x += 0x30;
          buffer.Add(x);
          
          // Index of the card being sent, encoded the same way at index 7 and 8. Card 1 gives
          // 0x40, 0x31, and card 18 (0x12) gives 0x41, 0x32.
          mask = 0xF0;
          // Only the low 8 bits of relaiskaart go on the wire. The full int is still what indexes
          // RelaisKaart in every section below.
          x = (byte)relaiskaart;
          x &= mask;
          x >>= 4;
          x += 0x40;
          buffer.Add(x);

          mask = 0x0F;
          // Recomputed from relaiskaart, because x was masked and shifted in place for the high
          // half.
          x = (byte)relaiskaart;
          x &= mask;
          x += 0x30;
          buffer.Add(x);

        
        // Alarm 1 masks for zones 0..7 in ascending order, four bytes per zone, so zone i starts
        // at index 9 + 4*i and this block fills 9..40. The loop bound of 8 is fixed. It requires
        // zoneRelaiskaart to have at least eight entries, and entries past index 7 are never sent.
        for (int i = 0; i < 8; i++)
            {
            // The reset is needed for each zone because bits are accumulated with +=. Without it,
            // zone 1 would add onto zone 0's value, and a repeated 0x01 + 0x01 would carry into
            // 0x02 instead of staying one bit.
            x = 0x00;
            y = 0x00;
            relaybits1 = 0x00;
            relaybits2 = 0x00;
            
            // Relais1..Relais8 set bits 0..7 of y. Each flag adds a distinct power of two at most
            // once, so += acts like bitwise OR and y stays within 0x00..0xFF.
            if (MD748.RelaisKaart[relaiskaart].zoneRelaiskaart[i].Alarm1StuuringRelaisKaart.Relais1)
                {
                y+=0x01;
                }
            if (MD748.RelaisKaart[relaiskaart].zoneRelaiskaart[i].Alarm1StuuringRelaisKaart.Relais2)
                {
                y+=0x02;
                }
             if (MD748.RelaisKaart[relaiskaart].zoneRelaiskaart[i].Alarm1StuuringRelaisKaart.Relais3)
                {
                y+=0x04;
                }
            if (MD748.RelaisKaart[relaiskaart].zoneRelaiskaart[i].Alarm1StuuringRelaisKaart.Relais4)
                {
                 y+=0x08;
                }
            // Relais5 sets bit 4, the lowest bit of y's high nibble. Relais1–4 therefore end up in
            // the second encoded byte and Relais5–8 in the first.
            if (MD748.RelaisKaart[relaiskaart].zoneRelaiskaart[i].Alarm1StuuringRelaisKaart.Relais5)
                {
                y+=0x10;
                }
             if (MD748.RelaisKaart[relaiskaart].zoneRelaiskaart[i].Alarm1StuuringRelaisKaart.Relais6)
                {
                y+=0x20;
                }
             if (MD748.RelaisKaart[relaiskaart].zoneRelaiskaart[i].Alarm1StuuringRelaisKaart.Relais7)
                {
                y+=0x40;
                }    
             if (MD748.RelaisKaart[relaiskaart].zoneRelaiskaart[i].Alarm1StuuringRelaisKaart.Relais8)
                {
                y+=0x80;
                }

             // Relais9..Relais16 set bits 0..7 of x, the second byte of the group. Relais9 is bit
             // 0 of x, not bit 8 of a 16-bit value.
             if (MD748.RelaisKaart[relaiskaart].zoneRelaiskaart[i].Alarm1StuuringRelaisKaart.Relais9)
                {
                x+=0x01;
                }    
            if (MD748.RelaisKaart[relaiskaart].zoneRelaiskaart[i].Alarm1StuuringRelaisKaart.Relais10)
                {
                x+=0x02;
                }
             if (MD748.RelaisKaart[relaiskaart].zoneRelaiskaart[i].Alarm1StuuringRelaisKaart.Relais11)
                {
                x+=0x04;
                }
            if (MD748.RelaisKaart[relaiskaart].zoneRelaiskaart[i].Alarm1StuuringRelaisKaart.Relais12)
                {
                 x+=0x08;
                }
            // Relais13..Relais16 fill x's high nibble, which is sent before the nibble holding
            // Relais9..Relais12.
            if (MD748.RelaisKaart[relaiskaart].zoneRelaiskaart[i].Alarm1StuuringRelaisKaart.Relais13)
                {
                x+=0x10;
                }
             if (MD748.RelaisKaart[relaiskaart].zoneRelaiskaart[i].Alarm1StuuringRelaisKaart.Relais14)
                {
                x+=0x20;
                }
             if (MD748.RelaisKaart[relaiskaart].zoneRelaiskaart[i].Alarm1StuuringRelaisKaart.Relais15)
                {
                x+=0x40;
                }    
             if (MD748.RelaisKaart[relaiskaart].zoneRelaiskaart[i].Alarm1StuuringRelaisKaart.Relais16)
                {
                x+=0x80;
                }
            
         	/* Zone Alarm 1 stuuring Relaiskaart */
			mask = 0xF0;
			// Convert.ToByte on a byte returns the same value. Each group goes out as y high, y
			// low, x high, x low. Example: with Relais1, Relais3 and Relais10 set, y = 0x05 and x
			// = 0x02, giving 0x40, 0x35, 0x40, 0x32.
			relaybits1 = Convert.ToByte(y);
			relaybits1 &= mask;
			relaybits1 >>= 4;
			relaybits1 += 0x40;
   			// First of the four bytes for zone i, at index 9 + 4*i.
   			buffer.Add(relaybits1);
			
			mask = 0x0F;
			// Re-read from y, because relaybits1 was shifted in place for the high half.
			relaybits1 = Convert.ToByte(y);
			relaybits1 &= mask;
			relaybits1 += 0x30;
			// Second byte of the zone, index 10 + 4*i.
			buffer.Add(relaybits1);
			
			mask = 0xF0;
			// Both halves of y are always written before x. Exchanging the y and x blocks would
			// swap relays 1..8 with relays 9..16 in the frame.
			relaybits2 = Convert.ToByte(x);
			relaybits2 &= mask;
			relaybits2 >>= 4;
			relaybits2 += 0x40;
   			buffer.Add(relaybits2);
			
			mask = 0x0F;
			relaybits2 = Convert.ToByte(x);
			relaybits2 &= mask;
			relaybits2 += 0x30;
			// Fourth byte of the zone, index 12 + 4*i, which closes this zone's group.
			buffer.Add(relaybits2);
            }

        // Alarm 2 masks with the same layout, at index 41..72. All Alarm 1 zones are sent before
        // any Alarm 2 zone; the groups are not interleaved per zone.
        for (int i = 0; i < 8; i++)
        {
            // On entry, x and y still hold zone 7's Alarm 1 bits, so this reset matters for the
            // first pass as well.
            x = 0x00;
            y = 0x00;
            relaybits1 = 0x00;
            relaybits2 = 0x00;

            // Only the property path differs from the Alarm 1 loop. The bit weights and nibble
            // steps are the same, so any change to the encoding must be repeated in every group of
            // this method.
            if (MD748.RelaisKaart[relaiskaart].zoneRelaiskaart[i].Alarm2StuuringRelaisKaart.Relais1)
            {
                y += 0x01;
            }
            if (MD748.RelaisKaart[relaiskaart].zoneRelaiskaart[i].Alarm2StuuringRelaisKaart.Relais2)
            {
                y += 0x02;
            }
            if (MD748.RelaisKaart[relaiskaart].zoneRelaiskaart[i].Alarm2StuuringRelaisKaart.Relais3)
            {
                y += 0x04;
            }
            if (MD748.RelaisKaart[relaiskaart].zoneRelaiskaart[i].Alarm2StuuringRelaisKaart.Relais4)
            {
                y += 0x08;
            }
            if (MD748.RelaisKaart[relaiskaart].zoneRelaiskaart[i].Alarm2StuuringRelaisKaart.Relais5)
            {
                y += 0x10;
            }
            if (MD748.RelaisKaart[relaiskaart].zoneRelaiskaart[i].Alarm2StuuringRelaisKaart.Relais6)
            {
                y += 0x20;
            }
            if (MD748.RelaisKaart[relaiskaart].zoneRelaiskaart[i].Alarm2StuuringRelaisKaart.Relais7)
            {
                y += 0x40;
            }
            if (MD748.RelaisKaart[relaiskaart].zoneRelaiskaart[i].Alarm2StuuringRelaisKaart.Relais8)
            {
                y += 0x80;
            }

            // Upper eight Alarm 2 relays packed into x with the same weights 0x01..0x80.
            if (MD748.RelaisKaart[relaiskaart].zoneRelaiskaart[i].Alarm2StuuringRelaisKaart.Relais9)
            {
                x += 0x01;
            }
            if (MD748.RelaisKaart[relaiskaart].zoneRelaiskaart[i].Alarm2StuuringRelaisKaart.Relais10)
            {
                x += 0x02;
            }
            if (MD748.RelaisKaart[relaiskaart].zoneRelaiskaart[i].Alarm2StuuringRelaisKaart.Relais11)
            {
                x += 0x04;
            }
            if (MD748.RelaisKaart[relaiskaart].zoneRelaiskaart[i].Alarm2StuuringRelaisKaart.Relais12)
            {
                x += 0x08;
            }
            if (MD748.RelaisKaart[relaiskaart].zoneRelaiskaart[i].Alarm2StuuringRelaisKaart.Relais13)
            {
                x += 0x10;
            }
            if (MD748.RelaisKaart[relaiskaart].zoneRelaiskaart[i].Alarm2StuuringRelaisKaart.Relais14)
            {
                x += 0x20;
            }
            if (MD748.RelaisKaart[relaiskaart].zoneRelaiskaart[i].Alarm2StuuringRelaisKaart.Relais15)
            {
                x += 0x40;
            }
            if (MD748.RelaisKaart[relaiskaart].zoneRelaiskaart[i].Alarm2StuuringRelaisKaart.Relais16)
            {
                x += 0x80;
            }


            /* Zone Alarm 2 stuuring Relaiskaart */
            mask = 0xF0;
            // Alarm 2 bytes for zone i start at index 41 + 4*i.
            relaybits1 = Convert.ToByte(y);
            relaybits1 &= mask;
            relaybits1 >>= 4;
            relaybits1 += 0x40;
            buffer.Add(relaybits1);

            mask = 0x0F;
            relaybits1 = Convert.ToByte(y);
            relaybits1 &= mask;
            relaybits1 += 0x30;
            buffer.Add(relaybits1);

            mask = 0xF0;
            // x half of the Alarm 2 group, index 43 + 4*i and 44 + 4*i.
            relaybits2 = Convert.ToByte(x);
            relaybits2 &= mask;
            relaybits2 >>= 4;
            relaybits2 += 0x40;
            buffer.Add(relaybits2);

            mask = 0x0F;
            relaybits2 = Convert.ToByte(x);
            relaybits2 &= mask;
            relaybits2 += 0x30;
            buffer.Add(relaybits2);
        }

        // Alarm 3 masks, zones 0..7, index 73..104, in the same zone order as the two blocks
        // before.
        for (int i = 0; i < 8; i++)
        {
            // Cleared again because the previous loop left zone 7's Alarm 2 bits in x and y.
            x = 0x00;
            y = 0x00;
            relaybits1 = 0x00;
            relaybits2 = 0x00;

            // Alarm3StuuringRelaisKaart is read for every relay; relays 1..8 go to y.
            if (MD748.RelaisKaart[relaiskaart].zoneRelaiskaart[i].Alarm3StuuringRelaisKaart.Relais1)
            {
                y += 0x01;
            }
            if (MD748.RelaisKaart[relaiskaart].zoneRelaiskaart[i].Alarm3StuuringRelaisKaart.Relais2)
            {
                y += 0x02;
            }
            if (MD748.RelaisKaart[relaiskaart].zoneRelaiskaart[i].Alarm3StuuringRelaisKaart.Relais3)
            {
                y += 0x04;
            }
            if (MD748.RelaisKaart[relaiskaart].zoneRelaiskaart[i].Alarm3StuuringRelaisKaart.Relais4)
            {
                y += 0x08;
            }
            if (MD748.RelaisKaart[relaiskaart].zoneRelaiskaart[i].Alarm3StuuringRelaisKaart.Relais5)
            {
                y += 0x10;
            }
            if (MD748.RelaisKaart[relaiskaart].zoneRelaiskaart[i].Alarm3StuuringRelaisKaart.Relais6)
            {
                y += 0x20;
            }
            if (MD748.RelaisKaart[relaiskaart].zoneRelaiskaart[i].Alarm3StuuringRelaisKaart.Relais7)
            {
                y += 0x40;
            }
            if (MD748.RelaisKaart[relaiskaart].zoneRelaiskaart[i].Alarm3StuuringRelaisKaart.Relais8)
            {
                y += 0x80;
            }

            // Relays 9..16 of the Alarm 3 group go to x.
            if (MD748.RelaisKaart[relaiskaart].zoneRelaiskaart[i].Alarm3StuuringRelaisKaart.Relais9)
            {
                x += 0x01;
            }
            if (MD748.RelaisKaart[relaiskaart].zoneRelaiskaart[i].Alarm3StuuringRelaisKaart.Relais10)
            {
                x += 0x02;
            }
            if (MD748.RelaisKaart[relaiskaart].zoneRelaiskaart[i].Alarm3StuuringRelaisKaart.Relais11)
            {
                x += 0x04;
            }
            if (MD748.RelaisKaart[relaiskaart].zoneRelaiskaart[i].Alarm3StuuringRelaisKaart.Relais12)
            {
                x += 0x08;
            }
            if (MD748.RelaisKaart[relaiskaart].zoneRelaiskaart[i].Alarm3StuuringRelaisKaart.Relais13)
            {
                x += 0x10;
            }
            if (MD748.RelaisKaart[relaiskaart].zoneRelaiskaart[i].Alarm3StuuringRelaisKaart.Relais14)
            {
                x += 0x20;
            }
            if (MD748.RelaisKaart[relaiskaart].zoneRelaiskaart[i].Alarm3StuuringRelaisKaart.Relais15)
            {
                x += 0x40;
            }
            if (MD748.RelaisKaart[relaiskaart].zoneRelaiskaart[i].Alarm3StuuringRelaisKaart.Relais16)
            {
                x += 0x80;
            }


            /* Zone Alarm 3 stuuring Relaiskaart */
            mask = 0xF0;
            // Alarm 3 bytes for zone i start at index 73 + 4*i.
            relaybits1 = Convert.ToByte(y);
            relaybits1 &= mask;
            relaybits1 >>= 4;
            relaybits1 += 0x40;
            buffer.Add(relaybits1);

            mask = 0x0F;
            relaybits1 = Convert.ToByte(y);
            relaybits1 &= mask;
            relaybits1 += 0x30;
            buffer.Add(relaybits1);

            mask = 0xF0;
            relaybits2 = Convert.ToByte(x);
            relaybits2 &= mask;
            relaybits2 >>= 4;
            relaybits2 += 0x40;
            buffer.Add(relaybits2);

            mask = 0x0F;
            relaybits2 = Convert.ToByte(x);
            relaybits2 &= mask;
            relaybits2 += 0x30;
            buffer.Add(relaybits2);
        }

        // Alarm 4 masks, zones 0..7, index 105..136.
        for (int i = 0; i < 8; i++)
        {
            x = 0x00;
            y = 0x00;
            relaybits1 = 0x00;
            relaybits2 = 0x00;

            // Same packing as the other alarm levels, read from Alarm4StuuringRelaisKaart.
            if (MD748.RelaisKaart[relaiskaart].zoneRelaiskaart[i].Alarm4StuuringRelaisKaart.Relais1)
            {
                y += 0x01;
            }
            if (MD748.RelaisKaart[relaiskaart].zoneRelaiskaart[i].Alarm4StuuringRelaisKaart.Relais2)
            {
                y += 0x02;
            }
            if (MD748.RelaisKaart[relaiskaart].zoneRelaiskaart[i].Alarm4StuuringRelaisKaart.Relais3)
            {
                y += 0x04;
            }
            if (MD748.RelaisKaart[relaiskaart].zoneRelaiskaart[i].Alarm4StuuringRelaisKaart.Relais4)
            {
                y += 0x08;
            }
            if (MD748.RelaisKaart[relaiskaart].zoneRelaiskaart[i].Alarm4StuuringRelaisKaart.Relais5)
            {
                y += 0x10;
            }
            if (MD748.RelaisKaart[relaiskaart].zoneRelaiskaart[i].Alarm4StuuringRelaisKaart.Relais6)
            {
                y += 0x20;
            }
            if (MD748.RelaisKaart[relaiskaart].zoneRelaiskaart[i].Alarm4StuuringRelaisKaart.Relais7)
            {
                y += 0x40;
            }
            if (MD748.RelaisKaart[relaiskaart].zoneRelaiskaart[i].Alarm4StuuringRelaisKaart.Relais8)
            {
                y += 0x80;
            }

            // Relays 9..16 of the Alarm 4 group go to x.
            if (MD748.RelaisKaart[relaiskaart].zoneRelaiskaart[i].Alarm4StuuringRelaisKaart.Relais9)
            {
                x += 0x01;
            }
            if (MD748.RelaisKaart[relaiskaart].zoneRelaiskaart[i].Alarm4StuuringRelaisKaart.Relais10)
            {
                x += 0x02;
            }
            if (MD748.RelaisKaart[relaiskaart].zoneRelaiskaart[i].Alarm4StuuringRelaisKaart.Relais11)
            {
                x += 0x04;
            }
            if (MD748.RelaisKaart[relaiskaart].zoneRelaiskaart[i].Alarm4StuuringRelaisKaart.Relais12)
            {
                x += 0x08;
            }
            if (MD748.RelaisKaart[relaiskaart].zoneRelaiskaart[i].Alarm4StuuringRelaisKaart.Relais13)
            {
                x += 0x10;
            }
            if (MD748.RelaisKaart[relaiskaart].zoneRelaiskaart[i].Alarm4StuuringRelaisKaart.Relais14)
            {
                x += 0x20;
            }
            if (MD748.RelaisKaart[relaiskaart].zoneRelaiskaart[i].Alarm4StuuringRelaisKaart.Relais15)
            {
                x += 0x40;
            }
            if (MD748.RelaisKaart[relaiskaart].zoneRelaiskaart[i].Alarm4StuuringRelaisKaart.Relais16)
            {
                x += 0x80;
            }


            /* Zone Alarm 4 stuuring Relaiskaart */
            mask = 0xF0;
            // Alarm 4 bytes for zone i start at index 105 + 4*i.
            relaybits1 = Convert.ToByte(y);
            relaybits1 &= mask;
            relaybits1 >>= 4;
            relaybits1 += 0x40;
            buffer.Add(relaybits1);

            mask = 0x0F;
            relaybits1 = Convert.ToByte(y);
            relaybits1 &= mask;
            relaybits1 += 0x30;
            buffer.Add(relaybits1);

            mask = 0xF0;
            relaybits2 = Convert.ToByte(x);
            relaybits2 &= mask;
            relaybits2 >>= 4;
            relaybits2 += 0x40;
            buffer.Add(relaybits2);

            mask = 0x0F;
            relaybits2 = Convert.ToByte(x);
            relaybits2 &= mask;
            relaybits2 += 0x30;
            buffer.Add(relaybits2);
        }

        // Fault masks per zone, index 137..168. This is the last of the five per-zone blocks,
        // which together take 5 × 8 × 4 = 160 bytes.
        for (int i = 0; i < 8; i++)
        {
            x = 0x00;
            y = 0x00;
            relaybits1 = 0x00;
            relaybits2 = 0x00;

            // Read from FoutStuuringRelaisKaart of each zone; relays 1..8 go to y.
            if (MD748.RelaisKaart[relaiskaart].zoneRelaiskaart[i].FoutStuuringRelaisKaart.Relais1)
            {
                y += 0x01;
            }
            if (MD748.RelaisKaart[relaiskaart].zoneRelaiskaart[i].FoutStuuringRelaisKaart.Relais2)
            {
                y += 0x02;
            }
            if (MD748.RelaisKaart[relaiskaart].zoneRelaiskaart[i].FoutStuuringRelaisKaart.Relais3)
            {
                y += 0x04;
            }
            if (MD748.RelaisKaart[relaiskaart].zoneRelaiskaart[i].FoutStuuringRelaisKaart.Relais4)
            {
                y += 0x08;
            }
            if (MD748.RelaisKaart[relaiskaart].zoneRelaiskaart[i].FoutStuuringRelaisKaart.Relais5)
            {
                y += 0x10;
            }
            if (MD748.RelaisKaart[relaiskaart].zoneRelaiskaart[i].FoutStuuringRelaisKaart.Relais6)
            {
                y += 0x20;
            }
            if (MD748.RelaisKaart[relaiskaart].zoneRelaiskaart[i].FoutStuuringRelaisKaart.Relais7)
            {
                y += 0x40;
            }
            if (MD748.RelaisKaart[relaiskaart].zoneRelaiskaart[i].FoutStuuringRelaisKaart.Relais8)
            {
                y += 0x80;
            }

            // Relays 9..16 of the zone fault group go to x.
            if (MD748.RelaisKaart[relaiskaart].zoneRelaiskaart[i].FoutStuuringRelaisKaart.Relais9)
            {
                x += 0x01;
            }
            if (MD748.RelaisKaart[relaiskaart].zoneRelaiskaart[i].FoutStuuringRelaisKaart.Relais10)
            {
                x += 0x02;
            }
            if (MD748.RelaisKaart[relaiskaart].zoneRelaiskaart[i].FoutStuuringRelaisKaart.Relais11)
            {
                x += 0x04;
            }
            if (MD748.RelaisKaart[relaiskaart].zoneRelaiskaart[i].FoutStuuringRelaisKaart.Relais12)
            {
                x += 0x08;
            }
            if (MD748.RelaisKaart[relaiskaart].zoneRelaiskaart[i].FoutStuuringRelaisKaart.Relais13)
            {
                x += 0x10;
            }
            if (MD748.RelaisKaart[relaiskaart].zoneRelaiskaart[i].FoutStuuringRelaisKaart.Relais14)
            {
                x += 0x20;
            }
            if (MD748.RelaisKaart[relaiskaart].zoneRelaiskaart[i].FoutStuuringRelaisKaart.Relais15)
            {
                x += 0x40;
            }
            if (MD748.RelaisKaart[relaiskaart].zoneRelaiskaart[i].FoutStuuringRelaisKaart.Relais16)
            {
                x += 0x80;
            }


            /* Zone Fout stuuring Relaiskaart */
            mask = 0xF0;
            // Fault bytes for zone i start at index 137 + 4*i. Once zone 7 is written, the list
            // holds 169 bytes.
            relaybits1 = Convert.ToByte(y);
            relaybits1 &= mask;
            relaybits1 >>= 4;
            relaybits1 += 0x40;
            buffer.Add(relaybits1);

            mask = 0x0F;
            relaybits1 = Convert.ToByte(y);
            relaybits1 &= mask;
            relaybits1 += 0x30;
            buffer.Add(relaybits1);

            mask = 0xF0;
            relaybits2 = Convert.ToByte(x);
            relaybits2 &= mask;
            relaybits2 >>= 4;
            relaybits2 += 0x40;
            buffer.Add(relaybits2);

            mask = 0x0F;
            relaybits2 = Convert.ToByte(x);
            relaybits2 &= mask;
            relaybits2 += 0x30;
            buffer.Add(relaybits2);
        }


        // From here the groups belong to the card, not to a zone. Each of the nine groups below,
        // from AlgAlarmStuuringRelaisKaart to EnabeldVertragingRelaisKaart, is read once and takes
        // four bytes, filling index 169..204. The reset clears zone 7's fault bits, which are
        // still in x and y.
        x = 0x00;
        y = 0x00;
        relaybits1 = 0x00;
        relaybits2 = 0x00;

        // General alarm group, packed with the same bit weights as the zone groups.
        if (MD748.RelaisKaart[relaiskaart].AlgAlarmStuuringRelaisKaart.Relais1)
        {
            y += 0x01;
        }
        if (MD748.RelaisKaart[relaiskaart].AlgAlarmStuuringRelaisKaart.Relais2)
        {
            y += 0x02;
        }
        if (MD748.RelaisKaart[relaiskaart].AlgAlarmStuuringRelaisKaart.Relais3)
        {
            y += 0x04;
        }
        if (MD748.RelaisKaart[relaiskaart].AlgAlarmStuuringRelaisKaart.Relais4)
        {
            y += 0x08;
        }
        if (MD748.RelaisKaart[relaiskaart].AlgAlarmStuuringRelaisKaart.Relais5)
        {
            y += 0x10;
        }
        if (MD748.RelaisKaart[relaiskaart].AlgAlarmStuuringRelaisKaart.Relais6)
        {
            y += 0x20;
        }
        if (MD748.RelaisKaart[relaiskaart].AlgAlarmStuuringRelaisKaart.Relais7)
        {
            y += 0x40;
        }
        if (MD748.RelaisKaart[relaiskaart].AlgAlarmStuuringRelaisKaart.Relais8)
        {
            y += 0x80;
        }

        // Relays 9..16 of the general alarm group go to x.
        if (MD748.RelaisKaart[relaiskaart].AlgAlarmStuuringRelaisKaart.Relais9)
        {
            x += 0x01;
        }
        if (MD748.RelaisKaart[relaiskaart].AlgAlarmStuuringRelaisKaart.Relais10)
        {
            x += 0x02;
        }
        if (MD748.RelaisKaart[relaiskaart].AlgAlarmStuuringRelaisKaart.Relais11)
        {
            x += 0x04;
        }
        if (MD748.RelaisKaart[relaiskaart].AlgAlarmStuuringRelaisKaart.Relais12)
        {
            x += 0x08;
        }
        if (MD748.RelaisKaart[relaiskaart].AlgAlarmStuuringRelaisKaart.Relais13)
        {
            x += 0x10;
        }
        if (MD748.RelaisKaart[relaiskaart].AlgAlarmStuuringRelaisKaart.Relais14)
        {
            x += 0x20;
        }
        if (MD748.RelaisKaart[relaiskaart].AlgAlarmStuuringRelaisKaart.Relais15)
        {
            x += 0x40;
        }
        if (MD748.RelaisKaart[relaiskaart].AlgAlarmStuuringRelaisKaart.Relais16)
        {
            x += 0x80;
        }

        mask = 0xF0;
        // General alarm bytes at index 169..172.
        relaybits1 = Convert.ToByte(y);
        relaybits1 &= mask;
        relaybits1 >>= 4;
        relaybits1 += 0x40;
        buffer.Add(relaybits1);

        mask = 0x0F;
        relaybits1 = Convert.ToByte(y);
        relaybits1 &= mask;
        relaybits1 += 0x30;
        buffer.Add(relaybits1);

        mask = 0xF0;
        relaybits2 = Convert.ToByte(x);
        relaybits2 &= mask;
        relaybits2 >>= 4;
        relaybits2 += 0x40;
        buffer.Add(relaybits2);

        mask = 0x0F;
        relaybits2 = Convert.ToByte(x);
        relaybits2 &= mask;
        relaybits2 += 0x30;
        buffer.Add(relaybits2);


        // General fault group, index 173..176.
        x = 0x00;
        y = 0x00;
        relaybits1 = 0x00;
        relaybits2 = 0x00;

        // AlgFoutStuuringRelaisKaart relays 1..8 go to y.
        if (MD748.RelaisKaart[relaiskaart].AlgFoutStuuringRelaisKaart.Relais1)
        {
            y += 0x01;
        }
        if (MD748.RelaisKaart[relaiskaart].AlgFoutStuuringRelaisKaart.Relais2)
        {
            y += 0x02;
        }
        if (MD748.RelaisKaart[relaiskaart].AlgFoutStuuringRelaisKaart.Relais3)
        {
            y += 0x04;
        }
        if (MD748.RelaisKaart[relaiskaart].AlgFoutStuuringRelaisKaart.Relais4)
        {
            y += 0x08;
        }
        if (MD748.RelaisKaart[relaiskaart].AlgFoutStuuringRelaisKaart.Relais5)
        {
            y += 0x10;
        }
        if (MD748.RelaisKaart[relaiskaart].AlgFoutStuuringRelaisKaart.Relais6)
        {
            y += 0x20;
        }
        if (MD748.RelaisKaart[relaiskaart].AlgFoutStuuringRelaisKaart.Relais7)
        {
            y += 0x40;
        }
        if (MD748.RelaisKaart[relaiskaart].AlgFoutStuuringRelaisKaart.Relais8)
        {
            y += 0x80;
        }

        // Relays 9..16 of the general fault group go to x.
        if (MD748.RelaisKaart[relaiskaart].AlgFoutStuuringRelaisKaart.Relais9)
        {
            x += 0x01;
        }
        if (MD748.RelaisKaart[relaiskaart].AlgFoutStuuringRelaisKaart.Relais10)
        {
            x += 0x02;
        }
        if (MD748.RelaisKaart[relaiskaart].AlgFoutStuuringRelaisKaart.Relais11)
        {
            x += 0x04;
        }
        if (MD748.RelaisKaart[relaiskaart].AlgFoutStuuringRelaisKaart.Relais12)
        {
            x += 0x08;
        }
        if (MD748.RelaisKaart[relaiskaart].AlgFoutStuuringRelaisKaart.Relais13)
        {
            x += 0x10;
        }
        if (MD748.RelaisKaart[relaiskaart].AlgFoutStuuringRelaisKaart.Relais14)
        {
            x += 0x20;
        }
        if (MD748.RelaisKaart[relaiskaart].AlgFoutStuuringRelaisKaart.Relais15)
        {
            x += 0x40;
        }
        if (MD748.RelaisKaart[relaiskaart].AlgFoutStuuringRelaisKaart.Relais16)
        {
            x += 0x80;
        }

        mask = 0xF0;
        // Encoded in the same y-high, y-low, x-high, x-low order.
        relaybits1 = Convert.ToByte(y);
        relaybits1 &= mask;
        relaybits1 >>= 4;
        relaybits1 += 0x40;
        buffer.Add(relaybits1);

        mask = 0x0F;
        relaybits1 = Convert.ToByte(y);
        relaybits1 &= mask;
        relaybits1 += 0x30;
        buffer.Add(relaybits1);

        mask = 0xF0;
        relaybits2 = Convert.ToByte(x);
        relaybits2 &= mask;
        relaybits2 >>= 4;
        relaybits2 += 0x40;
        buffer.Add(relaybits2);

        mask = 0x0F;
        relaybits2 = Convert.ToByte(x);
        relaybits2 &= mask;
        relaybits2 += 0x30;
        buffer.Add(relaybits2);


        // Supply fault group, index 177..180.
        x = 0x00;
        y = 0x00;
        relaybits1 = 0x00;
        relaybits2 = 0x00;

        // VoedingsFoutStuuringRelaisKaart relays 1..8 go to y.
        if (MD748.RelaisKaart[relaiskaart].VoedingsFoutStuuringRelaisKaart.Relais1)
        {
            y += 0x01;
        }
        if (MD748.RelaisKaart[relaiskaart].VoedingsFoutStuuringRelaisKaart.Relais2)
        {
            y += 0x02;
        }
        if (MD748.RelaisKaart[relaiskaart].VoedingsFoutStuuringRelaisKaart.Relais3)
        {
            y += 0x04;
        }
        if (MD748.RelaisKaart[relaiskaart].VoedingsFoutStuuringRelaisKaart.Relais4)
        {
            y += 0x08;
        }
        if (MD748.RelaisKaart[relaiskaart].VoedingsFoutStuuringRelaisKaart.Relais5)
        {
            y += 0x10;
        }
        if (MD748.RelaisKaart[relaiskaart].VoedingsFoutStuuringRelaisKaart.Relais6)
        {
            y += 0x20;
        }
        if (MD748.RelaisKaart[relaiskaart].VoedingsFoutStuuringRelaisKaart.Relais7)
        {
            y += 0x40;
        }
        if (MD748.RelaisKaart[relaiskaart].VoedingsFoutStuuringRelaisKaart.Relais8)
        {
            y += 0x80;
        }

        // Relays 9..16 of the supply fault group go to x.
        if (MD748.RelaisKaart[relaiskaart].VoedingsFoutStuuringRelaisKaart.Relais9)
        {
            x += 0x01;
        }
        if (MD748.RelaisKaart[relaiskaart].VoedingsFoutStuuringRelaisKaart.Relais10)
        {
            x += 0x02;
        }
        if (MD748.RelaisKaart[relaiskaart].VoedingsFoutStuuringRelaisKaart.Relais11)
        {
            x += 0x04;
        }
        if (MD748.RelaisKaart[relaiskaart].VoedingsFoutStuuringRelaisKaart.Relais12)
        {
            x += 0x08;
        }
        if (MD748.RelaisKaart[relaiskaart].VoedingsFoutStuuringRelaisKaart.Relais13)
        {
            x += 0x10;
        }
        if (MD748.RelaisKaart[relaiskaart].VoedingsFoutStuuringRelaisKaart.Relais14)
        {
            x += 0x20;
        }
        if (MD748.RelaisKaart[relaiskaart].VoedingsFoutStuuringRelaisKaart.Relais15)
        {
            x += 0x40;
        }
        if (MD748.RelaisKaart[relaiskaart].VoedingsFoutStuuringRelaisKaart.Relais16)
        {
            x += 0x80;
        }

        mask = 0xF0;
        // First supply fault byte at index 177.
        relaybits1 = Convert.ToByte(y);
        relaybits1 &= mask;
        relaybits1 >>= 4;
        relaybits1 += 0x40;
        buffer.Add(relaybits1);

        mask = 0x0F;
        relaybits1 = Convert.ToByte(y);
        relaybits1 &= mask;
        relaybits1 += 0x30;
        buffer.Add(relaybits1);

        mask = 0xF0;
        relaybits2 = Convert.ToByte(x);
        relaybits2 &= mask;
        relaybits2 >>= 4;
        relaybits2 += 0x40;
        buffer.Add(relaybits2);

        mask = 0x0F;
        relaybits2 = Convert.ToByte(x);
        relaybits2 &= mask;
        relaybits2 += 0x30;
        buffer.Add(relaybits2);


        // OnOf group, index 181..184.
        x = 0x00;
        y = 0x00;
        relaybits1 = 0x00;
        relaybits2 = 0x00;

        // OnOfStuuringRelaisKaart relays 1..8 go to y.
        if (MD748.RelaisKaart[relaiskaart].OnOfStuuringRelaisKaart.Relais1)
        {
            y += 0x01;
        }
        if (MD748.RelaisKaart[relaiskaart].OnOfStuuringRelaisKaart.Relais2)
        {
            y += 0x02;
        }
        if (MD748.RelaisKaart[relaiskaart].OnOfStuuringRelaisKaart.Relais3)
        {
            y += 0x04;
        }
        if (MD748.RelaisKaart[relaiskaart].OnOfStuuringRelaisKaart.Relais4)
        {
            y += 0x08;
        }
        if (MD748.RelaisKaart[relaiskaart].OnOfStuuringRelaisKaart.Relais5)
        {
            y += 0x10;
        }
        if (MD748.RelaisKaart[relaiskaart].OnOfStuuringRelaisKaart.Relais6)
        {
            y += 0x20;
        }
        if (MD748.RelaisKaart[relaiskaart].OnOfStuuringRelaisKaart.Relais7)
        {
            y += 0x40;
        }
        if (MD748.RelaisKaart[relaiskaart].OnOfStuuringRelaisKaart.Relais8)
        {
            y += 0x80;
        }

        // Relays 9..16 of the OnOf group go to x.
        if (MD748.RelaisKaart[relaiskaart].OnOfStuuringRelaisKaart.Relais9)
        {
            x += 0x01;
        }
        if (MD748.RelaisKaart[relaiskaart].OnOfStuuringRelaisKaart.Relais10)
        {
            x += 0x02;
        }
        if (MD748.RelaisKaart[relaiskaart].OnOfStuuringRelaisKaart.Relais11)
        {
            x += 0x04;
        }
        if (MD748.RelaisKaart[relaiskaart].OnOfStuuringRelaisKaart.Relais12)
        {
            x += 0x08;
        }
        if (MD748.RelaisKaart[relaiskaart].OnOfStuuringRelaisKaart.Relais13)
        {
            x += 0x10;
        }
        if (MD748.RelaisKaart[relaiskaart].OnOfStuuringRelaisKaart.Relais14)
        {
            x += 0x20;
        }
        if (MD748.RelaisKaart[relaiskaart].OnOfStuuringRelaisKaart.Relais15)
        {
            x += 0x40;
        }
        if (MD748.RelaisKaart[relaiskaart].OnOfStuuringRelaisKaart.Relais16)
        {
            x += 0x80;
        }

        mask = 0xF0;
        // First OnOf byte at index 181.
        relaybits1 = Convert.ToByte(y);
        relaybits1 &= mask;
        relaybits1 >>= 4;
        relaybits1 += 0x40;
        buffer.Add(relaybits1);

        mask = 0x0F;
        relaybits1 = Convert.ToByte(y);
        relaybits1 &= mask;
        relaybits1 += 0x30;
        buffer.Add(relaybits1);

        mask = 0xF0;
        relaybits2 = Convert.ToByte(x);
        relaybits2 &= mask;
        relaybits2 >>= 4;
        relaybits2 += 0x40;
        buffer.Add(relaybits2);

        mask = 0x0F;
        relaybits2 = Convert.ToByte(x);
        relaybits2 &= mask;
        relaybits2 += 0x30;
        buffer.Add(relaybits2);


        // Reset group, index 185..188.
        x = 0x00;
        y = 0x00;
        relaybits1 = 0x00;
        relaybits2 = 0x00;

        // ResetSturingRelaisKaart relays 1..8 go to y.
        if (MD748.RelaisKaart[relaiskaart].ResetSturingRelaisKaart.Relais1)
        {
            y += 0x01;
        }
        if (MD748.RelaisKaart[relaiskaart].ResetSturingRelaisKaart.Relais2)
        {
            y += 0x02;
        }
        if (MD748.RelaisKaart[relaiskaart].ResetSturingRelaisKaart.Relais3)
        {
            y += 0x04;
        }
        if (MD748.RelaisKaart[relaiskaart].ResetSturingRelaisKaart.Relais4)
        {
            y += 0x08;
        }
        if (MD748.RelaisKaart[relaiskaart].ResetSturingRelaisKaart.Relais5)
        {
            y += 0x10;
        }
        if (MD748.RelaisKaart[relaiskaart].ResetSturingRelaisKaart.Relais6)
        {
            y += 0x20;
        }
        if (MD748.RelaisKaart[relaiskaart].ResetSturingRelaisKaart.Relais7)
        {
            y += 0x40;
        }
        if (MD748.RelaisKaart[relaiskaart].ResetSturingRelaisKaart.Relais8)
        {
            y += 0x80;
        }

        // Relays 9..16 of the reset group go to x.
        if (MD748.RelaisKaart[relaiskaart].ResetSturingRelaisKaart.Relais9)
        {
            x += 0x01;
        }
        if (MD748.RelaisKaart[relaiskaart].ResetSturingRelaisKaart.Relais10)
        {
            x += 0x02;
        }
        if (MD748.RelaisKaart[relaiskaart].ResetSturingRelaisKaart.Relais11)
        {
            x += 0x04;
        }
        if (MD748.RelaisKaart[relaiskaart].ResetSturingRelaisKaart.Relais12)
        {
            x += 0x08;
        }
        if (MD748.RelaisKaart[relaiskaart].ResetSturingRelaisKaart.Relais13)
        {
            x += 0x10;
        }
        if (MD748.RelaisKaart[relaiskaart].ResetSturingRelaisKaart.Relais14)
        {
            x += 0x20;
        }
        if (MD748.RelaisKaart[relaiskaart].ResetSturingRelaisKaart.Relais15)
        {
            x += 0x40;
        }
        if (MD748.RelaisKaart[relaiskaart].ResetSturingRelaisKaart.Relais16)
        {
            x += 0x80;
        }

        mask = 0xF0;
        // First reset byte at index 185.
        relaybits1 = Convert.ToByte(y);
        relaybits1 &= mask;
        relaybits1 >>= 4;
        relaybits1 += 0x40;
        buffer.Add(relaybits1);

        mask = 0x0F;
        relaybits1 = Convert.ToByte(y);
        relaybits1 &= mask;
        relaybits1 += 0x30;
        buffer.Add(relaybits1);

        mask = 0xF0;
        relaybits2 = Convert.ToByte(x);
        relaybits2 &= mask;
        relaybits2 >>= 4;
        relaybits2 += 0x40;
        buffer.Add(relaybits2);

        mask = 0x0F;
        relaybits2 = Convert.ToByte(x);
        relaybits2 &= mask;
        relaybits2 += 0x30;
        buffer.Add(relaybits2);

        
        // Latch setting per relay, index 189..192. One bit per relay, exactly like the control
        // masks.
        x = 0x00;
        y = 0x00;
        relaybits1 = 0x00;
        relaybits2 = 0x00;

        // LatchInstellingRelaisKaart relays 1..8 go to y.
        if (MD748.RelaisKaart[relaiskaart].LatchInstellingRelaisKaart.Relais1)
        {
            y += 0x01;
        }
        if (MD748.RelaisKaart[relaiskaart].LatchInstellingRelaisKaart.Relais2)
        {
            y += 0x02;
        }
        if (MD748.RelaisKaart[relaiskaart].LatchInstellingRelaisKaart.Relais3)
        {
            y += 0x04;
        }
        if (MD748.RelaisKaart[relaiskaart].LatchInstellingRelaisKaart.Relais4)
        {
            y += 0x08;
        }
        if (MD748.RelaisKaart[relaiskaart].LatchInstellingRelaisKaart.Relais5)
        {
            y += 0x10;
        }
        if (MD748.RelaisKaart[relaiskaart].LatchInstellingRelaisKaart.Relais6)
        {
            y += 0x20;
        }
        if (MD748.RelaisKaart[relaiskaart].LatchInstellingRelaisKaart.Relais7)
        {
            y += 0x40;
        }
        if (MD748.RelaisKaart[relaiskaart].LatchInstellingRelaisKaart.Relais8)
        {
            y += 0x80;
        }

        // Relays 9..16 of the latch group go to x.
        if (MD748.RelaisKaart[relaiskaart].LatchInstellingRelaisKaart.Relais9)
        {
            x += 0x01;
        }
        if (MD748.RelaisKaart[relaiskaart].LatchInstellingRelaisKaart.Relais10)
        {
            x += 0x02;
        }
        if (MD748.RelaisKaart[relaiskaart].LatchInstellingRelaisKaart.Relais11)
        {
            x += 0x04;
        }
        if (MD748.RelaisKaart[relaiskaart].LatchInstellingRelaisKaart.Relais12)
        {
            x += 0x08;
        }
        if (MD748.RelaisKaart[relaiskaart].LatchInstellingRelaisKaart.Relais13)
        {
            x += 0x10;
        }
        if (MD748.RelaisKaart[relaiskaart].LatchInstellingRelaisKaart.Relais14)
        {
            x += 0x20;
        }
        if (MD748.RelaisKaart[relaiskaart].LatchInstellingRelaisKaart.Relais15)
        {
            x += 0x40;
        }
        if (MD748.RelaisKaart[relaiskaart].LatchInstellingRelaisKaart.Relais16)
        {
            x += 0x80;
        }

        mask = 0xF0;
        // First latch byte at index 189.
        relaybits1 = Convert.ToByte(y);
        relaybits1 &= mask;
        relaybits1 >>= 4;
        relaybits1 += 0x40;
        buffer.Add(relaybits1);

        mask = 0x0F;
        relaybits1 = Convert.ToByte(y);
        relaybits1 &= mask;
        relaybits1 += 0x30;
        buffer.Add(relaybits1);

        mask = 0xF0;
        relaybits2 = Convert.ToByte(x);
        relaybits2 &= mask;
        relaybits2 >>= 4;
        relaybits2 += 0x40;
        buffer.Add(relaybits2);

        mask = 0x0F;
        relaybits2 = Convert.ToByte(x);
        relaybits2 &= mask;
        relaybits2 += 0x30;
        buffer.Add(relaybits2);

        
        // Fail-safe setting per relay, index 193..196.
        x = 0x00;
        y = 0x00;
        relaybits1 = 0x00;
        relaybits2 = 0x00;

        // FailSafeInstellingRelaisKaart relays 1..8 go to y.
        if (MD748.RelaisKaart[relaiskaart].FailSafeInstellingRelaisKaart.Relais1)
        {
            y += 0x01;
        }
        if (MD748.RelaisKaart[relaiskaart].FailSafeInstellingRelaisKaart.Relais2)
        {
            y += 0x02;
        }
        if (MD748.RelaisKaart[relaiskaart].FailSafeInstellingRelaisKaart.Relais3)
        {
            y += 0x04;
        }
        if (MD748.RelaisKaart[relaiskaart].FailSafeInstellingRelaisKaart.Relais4)
        {
            y += 0x08;
        }
        if (MD748.RelaisKaart[relaiskaart].FailSafeInstellingRelaisKaart.Relais5)
        {
            y += 0x10;
        }
        if (MD748.RelaisKaart[relaiskaart].FailSafeInstellingRelaisKaart.Relais6)
        {
            y += 0x20;
        }
        if (MD748.RelaisKaart[relaiskaart].FailSafeInstellingRelaisKaart.Relais7)
        {
            y += 0x40;
        }
        if (MD748.RelaisKaart[relaiskaart].FailSafeInstellingRelaisKaart.Relais8)
        {
            y += 0x80;
        }

        // Relays 9..16 of the fail-safe group go to x.
        if (MD748.RelaisKaart[relaiskaart].FailSafeInstellingRelaisKaart.Relais9)
        {
            x += 0x01;
        }
        if (MD748.RelaisKaart[relaiskaart].FailSafeInstellingRelaisKaart.Relais10)
        {
            x += 0x02;
        }
        if (MD748.RelaisKaart[relaiskaart].FailSafeInstellingRelaisKaart.Relais11)
        {
            x += 0x04;
        }
        if (MD748.RelaisKaart[relaiskaart].FailSafeInstellingRelaisKaart.Relais12)
        {
            x += 0x08;
        }
        if (MD748.RelaisKaart[relaiskaart].FailSafeInstellingRelaisKaart.Relais13)
        {
            x += 0x10;
        }
        if (MD748.RelaisKaart[relaiskaart].FailSafeInstellingRelaisKaart.Relais14)
        {
            x += 0x20;
        }
        if (MD748.RelaisKaart[relaiskaart].FailSafeInstellingRelaisKaart.Relais15)
        {
            x += 0x40;
        }
        if (MD748.RelaisKaart[relaiskaart].FailSafeInstellingRelaisKaart.Relais16)
        {
            x += 0x80;
        }

        mask = 0xF0;
        // First fail-safe byte at index 193.
        relaybits1 = Convert.ToByte(y);
        relaybits1 &= mask;
        relaybits1 >>= 4;
        relaybits1 += 0x40;
        buffer.Add(relaybits1);

        mask = 0x0F;
        relaybits1 = Convert.ToByte(y);
        relaybits1 &= mask;
        relaybits1 += 0x30;
        buffer.Add(relaybits1);

        mask = 0xF0;
        relaybits2 = Convert.ToByte(x);
        relaybits2 &= mask;
        relaybits2 >>= 4;
        relaybits2 += 0x40;
        buffer.Add(relaybits2);

        mask = 0x0F;
        relaybits2 = Convert.ToByte(x);
        relaybits2 &= mask;
        relaybits2 += 0x30;
        buffer.Add(relaybits2);

        
        // AfvallenBijStilte group, index 197..200.
        x = 0x00;
        y = 0x00;
        relaybits1 = 0x00;
        relaybits2 = 0x00;

        // AfvallenBijStilteRelaisKaart relays 1..8 go to y.
        if (MD748.RelaisKaart[relaiskaart].AfvallenBijStilteRelaisKaart.Relais1)
        {
            y += 0x01;
        }
        if (MD748.RelaisKaart[relaiskaart].AfvallenBijStilteRelaisKaart.Relais2)
        {
            y += 0x02;
        }
        if (MD748.RelaisKaart[relaiskaart].AfvallenBijStilteRelaisKaart.Relais3)
        {
            y += 0x04;
        }
        if (MD748.RelaisKaart[relaiskaart].AfvallenBijStilteRelaisKaart.Relais4)
        {
            y += 0x08;
        }
        if (MD748.RelaisKaart[relaiskaart].AfvallenBijStilteRelaisKaart.Relais5)
        {
            y += 0x10;
        }
        if (MD748.RelaisKaart[relaiskaart].AfvallenBijStilteRelaisKaart.Relais6)
        {
            y += 0x20;
        }
        if (MD748.RelaisKaart[relaiskaart].AfvallenBijStilteRelaisKaart.Relais7)
        {
            y += 0x40;
        }
        if (MD748.RelaisKaart[relaiskaart].AfvallenBijStilteRelaisKaart.Relais8)
        {
            y += 0x80;
        }

        // Relays 9..16 of the AfvallenBijStilte group go to x.
        if (MD748.RelaisKaart[relaiskaart].AfvallenBijStilteRelaisKaart.Relais9)
        {
            x += 0x01;
        }
        if (MD748.RelaisKaart[relaiskaart].AfvallenBijStilteRelaisKaart.Relais10)
        {
            x += 0x02;
        }
        if (MD748.RelaisKaart[relaiskaart].AfvallenBijStilteRelaisKaart.Relais11)
        {
            x += 0x04;
        }
        if (MD748.RelaisKaart[relaiskaart].AfvallenBijStilteRelaisKaart.Relais12)
        {
            x += 0x08;
        }
        if (MD748.RelaisKaart[relaiskaart].AfvallenBijStilteRelaisKaart.Relais13)
        {
            x += 0x10;
        }
        if (MD748.RelaisKaart[relaiskaart].AfvallenBijStilteRelaisKaart.Relais14)
        {
            x += 0x20;
        }
        if (MD748.RelaisKaart[relaiskaart].AfvallenBijStilteRelaisKaart.Relais15)
        {
            x += 0x40;
        }
        if (MD748.RelaisKaart[relaiskaart].AfvallenBijStilteRelaisKaart.Relais16)
        {
            x += 0x80;
        }

        mask = 0xF0;
        // First AfvallenBijStilte byte at index 197.
        relaybits1 = Convert.ToByte(y);
        relaybits1 &= mask;
        relaybits1 >>= 4;
        relaybits1 += 0x40;
        buffer.Add(relaybits1);

        mask = 0x0F;
        relaybits1 = Convert.ToByte(y);
        relaybits1 &= mask;
        relaybits1 += 0x30;
        buffer.Add(relaybits1);

        mask = 0xF0;
        relaybits2 = Convert.ToByte(x);
        relaybits2 &= mask;
        relaybits2 >>= 4;
        relaybits2 += 0x40;
        buffer.Add(relaybits2);

        mask = 0x0F;
        relaybits2 = Convert.ToByte(x);
        relaybits2 &= mask;
        relaybits2 += 0x30;
        buffer.Add(relaybits2);

        
        // Delay-enable bits, index 201..204, the last flag group. A set bit here pairs with that
        // relay's delay time sent further on.
        x = 0x00;
        y = 0x00;
        relaybits1 = 0x00;
        relaybits2 = 0x00;

        // EnabeldVertragingRelaisKaart relays 1..8 go to y.
        if (MD748.RelaisKaart[relaiskaart].EnabeldVertragingRelaisKaart.Relais1)
        {
            y += 0x01;
        }
        if (MD748.RelaisKaart[relaiskaart].EnabeldVertragingRelaisKaart.Relais2)
        {
            y += 0x02;
        }
        if (MD748.RelaisKaart[relaiskaart].EnabeldVertragingRelaisKaart.Relais3)
        {
            y += 0x04;
        }
        if (MD748.RelaisKaart[relaiskaart].EnabeldVertragingRelaisKaart.Relais4)
        {
            y += 0x08;
        }
        if (MD748.RelaisKaart[relaiskaart].EnabeldVertragingRelaisKaart.Relais5)
        {
            y += 0x10;
        }
        if (MD748.RelaisKaart[relaiskaart].EnabeldVertragingRelaisKaart.Relais6)
        {
            y += 0x20;
        }
        if (MD748.RelaisKaart[relaiskaart].EnabeldVertragingRelaisKaart.Relais7)
        {
            y += 0x40;
        }
        if (MD748.RelaisKaart[relaiskaart].EnabeldVertragingRelaisKaart.Relais8)
        {
            y += 0x80;
        }

        // Relays 9..16 of the delay-enable group go to x.
        if (MD748.RelaisKaart[relaiskaart].EnabeldVertragingRelaisKaart.Relais9)
        {
            x += 0x01;
        }
        if (MD748.RelaisKaart[relaiskaart].EnabeldVertragingRelaisKaart.Relais10)
        {
            x += 0x02;
        }
        if (MD748.RelaisKaart[relaiskaart].EnabeldVertragingRelaisKaart.Relais11)
        {
            x += 0x04;
        }
        if (MD748.RelaisKaart[relaiskaart].EnabeldVertragingRelaisKaart.Relais12)
        {
            x += 0x08;
        }
        if (MD748.RelaisKaart[relaiskaart].EnabeldVertragingRelaisKaart.Relais13)
        {
            x += 0x10;
        }
        if (MD748.RelaisKaart[relaiskaart].EnabeldVertragingRelaisKaart.Relais14)
        {
            x += 0x20;
        }
        if (MD748.RelaisKaart[relaiskaart].EnabeldVertragingRelaisKaart.Relais15)
        {
            x += 0x40;
        }
        if (MD748.RelaisKaart[relaiskaart].EnabeldVertragingRelaisKaart.Relais16)
        {
            x += 0x80;
        }

        mask = 0xF0;
        // First delay-enable byte at index 201. After the x low nibble, the list holds 205 bytes.
        relaybits1 = Convert.ToByte(y);
        relaybits1 &= mask;
        relaybits1 >>= 4;
        relaybits1 += 0x40;
        buffer.Add(relaybits1);

        mask = 0x0F;
        relaybits1 = Convert.ToByte(y);
        relaybits1 &= mask;
        relaybits1 += 0x30;
        buffer.Add(relaybits1);

        mask = 0xF0;
        relaybits2 = Convert.ToByte(x);
        relaybits2 &= mask;
        relaybits2 >>= 4;
        relaybits2 += 0x40;
        buffer.Add(relaybits2);

        mask = 0x0F;
        relaybits2 = Convert.ToByte(x);
        relaybits2 &= mask;
        relaybits2 += 0x30;
        buffer.Add(relaybits2);
        /* Vertragingstijden Relaiskaart */
		
        
        mask = 0xF0;
        // One delay value per relay, relays 1..16 in order, two bytes each at index 205 + 2*(n-1).
        // Unlike the (byte) casts in the header, Convert.ToByte throws OverflowException for an
        // integer value outside 0..255 instead of wrapping.
        y = Convert.ToByte(MD748.RelaisKaart[relaiskaart].VertragingstijdRelais1);
        y &= mask;
        // Example: a delay of 200 (0xC8) gives a high nibble of 0x0C, sent as 0x4C, and a low
        // nibble of 0x08, sent as 0x38.
        y >>= 4;
        y += 0x40;
        buffer.Add(y);
		
        mask = 0x0F;
        // The property is read again because y was shifted in place for the high half.
        y = Convert.ToByte(MD748.RelaisKaart[relaiskaart].VertragingstijdRelais1);
        y &= mask;
        y += 0x30;
        buffer.Add(y);
		
		
		mask = 0xF0;
        // Relay 2 delay at index 207..208.
        y = Convert.ToByte(MD748.RelaisKaart[relaiskaart].VertragingstijdRelais2);
        y &= mask;
        y >>= 4;
        y += 0x40;
        buffer.Add(y);
		
        mask = 0x0F;
        y = Convert.ToByte(MD748.RelaisKaart[relaiskaart].VertragingstijdRelais2);
        y &= mask;
        y += 0x30;
        buffer.Add(y);
		
		mask = 0xF0;
        // Relay 3 delay at index 209..210.
        y = Convert.ToByte(MD748.RelaisKaart[relaiskaart].VertragingstijdRelais3);
        y &= mask;
        y >>= 4;
        y += 0x40;
        buffer.Add(y);
		
        mask = 0x0F;
        y = Convert.ToByte(MD748.RelaisKaart[relaiskaart].VertragingstijdRelais3);
        y &= mask;
        y += 0x30;
        buffer.Add(y);
		
		mask = 0xF0;
        // Relay 4 delay at index 211..212.
        y = Convert.ToByte(MD748.RelaisKaart[relaiskaart].VertragingstijdRelais4);
        y &= mask;
        y >>= 4;
        y += 0x40;
        buffer.Add(y);
		
        mask = 0x0F;
        y = Convert.ToByte(MD748.RelaisKaart[relaiskaart].VertragingstijdRelais4);
        y &= mask;
        y += 0x30;
        buffer.Add(y);
		
		mask = 0xF0;
        // Relay 5 delay at index 213..214.
        y = Convert.ToByte(MD748.RelaisKaart[relaiskaart].VertragingstijdRelais5);
        y &= mask;
        y >>= 4;
        y += 0x40;
        buffer.Add(y);
		
        mask = 0x0F;
        y = Convert.ToByte(MD748.RelaisKaart[relaiskaart].VertragingstijdRelais5);
        y &= mask;
        y += 0x30;
        buffer.Add(y);
		
		mask = 0xF0;
        // Relay 6 delay at index 215..216.
        y = Convert.ToByte(MD748.RelaisKaart[relaiskaart].VertragingstijdRelais6);
        y &= mask;
        y >>= 4;
        y += 0x40;
        buffer.Add(y);
		
        mask = 0x0F;
        y = Convert.ToByte(MD748.RelaisKaart[relaiskaart].VertragingstijdRelais6);
        y &= mask;
        y += 0x30;
        buffer.Add(y);
		
		mask = 0xF0;
        // Relay 7 delay at index 217..218.
        y = Convert.ToByte(MD748.RelaisKaart[relaiskaart].VertragingstijdRelais7);
        y &= mask;
        y >>= 4;
        y += 0x40;
        buffer.Add(y);
		
        mask = 0x0F;
        y = Convert.ToByte(MD748.RelaisKaart[relaiskaart].VertragingstijdRelais7);
        y &= mask;
        y += 0x30;
        buffer.Add(y);
		
		mask = 0xF0;
        // Relay 8 delay at index 219..220.
        y = Convert.ToByte(MD748.RelaisKaart[relaiskaart].VertragingstijdRelais8);
        y &= mask;
        y >>= 4;
        y += 0x40;
        buffer.Add(y);
		
        mask = 0x0F;
        y = Convert.ToByte(MD748.RelaisKaart[relaiskaart].VertragingstijdRelais8);
        y &= mask;
        y += 0x30;
        buffer.Add(y);
		
		mask = 0xF0;
        // Relay 9 delay at index 221..222. Here relay 9 gets its own value, unlike the flag groups
        // where it is bit 0 of x.
        y = Convert.ToByte(MD748.RelaisKaart[relaiskaart].VertragingstijdRelais9);
        y &= mask;
        y >>= 4;
        y += 0x40;
        buffer.Add(y);
		
        mask = 0x0F;
        y = Convert.ToByte(MD748.RelaisKaart[relaiskaart].VertragingstijdRelais9);
        y &= mask;
        y += 0x30;
        buffer.Add(y);
		
		mask = 0xF0;
        // Relay 10 delay at index 223..224.
        y = Convert.ToByte(MD748.RelaisKaart[relaiskaart].VertragingstijdRelais10);
        y &= mask;
        y >>= 4;
        y += 0x40;
        buffer.Add(y);
		
        mask = 0x0F;
        y = Convert.ToByte(MD748.RelaisKaart[relaiskaart].VertragingstijdRelais10);
        y &= mask;
        y += 0x30;
        buffer.Add(y);
		
		mask = 0xF0;
        // Relay 11 delay at index 225..226.
        y = Convert.ToByte(MD748.RelaisKaart[relaiskaart].VertragingstijdRelais11);
        y &= mask;
        y >>= 4;
        y += 0x40;
        buffer.Add(y);
		
        mask = 0x0F;
        y = Convert.ToByte(MD748.RelaisKaart[relaiskaart].VertragingstijdRelais11);
        y &= mask;
        y += 0x30;
        buffer.Add(y);
		
		mask = 0xF0;
        // Relay 12 delay at index 227..228.
        y = Convert.ToByte(MD748.RelaisKaart[relaiskaart].VertragingstijdRelais12);
        y &= mask;
        y >>= 4;
        y += 0x40;
        buffer.Add(y);
		
        mask = 0x0F;
        y = Convert.ToByte(MD748.RelaisKaart[relaiskaart].VertragingstijdRelais12);
        y &= mask;
        y += 0x30;
        buffer.Add(y);
		
		mask = 0xF0;
        // Relay 13 delay at index 229..230.
        y = Convert.ToByte(MD748.RelaisKaart[relaiskaart].VertragingstijdRelais13);
        y &= mask;
        y >>= 4;
        y += 0x40;
        buffer.Add(y);
		
        mask = 0x0F;
        y = Convert.ToByte(MD748.RelaisKaart[relaiskaart].VertragingstijdRelais13);
        y &= mask;
        y += 0x30;
        buffer.Add(y);
		
		mask = 0xF0;
        // Relay 14 delay at index 231..232.
        y = Convert.ToByte(MD748.RelaisKaart[relaiskaart].VertragingstijdRelais14);
        y &= mask;
        y >>= 4;
        y += 0x40;
        buffer.Add(y);
		
        mask = 0x0F;
        y = Convert.ToByte(MD748.RelaisKaart[relaiskaart].VertragingstijdRelais14);
        y &= mask;
        y += 0x30;
        buffer.Add(y);
		
		mask = 0xF0;
        // Relay 15 delay at index 233..234.
        y = Convert.ToByte(MD748.RelaisKaart[relaiskaart].VertragingstijdRelais15);
        y &= mask;
        y >>= 4;
        y += 0x40;
        buffer.Add(y);
		
        mask = 0x0F;
        y = Convert.ToByte(MD748.RelaisKaart[relaiskaart].VertragingstijdRelais15);
        y &= mask;
        y += 0x30;
        buffer.Add(y);
		
		mask = 0xF0;
        // Relay 16 delay at index 235..236, the last delay value.
        y = Convert.ToByte(MD748.RelaisKaart[relaiskaart].VertragingstijdRelais16);
        y &= mask;
        y >>= 4;
        y += 0x40;
        buffer.Add(y);
		
        mask = 0x0F;
        y = Convert.ToByte(MD748.RelaisKaart[relaiskaart].VertragingstijdRelais16);
        y &= mask;
        y += 0x30;
        buffer.Add(y);
		
        mask = 0xF0;
        // Card address, the last payload value, at index 237..238. It is nibble-encoded like the
        // rest of the payload, unlike the raw SourceAdres and DestinationAdres in the header, and
        // follows the same Convert.ToByte range rule as the delays.
        y = Convert.ToByte(MD748.RelaisKaart[relaiskaart].RelaisKaartAdres);
        y &= mask;
        y >>= 4;
        y += 0x40;
        buffer.Add(y);
		
        mask = 0x0F;
        y = Convert.ToByte(MD748.RelaisKaart[relaiskaart].RelaisKaartAdres);
        y &= mask;
        y += 0x30;
        buffer.Add(y);
		
		// The placeholder is added before the end byte, which puts the checksum slot at Count - 2,
		// index 239 in this fixed-length frame. Its 0x00 value is part of the array getBufferCS
		// receives.
		buffer.Add(0x00); // checksum
		// The end byte takes the final index 240, giving a 241-byte frame. Adding anything after
		// it would move the slot that Count - 2 points to.
		buffer.Add(0xE1); //* start_seq.end_byte */
          
	          // buffer.ToArray() passes a fresh array of all 241 bytes, including the 0x00
	          // placeholder and the 0xE1 end byte. The result is written only into the list, and
	          // the second ToArray below sends the patched frame.
	          buffer[buffer.Count - 2] = getBufferCS(buffer.ToArray()); /* Pakket-checksum wordt in buffer geplaatst */
          
	          // Only WriteToDevice is guarded. Its exception is ended here after the message, and
	          // the method returns normally, so a caller cannot tell a failed send from a
	          // successful one.
	          try { WriteToDevice(buffer.ToArray()); } /* Run-time Exception afhandeling*/
	          catch (Exception) { MessageBox.Show("Verzenden mislukt!"); } /* Er wordt een Messagebox geopend met een foutmelding*/
      }
    }
}
