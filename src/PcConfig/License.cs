/*
 * Decides which licence variant this machine holds by checking a licence file on drive C against
 * the serial number of the C: volume, and reads an optional list of extra rights from a second
 * file on the same drive. GetLicense reads the volume serial, checksums the first licence file it
 * finds, pulls three fields out of scattered byte positions, and requires the first two to match
 * each other and the serial before the third selects the variant. The result and the rights list
 * are kept in static fields, so later calls reuse them. GetCode exposes the same volume serial as
 * lowercase hex.
 */
namespace PcConfig
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Runtime.InteropServices;
    using System.Text;
    using System.Windows.Forms;

    internal class License
    {
        /// <summary>
        /// Holds None until a licence passes every check, so each call that ends in failure repeats
        /// the whole check.
        /// </summary>
        private static LicenseTypes mLicenseType;
        /// <summary>
        /// Stays null until GetRights first runs.
        /// </summary>
        private static List<RightsTypes> mRights;

        [DllImport("kernel32.dll", CharSet = CharSet.Auto)]
        private static extern bool GetVolumeInformation(string Volume, StringBuilder VolumeName, uint VolumeNameSize, out uint SerialNumber, out uint SerialNumberLength, out uint flags, StringBuilder fs, uint fs_size);
        /// <summary>
        /// Returns the cached variant, or runs the check and returns None when the volume query,
        /// the file, the checksum, the field lengths, the serial match or the product code fails.
        /// </summary>
        public static LicenseTypes GetLicense()
        {
            if (mLicenseType == LicenseTypes.None)
            {
                uint serialNumber;
                uint maxComponentLength;
                uint fileSystemFlags;
                StringBuilder volumeName = new StringBuilder(0x100);
                StringBuilder fs = new StringBuilder(0x100);
                // Each buffer size passed is one less than the builder's capacity; only the serial
                // number is used afterwards.
                bool gotVolumeInfo = GetVolumeInformation(@"c:\", volumeName, (uint) (volumeName.Capacity - 1), out serialNumber, out maxComponentLength, out fileSystemFlags, fs, (uint) (fs.Capacity - 1));
                if (gotVolumeInfo)
                {
                    // Only the first match in the root of C: is read, in whatever order
                    // Directory.GetFiles returns.
                    string[] files = Directory.GetFiles(@"c:\", "md780*.lic", SearchOption.TopDirectoryOnly);
                    if (files.Count<string>() > 0)
                    {
                        try
                        {
                            using (FileStream stream = new FileStream(files[0], FileMode.Open, FileAccess.Read))
                            {
                                // The file is copied starting at index 1, up to 4096 bytes, into a
                                // 5000-byte array, so index 0 and anything past the file's end
                                // stay zero and still count as data below.
                                byte[] data = new byte[0x1388];
                                if (stream.Read(data, 1, 0x1000) > 0)
                                {
                                    int checksum = 0;
                                    // The checksum uses all of indexes 1 to 4096 whatever the file
                                    // length. It is masked to 7 bits after each add and must end
                                    // at 127.
                                    for (int i = 1; i <= 0x1000; i++)
                                    {
                                        checksum += data[i];
                                        checksum = (byte) (checksum & 0x7f);
                                    }
                                    if (checksum == 0x7f)
                                    {
                                        // Each shift is 1 to 4 and sets how strongly a field's
                                        // bytes are adjusted as their index grows.
                                        int shift1 = (data[0x41] % 4) + 1;
                                        int shift2 = (data[2] % 4) + 1;
                                        int shift3 = (data[0x5e] % 4) + 1;
                                        int offset = Math.Abs((int) ((data[0x3f] + data[0x30]) - data[0x63]));
                                        // The offset falls in 3..89; for example, bytes 10 and 20
                                        // minus 50 give |-20| = 20, then 20 % 87 + 3 = 23.
                                        offset = (offset % 0x57) + 3;
                                        byte[] positions1 = new byte[20];
                                        byte[] positions2 = new byte[20];
                                        byte[] positions3 = new byte[20];
                                        byte[] lengths = new byte[20];
                                        byte[] field1 = new byte[20];
                                        byte[] field2 = new byte[20];
                                        byte[] field3 = new byte[20];
                                        int n = 0;
                                        // Only slots 0 to 9 of each position table are filled.
                                        // Every value is 0..96, and the largest index read is 89 +
                                        // 2700, which is inside the array.
                                        while (n < 10)
                                        {
                                            positions1[n] = (byte) (data[offset + (n * 100)] % 0x61);
                                            positions2[n] = (byte) (data[offset + (n * 200)] % 0x61);
                                            positions3[n] = (byte) (data[offset + (n * 300)] % 0x61);
                                            n++;
                                        }
                                        n = positions1[0] + 0x3e8;
                                        // Byte subtraction wraps, so a stored value below the
                                        // subtracted constant becomes 201 or more and fails the
                                        // length test below.
                                        lengths[0] = (byte) (data[n] - 0x37);
                                        n = positions1[0] + 0x7d0;
                                        lengths[1] = (byte) (data[n] - 0x42);
                                        n = positions1[0] + 0xbb8;
                                        lengths[2] = (byte) (data[n] - 0x4d);
                                        // A length under 20 keeps the writes and the terminator
                                        // inside the 20-byte field arrays.
                                        if (((lengths[0] < 20) && (lengths[1] < 20)) && (lengths[2] < 20))
                                        {
                                            n = 1;
                                            while (n <= lengths[0])
                                            {
                                                // Character n comes from the field's base (1000,
                                                // 2000 or 3000) plus its position entry plus n*100.
                                                // It is then adjusted by 15 - n*shift with byte
                                                // wraparound; for example, with n=2 and shift 3, 9
                                                // is added.
                                                byte value1 = data[(positions1[n] + 0x3e8) + (n * 100)];
                                                value1 = (byte) (value1 + (15 - (n * shift1)));
                                                field1[n - 1] = value1;
                                                n++;
                                            }
                                            // This terminator ends the string; a decoded zero
                                            // earlier also truncates it, because TakeWhile stops
                                            // at the first zero.
                                            field1[lengths[0]] = 0;
                                            n = 1;
                                            while (n <= lengths[1])
                                            {
                                                byte value2 = data[(positions2[n] + 0x7d0) + (n * 100)];
                                                value2 = (byte) (value2 + (15 - (n * shift2)));
                                                field2[n - 1] = value2;
                                                n++;
                                            }
                                            field2[lengths[1]] = 0;
                                            string serialField = Encoding.ASCII.GetString(Enumerable.ToArray<byte>(Enumerable.TakeWhile<byte>(field1, b => !b.Equals((byte) 0))));
                                            string serialCheck = Encoding.ASCII.GetString(Enumerable.ToArray<byte>(Enumerable.TakeWhile<byte>(field2, b => !b.Equals((byte) 0))));
                                            // The second field must decode to exactly the same
                                            // text as the first before the product field is even
                                            // read.
                                            if (string.Compare(serialField, serialCheck) == 0)
                                            {
                                                n = 1;
                                                while (n <= lengths[2])
                                                {
                                                    byte value3 = data[(positions3[n] + 0xbb8) + (n * 100)];
                                                    value3 = (byte) (value3 + (15 - (n * shift3)));
                                                    field3[n - 1] = value3;
                                                    n++;
                                                }
                                                field3[lengths[2]] = 0;
                                                string productCode = Encoding.ASCII.GetString(Enumerable.ToArray<byte>(Enumerable.TakeWhile<byte>(field3, b => !b.Equals((byte) 0))));
                                                // This loop changes field1 after serialField has
                                                // already been built, so it does not affect the
                                                // comparison below.
                                                for (n = 0; n < 8; n++)
                                                {
                                                    if ((field1[n] > 0x40) && (field1[n] <= 70))
                                                    {
                                                        field1[n] = (byte) (field1[n] + 0x20);
                                                    }
                                                }
                                                // The volume serial becomes uppercase hex with no
                                                // padding, for example 0x1A2B3C4D gives "1A2B3C4D".
                                                // The decoded field is upper-cased so either letter
                                                // case matches.
                                                string expectedSerial = string.Format("{0:X}", serialNumber);
                                                if (serialField.ToUpper() == expectedSerial)
                                                {
                                                    // Any other product code leaves the variant at None.
                                                    if (productCode == "MD780A")
                                                    {
                                                        mLicenseType = LicenseTypes.A;
                                                    }
                                                    else if (productCode == "MD780B")
                                                    {
                                                        mLicenseType = LicenseTypes.B;
                                                    }
                                                    else if (productCode == "MD780C")
                                                    {
                                                        mLicenseType = LicenseTypes.C;
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        catch (Exception exception)
                        {
                            // A read failure is reported to the user and the method returns None.
                            MessageBox.Show(exception.Message);
                        }
                    }
                }
                else
                {
                    Console.WriteLine("Kan de volume informatie niet opvragen");
                }
            }
            return mLicenseType;
        }

        /// <summary>
        /// Returns the volume serial in lowercase hex, the same digits GetLicense expects in the
        /// licence, or "ERROR" when the query fails.
        /// </summary>
        internal static string GetCode()
        {
            uint serialNumber;
            uint maxComponentLength;
            uint fileSystemFlags;
            StringBuilder volumeName = new StringBuilder(0x100);
            StringBuilder fs = new StringBuilder(0x100);
            return (GetVolumeInformation(@"c:\", volumeName, (uint) (volumeName.Capacity - 1), out serialNumber, out maxComponentLength, out fileSystemFlags, fs, (uint) (fs.Capacity - 1)) ? string.Format("{0:x}", serialNumber) : "ERROR");
        }

        /// <summary>
        /// Reads the rights file once and adds BEH_RESET for each line exactly equal to the marker,
        /// so repeated lines give repeated entries.
        /// </summary>
        internal static List<RightsTypes> GetRights()
        {
            if (mRights == null)
            {
                // The list is assigned before the file is opened. If opening or reading throws,
                // the exception reaches the caller, and later calls return this possibly
                // incomplete list without reading the file again.
                mRights = new List<RightsTypes>();
                using (StreamReader reader = new StreamReader(@"c:\rights.lim"))
                {
                    string str;
                    while ((str = reader.ReadLine()) != null)
                    {
                        if (str == "MD2400_BEH_RESET")
                        {
                            mRights.Add(RightsTypes.BEH_RESET);
                        }
                    }
                }
            }
            return mRights;
        }
        public enum LicenseTypes
        {
            None,
            A,
            B,
            C,
            DEV
        }

        public enum RightsTypes
        {
            None,
            BEH_RESET
        }
    }
}
