/*
 * Checks the text that ToString gives for union and record values. A case without fields prints as
 * its case name. A case with several fields adds them in parentheses, and a case with one field
 * adds it after a space.
 */
using IoT.Display.Devices.SSD1306;
using Microsoft.FSharp.Core;
using Xunit;

namespace IoT.Display.Tests
{
    public class PrintingTests
    {
        [Fact]
        public void UnionValuesPrintAsTheirCaseNames()
        {
            Assert.Equal("Big", Endian.Big.ToString());
            Assert.Equal("ColumnMajor", AddressingMode.ColumnMajor.ToString());
            Assert.Equal("Page3", Page.Page3.ToString());
            Assert.Equal("Alternative", COMPinConfiguration.Alternative.ToString());
            Assert.Equal("VCC_077", VCOMDeselectLevel.VCC_077.ToString());
            Assert.Equal("SetPageAddress (Page0, Page7)", Command.NewSetPageAddress(Page.Page0, Page.Page7).ToString());
            Assert.Equal("SetCOMPinsHardwareConfiguration (Alternative, false)", Command.NewSetCOMPinsHardwareConfiguration(COMPinConfiguration.Alternative, false).ToString());
            Assert.Equal("SetVCOMHDeselectLevel VCC_077", Command.NewSetVCOMHDeselectLevel(VCOMDeselectLevel.VCC_077).ToString());
            // A record prints its fields by name, so the test checks only the part for the end
            // page.
            Assert.Contains("EndPage = Page7", new HorizontalScrollConfig(ScrollDirection.Right, Page.Page0, ScrollInterval.Frames2, Page.Page7).ToString());
        }
    }
}
