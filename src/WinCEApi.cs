namespace Terminal.API {
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The Windows CE kernel calls that the decoder classes make on coredll.dll: the decoder
    /// driver's file handle and the events that a decode request signals.
    /// </summary>
    internal sealed class WinCEApi {
        const string CoreDll = "coredll.dll";

        // EventModify functions; CE's SetEvent and ResetEvent are macros over EventModify.
        const uint EVENT_RESET = 2;
        const uint EVENT_SET = 3;

        //HANDLE CreateFile(LPCWSTR lpFileName, DWORD dwDesiredAccess, DWORD dwShareMode, LPSECURITY_ATTRIBUTES lpSecurityAttributes, DWORD dwCreationDisposition, DWORD dwFlagsAndAttributes, HANDLE hTemplateFile);
        [DllImport(CoreDll, EntryPoint = "CreateFile", CharSet = CharSet.Unicode, SetLastError = true)]
        internal static extern IntPtr Win32_CreateFile(string lpFileName, uint dwDesiredAccess, uint dwShareMode,
            IntPtr lpSecurityAttributes, uint dwCreationDisposition, uint dwFlagsAndAttributes, IntPtr hTemplateFile);

        //BOOL CloseHandle(HANDLE hObject);
        [DllImport(CoreDll, EntryPoint = "CloseHandle", SetLastError = true)]
        internal static extern bool Win32_CloseHandle(IntPtr hObject);

        //HANDLE CreateEvent(LPSECURITY_ATTRIBUTES lpEventAttributes, BOOL bManualReset, BOOL bInitialState, LPCWSTR lpName);
        [DllImport(CoreDll, EntryPoint = "CreateEvent", CharSet = CharSet.Unicode, SetLastError = true)]
        internal static extern IntPtr Win32_CreateEvent(IntPtr lpEventAttributes, bool bManualReset, bool bInitialState, string lpName);

        //DWORD WaitForSingleObject(HANDLE hHandle, DWORD dwMilliseconds);
        [DllImport(CoreDll, EntryPoint = "WaitForSingleObject", SetLastError = true)]
        internal static extern uint Win32_WaitForSingleObject(IntPtr hHandle, uint dwMilliseconds);

        //BOOL EventModify(HANDLE hEvent, DWORD func);
        [DllImport(CoreDll, SetLastError = true)]
        static extern bool EventModify(IntPtr hEvent, uint func);

        internal static bool SetEvent(IntPtr hEvent) {
            return EventModify(hEvent, EVENT_SET);
        }

        internal static bool ResetEvent(IntPtr hEvent) {
            return EventModify(hEvent, EVENT_RESET);
        }
    }
}
