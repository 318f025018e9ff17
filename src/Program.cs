/*
 * Decodes a barcode from the image file named by the first command-line argument and writes its
 * text, or an empty line if nothing decodes, to result.txt. Main stores the path, then ReadBarcode
 * loads, decodes and disposes the bitmap.
 */
using System;
using System.Drawing;
using System.IO;

namespace ZxingExe
{
    public class Program
    {
        static private string fstrTargetFilePath = "";

        static void Main(string[] args)
        {
            if (0 != args.Length)
            {
                fstrTargetFilePath = args[0];
            }

            File.WriteAllText("result.txt", ReadBarcode(fstrTargetFilePath) + Environment.NewLine);

        }


        private static string ReadBarcode(string path)
        {
            var barcodeBitmap = new Bitmap(path);

            // TryInverted makes ZXing also try the image with colours inverted, so light-on-dark
            // codes can be read.
            var barcodeReader = new ZXing.BarcodeReader
            {
                TryInverted = true
            };

            ZXing.Result result = barcodeReader.Decode(barcodeBitmap);
            barcodeBitmap.Dispose();
            if (null != result)
            {
                return result.Text;
            }

            // An empty string means no barcode was found.
            return "";
        }
    }

}
