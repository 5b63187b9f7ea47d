/*
 * Enumerations for code pages, date orders, source encodings, item formats, menu commands, font
 * styles, PDF layout and SQL dialects, plus unsigned flag and state sets for script hosting. Every
 * member has an explicit value, so reordering members does not change their numbers.
 */
using System;

namespace Visual_Text_Converter
{
    public enum CodePageType
    {
        Ansi = 0,
        OEM = 1,
    }

    public enum DateFormat
    {
        DayMonthYear = 0,
        MonthDayYear = 1,
        YearMonthDay = 2,
        MonthYearDay = 3,
        DayYearMonth = 4,
        YearDayMonth = 5,
    }

    public enum FileOrigin
    {
        Ansi = 0,
        OEM = 1,
        ASCII = 2,
        Unicode = 3,
        EBSDIC = 4,
    }

    public enum ItemFormat
    {
        Standard = 0,
        Text = 1,
        Date = 2,
        Skip = 3,
    }

    public enum MenuItemType
    {
        Unknown = 0,
        FileNew = 1,
        FileOpen = 2,
        FileSave = 3,
        FileSaveAs = 4,
        FileLastFiles = 5,
        FileClose = 6,
        HomeProjectNew = 7,
        HomeProjectEdit = 8,
        HomeProjectDelete = 9,
        HomeConvert = 10,
        HomePreview = 11,
        HomeProtocols = 12,
        HomeBatch = 13,
        HomeOptions = 14,
        Help = 15,
    }

    public enum OptionsFontStyle
    {
        Standard = 0,
        Italic = 1,
        Bold = 2,
        Bold_Italic = 3,
    }

    /// <summary>
    /// Values are positions, not point sizes: (int)PdfFontSize._12 is 2, not 12.
    /// </summary>
    public enum PdfFontSize
    {
        _8 = 0,
        _10 = 1,
        _12 = 2,
        _14 = 3,
        _16 = 4,
        _18 = 5,
        _20 = 6,
    }

    /// <summary>
    /// As with the font sizes, each value is a position, so (int)A4_210_297 is 2.
    /// </summary>
    public enum PdfPageSizes
    {
        UserDefinid = 0,
        A3_297_420 = 1,
        A4_210_297 = 2,
        A5_148_210 = 3,
        B4_250_354 = 4,
        B5_182_257 = 5,
    }

    public enum SQLDataType
    {
        DB2 = 0,
        Informix = 1,
        Jet = 2,
        MSSQL = 3,
        MySQL = 4,
        Oracle = 5,
        PostgreSQL = 6,
    }

    /// <summary>
    /// Flags lets the members be combined with bitwise OR.
    /// </summary>
    [Flags]
    public enum ScriptInfoFlags : uint
    {
        IUnknown = 1u,
        ITypeInfo = 2u,
        /// <summary>
        /// Equals IUnknown | ITypeInfo, which is 1 + 2.
        /// </summary>
        AllFlags = 3u,
    }

    [Flags]
    public enum ScriptItemFlags : uint
    {
        IsVisible = 2u,
        IsSource = 4u,
        GlobalMembers = 8u,
        IsPersistent = 64u,
        CodeOnly = 512u,
        NoCode = 1024u,
        /// <summary>
        /// Equals the OR of every member above: 2 + 4 + 8 + 64 + 512 + 1024 = 1614.
        /// </summary>
        AllFlags = 1614u,
    }

    /// <summary>
    /// The uint base type gives the members a 32-bit unsigned layout rather than the default int.
    /// </summary>
    public enum ScriptState : uint
    {
        Uninitialized = 0u,
        Started = 1u,
        Connected = 2u,
        Disconnected = 3u,
        Closed = 4u,
        Initialized = 5u,
    }

    public enum ScriptThreadState : uint
    {
        NotInScript = 0u,
        Running = 1u,
    }
}
