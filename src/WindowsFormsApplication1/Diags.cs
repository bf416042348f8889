/*
 * Checks a captured test-pattern buffer. It must start with 0xaa 0xbb and end with 0xee 0xff, and
 * the 16-bit words between them must each rise by exactly one; the outcome message comes back
 * through result.
 */
using System.Windows.Forms;
using CyUSB;
using LibUsbDotNet;
using LibUsbDotNet.LudnMonoLibUsb;
using LibUsbDotNet.Info;
using LibUsbDotNet.Main;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;



namespace WindowsFormsApplication1
{
    class Diags
    {
        public bool CheckImageData(byte[] image, int len, ref string result)
        {
            result = "";
            if (image[0] == 0xaa && image[1] == 0xbb) /* Check for header */
            {
                if (image[len - 2] == 0xee && image[len - 1] == 0xff)  /* Check for footer */
                {
                    int errors = 0;
                    int i = 0;
                    ushort[] image16 = new ushort[len / 2];

                    // Byte pairs from offset 2 on become big-endian words, so image16[0] is the
                    // first payload word and the footer is the last word filled; len 8 fills words
                    // from bytes 2, 4 and 6.
                    for (int cnt = 2; cnt + 1 < len; cnt += 2)
                        image16[i++] = (ushort)(image[cnt] * 256 + image[cnt + 1]);

                    // Stopping at len/2 - 3 compares only neighbouring payload words; with len 8
                    // just image16[0] and image16[1] are compared, leaving the footer word out.
                    for (int cnt = 0; cnt < len / 2 - 3; cnt++)
                    {
                        if (image16[cnt] + 1 != image16[cnt + 1])
                        {
                            errors++;
                        }
                    }

                    if (errors == 0)
                    {
                        result = "Acquire data check passed";
                        return true;
                    }
                    else
                        result = "Acquire data check FAILED  " + errors + " results";
                }
                else
                    result = "Last pixel bad.";
            }
            else
                result = "First pixel bad.  Is test pattern enabled?";

            return false;
        }
    }
}
