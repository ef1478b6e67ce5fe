/*
 * Reads and writes one hex text line made of a byte count, a 16-bit address, a command byte, data
 * and a checksum. Parse fills the public fields from a line without prefix; GenerateComLine writes
 * them back after a ':', passing address, command and, for non-zero commands, data through
 * EncodeByte. The checksum is summed over plain values, so data of command 0, written as held, is
 * decoded first.
 */
using System;
using System.Globalization;
using System.Text;

namespace ELLETEC
{
    public class MacLine
    {
        private byte _checksum;

        public byte numberOfBytes = 0;
        public UInt16 address = 0;
        public byte command = 0;
        public byte[] data = null;

        public byte addressHi { get { return (byte)(address >> 8); } }
        public byte addressLo { get { return (byte)(address); } }

        public MacLine()
        {
        }

        /// <summary>
        /// Two's complement of the byte sum, so the summed fields plus the checksum give zero
        /// modulo 256: count 01, address 0010, command 05 and data 20 sum to 36 and yield CA. data
        /// must be non-null.
        /// </summary>
        public byte Checksum
        {
            get
            {
                _checksum = numberOfBytes;
                _checksum += addressHi;
                _checksum += addressLo;
                _checksum += command;

                foreach (var item in data)
                {
                    if (command == 0)
                    {
                        _checksum += DecodeByte(item);
                    }
                    else
                    {
                        _checksum += item;
                    }
                }

                // A sum of 0 gives 256, which the cast wraps back to 0.
                _checksum = (byte)(256 - _checksum);
                return _checksum;
            }
        }

        /// <summary>
        /// When a step fails, fields parsed before it keep their new values.
        /// </summary>
        public bool Parse(string line)
        {
            if (string.IsNullOrEmpty(line)) return false;

            if (!byte.TryParse(line.Substring(0, 2), NumberStyles.HexNumber, CultureInfo.CurrentCulture, out numberOfBytes))
                return false;

            // The count fixes the length: "02001000ABCD" has count 2 and needs 8 + 2 * 2 = 12
            // characters.
            if (line.Length != (8 + 2 * numberOfBytes)) return false;

            if (!ushort.TryParse(line.Substring(2, 4), NumberStyles.HexNumber, CultureInfo.CurrentCulture, out address))
                return false;

            if (!byte.TryParse(line.Substring(6, 2), NumberStyles.HexNumber, CultureInfo.CurrentCulture, out command))
                return false;

            data = new byte[numberOfBytes];

            for (byte i = 0; i < numberOfBytes; i++)
            {
                if (!byte.TryParse(line.Substring(8 + i * 2, 2), NumberStyles.HexNumber, CultureInfo.CurrentCulture, out data[i]))
                    return false;
            }
            return true;
        }

        public string GenerateComLine()
        {
            StringBuilder generatedLine = new StringBuilder(11 + 2 * numberOfBytes);

            generatedLine.Append(":");
            generatedLine.Append(numberOfBytes.ToString("X2"));


            // The count stays plain; only the fields after it are encoded.
            byte tempByte = EncodeByte(addressHi);
            generatedLine.Append(tempByte.ToString("X2"));

            tempByte = EncodeByte(addressLo);
            generatedLine.Append(tempByte.ToString("X2"));

            tempByte = EncodeByte(command);
            generatedLine.Append(tempByte.ToString("X2"));

            byte encodedByte = 0x00;
            for (byte i = 0; i < numberOfBytes; i++)
            {
                if (command != 0x00)
                    encodedByte = EncodeByte(data[i]);
                else
                    encodedByte = data[i];

                generatedLine.Append(encodedByte.ToString("X2"));
            }

            generatedLine.Append(Checksum.ToString("X2"));

            return generatedLine.ToString();
        }

        /// <summary>
        /// Swaps nibbles, then XORs with 0x3C: 0x12 becomes 0x21, then 0x1D. DecodeByte does the
        /// steps in reverse order and maps 0x1D back to 0x12.
        /// </summary>
        private byte EncodeByte(byte input)
        {
            byte temp1 = (byte)(input & 0xf0);	//Zamiana nibli klejność bitów jak w MAC-u 
            temp1 >>= 4;	//Przesuń MSNibbla na odpowiednią pozycję 
            byte temp2 = (byte)(input & 0x0f);
            temp2 <<= 4;
            byte temp3 = (byte)(temp1 | temp2);

            temp3 ^= 0x3C;	//Zakoduj znak 

            return temp3;
        }

        private byte DecodeByte(byte input)
        {
            byte temp1, temp2;
            byte temp3 = (byte)(input ^ 0x3c);
            temp1 = (byte)(temp3 & 0xf0);
            //Zamiana nibli klejność bitów jak w MAC-u
            temp1 >>= 4;	//Przesuń MSNibbla na odpowiednią pozycję

            temp2 = (byte)(temp3 & 0x0f);
            temp2 <<= 4;    //Przesunięcie nibla na odpowiednie miejsce 
            temp3 = (byte)(temp1 | temp2);

            return temp3;
        }
    }
}
