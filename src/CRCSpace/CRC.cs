/* -----------------------------------------------------------------
 * Purpose: 
 *      This class computes the check byte of the device protocols.
 *      
 * Description: 
 *      CRC-8 (polynomial 0x07, initial value 0) computed bit by bit
 *      over the first len bytes of a buffer.
 * -----------------------------------------------------------------
 */
using System;

namespace CRCSpace
{
    public class CRC
    {
        const byte Polynomial = 0x07;

        public byte CalculateCRC(byte[] buf, int len)
        {
            byte crc = 0;
            for (int i = 0; i < len; i++)
            {
                crc ^= buf[i];
                for (int bit = 0; bit < 8; bit++)
                {
                    if ((crc & 0x80) != 0)
                        crc = (byte)((crc << 1) ^ Polynomial);
                    else
                        crc = (byte)(crc << 1);
                }
            }
            return crc;
        }
    }
}
