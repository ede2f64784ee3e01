namespace IoT.Display.Devices.SSD1306
{
    using System;
    using System.Collections;
    using System.Diagnostics;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using IoT.Display;
    using Microsoft.FSharp.Core;

    /// <summary>
    /// The SSD1306 instruction set.
    /// </summary>
    [CompilationMapping(SourceConstructFlags.SumType)]
    [Serializable]
    [DebuggerDisplay("{__DebugDisplay(),nq}")]
    [StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
    public class Command : IEquatable<Command>, IStructuralEquatable, IComparable<Command>, IComparable, IStructuralComparable
    {
        /// <summary>
        /// Case number of this value, set once at construction. It picks the subclass that every
        /// switch in comparison, equality and hashing casts to, so it must match the case's
        /// CompilationMapping number and the base(...) call of its subclass; a mismatch makes those
        /// casts throw InvalidCastException. Values of different cases order by this number alone
        /// through tag1 - tag2, which stays within -20 to 20. So SetDisplay sorts before every
        /// other case and NOP after all of them, and renumbering a case changes both sort order and
        /// hash values.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal readonly int _tag;

        /// <summary>
        /// Internal, so code outside the assembly can only get a Command from the New... factories
        /// and the three shared fieldless values, never with an arbitrary tag.
        /// </summary>
        [DebuggerNonUserCodeAttribute]
        internal Command(int _tag)
        {
            // The tag is the only state the base holds. The fieldless cases (6, 7 and 20) are
            // plain Command objects with nothing else in them.
            this._tag = _tag;
        }

        /// <summary>Turns the display on or off.</summary>
        [CompilationMapping(SourceConstructFlags.UnionCase, 0)]
        public static Command NewSetDisplay(OnOff item) { return new Command.SetDisplay(item); }
        /// <summary>Returns true if this is a SetDisplay command.</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [DebuggerNonUserCodeAttribute]
        public bool IsSetDisplay { [DebuggerNonUserCodeAttribute]get { return this.Tag == 0; } }

        /// <summary>Turns the internal Vcc regulator on or off. Should be done on power-up.</summary>
        [CompilationMapping(SourceConstructFlags.UnionCase, 1)]
        public static Command NewSetChargePump(OnOff item) { return new Command.SetChargePump(item); }
        /// <summary>Returns true if this is a SetChargePump command.</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [DebuggerNonUserCodeAttribute]
        public bool IsSetChargePump { [DebuggerNonUserCodeAttribute]get { return this.Tag == 1; } }

        /// <summary>Selects the display behaviour when GDDRAM reads exceed page boundaries.</summary>
        [CompilationMapping(SourceConstructFlags.UnionCase, 2)]
        public static Command NewSetMemoryAddressingMode(MemoryAddressingMode item) { return new Command.SetMemoryAddressingMode(item); }
        /// <summary>Returns true if this is a SetMemoryAddressingMode command.</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [DebuggerNonUserCodeAttribute]
        public bool IsSetMemoryAddressingMode { [DebuggerNonUserCodeAttribute]get { return this.Tag == 2; } }

        /// <summary>Maps the memory column that is aligned with the left side of the screen.</summary>
        [CompilationMapping(SourceConstructFlags.UnionCase, 3)]
        public static Command NewSetSegmentRemap(SegmentRemap item) { return new Command.SetSegmentRemap(item); }
        /// <summary>Returns true if this is a SetSegmentRemap command.</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [DebuggerNonUserCodeAttribute]
        public bool IsSetSegmentRemap { [DebuggerNonUserCodeAttribute]get { return this.Tag == 3; } }

        /// <summary>Defines the direction that the common output scan moves.</summary>
        [CompilationMapping(SourceConstructFlags.UnionCase, 4)]
        public static Command NewSetCOMOutputScanDirection(COMOutputScanDirection item) { return new Command.SetCOMOutputScanDirection(item); }
        /// <summary>Returns true if this is a SetCOMOutputScanDirection command.</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [DebuggerNonUserCodeAttribute]
        public bool IsSetCOMOutputScanDirection { [DebuggerNonUserCodeAttribute]get { return this.Tag == 4; } }

        /// <summary>Sets up the scrolling behaviour.</summary>
        [CompilationMapping(SourceConstructFlags.UnionCase, 5)]
        public static Command NewSetupScroll(HorizontalScrollConfig item1,FSharpOption<VerticalScrollConfig> item2) { return new Command.SetupScroll(item1,item2); }
        /// <summary>Returns true if this is a SetupScroll command.</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [DebuggerNonUserCodeAttribute]
        public bool IsSetupScroll { [DebuggerNonUserCodeAttribute]get { return this.Tag == 5; } }

        /// <summary>Starts scrolling.</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [DebuggerNonUserCodeAttribute]
        public static Command ActivateScroll { [CompilationMapping(SourceConstructFlags.UnionCase, 6)]get { return Command._unique_ActivateScroll; } }
        /// <summary>Returns true if this is a ActivateScroll command.</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [DebuggerNonUserCodeAttribute]
        public bool IsActivateScroll { [DebuggerNonUserCodeAttribute]get { return this.Tag == 6; } }

        /// <summary>Stops scrolling.</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [DebuggerNonUserCodeAttribute]
        public static Command DeactivateScroll { [CompilationMapping(SourceConstructFlags.UnionCase, 7)]get { return Command._unique_DeactivateScroll; } }
        /// <summary>Returns true if this is a DeactivateScroll command.</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [DebuggerNonUserCodeAttribute]
        public bool IsDeactivateScroll { [DebuggerNonUserCodeAttribute]get { return this.Tag == 7; } }

        /// <summary>Adjusts the amount of current used to drive the common pins (which tends to be the small ones when a display is in an enclosure of some kind). A contrast control setting of 128 is approximately half that of `255`.</summary>
        [CompilationMapping(SourceConstructFlags.UnionCase, 8)]
        public static Command NewSetContrastControl(byte item) { return new Command.SetContrastControl(item); }
        /// <summary>Returns true if this is a SetContrastControl command.</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [DebuggerNonUserCodeAttribute]
        public bool IsSetContrastControl { [DebuggerNonUserCodeAttribute]get { return this.Tag == 8; } }

        /// <summary>Turns the display on or off completely. Note: For most modules the screen does not go blank - instead it goes to a kind of "test" mode where every pixel in the screen is turned on.</summary>
        [CompilationMapping(SourceConstructFlags.UnionCase, 9)]
        public static Command NewEntireDisplayOn(bool item) { return new Command.EntireDisplayOn(item); }
        /// <summary>Returns true if this is a EntireDisplayOn command.</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [DebuggerNonUserCodeAttribute]
        public bool IsEntireDisplayOn { [DebuggerNonUserCodeAttribute]get { return this.Tag == 9; } }

        /// <summary>Reverses all the pixel colors on the screen.</summary>
        [CompilationMapping(SourceConstructFlags.UnionCase, 10)]
        public static Command NewInverseDisplay(bool item) { return new Command.InverseDisplay(item); }
        /// <summary>Returns true if this is a InverseDisplay command.</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [DebuggerNonUserCodeAttribute]
        public bool IsInverseDisplay { [DebuggerNonUserCodeAttribute]get { return this.Tag == 10; } }

        /// <summary>Sets the column address for reading/writing graphics memory.</summary>
        [CompilationMapping(SourceConstructFlags.UnionCase, 11)]
        public static Command NewSetColumnAddress(byte _startAddress,byte _endAddress) { return new Command.SetColumnAddress(_startAddress,_endAddress); }
        /// <summary>Returns true if this is a SetColumnAddress command.</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [DebuggerNonUserCodeAttribute]
        public bool IsSetColumnAddress { [DebuggerNonUserCodeAttribute]get { return this.Tag == 11; } }

        /// <summary>Sets the page address for reading/writing graphics memory (relevant to horizontal &amp; vertical modes and reset on column overflow section).</summary>
        [CompilationMapping(SourceConstructFlags.UnionCase, 12)]
        public static Command NewSetPageAddress(Page _startPage,Page _endPage) { return new Command.SetPageAddress(_startPage,_endPage); }
        /// <summary>Returns true if this is a SetPageAddress command.</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [DebuggerNonUserCodeAttribute]
        public bool IsSetPageAddress { [DebuggerNonUserCodeAttribute]get { return this.Tag == 12; } }

        /// <summary>Sets the display start line address for the screen.</summary>
        [CompilationMapping(SourceConstructFlags.UnionCase, 13)]
        public static Command NewSetDisplayStartLine(byte item) { return new Command.SetDisplayStartLine(item); }
        /// <summary>Returns true if this is a SetDisplayStartLine command.</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [DebuggerNonUserCodeAttribute]
        public bool IsSetDisplayStartLine { [DebuggerNonUserCodeAttribute]get { return this.Tag == 13; } }

        /// <summary>Sets the number of common pins available on the LCD display module.</summary>
        [CompilationMapping(SourceConstructFlags.UnionCase, 14)]
        public static Command NewSetMultiplexRatio(byte item) { return new Command.SetMultiplexRatio(item); }
        /// <summary>Returns true if this is a SetMultiplexRatio command.</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [DebuggerNonUserCodeAttribute]
        public bool IsSetMultiplexRatio { [DebuggerNonUserCodeAttribute]get { return this.Tag == 14; } }

        /// <summary>Adjusts where the 0'th row of graphics memory is displayed (wrapping around to the last row).</summary>
        [CompilationMapping(SourceConstructFlags.UnionCase, 15)]
        public static Command NewSetDisplayOffset(byte item) { return new Command.SetDisplayOffset(item); }
        /// <summary>Returns true if this is a SetDisplayOffset command.</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [DebuggerNonUserCodeAttribute]
        public bool IsSetDisplayOffset { [DebuggerNonUserCodeAttribute]get { return this.Tag == 15; } }

        /// <summary>Configures the hardware drive for the common pins. This depends on the way the common pins are physically connected to the LCD module - the configuration for the build is [AlterateCOMPinConfiguration; DisableCOMLeftRightRemap].</summary>
        [CompilationMapping(SourceConstructFlags.UnionCase, 16)]
        public static Command NewSetCOMPinsHardwareConfiguration(COMPinConfiguration item1,bool _enableCOMLeftRightRemap) { return new Command.SetCOMPinsHardwareConfiguration(item1,_enableCOMLeftRightRemap); }
        /// <summary>Returns true if this is a SetCOMPinsHardwareConfiguration command.</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [DebuggerNonUserCodeAttribute]
        public bool IsSetCOMPinsHardwareConfiguration { [DebuggerNonUserCodeAttribute]get { return this.Tag == 16; } }

        /// <summary>Adjusts the contents of a clock register. The clock register is 8-bits wide, with the upper 4-bits for the oscillator frequency and the lower 3-bits for the display clock divide ratio. This register sets the value 0 to 14, which represents actual divide ratios of 1 to 15 respectively.</summary>
        [CompilationMapping(SourceConstructFlags.UnionCase, 17)]
        public static Command NewSetDisplayClockDivideRatioOscilatorFrequency(byte _divideRatio,byte _oscillatorFrequency) { return new Command.SetDisplayClockDivideRatioOscilatorFrequency(_divideRatio,_oscillatorFrequency); }
        /// <summary>Returns true if this is a SetDisplayClockDivideRatioOscilatorFrequency command.</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [DebuggerNonUserCodeAttribute]
        public bool IsSetDisplayClockDivideRatioOscilatorFrequency { [DebuggerNonUserCodeAttribute]get { return this.Tag == 17; } }

        /// <summary>Configures the amount of time the display remains precharged (ie. LEDs / LCDs are kept powered up) vs. discharged (which can help keep a slightly abnormal display looking better).</summary>
        [CompilationMapping(SourceConstructFlags.UnionCase, 18)]
        public static Command NewSetPreChargePeriod(byte _phase1,byte _phase2) { return new Command.SetPreChargePeriod(_phase1,_phase2); }
        /// <summary>Returns true if this is a SetPreChargePeriod command.</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [DebuggerNonUserCodeAttribute]
        public bool IsSetPreChargePeriod { [DebuggerNonUserCodeAttribute]get { return this.Tag == 18; } }

        /// <summary>Configures the common deselect voltage - in relation to the internal Vcc regulator voltage.</summary>
        [CompilationMapping(SourceConstructFlags.UnionCase, 19)]
        public static Command NewSetVCOMHDeselectLevel(VCOMDeselectLevel item) { return new Command.SetVCOMHDeselectLevel(item); }
        /// <summary>Returns true if this is a SetVCOMHDeselectLevel command.</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [DebuggerNonUserCodeAttribute]
        public bool IsSetVCOMHDeselectLevel { [DebuggerNonUserCodeAttribute]get { return this.Tag == 19; } }

        /// <summary>No operation command.</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [DebuggerNonUserCodeAttribute]
        public static Command NOP { [CompilationMapping(SourceConstructFlags.UnionCase, 20)]get { return Command._unique_NOP; } }
        /// <summary>Returns true if this is a NOP command.</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [DebuggerNonUserCodeAttribute]
        public bool IsNOP { [DebuggerNonUserCodeAttribute]get { return this.Tag == 20; } }

        /// <summary>
        /// ActivateScroll always returns this one shared instance. Equality does not rest on that
        /// sharing: Equals finds equal tags, has no case 6 to check fields for, and returns true.
        /// GetHashCode(comp) falls through to the bare tag, so its hash is 6.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal static readonly Command _unique_ActivateScroll = new Command(6);

        /// <summary>
        /// DeactivateScroll is shared the same way: tag 7, equal to any other tag-7 value, hash 7.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal static readonly Command _unique_DeactivateScroll = new Command(7);

        /// <summary>
        /// NOP is shared with tag 20 and hash 20. These three are base Command objects, not
        /// subclasses. That works only because no switch has a case 6, 7 or 20 that would cast them
        /// to a subclass.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal static readonly Command _unique_NOP = new Command(20);

        /// <summary>Gets the tag for this instance.</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [DebuggerNonUserCodeAttribute]
        public int Tag { [DebuggerNonUserCodeAttribute]get { return this._tag; } }

        /// <summary>
        /// Feeds the DebuggerDisplay attribute; the ",nq" there shows the text without quotes. It
        /// formats with "%+0.8A" on every call, while ToString uses "%+A". All the members below
        /// follow one rule: tags first, then fields in declaration order. Null orders before any
        /// value and two nulls compare equal. CompareTo(object) and CompareTo(object, IComparer)
        /// cast their argument, so a non-Command throws InvalidCastException, while Equals(object)
        /// returns false for it. Hashing starts from the tag and folds the fields in last to first,
        /// each step being hash = -1640531527 + field + (hash &lt;&lt; 6) + (hash &gt;&gt; 2).
        /// </summary>
        [DebuggerNonUserCodeAttribute]
        [SpecialName]
        internal object __DebugDisplay() { return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<Command, string>>(new PrintfFormat<FSharpFunc<Command, string>, Unit, string, string, string>("%+0.8A")).Invoke(this); }

        /// <summary>Formats the value using the default printing layout.</summary>
        public override string ToString() { return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<Command, string>>(new PrintfFormat<FSharpFunc<Command, string>, Unit, string, string, Command>("%+A")).Invoke(this); }

        /// <summary>Compares this instance with another instance of the type.</summary>
        public int CompareTo(Command obj) { if (this != null) { if (obj != null) { int tag1 = this._tag; int tag2 = obj._tag; if (tag1 == tag2) { switch (this.Tag) { /* SetDisplay */ case 0: return ((Command.SetDisplay)this).item.CompareTo(((Command.SetDisplay)obj).item, LanguagePrimitives.GenericComparer); /* SetChargePump */ case 1: return ((Command.SetChargePump)this).item.CompareTo(((Command.SetChargePump)obj).item, LanguagePrimitives.GenericComparer); /* SetMemoryAddressingMode */ case 2: return ((Command.SetMemoryAddressingMode)this).item.CompareTo(((Command.SetMemoryAddressingMode)obj).item, LanguagePrimitives.GenericComparer); /* SetSegmentRemap */ case 3: return ((Command.SetSegmentRemap)this).item.CompareTo(((Command.SetSegmentRemap)obj).item, LanguagePrimitives.GenericComparer); /* SetCOMOutputScanDirection */ case 4: return ((Command.SetCOMOutputScanDirection)this).item.CompareTo(((Command.SetCOMOutputScanDirection)obj).item, LanguagePrimitives.GenericComparer); /* SetupScroll */ case 5: { int tmp = ((Command.SetupScroll)this).item1.CompareTo(((Command.SetupScroll)obj).item1, LanguagePrimitives.GenericComparer); if (tmp < 0) return tmp; else if (tmp > 0) return tmp; else return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<VerticalScrollConfig>>(LanguagePrimitives.GenericComparer, ((Command.SetupScroll)this).item2, ((Command.SetupScroll)obj).item2); } /* SetContrastControl */ case 8: { byte i = ((Command.SetContrastControl)this).item; byte j = ((Command.SetContrastControl)obj).item; return (i < j) ? -1 : (i > j) ? 1 : 0; } /* EntireDisplayOn */ case 9: { bool i = ((Command.EntireDisplayOn)this).item; bool j = ((Command.EntireDisplayOn)obj).item; return (!i && j) ? -1 : (i && !j) ? 1 : 0; } /* InverseDisplay */ case 10: { bool i = ((Command.InverseDisplay)this).item; bool j = ((Command.InverseDisplay)obj).item; return (!i && j) ? -1 : (i && !j) ? 1 : 0; } /* SetColumnAddress */ case 11: { byte i = ((Command.SetColumnAddress)this)._startAddress; byte j = ((Command.SetColumnAddress)obj)._startAddress; int tmp = (i < j) ? -1 : (i > j) ? 1 : 0; if (tmp < 0) return tmp; else if (tmp > 0) return tmp; else { i = ((Command.SetColumnAddress)this)._endAddress; j = ((Command.SetColumnAddress)obj)._endAddress; return (i < j) ? -1 : (i > j) ? 1 : 0; } } /* SetPageAddress */ case 12: { int tmp = ((Command.SetPageAddress)this)._startPage.CompareTo(((Command.SetPageAddress)obj)._startPage, LanguagePrimitives.GenericComparer); if (tmp < 0) return tmp; else if (tmp > 0) return tmp; else return ((Command.SetPageAddress)this)._endPage.CompareTo(((Command.SetPageAddress)obj)._endPage, LanguagePrimitives.GenericComparer); } /* SetDisplayStartLine */ case 13: { byte i = ((Command.SetDisplayStartLine)this).item; byte j = ((Command.SetDisplayStartLine)obj).item; return (i < j) ? -1 : (i > j) ? 1 : 0; } /* SetMultiplexRatio */ case 14: { byte i = ((Command.SetMultiplexRatio)this).item; byte j = ((Command.SetMultiplexRatio)obj).item; return (i < j) ? -1 : (i > j) ? 1 : 0; } /* SetDisplayOffset */ case 15: { byte i = ((Command.SetDisplayOffset)this).item; byte j = ((Command.SetDisplayOffset)obj).item; return (i < j) ? -1 : (i > j) ? 1 : 0; } /* SetCOMPinsHardwareConfiguration */ case 16: { int tmp = ((Command.SetCOMPinsHardwareConfiguration)this).item1.CompareTo(((Command.SetCOMPinsHardwareConfiguration)obj).item1, LanguagePrimitives.GenericComparer); if (tmp < 0) return tmp; else if (tmp > 0) return tmp; else { bool i = ((Command.SetCOMPinsHardwareConfiguration)this)._enableCOMLeftRightRemap; bool j = ((Command.SetCOMPinsHardwareConfiguration)obj)._enableCOMLeftRightRemap; return (!i && j) ? -1 : (i && !j) ? 1 : 0; } } /* SetDisplayClockDivideRatioOscilatorFrequency */ case 17: { byte i = ((Command.SetDisplayClockDivideRatioOscilatorFrequency)this)._divideRatio; byte j = ((Command.SetDisplayClockDivideRatioOscilatorFrequency)obj)._divideRatio; int tmp = (i < j) ? -1 : (i > j) ? 1 : 0; if (tmp < 0) return tmp; else if (tmp > 0) return tmp; else { i = ((Command.SetDisplayClockDivideRatioOscilatorFrequency)this)._oscillatorFrequency; j = ((Command.SetDisplayClockDivideRatioOscilatorFrequency)obj)._oscillatorFrequency; return (i < j) ? -1 : (i > j) ? 1 : 0; } } /* SetPreChargePeriod */ case 18: { byte i = ((Command.SetPreChargePeriod)this)._phase1; byte j = ((Command.SetPreChargePeriod)obj)._phase1; int tmp = (i < j) ? -1 : (i > j) ? 1 : 0; if (tmp < 0) return tmp; else if (tmp > 0) return tmp; else { i = ((Command.SetPreChargePeriod)this)._phase2; j = ((Command.SetPreChargePeriod)obj)._phase2; return (i < j) ? -1 : (i > j) ? 1 : 0; } } /* SetVCOMHDeselectLevel */ case 19: return ((Command.SetVCOMHDeselectLevel)this).item.CompareTo(((Command.SetVCOMHDeselectLevel)obj).item, LanguagePrimitives.GenericComparer); } return 0; } return tag1 - tag2; } return 1; } else if (obj != null) return -1; else return 0; }

        /// <summary>Compares this instance with another object.</summary>
        public int CompareTo(object obj) { return this.CompareTo((Command)obj); }

        /// <summary>Compares this instance with another object using the given comparer.</summary>
        public int CompareTo(object obj, IComparer comp) { var command = (Command)obj; if (this != null) { if (command != null) { int tag1 = this._tag; int tag2 = command._tag; if (tag1 == tag2) { switch (this.Tag) { /* SetDisplay */ case 0: return ((Command.SetDisplay)this).item.CompareTo(((Command.SetDisplay)command).item, comp); /* SetChargePump */ case 1: return ((Command.SetChargePump)this).item.CompareTo(((Command.SetChargePump)command).item, comp); /* SetMemoryAddressingMode */ case 2: return ((Command.SetMemoryAddressingMode)this).item.CompareTo(((Command.SetMemoryAddressingMode)command).item, comp); /* SetSegmentRemap */ case 3: return ((Command.SetSegmentRemap)this).item.CompareTo(((Command.SetSegmentRemap)command).item, comp); /* SetCOMOutputScanDirection */ case 4: return ((Command.SetCOMOutputScanDirection)this).item.CompareTo(((Command.SetCOMOutputScanDirection)command).item, comp); /* SetupScroll */ case 5: { int tmp = ((Command.SetupScroll)this).item1.CompareTo(((Command.SetupScroll)command).item1, comp); if (tmp < 0) return tmp; else if (tmp > 0) return tmp; else return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<VerticalScrollConfig>>(comp, ((Command.SetupScroll)this).item2, ((Command.SetupScroll)command).item2); } /* SetContrastControl */ case 8: { byte i = ((Command.SetContrastControl)this).item; byte j = ((Command.SetContrastControl)command).item; return (i < j) ? -1 : (i > j) ? 1 : 0; } /* EntireDisplayOn */ case 9: { bool i = ((Command.EntireDisplayOn)this).item; bool j = ((Command.EntireDisplayOn)command).item; return (!i && j) ? -1 : (i && !j) ? 1 : 0; } /* InverseDisplay */ case 10: { bool i = ((Command.InverseDisplay)this).item; bool j = ((Command.InverseDisplay)command).item; return (!i && j) ? -1 : (i && !j) ? 1 : 0; } /* SetColumnAddress */ case 11: { byte i = ((Command.SetColumnAddress)this)._startAddress; byte j = ((Command.SetColumnAddress)command)._startAddress; int tmp = (i < j) ? -1 : (i > j) ? 1 : 0; if (tmp < 0) return tmp; else if (tmp > 0) return tmp; else { i = ((Command.SetColumnAddress)this)._endAddress; j = ((Command.SetColumnAddress)command)._endAddress; return (i < j) ? -1 : (i > j) ? 1 : 0; } } /* SetPageAddress */ case 12: { int tmp = ((Command.SetPageAddress)this)._startPage.CompareTo(((Command.SetPageAddress)command)._startPage, comp); if (tmp < 0) return tmp; else if (tmp > 0) return tmp; else return ((Command.SetPageAddress)this)._endPage.CompareTo(((Command.SetPageAddress)command)._endPage, comp); } /* SetDisplayStartLine */ case 13: { byte i = ((Command.SetDisplayStartLine)this).item; byte j = ((Command.SetDisplayStartLine)command).item; return (i < j) ? -1 : (i > j) ? 1 : 0; } /* SetMultiplexRatio */ case 14: { byte i = ((Command.SetMultiplexRatio)this).item; byte j = ((Command.SetMultiplexRatio)command).item; return (i < j) ? -1 : (i > j) ? 1 : 0; } /* SetDisplayOffset */ case 15: { byte i = ((Command.SetDisplayOffset)this).item; byte j = ((Command.SetDisplayOffset)command).item; return (i < j) ? -1 : (i > j) ? 1 : 0; } /* SetCOMPinsHardwareConfiguration */ case 16: { int tmp = ((Command.SetCOMPinsHardwareConfiguration)this).item1.CompareTo(((Command.SetCOMPinsHardwareConfiguration)command).item1, comp); if (tmp < 0) return tmp; else if (tmp > 0) return tmp; else { bool i = ((Command.SetCOMPinsHardwareConfiguration)this)._enableCOMLeftRightRemap; bool j = ((Command.SetCOMPinsHardwareConfiguration)command)._enableCOMLeftRightRemap; return (!i && j) ? -1 : (i && !j) ? 1 : 0; } } /* SetDisplayClockDivideRatioOscilatorFrequency */ case 17: { byte i = ((Command.SetDisplayClockDivideRatioOscilatorFrequency)this)._divideRatio; byte j = ((Command.SetDisplayClockDivideRatioOscilatorFrequency)command)._divideRatio; int tmp = (i < j) ? -1 : (i > j) ? 1 : 0; if (tmp < 0) return tmp; else if (tmp > 0) return tmp; else { i = ((Command.SetDisplayClockDivideRatioOscilatorFrequency)this)._oscillatorFrequency; j = ((Command.SetDisplayClockDivideRatioOscilatorFrequency)command)._oscillatorFrequency; return (i < j) ? -1 : (i > j) ? 1 : 0; } } /* SetPreChargePeriod */ case 18: { byte i = ((Command.SetPreChargePeriod)this)._phase1; byte j = ((Command.SetPreChargePeriod)command)._phase1; int tmp = (i < j) ? -1 : (i > j) ? 1 : 0; if (tmp < 0) return tmp; else if (tmp > 0) return tmp; else { i = ((Command.SetPreChargePeriod)this)._phase2; j = ((Command.SetPreChargePeriod)command)._phase2; return (i < j) ? -1 : (i > j) ? 1 : 0; } } /* SetVCOMHDeselectLevel */ case 19: return ((Command.SetVCOMHDeselectLevel)this).item.CompareTo(((Command.SetVCOMHDeselectLevel)command).item, comp); } return 0; } return tag1 - tag2; } return 1; } else if (command != null) return -1; else return 0; }

        /// <summary>Gets the hash code for the instance.</summary>
        public int GetHashCode(IEqualityComparer comp) { if (this != null) { switch (this.Tag) { /* SetDisplay */ case 0: { int hash = 0; hash = -1640531527 + (((Command.SetDisplay)this).item.GetHashCode(comp) + ((hash << 6) + (hash >> 2))); return hash; } /* SetChargePump */ case 1: { int hash = 1; hash = -1640531527 + (((Command.SetChargePump)this).item.GetHashCode(comp) + ((hash << 6) + (hash >> 2))); return hash; } /* SetMemoryAddressingMode */ case 2: { int hash = 2; hash = -1640531527 + (((Command.SetMemoryAddressingMode)this).item.GetHashCode(comp) + ((hash << 6) + (hash >> 2))); return hash; } /* SetSegmentRemap */ case 3: { int hash = 3; hash = -1640531527 + (((Command.SetSegmentRemap)this).item.GetHashCode(comp) + ((hash << 6) + (hash >> 2))); return hash; } /* SetCOMOutputScanDirection */ case 4: { int hash = 4; hash = -1640531527 + (((Command.SetCOMOutputScanDirection)this).item.GetHashCode(comp) + ((hash << 6) + (hash >> 2))); return hash; } /* SetupScroll */ case 5: { int hash = 5; hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<VerticalScrollConfig>>(comp, ((Command.SetupScroll)this).item2) + ((hash << 6) + (hash >> 2))); hash = -1640531527 + (((Command.SetupScroll)this).item1.GetHashCode(comp) + ((hash << 6) + (hash >> 2))); return hash; } /* SetContrastControl */ case 8: { int hash = 8; hash = -1640531527 + (((Command.SetContrastControl)this).item + ((hash << 6) + (hash >> 2))); return hash; } /* EntireDisplayOn */ case 9: { int hash = 9; hash = -1640531527 + ((((Command.EntireDisplayOn)this).item == true ? 1 : 0) + ((hash << 6) + (hash >> 2))); return hash; } /* InverseDisplay */ case 10: { int hash = 10; hash = -1640531527 + ((((Command.InverseDisplay)this).item == true ? 1 : 0) + ((hash << 6) + (hash >> 2))); return hash; } /* SetColumnAddress */ case 11: { int hash = 11; hash = -1640531527 + (((Command.SetColumnAddress)this)._endAddress + ((hash << 6) + (hash >> 2))); hash = -1640531527 + (((Command.SetColumnAddress)this)._startAddress + ((hash << 6) + (hash >> 2))); return hash; } /* SetPageAddress */ case 12: { int hash = 12; hash = -1640531527 + (((Command.SetPageAddress)this)._endPage.GetHashCode(comp) + ((hash << 6) + (hash >> 2))); hash = -1640531527 + (((Command.SetPageAddress)this)._startPage.GetHashCode(comp) + ((hash << 6) + (hash >> 2))); return hash; } /* SetDisplayStartLine */ case 13: { int hash = 13; hash = -1640531527 + (((Command.SetDisplayStartLine)this).item + ((hash << 6) + (hash >> 2))); return hash; } /* SetMultiplexRatio */ case 14: { int hash = 14; hash = -1640531527 + (((Command.SetMultiplexRatio)this).item + ((hash << 6) + (hash >> 2))); return hash; } /* SetDisplayOffset */ case 15: { int hash = 15; hash = -1640531527 + (((Command.SetDisplayOffset)this).item + ((hash << 6) + (hash >> 2))); return hash; } /* SetCOMPinsHardwareConfiguration */ case 16: { int hash = 16; hash = -1640531527 + ((((Command.SetCOMPinsHardwareConfiguration)this)._enableCOMLeftRightRemap == true ? 1 : 0) + ((hash << 6) + (hash >> 2))); hash = -1640531527 + (((Command.SetCOMPinsHardwareConfiguration)this).item1.GetHashCode(comp) + ((hash << 6) + (hash >> 2))); return hash; } /* SetDisplayClockDivideRatioOscilatorFrequency */ case 17: { int hash = 17; hash = -1640531527 + (((Command.SetDisplayClockDivideRatioOscilatorFrequency)this)._oscillatorFrequency + ((hash << 6) + (hash >> 2))); hash = -1640531527 + (((Command.SetDisplayClockDivideRatioOscilatorFrequency)this)._divideRatio + ((hash << 6) + (hash >> 2))); return hash; } /* SetPreChargePeriod */ case 18: { int hash = 18; hash = -1640531527 + (((Command.SetPreChargePeriod)this)._phase2 + ((hash << 6) + (hash >> 2))); hash = -1640531527 + (((Command.SetPreChargePeriod)this)._phase1 + ((hash << 6) + (hash >> 2))); return hash; } /* SetVCOMHDeselectLevel */ case 19: { int hash = 19; hash = -1640531527 + (((Command.SetVCOMHDeselectLevel)this).item.GetHashCode(comp) + ((hash << 6) + (hash >> 2))); return hash; } } return this._tag; } return 0; }

        /// <summary>Gets the hash code for the instance.</summary>
        public sealed override int GetHashCode() { return this.GetHashCode(LanguagePrimitives.GenericEqualityComparer); }

        /// <summary>Structural equality between instances of the type.</summary>
        public bool Equals(object obj, IEqualityComparer comp) { if (this != null) { var command = obj as Command; if (command != null) { int tag1 = this._tag; int tag2 = command._tag; if (tag1 == tag2) { switch (this.Tag) { /* SetDisplay */ case 0: return ((Command.SetDisplay)this).item.Equals(((Command.SetDisplay)command).item,comp); /* SetChargePump */ case 1: return ((Command.SetChargePump)this).item.Equals(((Command.SetChargePump)command).item,comp); /* SetMemoryAddressingMode */ case 2: return ((Command.SetMemoryAddressingMode)this).item.Equals(((Command.SetMemoryAddressingMode)command).item,comp); /* SetSegmentRemap */ case 3: return ((Command.SetSegmentRemap)this).item.Equals(((Command.SetSegmentRemap)command).item,comp); /* SetCOMOutputScanDirection */ case 4: return ((Command.SetCOMOutputScanDirection)this).item.Equals(((Command.SetCOMOutputScanDirection)command).item,comp); /* SetupScroll */ case 5: return ((Command.SetupScroll)this).item1.Equals(((Command.SetupScroll)command).item1,comp) && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<VerticalScrollConfig>>(comp, ((Command.SetupScroll)this).item2, ((Command.SetupScroll)command).item2); /* SetContrastControl */ case 8: return ((Command.SetContrastControl)this).item == ((Command.SetContrastControl)command).item; /* EntireDisplayOn */ case 9: return ((Command.EntireDisplayOn)this).item == ((Command.EntireDisplayOn)command).item; /* InverseDisplay */ case 10: return ((Command.InverseDisplay)this).item == ((Command.InverseDisplay)command).item; /* SetColumnAddress */ case 11: return ((Command.SetColumnAddress)this)._startAddress == ((Command.SetColumnAddress)command)._startAddress && ((Command.SetColumnAddress)this)._endAddress == ((Command.SetColumnAddress)command)._endAddress; /* SetPageAddress */ case 12: return ((Command.SetPageAddress)this)._startPage.Equals(((Command.SetPageAddress)command)._startPage,comp) && ((Command.SetPageAddress)this)._endPage.Equals(((Command.SetPageAddress)command)._endPage,comp); /* SetDisplayStartLine */ case 13: return ((Command.SetDisplayStartLine)this).item == ((Command.SetDisplayStartLine)command).item; /* SetMultiplexRatio */ case 14: return ((Command.SetMultiplexRatio)this).item == ((Command.SetMultiplexRatio)command).item; /* SetDisplayOffset */ case 15: return ((Command.SetDisplayOffset)this).item == ((Command.SetDisplayOffset)command).item; /* SetCOMPinsHardwareConfiguration */ case 16: return ((Command.SetCOMPinsHardwareConfiguration)this).item1.Equals(((Command.SetCOMPinsHardwareConfiguration)command).item1,comp) && ((Command.SetCOMPinsHardwareConfiguration)this)._enableCOMLeftRightRemap == ((Command.SetCOMPinsHardwareConfiguration)command)._enableCOMLeftRightRemap; /* SetDisplayClockDivideRatioOscilatorFrequency */ case 17: return ((Command.SetDisplayClockDivideRatioOscilatorFrequency)this)._divideRatio == ((Command.SetDisplayClockDivideRatioOscilatorFrequency)command)._divideRatio && ((Command.SetDisplayClockDivideRatioOscilatorFrequency)this)._oscillatorFrequency == ((Command.SetDisplayClockDivideRatioOscilatorFrequency)command)._oscillatorFrequency; /* SetPreChargePeriod */ case 18: return ((Command.SetPreChargePeriod)this)._phase1 == ((Command.SetPreChargePeriod)command)._phase1 && ((Command.SetPreChargePeriod)this)._phase2 == ((Command.SetPreChargePeriod)command)._phase2; /* SetVCOMHDeselectLevel */ case 19: return ((Command.SetVCOMHDeselectLevel)this).item.Equals(((Command.SetVCOMHDeselectLevel)command).item,comp); } return true; } return false; } return false; } else return obj == null; }

        /// <summary>Structural equality between instances of the type.</summary>
        public bool Equals(Command obj) { if (this != null) { if (obj != null) { int tag1 = this._tag; int tag2 = obj._tag; if (tag1 == tag2) { switch (this.Tag) { /* SetDisplay */ case 0: return ((Command.SetDisplay)this).item.Equals(((Command.SetDisplay)obj).item); /* SetChargePump */ case 1: return ((Command.SetChargePump)this).item.Equals(((Command.SetChargePump)obj).item); /* SetMemoryAddressingMode */ case 2: return ((Command.SetMemoryAddressingMode)this).item.Equals(((Command.SetMemoryAddressingMode)obj).item); /* SetSegmentRemap */ case 3: return ((Command.SetSegmentRemap)this).item.Equals(((Command.SetSegmentRemap)obj).item); /* SetCOMOutputScanDirection */ case 4: return ((Command.SetCOMOutputScanDirection)this).item.Equals(((Command.SetCOMOutputScanDirection)obj).item); /* SetupScroll */ case 5: return ((Command.SetupScroll)this).item1.Equals(((Command.SetupScroll)obj).item1) && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<VerticalScrollConfig>>(((Command.SetupScroll)this).item2, ((Command.SetupScroll)obj).item2); /* SetContrastControl */ case 8: return ((Command.SetContrastControl)this).item == ((Command.SetContrastControl)obj).item; /* EntireDisplayOn */ case 9: return ((Command.EntireDisplayOn)this).item == ((Command.EntireDisplayOn)obj).item; /* InverseDisplay */ case 10: return ((Command.InverseDisplay)this).item == ((Command.InverseDisplay)obj).item; /* SetColumnAddress */ case 11: return ((Command.SetColumnAddress)this)._startAddress == ((Command.SetColumnAddress)obj)._startAddress && ((Command.SetColumnAddress)this)._endAddress == ((Command.SetColumnAddress)obj)._endAddress; /* SetPageAddress */ case 12: return ((Command.SetPageAddress)this)._startPage.Equals(((Command.SetPageAddress)obj)._startPage) && ((Command.SetPageAddress)this)._endPage.Equals(((Command.SetPageAddress)obj)._endPage); /* SetDisplayStartLine */ case 13: return ((Command.SetDisplayStartLine)this).item == ((Command.SetDisplayStartLine)obj).item; /* SetMultiplexRatio */ case 14: return ((Command.SetMultiplexRatio)this).item == ((Command.SetMultiplexRatio)obj).item; /* SetDisplayOffset */ case 15: return ((Command.SetDisplayOffset)this).item == ((Command.SetDisplayOffset)obj).item; /* SetCOMPinsHardwareConfiguration */ case 16: return ((Command.SetCOMPinsHardwareConfiguration)this).item1.Equals(((Command.SetCOMPinsHardwareConfiguration)obj).item1) && ((Command.SetCOMPinsHardwareConfiguration)this)._enableCOMLeftRightRemap == ((Command.SetCOMPinsHardwareConfiguration)obj)._enableCOMLeftRightRemap; /* SetDisplayClockDivideRatioOscilatorFrequency */ case 17: return ((Command.SetDisplayClockDivideRatioOscilatorFrequency)this)._divideRatio == ((Command.SetDisplayClockDivideRatioOscilatorFrequency)obj)._divideRatio && ((Command.SetDisplayClockDivideRatioOscilatorFrequency)this)._oscillatorFrequency == ((Command.SetDisplayClockDivideRatioOscilatorFrequency)obj)._oscillatorFrequency; /* SetPreChargePeriod */ case 18: return ((Command.SetPreChargePeriod)this)._phase1 == ((Command.SetPreChargePeriod)obj)._phase1 && ((Command.SetPreChargePeriod)this)._phase2 == ((Command.SetPreChargePeriod)obj)._phase2; /* SetVCOMHDeselectLevel */ case 19: return ((Command.SetVCOMHDeselectLevel)this).item.Equals(((Command.SetVCOMHDeselectLevel)obj).item); } return true; } return false; } return false; } else return obj == null; }

        /// <summary>Structural equality between instances of the type.</summary>
        public sealed override bool Equals(object obj) { var _obj = obj as Command; if (_obj != null) return this.Equals(_obj); return false; }

        /// <summary>Turns the display on or off.</summary>
        [Serializable]
        [DebuggerDisplay("{__DebugDisplay(),nq}")]
        [DebuggerTypeProxy(typeof(Command.SetDisplayDebugView))]
        [SpecialName]
        public class SetDisplay : Command
        {
            /// <summary>
            /// OnOff's own structural members compare, equate and hash this field. With tag 0 the
            /// seed adds (0 &lt;&lt; 6) + (0 &gt;&gt; 2) = 0, so the hash is -1640531527 plus the
            /// OnOff hash.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly OnOff item;

            /// <summary>
            /// base(0) must stay equal to UnionCase 0 and to "case 0" in every switch of the base
            /// class.
            /// </summary>
            [DebuggerNonUserCodeAttribute]
            internal SetDisplay(OnOff item) : base(0) { this.item = item; }

            /// <summary>Turns the display on or off.</summary>
            [CompilationMapping(SourceConstructFlags.Field, 0, 0)]
            [DebuggerNonUserCodeAttribute]
            public OnOff Item { [DebuggerNonUserCodeAttribute]get { return this.item; } }
        }

        /// <summary>Turns the internal Vcc regulator on or off. Should be done on power-up.</summary>
        [Serializable]
        [DebuggerDisplay("{__DebugDisplay(),nq}")]
        [DebuggerTypeProxy(typeof(Command.SetChargePumpDebugView))]
        [SpecialName]
        public class SetChargePump : Command
        {
            /// <summary>
            /// The seed tag 1 adds (1 &lt;&lt; 6) + (1 &gt;&gt; 2) = 64. So for the same OnOff
            /// value, SetChargePump hashes exactly 64 above SetDisplay, and equality still tells
            /// them apart by tag.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly OnOff item;

            /// <summary>
            /// base(1) ties this subclass to "case 1" in the comparison, equality and hash
            /// switches.
            /// </summary>
            [DebuggerNonUserCodeAttribute]
            internal SetChargePump(OnOff item) : base(1) { this.item = item; }

            /// <summary>Turns the internal Vcc regulator on or off. Should be done on power-up.</summary>
            [CompilationMapping(SourceConstructFlags.Field, 1, 0)]
            [DebuggerNonUserCodeAttribute]
            public OnOff Item { [DebuggerNonUserCodeAttribute]get { return this.item; } }
        }

        /// <summary>Selects the display behaviour when GDDRAM reads exceed page boundaries.</summary>
        [Serializable]
        [DebuggerDisplay("{__DebugDisplay(),nq}")]
        [DebuggerTypeProxy(typeof(Command.SetMemoryAddressingModeDebugView))]
        [SpecialName]
        public class SetMemoryAddressingMode : Command
        {
            /// <summary>
            /// The seed tag 2 adds (2 &lt;&lt; 6) + (2 &gt;&gt; 2) = 128 before the mode's own
            /// hash. Ordering uses the mode's structural CompareTo with the comparer passed in.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly MemoryAddressingMode item;

            /// <summary>
            /// base(2) must match UnionCase 2.
            /// </summary>
            [DebuggerNonUserCodeAttribute]
            internal SetMemoryAddressingMode(MemoryAddressingMode item) : base(2) { this.item = item; }

            /// <summary>Selects the display behaviour when GDDRAM reads exceed page boundaries.</summary>
            [CompilationMapping(SourceConstructFlags.Field, 2, 0)]
            [DebuggerNonUserCodeAttribute]
            public MemoryAddressingMode Item { [DebuggerNonUserCodeAttribute]get { return this.item; } }
        }

        /// <summary>Maps the memory column that is aligned with the left side of the screen.</summary>
        [Serializable]
        [DebuggerDisplay("{__DebugDisplay(),nq}")]
        [DebuggerTypeProxy(typeof(Command.SetSegmentRemapDebugView))]
        [SpecialName]
        public class SetSegmentRemap : Command
        {
            /// <summary>
            /// The seed tag 3 adds 192 + 0 = 192 before the remap value's hash.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly SegmentRemap item;

            /// <summary>
            /// base(3) must match UnionCase 3.
            /// </summary>
            [DebuggerNonUserCodeAttribute]
            internal SetSegmentRemap(SegmentRemap item) : base(3) { this.item = item; }

            /// <summary>Maps the memory column that is aligned with the left side of the screen.</summary>
            [CompilationMapping(SourceConstructFlags.Field, 3, 0)]
            [DebuggerNonUserCodeAttribute]
            public SegmentRemap Item { [DebuggerNonUserCodeAttribute]get { return this.item; } }
        }

        /// <summary>Defines the direction that the common output scan moves.</summary>
        [Serializable]
        [DebuggerDisplay("{__DebugDisplay(),nq}")]
        [DebuggerTypeProxy(typeof(Command.SetCOMOutputScanDirectionDebugView))]
        [SpecialName]
        public class SetCOMOutputScanDirection : Command
        {
            /// <summary>
            /// The seed tag 4 adds 256 + 1 = 257 before the direction's hash.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly COMOutputScanDirection item;

            /// <summary>
            /// base(4) must match UnionCase 4.
            /// </summary>
            [DebuggerNonUserCodeAttribute]
            internal SetCOMOutputScanDirection(COMOutputScanDirection item) : base(4) { this.item = item; }

            /// <summary>Defines the direction that the common output scan moves.</summary>
            [CompilationMapping(SourceConstructFlags.Field, 4, 0)]
            [DebuggerNonUserCodeAttribute]
            public COMOutputScanDirection Item { [DebuggerNonUserCodeAttribute]get { return this.item; } }
        }

        /// <summary>Sets up the scrolling behaviour.</summary>
        [Serializable]
        [DebuggerDisplay("{__DebugDisplay(),nq}")]
        [DebuggerTypeProxy(typeof(Command.SetupScrollDebugView))]
        [SpecialName]
        public class SetupScroll : Command
        {
            /// <summary>
            /// Ordering checks the horizontal config first and looks at the vertical part only on a
            /// tie. Hashing goes the other way, folding item2 in before item1.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly HorizontalScrollConfig item1;

            /// <summary>
            /// None is null here. It orders before any Some, equals only None, and hashes as 0. So
            /// with None the first hash step gives -1640531527 + 0 + (5 &lt;&lt; 6) + (5 &gt;&gt;
            /// 2) = -1640531527 + 321 = -1640531206, and item1 is folded into that.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly FSharpOption<VerticalScrollConfig> item2;

            /// <summary>
            /// Both parts take part in equality and hashing, so two setups that differ only in the
            /// optional vertical config are distinct values.
            /// </summary>
            [DebuggerNonUserCodeAttribute]
            internal SetupScroll(HorizontalScrollConfig item1,FSharpOption<VerticalScrollConfig> item2) : base(5) { this.item1 = item1;this.item2 = item2; }

            /// <summary>Sets up the scrolling behaviour.</summary>
            [CompilationMapping(SourceConstructFlags.Field, 5, 0)]
            [DebuggerNonUserCodeAttribute]
            public HorizontalScrollConfig Item1 { [DebuggerNonUserCodeAttribute]get { return this.item1; } }

            /// <summary>Sets up the scrolling behaviour.</summary>
            [CompilationMapping(SourceConstructFlags.Field, 5, 1)]
            [DebuggerNonUserCodeAttribute]
            public FSharpOption<VerticalScrollConfig> Item2 { [DebuggerNonUserCodeAttribute]get { return this.item2; } }
        }

        /// <summary>Adjusts the amount of current used to drive the common pins (which tends to be the small ones when a display is in an enclosure of some kind). A contrast control setting of 128 is approximately half that of `255`.</summary>
        [Serializable]
        [DebuggerDisplay("{__DebugDisplay(),nq}")]
        [DebuggerTypeProxy(typeof(Command.SetContrastControlDebugView))]
        [SpecialName]
        public class SetContrastControl : Command
        {
            /// <summary>
            /// Ordered numerically 0 to 255 and equated with plain byte ==. Hash example: tag 8
            /// gives (8 &lt;&lt; 6) + (8 &gt;&gt; 2) = 514; with item 128 that is -1640531527 + 642
            /// = -1640530885.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly byte item;

            /// <summary>
            /// Any byte is accepted and stored unchanged.
            /// </summary>
            [DebuggerNonUserCodeAttribute]
            internal SetContrastControl(byte item) : base(8) { this.item = item; }

            /// <summary>Adjusts the amount of current used to drive the common pins (which tends to be the small ones when a display is in an enclosure of some kind). A contrast control setting of 128 is approximately half that of `255`.</summary>
            [CompilationMapping(SourceConstructFlags.Field, 8, 0)]
            [DebuggerNonUserCodeAttribute]
            public byte Item { [DebuggerNonUserCodeAttribute]get { return this.item; } }
        }

        /// <summary>Turns the display on or off completely. Note: For most modules the screen does not go blank - instead it goes to a kind of "test" mode where every pixel in the screen is turned on.</summary>
        [Serializable]
        [DebuggerDisplay("{__DebugDisplay(),nq}")]
        [DebuggerTypeProxy(typeof(Command.EntireDisplayOnDebugView))]
        [SpecialName]
        public class EntireDisplayOn : Command
        {
            /// <summary>
            /// false orders before true. The hash adds 1 for true and 0 for false to the seed 576 +
            /// 2 = 578, giving -1640530949 for false and -1640530948 for true.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly bool item;

            /// <summary>
            /// base(9) must match "case 9" in every switch.
            /// </summary>
            [DebuggerNonUserCodeAttribute]
            internal EntireDisplayOn(bool item) : base(9) { this.item = item; }

            /// <summary>Turns the display on or off completely. Note: For most modules the screen does not go blank - instead it goes to a kind of "test" mode where every pixel in the screen is turned on.</summary>
            [CompilationMapping(SourceConstructFlags.Field, 9, 0)]
            [DebuggerNonUserCodeAttribute]
            public bool Item { [DebuggerNonUserCodeAttribute]get { return this.item; } }
        }

        /// <summary>Reverses all the pixel colors on the screen.</summary>
        [Serializable]
        [DebuggerDisplay("{__DebugDisplay(),nq}")]
        [DebuggerTypeProxy(typeof(Command.InverseDisplayDebugView))]
        [SpecialName]
        public class InverseDisplay : Command
        {
            /// <summary>
            /// false orders before true. The seed tag 10 adds 640 + 2 = 642, so
            /// InverseDisplay(false) hashes to -1640530885, the same value as
            /// SetContrastControl(128). Hashes of different cases can collide, and equality
            /// separates them by tag.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly bool item;

            /// <summary>
            /// base(10) must match UnionCase 10.
            /// </summary>
            [DebuggerNonUserCodeAttribute]
            internal InverseDisplay(bool item) : base(10) { this.item = item; }

            /// <summary>Reverses all the pixel colors on the screen.</summary>
            [CompilationMapping(SourceConstructFlags.Field, 10, 0)]
            [DebuggerNonUserCodeAttribute]
            public bool Item { [DebuggerNonUserCodeAttribute]get { return this.item; } }
        }

        /// <summary>Sets the column address for reading/writing graphics memory.</summary>
        [Serializable]
        [DebuggerDisplay("{__DebugDisplay(),nq}")]
        [DebuggerTypeProxy(typeof(Command.SetColumnAddressDebugView))]
        [SpecialName]
        public class SetColumnAddress : Command
        {
            /// <summary>
            /// Ordered by start column first, end column only on a tie: (0, 127) sorts before (1,
            /// 0). Hashing folds _endAddress in first, then _startAddress.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly byte _startAddress;

            /// <summary>
            /// First hash step with tag 11: (11 &lt;&lt; 6) + (11 &gt;&gt; 2) = 706. With end 127
            /// this gives -1640531527 + 833 = -1640530694. The start address is then folded into
            /// that value; the shifts of such a large negative value overflow and wrap in unchecked
            /// int arithmetic.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly byte _endAddress;

            /// <summary>
            /// Both bytes are stored as given; the pair is not checked here.
            /// </summary>
            [DebuggerNonUserCodeAttribute]
            internal SetColumnAddress(byte _startAddress,byte _endAddress) : base(11) { this._startAddress = _startAddress;this._endAddress = _endAddress; }

            /// <summary>Sets the column address for reading/writing graphics memory.</summary>
            [CompilationMapping(SourceConstructFlags.Field, 11, 0)]
            [DebuggerNonUserCodeAttribute]
            public byte startAddress { [DebuggerNonUserCodeAttribute]get { return this._startAddress; } }

            /// <summary>Sets the column address for reading/writing graphics memory.</summary>
            [CompilationMapping(SourceConstructFlags.Field, 11, 1)]
            [DebuggerNonUserCodeAttribute]
            public byte endAddress { [DebuggerNonUserCodeAttribute]get { return this._endAddress; } }
        }

        /// <summary>Sets the page address for reading/writing graphics memory (relevant to horizontal &amp; vertical modes and reset on column overflow section).</summary>
        [Serializable]
        [DebuggerDisplay("{__DebugDisplay(),nq}")]
        [DebuggerTypeProxy(typeof(Command.SetPageAddressDebugView))]
        [SpecialName]
        public class SetPageAddress : Command
        {
            /// <summary>
            /// Page's structural comparison orders the start page first, and the end page decides
            /// only ties. Hashing takes _endPage first, then _startPage, both through the comparer
            /// passed in.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly Page _startPage;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly Page _endPage;

            /// <summary>
            /// base(12) must match "case 12" in every switch.
            /// </summary>
            [DebuggerNonUserCodeAttribute]
            internal SetPageAddress(Page _startPage,Page _endPage) : base(12) { this._startPage = _startPage;this._endPage = _endPage; }

            /// <summary>Sets the page address for reading/writing graphics memory (relevant to horizontal &amp; vertical modes and reset on column overflow section).</summary>
            [CompilationMapping(SourceConstructFlags.Field, 12, 0)]
            [DebuggerNonUserCodeAttribute]
            public Page startPage { [DebuggerNonUserCodeAttribute]get { return this._startPage; } }

            /// <summary>Sets the page address for reading/writing graphics memory (relevant to horizontal &amp; vertical modes and reset on column overflow section).</summary>
            [CompilationMapping(SourceConstructFlags.Field, 12, 1)]
            [DebuggerNonUserCodeAttribute]
            public Page endPage { [DebuggerNonUserCodeAttribute]get { return this._endPage; } }
        }

        /// <summary>Sets the display start line address for the screen.</summary>
        [Serializable]
        [DebuggerDisplay("{__DebugDisplay(),nq}")]
        [DebuggerTypeProxy(typeof(Command.SetDisplayStartLineDebugView))]
        [SpecialName]
        public class SetDisplayStartLine : Command
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly byte item;

            /// <summary>
            /// Any byte is stored unchanged.
            /// </summary>
            [DebuggerNonUserCodeAttribute]
            internal SetDisplayStartLine(byte item) : base(13) { this.item = item; }

            /// <summary>Sets the display start line address for the screen.</summary>
            [CompilationMapping(SourceConstructFlags.Field, 13, 0)]
            [DebuggerNonUserCodeAttribute]
            public byte Item { [DebuggerNonUserCodeAttribute]get { return this.item; } }
        }

        /// <summary>Sets the number of common pins available on the LCD display module.</summary>
        [Serializable]
        [DebuggerDisplay("{__DebugDisplay(),nq}")]
        [DebuggerTypeProxy(typeof(Command.SetMultiplexRatioDebugView))]
        [SpecialName]
        public class SetMultiplexRatio : Command
        {
            /// <summary>
            /// Ordered numerically. The seed tag 14 adds 896 + 3 = 899, so a value of 63 hashes to
            /// -1640531527 + 962 = -1640530565.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly byte item;

            /// <summary>
            /// Any byte is stored unchanged.
            /// </summary>
            [DebuggerNonUserCodeAttribute]
            internal SetMultiplexRatio(byte item) : base(14) { this.item = item; }

            /// <summary>Sets the number of common pins available on the LCD display module.</summary>
            [CompilationMapping(SourceConstructFlags.Field, 14, 0)]
            [DebuggerNonUserCodeAttribute]
            public byte Item { [DebuggerNonUserCodeAttribute]get { return this.item; } }
        }

        /// <summary>Adjusts where the 0'th row of graphics memory is displayed (wrapping around to the last row).</summary>
        [Serializable]
        [DebuggerDisplay("{__DebugDisplay(),nq}")]
        [DebuggerTypeProxy(typeof(Command.SetDisplayOffsetDebugView))]
        [SpecialName]
        public class SetDisplayOffset : Command
        {
            /// <summary>
            /// Ordered numerically. The seed tag 15 adds 960 + 3 = 963, so offset 0 hashes to
            /// -1640530564.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly byte item;

            /// <summary>
            /// Any byte is stored unchanged.
            /// </summary>
            [DebuggerNonUserCodeAttribute]
            internal SetDisplayOffset(byte item) : base(15) { this.item = item; }

            /// <summary>Adjusts where the 0'th row of graphics memory is displayed (wrapping around to the last row).</summary>
            [CompilationMapping(SourceConstructFlags.Field, 15, 0)]
            [DebuggerNonUserCodeAttribute]
            public byte Item { [DebuggerNonUserCodeAttribute]get { return this.item; } }
        }

        /// <summary>Configures the hardware drive for the common pins. This depends on the way the common pins are physically connected to the LCD module - the configuration for the build is [AlterateCOMPinConfiguration; DisableCOMLeftRightRemap].</summary>
        [Serializable]
        [DebuggerDisplay("{__DebugDisplay(),nq}")]
        [DebuggerTypeProxy(typeof(Command.SetCOMPinsHardwareConfigurationDebugView))]
        [SpecialName]
        public class SetCOMPinsHardwareConfiguration : Command
        {
            /// <summary>
            /// Ordering compares the pin configuration first with the comparer passed in. On a tie
            /// the remap flag decides, with false before true.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly COMPinConfiguration item1;

            /// <summary>
            /// Hashed first, adding 0 or 1 to the seed 1024 + 4 = 1028 from tag 16. The pin
            /// configuration's hash is folded in after that.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly bool _enableCOMLeftRightRemap;

            /// <summary>
            /// base(16) must match UnionCase 16.
            /// </summary>
            [DebuggerNonUserCodeAttribute]
            internal SetCOMPinsHardwareConfiguration(COMPinConfiguration item1,bool _enableCOMLeftRightRemap) : base(16) { this.item1 = item1;this._enableCOMLeftRightRemap = _enableCOMLeftRightRemap; }

            /// <summary>Configures the hardware drive for the common pins. This depends on the way the common pins are physically connected to the LCD module - the configuration for the build is [AlterateCOMPinConfiguration; DisableCOMLeftRightRemap].</summary>
            [CompilationMapping(SourceConstructFlags.Field, 16, 0)]
            [DebuggerNonUserCodeAttribute]
            public COMPinConfiguration Item1 { [DebuggerNonUserCodeAttribute]get { return this.item1; } }

            /// <summary>Configures the hardware drive for the common pins. This depends on the way the common pins are physically connected to the LCD module - the configuration for the build is [AlterateCOMPinConfiguration; DisableCOMLeftRightRemap].</summary>
            [CompilationMapping(SourceConstructFlags.Field, 16, 1)]
            [DebuggerNonUserCodeAttribute]
            public bool enableCOMLeftRightRemap { [DebuggerNonUserCodeAttribute]get { return this._enableCOMLeftRightRemap; } }
        }

        /// <summary>Adjusts the contents of a clock register. The clock register is 8-bits wide, with the upper 4-bits for the oscillator frequency and the lower 3-bits for the display clock divide ratio. This register sets the value 0 to 14, which represents actual divide ratios of 1 to 15 respectively.</summary>
        [Serializable]
        [DebuggerDisplay("{__DebugDisplay(),nq}")]
        [DebuggerTypeProxy(typeof(Command.SetDisplayClockDivideRatioOscilatorFrequencyDebugView))]
        [SpecialName]
        public class SetDisplayClockDivideRatioOscilatorFrequency : Command
        {
            /// <summary>
            /// The primary sort key, compared numerically; the oscillator value decides only ties.
            /// Hashing folds the oscillator value in first, on the seed (17 &lt;&lt; 6) + (17
            /// &gt;&gt; 2) = 1092.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly byte _divideRatio;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly byte _oscillatorFrequency;

            /// <summary>
            /// Both bytes are stored exactly as passed.
            /// </summary>
            [DebuggerNonUserCodeAttribute]
            internal SetDisplayClockDivideRatioOscilatorFrequency(byte _divideRatio,byte _oscillatorFrequency) : base(17) { this._divideRatio = _divideRatio;this._oscillatorFrequency = _oscillatorFrequency; }

            /// <summary>Adjusts the contents of a clock register. The clock register is 8-bits wide, with the upper 4-bits for the oscillator frequency and the lower 3-bits for the display clock divide ratio. This register sets the value 0 to 14, which represents actual divide ratios of 1 to 15 respectively.</summary>
            [CompilationMapping(SourceConstructFlags.Field, 17, 0)]
            [DebuggerNonUserCodeAttribute]
            public byte divideRatio { [DebuggerNonUserCodeAttribute]get { return this._divideRatio; } }

            /// <summary>Adjusts the contents of a clock register. The clock register is 8-bits wide, with the upper 4-bits for the oscillator frequency and the lower 3-bits for the display clock divide ratio. This register sets the value 0 to 14, which represents actual divide ratios of 1 to 15 respectively.</summary>
            [CompilationMapping(SourceConstructFlags.Field, 17, 1)]
            [DebuggerNonUserCodeAttribute]
            public byte oscillatorFrequency { [DebuggerNonUserCodeAttribute]get { return this._oscillatorFrequency; } }
        }

        /// <summary>Configures the amount of time the display remains precharged (ie. LEDs / LCDs are kept powered up) vs. discharged (which can help keep a slightly abnormal display looking better).</summary>
        [Serializable]
        [DebuggerDisplay("{__DebugDisplay(),nq}")]
        [DebuggerTypeProxy(typeof(Command.SetPreChargePeriodDebugView))]
        [SpecialName]
        public class SetPreChargePeriod : Command
        {
            /// <summary>
            /// The primary sort key, with _phase2 breaking ties. Hashing takes _phase2 first, on
            /// the seed (18 &lt;&lt; 6) + (18 &gt;&gt; 2) = 1156.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly byte _phase1;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly byte _phase2;

            /// <summary>
            /// Both bytes are stored unchanged.
            /// </summary>
            [DebuggerNonUserCodeAttribute]
            internal SetPreChargePeriod(byte _phase1,byte _phase2) : base(18) { this._phase1 = _phase1;this._phase2 = _phase2; }

            /// <summary>Configures the amount of time the display remains precharged (ie. LEDs / LCDs are kept powered up) vs. discharged (which can help keep a slightly abnormal display looking better).</summary>
            [CompilationMapping(SourceConstructFlags.Field, 18, 0)]
            [DebuggerNonUserCodeAttribute]
            public byte phase1 { [DebuggerNonUserCodeAttribute]get { return this._phase1; } }

            /// <summary>Configures the amount of time the display remains precharged (ie. LEDs / LCDs are kept powered up) vs. discharged (which can help keep a slightly abnormal display looking better).</summary>
            [CompilationMapping(SourceConstructFlags.Field, 18, 1)]
            [DebuggerNonUserCodeAttribute]
            public byte phase2 { [DebuggerNonUserCodeAttribute]get { return this._phase2; } }
        }

        /// <summary>Configures the common deselect voltage - in relation to the internal Vcc regulator voltage.</summary>
        [Serializable]
        [DebuggerDisplay("{__DebugDisplay(),nq}")]
        [DebuggerTypeProxy(typeof(Command.SetVCOMHDeselectLevelDebugView))]
        [SpecialName]
        public class SetVCOMHDeselectLevel : Command
        {
            /// <summary>
            /// Compared, equated and hashed through VCOMDeselectLevel's structural members. The
            /// seed tag 19 adds 1216 + 4 = 1220.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly VCOMDeselectLevel item;

            /// <summary>
            /// base(19) must match "case 19", the last case that has fields.
            /// </summary>
            [DebuggerNonUserCodeAttribute]
            internal SetVCOMHDeselectLevel(VCOMDeselectLevel item) : base(19) { this.item = item; }

            /// <summary>Configures the common deselect voltage - in relation to the internal Vcc regulator voltage.</summary>
            [CompilationMapping(SourceConstructFlags.Field, 19, 0)]
            [DebuggerNonUserCodeAttribute]
            public VCOMDeselectLevel Item { [DebuggerNonUserCodeAttribute]get { return this.item; } }
        }

        /// <summary>
        /// Debugger view named by DebuggerTypeProxy on SetDisplay. The debugger shows its public
        /// properties in place of the case's hidden fields.
        /// </summary>
        [SpecialName]
        internal class SetDisplayDebugView
        {
            /// <summary>
            /// Holds a reference to the case being inspected; the properties read that case's
            /// internal fields through it on each access.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal Command.SetDisplay _obj;

            /// <summary>
            /// A proxy needs a constructor that takes the displayed type, so this parameter type
            /// must stay Command.SetDisplay.
            /// </summary>
            [DebuggerNonUserCodeAttribute]
            public SetDisplayDebugView (Command.SetDisplay obj) { this._obj = obj; }

            /// <summary>Turns the display on or off.</summary>
            [CompilationMapping(SourceConstructFlags.Field, 0, 0)]
            [DebuggerNonUserCodeAttribute]
            public OnOff Item { [DebuggerNonUserCodeAttribute]get { return this._obj.item; } }
        }

        [SpecialName]
        internal class SetChargePumpDebugView
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal Command.SetChargePump _obj;

            /// <summary>
            /// The parameter type must stay Command.SetChargePump for the proxy to be used.
            /// </summary>
            [DebuggerNonUserCodeAttribute]
            public SetChargePumpDebugView (Command.SetChargePump obj) { this._obj = obj; }

            /// <summary>Turns the internal Vcc regulator on or off. Should be done on power-up.</summary>
            [CompilationMapping(SourceConstructFlags.Field, 1, 0)]
            [DebuggerNonUserCodeAttribute]
            public OnOff Item { [DebuggerNonUserCodeAttribute]get { return this._obj.item; } }
        }

        [SpecialName]
        internal class SetMemoryAddressingModeDebugView
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal Command.SetMemoryAddressingMode _obj;

            [DebuggerNonUserCodeAttribute]
            public SetMemoryAddressingModeDebugView (Command.SetMemoryAddressingMode obj) { this._obj = obj; }

            /// <summary>Selects the display behaviour when GDDRAM reads exceed page boundaries.</summary>
            [CompilationMapping(SourceConstructFlags.Field, 2, 0)]
            [DebuggerNonUserCodeAttribute]
            public MemoryAddressingMode Item { [DebuggerNonUserCodeAttribute]get { return this._obj.item; } }
        }

        [SpecialName]
        internal class SetSegmentRemapDebugView
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal Command.SetSegmentRemap _obj;

            [DebuggerNonUserCodeAttribute]
            public SetSegmentRemapDebugView (Command.SetSegmentRemap obj) { this._obj = obj; }

            /// <summary>Maps the memory column that is aligned with the left side of the screen.</summary>
            [CompilationMapping(SourceConstructFlags.Field, 3, 0)]
            [DebuggerNonUserCodeAttribute]
            public SegmentRemap Item { [DebuggerNonUserCodeAttribute]get { return this._obj.item; } }
        }

        [SpecialName]
        internal class SetCOMOutputScanDirectionDebugView
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal Command.SetCOMOutputScanDirection _obj;

            [DebuggerNonUserCodeAttribute]
            public SetCOMOutputScanDirectionDebugView (Command.SetCOMOutputScanDirection obj) { this._obj = obj; }

            /// <summary>Defines the direction that the common output scan moves.</summary>
            [CompilationMapping(SourceConstructFlags.Field, 4, 0)]
            [DebuggerNonUserCodeAttribute]
            public COMOutputScanDirection Item { [DebuggerNonUserCodeAttribute]get { return this._obj.item; } }
        }

        [SpecialName]
        internal class SetupScrollDebugView
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal Command.SetupScroll _obj;

            /// <summary>
            /// Takes the SetupScroll case and shows both parts, with Item2 appearing as an F#
            /// option.
            /// </summary>
            [DebuggerNonUserCodeAttribute]
            public SetupScrollDebugView (Command.SetupScroll obj) { this._obj = obj; }

            /// <summary>Sets up the scrolling behaviour.</summary>
            [CompilationMapping(SourceConstructFlags.Field, 5, 0)]
            [DebuggerNonUserCodeAttribute]
            public HorizontalScrollConfig Item1 { [DebuggerNonUserCodeAttribute]get { return this._obj.item1; } }

            /// <summary>Sets up the scrolling behaviour.</summary>
            [CompilationMapping(SourceConstructFlags.Field, 5, 1)]
            [DebuggerNonUserCodeAttribute]
            public FSharpOption<VerticalScrollConfig> Item2 { [DebuggerNonUserCodeAttribute]get { return this._obj.item2; } }
        }

        [SpecialName]
        internal class SetContrastControlDebugView
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal Command.SetContrastControl _obj;

            [DebuggerNonUserCodeAttribute]
            public SetContrastControlDebugView (Command.SetContrastControl obj) { this._obj = obj; }

            /// <summary>Adjusts the amount of current used to drive the common pins (which tends to be the small ones when a display is in an enclosure of some kind). A contrast control setting of 128 is approximately half that of `255`.</summary>
            [CompilationMapping(SourceConstructFlags.Field, 8, 0)]
            [DebuggerNonUserCodeAttribute]
            public byte Item { [DebuggerNonUserCodeAttribute]get { return this._obj.item; } }
        }

        [SpecialName]
        internal class EntireDisplayOnDebugView
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal Command.EntireDisplayOn _obj;

            [DebuggerNonUserCodeAttribute]
            public EntireDisplayOnDebugView (Command.EntireDisplayOn obj) { this._obj = obj; }

            /// <summary>Turns the display on or off completely. Note: For most modules the screen does not go blank - instead it goes to a kind of "test" mode where every pixel in the screen is turned on.</summary>
            [CompilationMapping(SourceConstructFlags.Field, 9, 0)]
            [DebuggerNonUserCodeAttribute]
            public bool Item { [DebuggerNonUserCodeAttribute]get { return this._obj.item; } }
        }

        [SpecialName]
        internal class InverseDisplayDebugView
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal Command.InverseDisplay _obj;

            [DebuggerNonUserCodeAttribute]
            public InverseDisplayDebugView (Command.InverseDisplay obj) { this._obj = obj; }

            /// <summary>Reverses all the pixel colors on the screen.</summary>
            [CompilationMapping(SourceConstructFlags.Field, 10, 0)]
            [DebuggerNonUserCodeAttribute]
            public bool Item { [DebuggerNonUserCodeAttribute]get { return this._obj.item; } }
        }

        [SpecialName]
        internal class SetColumnAddressDebugView
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal Command.SetColumnAddress _obj;

            /// <summary>
            /// Shows the start and end column bytes exactly as stored.
            /// </summary>
            [DebuggerNonUserCodeAttribute]
            public SetColumnAddressDebugView (Command.SetColumnAddress obj) { this._obj = obj; }

            /// <summary>Sets the column address for reading/writing graphics memory.</summary>
            [CompilationMapping(SourceConstructFlags.Field, 11, 0)]
            [DebuggerNonUserCodeAttribute]
            public byte startAddress { [DebuggerNonUserCodeAttribute]get { return this._obj._startAddress; } }

            /// <summary>Sets the column address for reading/writing graphics memory.</summary>
            [CompilationMapping(SourceConstructFlags.Field, 11, 1)]
            [DebuggerNonUserCodeAttribute]
            public byte endAddress { [DebuggerNonUserCodeAttribute]get { return this._obj._endAddress; } }
        }

        [SpecialName]
        internal class SetPageAddressDebugView
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal Command.SetPageAddress _obj;

            [DebuggerNonUserCodeAttribute]
            public SetPageAddressDebugView (Command.SetPageAddress obj) { this._obj = obj; }

            /// <summary>Sets the page address for reading/writing graphics memory (relevant to horizontal &amp; vertical modes and reset on column overflow section).</summary>
            [CompilationMapping(SourceConstructFlags.Field, 12, 0)]
            [DebuggerNonUserCodeAttribute]
            public Page startPage { [DebuggerNonUserCodeAttribute]get { return this._obj._startPage; } }

            /// <summary>Sets the page address for reading/writing graphics memory (relevant to horizontal &amp; vertical modes and reset on column overflow section).</summary>
            [CompilationMapping(SourceConstructFlags.Field, 12, 1)]
            [DebuggerNonUserCodeAttribute]
            public Page endPage { [DebuggerNonUserCodeAttribute]get { return this._obj._endPage; } }
        }

        [SpecialName]
        internal class SetDisplayStartLineDebugView
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal Command.SetDisplayStartLine _obj;

            [DebuggerNonUserCodeAttribute]
            public SetDisplayStartLineDebugView (Command.SetDisplayStartLine obj) { this._obj = obj; }

            /// <summary>Sets the display start line address for the screen.</summary>
            [CompilationMapping(SourceConstructFlags.Field, 13, 0)]
            [DebuggerNonUserCodeAttribute]
            public byte Item { [DebuggerNonUserCodeAttribute]get { return this._obj.item; } }
        }

        [SpecialName]
        internal class SetMultiplexRatioDebugView
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal Command.SetMultiplexRatio _obj;

            [DebuggerNonUserCodeAttribute]
            public SetMultiplexRatioDebugView (Command.SetMultiplexRatio obj) { this._obj = obj; }

            /// <summary>Sets the number of common pins available on the LCD display module.</summary>
            [CompilationMapping(SourceConstructFlags.Field, 14, 0)]
            [DebuggerNonUserCodeAttribute]
            public byte Item { [DebuggerNonUserCodeAttribute]get { return this._obj.item; } }
        }

        [SpecialName]
        internal class SetDisplayOffsetDebugView
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal Command.SetDisplayOffset _obj;

            [DebuggerNonUserCodeAttribute]
            public SetDisplayOffsetDebugView (Command.SetDisplayOffset obj) { this._obj = obj; }

            /// <summary>Adjusts where the 0'th row of graphics memory is displayed (wrapping around to the last row).</summary>
            [CompilationMapping(SourceConstructFlags.Field, 15, 0)]
            [DebuggerNonUserCodeAttribute]
            public byte Item { [DebuggerNonUserCodeAttribute]get { return this._obj.item; } }
        }

        [SpecialName]
        internal class SetCOMPinsHardwareConfigurationDebugView
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal Command.SetCOMPinsHardwareConfiguration _obj;

            /// <summary>
            /// Shows the pin configuration and the remap flag of the inspected case.
            /// </summary>
            [DebuggerNonUserCodeAttribute]
            public SetCOMPinsHardwareConfigurationDebugView (Command.SetCOMPinsHardwareConfiguration obj) { this._obj = obj; }

            /// <summary>Configures the hardware drive for the common pins. This depends on the way the common pins are physically connected to the LCD module - the configuration for the build is [AlterateCOMPinConfiguration; DisableCOMLeftRightRemap].</summary>
            [CompilationMapping(SourceConstructFlags.Field, 16, 0)]
            [DebuggerNonUserCodeAttribute]
            public COMPinConfiguration Item1 { [DebuggerNonUserCodeAttribute]get { return this._obj.item1; } }

            /// <summary>Configures the hardware drive for the common pins. This depends on the way the common pins are physically connected to the LCD module - the configuration for the build is [AlterateCOMPinConfiguration; DisableCOMLeftRightRemap].</summary>
            [CompilationMapping(SourceConstructFlags.Field, 16, 1)]
            [DebuggerNonUserCodeAttribute]
            public bool enableCOMLeftRightRemap { [DebuggerNonUserCodeAttribute]get { return this._obj._enableCOMLeftRightRemap; } }
        }

        [SpecialName]
        internal class SetDisplayClockDivideRatioOscilatorFrequencyDebugView
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal Command.SetDisplayClockDivideRatioOscilatorFrequency _obj;

            /// <summary>
            /// Shows divideRatio and oscillatorFrequency as the separate bytes that were passed in.
            /// </summary>
            [DebuggerNonUserCodeAttribute]
            public SetDisplayClockDivideRatioOscilatorFrequencyDebugView (Command.SetDisplayClockDivideRatioOscilatorFrequency obj) { this._obj = obj; }

            /// <summary>Adjusts the contents of a clock register. The clock register is 8-bits wide, with the upper 4-bits for the oscillator frequency and the lower 3-bits for the display clock divide ratio. This register sets the value 0 to 14, which represents actual divide ratios of 1 to 15 respectively.</summary>
            [CompilationMapping(SourceConstructFlags.Field, 17, 0)]
            [DebuggerNonUserCodeAttribute]
            public byte divideRatio { [DebuggerNonUserCodeAttribute]get { return this._obj._divideRatio; } }

            /// <summary>Adjusts the contents of a clock register. The clock register is 8-bits wide, with the upper 4-bits for the oscillator frequency and the lower 3-bits for the display clock divide ratio. This register sets the value 0 to 14, which represents actual divide ratios of 1 to 15 respectively.</summary>
            [CompilationMapping(SourceConstructFlags.Field, 17, 1)]
            [DebuggerNonUserCodeAttribute]
            public byte oscillatorFrequency { [DebuggerNonUserCodeAttribute]get { return this._obj._oscillatorFrequency; } }
        }

        [SpecialName]
        internal class SetPreChargePeriodDebugView
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal Command.SetPreChargePeriod _obj;

            /// <summary>
            /// Shows both phase bytes unchanged.
            /// </summary>
            [DebuggerNonUserCodeAttribute]
            public SetPreChargePeriodDebugView (Command.SetPreChargePeriod obj) { this._obj = obj; }

            /// <summary>Configures the amount of time the display remains precharged (ie. LEDs / LCDs are kept powered up) vs. discharged (which can help keep a slightly abnormal display looking better).</summary>
            [CompilationMapping(SourceConstructFlags.Field, 18, 0)]
            [DebuggerNonUserCodeAttribute]
            public byte phase1 { [DebuggerNonUserCodeAttribute]get { return this._obj._phase1; } }

            /// <summary>Configures the amount of time the display remains precharged (ie. LEDs / LCDs are kept powered up) vs. discharged (which can help keep a slightly abnormal display looking better).</summary>
            [CompilationMapping(SourceConstructFlags.Field, 18, 1)]
            [DebuggerNonUserCodeAttribute]
            public byte phase2 { [DebuggerNonUserCodeAttribute]get { return this._obj._phase2; } }
        }

        [SpecialName]
        internal class SetVCOMHDeselectLevelDebugView
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal Command.SetVCOMHDeselectLevel _obj;

            [DebuggerNonUserCodeAttribute]
            public SetVCOMHDeselectLevelDebugView (Command.SetVCOMHDeselectLevel obj) { this._obj = obj; }

            /// <summary>Configures the common deselect voltage - in relation to the internal Vcc regulator voltage.</summary>
            [CompilationMapping(SourceConstructFlags.Field, 19, 0)]
            [DebuggerNonUserCodeAttribute]
            public VCOMDeselectLevel Item { [DebuggerNonUserCodeAttribute]get { return this._obj.item; } }
        }
    }
}
