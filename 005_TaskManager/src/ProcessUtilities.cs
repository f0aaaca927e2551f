/*
 * Looks up, opens and terminates processes for a WinForms task manager, and reads a process's
 * working directory or command line straight from its memory. The list view helpers turn a row's
 * pid column into a Process and report failures in a MessageBox unless quiet is set. The kill
 * helper finds direct children through WMI and recurses into them before killing the given pid.
 * The two public getters pass an offset into GetProcessParametersString. That method follows three
 * pointers through the target's memory with either the native or the WOW64 ntdll calls, and it
 * closes its handle on every path.
 */
using System;
using System.Linq;
using System.Diagnostics;
using System.Management;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.ComponentModel;

namespace TaskManager
{
    public static class ProcessUtilities
    {
        /// <summary>
        /// These two access rights are OR-ed together (1024 | 16) in the OpenProcess call of
        /// GetProcessParametersString, which both queries basic information and reads memory.
        /// </summary>
        private const int PROCESS_QUERY_INFORMATION = 1024;
        private const int PROCESS_VM_READ = 16;

        /* -------------------------------------------------------------------ntdll.dll-------------------------------------------------------------------------*/
        [DllImport("ntdll.dll")]
        private static extern int NtQueryInformationProcess(nint ProcessHandle, int ProcessInformationClass, ref PROCESS_BASIC_INFORMATION ProcessInformation, int ProcessInformationLength, nint ReturnLength);
        // 64 bits read serie :(
        [DllImport("ntdll.dll")]
        private static extern int NtWow64QueryInformationProcess64(nint ProcessHandle, int ProcessInformationClass, ref PROCESS_BASIC_INFORMATION_WOW64 ProcessInformation, int ProcessInformationLength, nint ReturnLength);

        /// <summary>
        /// Used only when this process is 32-bit on a 64-bit OS, because a nint there cannot hold a
        /// 64-bit address in the target; this overload reads an 8-byte pointer into a long.
        /// </summary>
        [DllImport("ntdll.dll")]
        private static extern int NtWow64ReadVirtualMemory64(nint hProcess, long lpBaseAddress, ref long lpBuffer, long dwSize, nint lpNumberOfBytesRead);

        /// <summary>
        /// Reads the 64-bit UNICODE_STRING header, whose Buffer is a long address in the target.
        /// </summary>
        [DllImport("ntdll.dll")]
        private static extern int NtWow64ReadVirtualMemory64(nint hProcess, long lpBaseAddress, ref UNICODE_STRING_WOW64 lpBuffer, long dwSize, nint lpNumberOfBytesRead);

        /// <summary>
        /// Copies the string characters into a string that the caller has already sized to the
        /// right length.
        /// </summary>
        [DllImport("ntdll.dll")]
        private static extern int NtWow64ReadVirtualMemory64(nint hProcess, long lpBaseAddress, [MarshalAs(UnmanagedType.LPWStr)] string lpBuffer, long dwSize, nint lpNumberOfBytesRead);

        /* ---------------------------------------------------------------------kernel32--------------------------------------------------------------------------------*/
        [DllImport("kernel32.dll", SetLastError = true)]
        private static extern bool ReadProcessMemory(nint hProcess, nint lpBaseAddress, ref nint lpBuffer, nint dwSize, nint lpNumberOfBytesRead);

        /// <summary>
        /// Native counterpart of the WOW64 overloads; pointer width follows this process's bitness.
        /// </summary>
        [DllImport("kernel32.dll", SetLastError = true)]
        private static extern bool ReadProcessMemory(nint hProcess, nint lpBaseAddress, ref UNICODE_STRING lpBuffer, nint dwSize, nint lpNumberOfBytesRead);

        [DllImport("kernel32.dll", SetLastError = true)]
        private static extern bool ReadProcessMemory(nint hProcess, nint lpBaseAddress, [MarshalAs(UnmanagedType.LPWStr)] string lpBuffer, nint dwSize, nint lpNumberOfBytesRead);


        /// <summary>
        /// Returns zero on failure, so callers read the error through Marshal.GetLastWin32Error,
        /// which SetLastError makes available.
        /// </summary>
        [DllImport("kernel32.dll", SetLastError = true)]
        private static extern nint OpenProcess(int dwDesiredAccess, bool bInheritHandle, int dwProcessId);

        /// <summary>
        /// Called from the finally block so the handle opened by OpenProcess is released even when
        /// a read throws.
        /// </summary>
        [DllImport("Kernel32.dll")]
        private static extern bool CloseHandle(nint hObject);

        /* ----------------------------------------------------------------------------------------------------------------------------------------------------------
         * 读取进程PEB信息
         * 特别说明一下，我至今也没找到微软相关文档关于打开x64和x86应用的ProcessParameters.CurrentDirectory位置偏移，
         * 现在使用0x38的值在x64中是可以接受的，x32中为0x24，当然这些都是未文件化的结构体，我没办法从头获得偏移值，只能取个大概在该时间相对安全的正确的偏移值
         * 
         * ProcessUtilities类的代码方式通过打开目标进程的句柄进行读取
         * ----------------------------------------------------------------------------------------------------------------------------------------------------------*/
        private struct PROCESS_BASIC_INFORMATION
        {
            public nint Reserved1;
            /// <summary>
            /// PebBaseAddress is the only field read; the others exist so that Marshal.SizeOf gives
            /// the size of the whole structure passed to the query.
            /// </summary>
            public nint PebBaseAddress;
            public nint Reserved2_0;
            public nint Reserved2_1;
            public nint UniqueProcessId;
            public nint Reserved3;
        }


        private struct UNICODE_STRING
        {
            /// <summary>
            /// Length counts bytes, not characters, and Buffer is an address inside the target
            /// process, not in this one.
            /// </summary>
            public short Length;
            public short MaximumLength;
            public nint Buffer;
        }

        // Wow64
        private struct PROCESS_BASIC_INFORMATION_WOW64
        {
            public long Reserved1;
            /// <summary>
            /// Every field is a long so that the layout matches the 64-bit structure even though
            /// the caller is 32-bit.
            /// </summary>
            public long PebBaseAddress;
            public long Reserved2_0;
            public long Reserved2_1;
            public long UniqueProcessId;
            public long Reserved3;
        }

        // Wow64
        private struct UNICODE_STRING_WOW64
        {
            public short Length;
            public short MaximumLength;
            /// <summary>
            /// A long address, so it can reach memory above the 32-bit range of the calling
            /// process.
            /// </summary>
            public long Buffer;
        }

        public static Process GetProcessFromListViewItem(ListViewItem item, int pidColumn)
        {
            // Delegates with quiet false, so failures are shown to the user.
            return GetProcessFromListViewItem(item, pidColumn, false);
        }

        /// <summary>
        /// Returns null for a null item, a pid of zero or less, or any exception, and shows a
        /// message for each case unless quiet is true.
        /// </summary>
        public static Process GetProcessFromListViewItem(ListViewItem item, int pidColumn,bool quiet)
        {
            try
            {
                if (item == null)
                {
                    if(!quiet)MessageBox.Show("Invalid item selected");
                    return null;
                }

                int pid = 0;
                // The pid column index comes from the caller and must exist, or SubItems throws
                // and the catch below returns null.
                pid = CALRIVANDotNetTools.Functions.TryParseInt(item.SubItems[pidColumn].Text);
                if (pid <= 0)
                {
                    if (!quiet) MessageBox.Show("Invalid pid: " + pid);
                    return null;
                }

                // GetProcessById throws ArgumentException when no process has this id, so that
                // case ends in the catch block.
                Process pro = Process.GetProcessById(pid);
                if(pro == null  &&  !quiet)
                {
                    MessageBox.Show("Process id not found: " + pid);
                }
                return pro;
            }
            catch (Exception e)
            {
                if(!quiet)MessageBox.Show(e.ToString());
                return null;
            }
        }


        /// <summary>
        /// Opens dir of the specified process in explorer.exe , shows error message on failure
        /// </summary>
        /// <param name="p"></param>
        public static void OpenFileLocation(Process p)
        {
            // Non-quiet overload; errors are reported by MessageBox.
            OpenFileLocation(p, false);
        }

        /// <summary>
        /// Opens dir of the specified process in explorer.exe , shows optional error message on failure
        /// </summary>
        /// <param name="p"></param>
        /// <param name="quiet"></param>
        public static void OpenFileLocation(Process p, bool quiet)
        {
            // A null process returns silently, even when quiet is false.
            if (p == null) return;
            string dir = null;
            try
            {
                // This is the full path of the executable, not a directory; MainModule can throw
                // when access is denied, and the catch handles it.
                dir = p.MainModule.FileName;
                
                if (string.IsNullOrWhiteSpace(dir))
                {
                    if (!quiet) MessageBox.Show("Failed to get working directory for process id: " + p.Id);
                    return;
                }
                if (!System.IO.File.Exists(dir))
                {
                    if (!quiet) MessageBox.Show( "Filepath not found!" + Environment.NewLine + dir);
                    return;
                }

                // The "/select," argument makes explorer open the folder that holds the file, with
                // the file highlighted.
                Process.Start("explorer.exe", "/select," + dir);
            }
            catch (Exception e)
            {
                if (!quiet) MessageBox.Show(e.ToString());
            }
        }

        /// <summary>
        /// Attempt to kill given and all childern processes
        /// </summary>
        /// <param name="pid"></param>
        public static void KillProcessAndChildrens(int pid)
        {
            // Matches only direct children, so grandchildren are reached through the recursion
            // below.
            ManagementObjectSearcher processSearcher = new ManagementObjectSearcher
              ("Select * From Win32_Process Where ParentProcessID=" + pid);
            ManagementObjectCollection processCollection = processSearcher.Get();

            // We must kill child processes first!
            if (processCollection != null)
            {
                foreach (ManagementObject mo in processCollection)
                {
                    // The recursion is depth-first, so for a chain A→B→C the kill order is C, then
                    // B, then A.
                    KillProcessAndChildrens(Convert.ToInt32(mo["ProcessID"])); //kill child processes(also kills childrens of childrens etc.)
                }
            }

            // Then kill parents.
            try
            {
                // If the process has already exited, GetProcessById throws ArgumentException,
                // which is ignored.
                Process proc = Process.GetProcessById(pid);
                if (!proc.HasExited) proc.Kill();
            }
            catch (ArgumentException)
            {
                // Process already exited.
            }
        }




        /// <summary>
        /// Gets process working directory by process id
        /// </summary>
        /// <param name="processId"></param>
        /// <returns></returns>
        public static string GetCurrentDirectory(int processId)
        {
            // The offset depends on OS bitness only: 0x38 on a 64-bit OS and 0x24 otherwise, as
            // the note above the structures describes.
            return GetProcessParametersString(processId, Environment.Is64BitOperatingSystem ? 0x38 : 0x24);
        }

        /// <summary>
        /// Gets process working directory
        /// </summary>
        /// <param name="process"></param>
        /// <returns></returns>
        public static string GetCurrentDirectory(this Process process)
        {
            // Extension form; it rejects null before falling back to the pid overload.
            if (process == null)
                throw new ArgumentNullException("process");

            return GetCurrentDirectory(process.Id);
        }

        /// <summary>
        /// Gets process command line from ProcessParameters struct
        /// </summary>
        /// <param name="processId"></param>
        /// <returns></returns>
        public static string GetCommandLine(int processId)
        {
            // Same helper as the working directory, but it reads the string at 0x70 on a 64-bit OS
            // and 0x40 otherwise.
            return GetProcessParametersString(processId, Environment.Is64BitOperatingSystem ? 0x70 : 0x40);
        }

        /// <summary>
        /// Gets process command line from ProcessParameters struct
        /// </summary>
        /// <param name="process"></param>
        /// <returns></returns>
        public static string GetCommandLine(this Process process)
        {
            if (process == null)
                throw new ArgumentNullException("process");

            return GetCommandLine(process.Id);
        }


        /// <summary>
        /// Reads a string from ProcessParameters - helper method to retrieve UnicodeStrings from ProcessParameters
        /// </summary>
        /// <param name="processId"></param>
        /// <param name="offset">ProcessParameter offset value, valid only for x64 x86 os systems</param>
        /// <returns></returns>
        private static string GetProcessParametersString(int processId, int offset)
        {
            //定义句柄
            nint procHandle = OpenProcess(PROCESS_QUERY_INFORMATION | PROCESS_VM_READ, false, processId);
            // Failure to open the process (access denied, exited pid) throws before the try, so no
            // handle is left to close.
            if (procHandle == IntPtr.Zero)
                throw new Win32Exception(Marshal.GetLastWin32Error());

            // Offset inside the PEB where the ProcessParameters pointer is read; the read goes PEB
            // → ProcessParameters → UNICODE_STRING header → characters.
            int readVmOffset = Environment.Is64BitOperatingSystem ? 0x20 : 0x10;
            // The finally closes the handle after a return, a null result or a throw alike.
            try
            {
                // WOW64 api usage
                if (Environment.Is64BitOperatingSystem && !Environment.Is64BitProcess)
                {
                    // The WOW64 branch runs only for a 32-bit process on a 64-bit OS.
                    PROCESS_BASIC_INFORMATION_WOW64 pbasicinfoWOW = new PROCESS_BASIC_INFORMATION_WOW64();
                    // Information class 0 asks for basic information; any nonzero status is
                    // thrown.
                    int nRetVal = NtWow64QueryInformationProcess64(procHandle, 0, ref pbasicinfoWOW, Marshal.SizeOf(pbasicinfoWOW), IntPtr.Zero);
                    if (nRetVal != 0)
                        throw new Win32Exception(nRetVal);

                    long ppWow64 = 0;
                    // Reads the 8-byte ProcessParameters pointer at PebBaseAddress + 0x20.
                    nRetVal = NtWow64ReadVirtualMemory64(procHandle, pbasicinfoWOW.PebBaseAddress + readVmOffset,
                        ref ppWow64, Marshal.SizeOf(ppWow64), IntPtr.Zero);
                    if (nRetVal != 0)
                        throw new Win32Exception(nRetVal);

                    // Probing ProcessParameters structure on required offset
                    UNICODE_STRING_WOW64 uStrCurrDir_Wow64 = new UNICODE_STRING_WOW64();
                    // Reads the string header at ProcessParameters + offset, for example + 0x38
                    // for the working directory.
                    nRetVal = NtWow64ReadVirtualMemory64(procHandle, ppWow64 + offset,
                        ref uStrCurrDir_Wow64, Marshal.SizeOf(uStrCurrDir_Wow64), IntPtr.Zero);
                    if (nRetVal != 0)
                        throw new Win32Exception(nRetVal);

                    // Probing string
                    if (uStrCurrDir_Wow64.Buffer == 0 || uStrCurrDir_Wow64.Length == 0)
                        return null;

                    // Length is in bytes of UTF-16, so a Length of 24 gives a string of 12
                    // characters to fill.
                    string sCurrDir_Wow64 = new string('\0', uStrCurrDir_Wow64.Length / 2);
                    // Reads exactly Length bytes from Buffer into the string allocated above.
                    nRetVal = NtWow64ReadVirtualMemory64(procHandle, uStrCurrDir_Wow64.Buffer,
                        sCurrDir_Wow64, uStrCurrDir_Wow64.Length, IntPtr.Zero);
                    if (nRetVal != 0)
                        throw new Win32Exception(nRetVal);

                    return sCurrDir_Wow64;
                }



                // 64 / 32 API calls
                PROCESS_BASIC_INFORMATION pbasicinfo = new PROCESS_BASIC_INFORMATION();
                // The native path, for a calling process whose bitness matches the OS.
                int result = NtQueryInformationProcess(procHandle, 0, ref pbasicinfo, Marshal.SizeOf(pbasicinfo), IntPtr.Zero);
                if (result != 0)
                    throw new Win32Exception(result);

                IntPtr pp = IntPtr.Zero;

                // Reads a pointer of this process's size (8 or 4 bytes) at PEB + readVmOffset.
                if (!ReadProcessMemory(procHandle, (IntPtr)pbasicinfo.PebBaseAddress + readVmOffset, ref pp,
                                              new IntPtr(Marshal.SizeOf(pp)), IntPtr.Zero))
                    throw new Win32Exception(Marshal.GetLastWin32Error());

                UNICODE_STRING uStrCurrDir = new UNICODE_STRING();
                // pp + offset points at the requested UNICODE_STRING inside ProcessParameters.
                if (!ReadProcessMemory(procHandle, pp + offset,
                                       ref uStrCurrDir, new IntPtr(Marshal.SizeOf(uStrCurrDir)), IntPtr.Zero))
                    throw new Win32Exception(Marshal.GetLastWin32Error());

                // An empty or unset string yields null rather than "".
                if (uStrCurrDir.Buffer == IntPtr.Zero || uStrCurrDir.Length == 0)
                    return null;

                // As in the WOW64 branch, the byte length is halved to get the character count.
                string sCurrDir = new string('\0', uStrCurrDir.Length / 2);
                if (!ReadProcessMemory(procHandle, uStrCurrDir.Buffer, sCurrDir,
                                              new IntPtr(uStrCurrDir.Length), IntPtr.Zero))
                    throw new Win32Exception(Marshal.GetLastWin32Error());

                return sCurrDir;
            }
            finally
            {
                // Runs on every exit from the try, so no handle leaks across calls.
                CloseHandle(procHandle);
            }
        }
    }
}
