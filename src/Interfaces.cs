/*
 * IOptions and IOptionsConvert describe option pages that report edits, save them and supply
 * conversion parameters for a project. IActiveScriptError imports a COM interface for reading
 * script error details.
 */
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace Visual_Text_Converter
{
    internal interface IOptions
    {
        event EventItemChangedHandler ItemChanged;
        bool IsModified { get; }
        void UpdateParam();
    }

    internal interface IOptionsConvert
    {
        object GetConvertObject();
        void SetProject(Project project);
    }

    /// <summary>
    /// The Guid and the IUnknown layout must match the native interface, and the methods must keep
    /// this order because COM calls them by vtable slot.
    /// </summary>
    [Guid("EAE1BA61-A4ED-11cf-8F20-00805F2CD064")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IActiveScriptError
    {
        void GetExceptionInfo([MarshalAs(UnmanagedType.Struct)] out System.Runtime.InteropServices.ComTypes.EXCEPINFO info);
        void GetSourcePosition([MarshalAs(UnmanagedType.U4)] out uint sourceContext, [MarshalAs(UnmanagedType.U4)] out uint lineNumber, [MarshalAs(UnmanagedType.U4)] out int characterPosition);
        void GetSourceLineText(out string sourceLine);
    }
}
