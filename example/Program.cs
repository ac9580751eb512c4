/*
 * Parses four integers from the command line as a region, has a SpeedOCR control check it, prints
 * the answer and the region as the call left it, redraws, then prints one OCR result.
 */
namespace OCR.Example
{
    using System;
    
    
    /// <summary>
    /// Usage: Example left top width height
    /// </summary>
    public static class Program
    {
        
        public static void Main(string[] args)
        {
            // Fewer than four arguments, or any non-numeric one, throws here.
            int left = int.Parse(args[0]), top = int.Parse(args[1]), width = int.Parse(args[2]), height = int.Parse(args[3]);
            SpeedOCR control = new SpeedOCR();
            object answer = control.GetROI(ref left, ref top, ref width, ref height);
            Console.WriteLine("GetROI: {0}, region {1}, {2}, {3}, {4}", answer, left, top, width, height);
            control.ReDraw();
            Console.WriteLine("DoOCR: {0}", new Cls_OCR().DoOCR());
        }
    }
}
