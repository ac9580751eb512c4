/*
 * Checks that DoOCR returns the text set in OCR_SCREEN, and that GetROI clips a region at the
 * right and bottom but leaves an inner one unchanged.
 */
namespace OCR.Tests
{
    using System;
    using Xunit;
    
    
    public class JobTests
    {
        
        [Fact]
        public void DoOCRReadsTheTextOnTheScreen()
        {
            // The variable is process-wide, so it stays set for tests that run later.
            Environment.SetEnvironmentVariable("OCR_SCREEN", "HP 120 生命值");
            Cls_OCR ocr = new Cls_OCR();
            Assert.Equal("HP 120 生命值", ocr.DoOCR());
        }
        
        [Fact]
        public void GetROIClipsARectangleThatRunsOffThePicture()
        {
            SpeedOCR control = new SpeedOCR();
            // Right edge 600+100 shrinks to width 40 and bottom 400+100 to height 80, so the
            // expected limits are 640 and 480.
            int left = 600, top = 400, width = 100, height = 100;
            object answer = control.GetROI(ref left, ref top, ref width, ref height);
            Assert.Equal(true, answer);
            Assert.Equal(new[] { 600, 400, 40, 80 }, new[] { left, top, width, height });
        }
        
        [Fact]
        public void ReDrawLeavesTheControlAnswering()
        {
            SpeedOCR control = new SpeedOCR();
            control.ReDraw();
            int left = 10, top = 20, width = 30, height = 40;
            Assert.Equal(true, control.GetROI(ref left, ref top, ref width, ref height));
            Assert.Equal(new[] { 10, 20, 30, 40 }, new[] { left, top, width, height });
        }
    }
}
