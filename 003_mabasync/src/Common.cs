/*
 * Holds the three-line status record that a sync run fills and writes to mabasync.dne at the end,
 * plus checks that put exception text into it. exec[0] is the status word, OK or FAIL, exec[1] the
 * message for the user and exec[2] the detail. InitBekreftelsesFil must run before any step so
 * that a run without failures writes OK.
 */
using System;
using Microsoft.Win32;
using System.IO;
using System.Windows.Forms;

namespace mabasync
{
    class Common
    {
        public string[] exec = new string[3];

        public void InitBekreftelsesFil()
        {
            exec[0] = "OK";
            exec[1] = "";
            exec[2] = "";
        }

        public void Lagbekreftelsesfil()
        {
            File.WriteAllLines("mabasync.dne", exec);
        }

        public bool ActivesyncVersionOk()
        {
            bool OK = false;
            try
            {
                RegistryKey rk = Registry.LocalMachine.OpenSubKey(@"Software\Microsoft\ActiveSync");
                string[] SubKeys = rk.GetSubKeyNames();

                // Passes if any subkey, with its dots removed, starts with two digits forming 42
                // or more: "4.2" gives 42 and passes, "3.5" gives 35 and does not; a subkey
                // shorter than two characters throws into the outer catch, which ends the scan.
                foreach (string SubKey in SubKeys)
                {
                    bool IsLong = true;
                    string temp = SubKey.Replace(".", "").Substring(0, 2);
                    long value = 0;
                    try
                    {
                        value = long.Parse(temp);
                    }
                    catch { IsLong = false; }

                    if (IsLong)
                    {
                        if (value >= 42)
                        {
                            OK = true;
                        }
                    }
                }
            }
            catch (Exception e)
            {
                exec[2] = e.ToString();
            }
            return OK;
        }

        public bool FilesizeOk()
        {
            bool OK = false;
            // With a memory card the 20,000,000-byte limit is skipped; a missing lager.sdf throws
            // and the method returns false.
            if (MainForm.mcexist)
            {
                OK = true;
            } else
            try 
	        {	        
		        FileInfo rapiInfo = new FileInfo("lager.sdf");
                MainForm.Logg("Filesize is " + rapiInfo.Length);
		        if ( rapiInfo.Length < 20000000 ) 
                { OK = true; }
	        }
	        catch (Exception e) 
            {
                MainForm.Logg(e.ToString());
                exec[2] = e.ToString();
	        }	
            return OK;        
        }
    }
}
