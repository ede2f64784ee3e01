/*
 * Checks the equality, hashing and ordering of Command values. Cases pairs each case with an equal
 * copy built separately and a larger value of the same case, and one theory runs the same six
 * checks over every row. A separate fact compares values of different cases. Nothing here is sent
 * to a device; only values are compared.
 */
using IoT.Display.Devices.SSD1306;
using Microsoft.FSharp.Core;
using Xunit;

namespace IoT.Display.Tests
{
    public class CommandTests
    {
        /// <summary>
        /// Builds a left scroll config in which only the end page varies, so the second SetupScroll
        /// row can make its larger value by moving the end page from Page1 to Page2.
        /// </summary>
        private static HorizontalScrollConfig Scroll(Page endPage) =>
            new HorizontalScrollConfig(ScrollDirection.Left, Page.Page0, ScrollInterval.Frames5, endPage);

        /// <summary>
        /// For every case: a value, the same value built again, and a value of the same case whose
        /// last field is larger.
        /// </summary>
        public static TheoryData<Command, Command, Command> Cases => new TheoryData<Command, Command, Command>
        {
            { Command.NewSetDisplay(OnOff.On), Command.NewSetDisplay(OnOff.On), Command.NewSetDisplay(OnOff.Off) },
            { Command.NewSetChargePump(OnOff.On), Command.NewSetChargePump(OnOff.On), Command.NewSetChargePump(OnOff.Off) },
            { Command.NewSetMemoryAddressingMode(MemoryAddressingMode.Horizontal), Command.NewSetMemoryAddressingMode(MemoryAddressingMode.Horizontal), Command.NewSetMemoryAddressingMode(MemoryAddressingMode.Vertical) },
            { Command.NewSetSegmentRemap(SegmentRemap.COL0_SEG0), Command.NewSetSegmentRemap(SegmentRemap.COL0_SEG0), Command.NewSetSegmentRemap(SegmentRemap.COL127_SEG0) },
            { Command.NewSetCOMOutputScanDirection(COMOutputScanDirection.Normal), Command.NewSetCOMOutputScanDirection(COMOutputScanDirection.Normal), Command.NewSetCOMOutputScanDirection(COMOutputScanDirection.Remapped) },
            { Command.NewSetupScroll(Scroll(Page.Page1), null), Command.NewSetupScroll(Scroll(Page.Page1), null), Command.NewSetupScroll(Scroll(Page.Page1), FSharpOption<VerticalScrollConfig>.Some(new VerticalScrollConfig(1, 0, 64))) },
            { Command.NewSetupScroll(Scroll(Page.Page1), null), Command.NewSetupScroll(Scroll(Page.Page1), null), Command.NewSetupScroll(Scroll(Page.Page2), null) },
            { Command.NewSetContrastControl(1), Command.NewSetContrastControl(1), Command.NewSetContrastControl(2) },
            { Command.NewEntireDisplayOn(false), Command.NewEntireDisplayOn(false), Command.NewEntireDisplayOn(true) },
            { Command.NewInverseDisplay(false), Command.NewInverseDisplay(false), Command.NewInverseDisplay(true) },
            { Command.NewSetColumnAddress(0, 1), Command.NewSetColumnAddress(0, 1), Command.NewSetColumnAddress(0, 2) },
            { Command.NewSetPageAddress(Page.Page0, Page.Page1), Command.NewSetPageAddress(Page.Page0, Page.Page1), Command.NewSetPageAddress(Page.Page0, Page.Page2) },
            { Command.NewSetDisplayStartLine(1), Command.NewSetDisplayStartLine(1), Command.NewSetDisplayStartLine(2) },
            { Command.NewSetMultiplexRatio(1), Command.NewSetMultiplexRatio(1), Command.NewSetMultiplexRatio(2) },
            { Command.NewSetDisplayOffset(1), Command.NewSetDisplayOffset(1), Command.NewSetDisplayOffset(2) },
            { Command.NewSetCOMPinsHardwareConfiguration(COMPinConfiguration.Sequential, false), Command.NewSetCOMPinsHardwareConfiguration(COMPinConfiguration.Sequential, false), Command.NewSetCOMPinsHardwareConfiguration(COMPinConfiguration.Sequential, true) },
            { Command.NewSetDisplayClockDivideRatioOscilatorFrequency(1, 1), Command.NewSetDisplayClockDivideRatioOscilatorFrequency(1, 1), Command.NewSetDisplayClockDivideRatioOscilatorFrequency(1, 2) },
            { Command.NewSetPreChargePeriod(1, 1), Command.NewSetPreChargePeriod(1, 1), Command.NewSetPreChargePeriod(1, 2) },
            { Command.NewSetVCOMHDeselectLevel(VCOMDeselectLevel.VCC_065), Command.NewSetVCOMHDeselectLevel(VCOMDeselectLevel.VCC_065), Command.NewSetVCOMHDeselectLevel(VCOMDeselectLevel.VCC_077) },
        };

        /// <summary>
        /// Runs once for each row of Cases. The rows fix the expected order of some fields: an On
        /// value must order before Off, and a SetupScroll with no vertical config (null, which is
        /// None) must order before one with Some config.
        /// </summary>
        [Theory]
        [MemberData(nameof(Cases))]
        public void SameCaseAndFieldsAreEqualAndHashAlikeAndOrderByFields(Command value, Command same, Command larger)
        {
            // Values built by separate calls must be equal, so equality compares case and fields,
            // not references.
            Assert.Equal(value, same);
            // Equal values must hash alike, or they could not find each other as dictionary keys.
            Assert.Equal(value.GetHashCode(), same.GetHashCode());
            // CompareTo must return exactly 0 for values that Equals calls equal.
            Assert.Equal(0, value.CompareTo(same));
            Assert.NotEqual(value, larger);
            // A larger last field must order after the smaller one, for example SetContrastControl
            // 1 before 2.
            Assert.True(value.CompareTo(larger) < 0);
            // The cast selects the object overload of CompareTo, so the non-generic path must
            // agree with the typed one in the opposite direction.
            Assert.True(larger.CompareTo((object)value) > 0);
        }

        [Fact]
        public void CasesOrderByCaseBeforeFields()
        {
            // SetDisplay Off orders before SetChargePump On, even though Off orders after On
            // within a case, so the case decides before any field.
            Assert.True(Command.NewSetDisplay(OnOff.Off).CompareTo(Command.NewSetChargePump(OnOff.On)) < 0);
            // NOP orders after SetVCOMHDeselectLevel whatever its level, because only the case is
            // compared here.
            Assert.True(Command.NOP.CompareTo(Command.NewSetVCOMHDeselectLevel(VCOMDeselectLevel.VCC_083)) > 0);
            // Cases without fields compare by case alone.
            Assert.True(Command.ActivateScroll.CompareTo(Command.DeactivateScroll) < 0);
            Assert.Equal(Command.NOP, Command.NOP);
            // The same field value in different cases still gives unequal values.
            Assert.NotEqual(Command.NewSetContrastControl(1), Command.NewSetDisplayStartLine(1));
        }
    }
}
