/*
 * Moves files between the working directory and the terminal over ActiveSync through the OpenNETCF
 * RAPI wrapper held in ri. ConnectRapi must run first and DisposeRapi last; in between,
 * MemoryCardExist decides the device folder MainForm.dd that TransferDB and GetLists use. Each
 * copy is checked by comparing device and local file sizes. Outgoing copies that differ are
 * deleted on the device, and incoming files are removed from the device only when the sizes match.
 * The string-returning methods give an empty string on success or a message or exception text on
 * failure.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using OpenNETCF.Desktop.Communication;
using System.IO;
using System.Threading;

namespace mabasync
{
    class Sync
    {
        /// <summary>
        /// One RAPI instance serves the whole run until DisposeRapi.
        /// </summary>
        RAPI ri = new RAPI();
        public string exec = "OK";

        public string ConnectRapi()
        {
            string retVal = "";
            // A terminal not present on ActiveSync gives a fixed message instead of a connect
            // attempt.
            if (ri.DevicePresent)
            {
                try
                {
                    ri.Connect();
                }
                catch (Exception e)
                {
                    retVal = e.ToString();
                    MainForm.Logg(e.ToString());
                }
            } else 
            {
                retVal = "Terminalen er ikke koblet til ActiveSync.";
                MainForm.Logg("Terminal not connected to ActiveSync");
            }

            return retVal;
        }

        /// <summary>
        /// Tries to create a test folder on the card and reports whether it exists afterwards.
        /// Errors from creating it are swallowed, so the answer comes only from the existence
        /// check, and nothing here removes the folder.
        /// </summary>
        public Boolean MemoryCardExist()
        {
            string df = "/Storage Card/storagecard.test";
            try
            {
                ri.CreateDeviceDirectory(df);
            }
            catch 
            { }

            return ri.DeviceFileExists(df);
        }

        /// <summary>
        /// Copies lf to the device path df, overwriting. When the device size differs from the
        /// local file, it deletes the device copy and returns false. lf must exist: otherwise
        /// nothing is copied and reading its length throws to the caller.
        /// </summary>
        public Boolean CopyFileToTerminal(string lf, string df)
        {
            Boolean OK = true;
            if (File.Exists(lf))
            {
                ri.CopyFileToDevice(lf, df, true);
            }
            FileInfo rapiInfo = new FileInfo(lf);

            if (ri.GetDeviceFileSize(df) != rapiInfo.Length)
            {
                ri.DeleteDeviceFile(df);
                OK = false;
            }

            return OK;
        }

        /// <summary>
        /// Copies df to lf only when the device file exists, then compares sizes. A match deletes
        /// the device file; a mismatch deletes the local copy, so the device file stays for the
        /// next run. Returns false when the file is absent or the sizes differ.
        /// </summary>
        Boolean MoveFileFromTerminal(string df, string lf)
        {
            Boolean retVal = false;
            if (ri.DeviceFileExists(df))
            {
                MainForm.Logg(lf);
                ri.CopyFileFromDevice(lf, df, true);
                FileInfo rapiInfo = new FileInfo(lf);

                if (ri.GetDeviceFileSize(df) == rapiInfo.Length)
                {
                    ri.DeleteDeviceFile(df);
                    retVal = true;
                }
                else
                {
                    File.Delete(lf);
                    retVal = false;
                }
            }
            return retVal;
        }

        /// <summary>
        /// Makes sure the device folder dd exists, then copies lager.sdf into it as lager.dat. A
        /// missing lager.sdf is only logged and still returns an empty string.
        /// </summary>
        public string TransferDB()
        {
            string retVal = "";

            // Errors from creating the folder are ignored; the copy below decides the result.
            if (!ri.DeviceFileExists(MainForm.dd))
            {
                try
                {
                    ri.CreateDeviceDirectory(MainForm.dd);
                }
                catch
                { }
            }

            try
            {
                if (File.Exists("lager.sdf"))
                {
                    // A failed copy is returned as a message; the result of TransferDBOk is
                    // logged at most, not returned.
                    if (CopyFileToTerminal("lager.sdf", MainForm.dd + "lager.dat"))
                    {
                        TransferDBOk();
                    }
                    else
                    {
                        MainForm.Logg("Copy of lager.sdf to terminal failed");
                        retVal = "Kopiering av lager.sdf til terminalen feilet.";
                    }
                }
                else
                {
                    MainForm.Logg("FILE LAGER.SDF DOES NOT EXIST!");
                }
            }
            catch (Exception er)
            {
                MainForm.Logg(er.ToString());
                retVal = er.ToString();
            }

            return retVal;
        }

        public int CheckTransRate()
        {
            long kBitsPerSek = 0;
            try
            {
                string fillstring = "".PadLeft(200000, '0');

                File.WriteAllText("checksize.info", fillstring);
                FileInfo rapiInfo = new FileInfo("checksize.info");
                long kbitSendt = rapiInfo.Length * 5;
                DateTime starttid = DateTime.Now;
                this.CopyFileToTerminal("checksize.info", MainForm.dd + "checksize.info");
                DateTime slutttid = DateTime.Now;
                TimeSpan timeSpendt = slutttid - starttid;
                long msSendt = ((long)timeSpendt.TotalMilliseconds) * 5;
                try
                {
                    File.Delete("checksize.info");
                }
                catch
                { }

                try
                {
                    ri.DeleteDeviceFile(MainForm.dd + "checksize.info");
                }
                catch
                { }

                kBitsPerSek = (kbitSendt * 8) / (msSendt / 1000);
            } catch 
            {
                kBitsPerSek = 0;
            }

            return (int) kBitsPerSek;
        }

        public int CheckDbSize()
        {
            FileInfo rapiInfo = new FileInfo("lager.sdf");
            
            return (int) rapiInfo.Length;
        }

        /// <summary>
        /// Moves each list file from dd into the working directory. A missing or size-mismatched
        /// file is skipped silently, and only an exception fails the step.
        /// </summary>
        public string GetLists()
        {
            string retVal = "";
            try
            {
                MoveFileFromTerminal(MainForm.dd + "Mottak.txt", "Mottak.txt");
                // The local name differs from the device name: Bestilling.txt is stored as
                // Bestill.txt.
                MoveFileFromTerminal(MainForm.dd + "Bestilling.txt", "Bestill.txt");
                MoveFileFromTerminal(MainForm.dd + "Telling.txt", "Telling.txt");
                MoveFileFromTerminal(MainForm.dd + "Salg.txt", "Salg.txt");
                MoveFileFromTerminal(MainForm.dd + "Retur.txt", "Retur.txt");

                // Its result is ignored; it logs its own problems.
                GetSignatureAndFraktTxt();

                MoveFileFromTerminal(MainForm.dd + "mabterm.ver", "mabterm.ver");
            }
            catch (Exception er)
            {
                MainForm.Logg(er.ToString());
                retVal = er.ToString();
            }
            return retVal;
        }

        /// <summary>
        /// Fetches Frakt.txt from /Backup/Data/ whatever dd is, then fetches every file it names,
        /// trying /Storage Card/ first and /Backup/Data/ second. Returns whether Frakt.txt itself
        /// was fetched.
        /// </summary>
        public Boolean GetSignatureAndFraktTxt()
        {
            Boolean retVal = false;
            try
            {
                retVal = MoveFileFromTerminal("/Backup/Data/Frakt.txt", "Frakt.txt");
                if (retVal)
                {
                    Thread.Sleep(2000);
                    string[] lines = File.ReadAllLines("Frakt.txt");
                    List<string> sigFileNamnes = new List<string>();
                    foreach (string line in lines)
                    {
                        // The 11 characters starting at index 12 of each line form a file name,
                        // kept once even if several lines repeat it. A line shorter than 23
                        // characters throws, and the catch then ends all further fetching while
                        // the method still returns true.
                        if (!sigFileNamnes.Contains(line.Substring(12, 11)))
                        {
                            sigFileNamnes.Add(line.Substring(12, 11));
                        }
                    }

                    foreach (string s in sigFileNamnes)
                    {
                        // MoveFileFromTerminal returns false when the file is absent there, which
                        // sends the lookup to the second folder.
                        if (!MoveFileFromTerminal("/Storage Card/" + s, s))
                        {
                            MoveFileFromTerminal("/Backup/Data/" + s, s);
                        }
                    }
                }
                if (!retVal)
                {
                    MainForm.Logg("Frakt.txt not found");
                }
            }
            catch (Exception er)
            {
                MainForm.Logg(er.ToString());
                er.ToString();
            }
            return retVal;
        }

        /// <summary>
        /// Compares the transferred lager.dat with the local lager.sdf once more. On a match it
        /// writes lager.dne containing OK and copies it to the device after the database, so the
        /// marker arrives only after the database has passed the size check.
        /// </summary>
        public Boolean TransferDBOk()
        {
            Boolean retVal = false;
            
            try
            {
                FileInfo rapiInfo = new FileInfo("lager.sdf");
                if (ri.GetDeviceFileSize(MainForm.dd + "lager.dat") == rapiInfo.Length)
                {
                    File.WriteAllText("lager.dne", "OK");
                    this.CopyFileToTerminal("lager.dne", MainForm.dd + "lager.dne");
                    MainForm.Logg("Lager.sdf is sucessfully copied to terminal");
                    retVal = true;
                }
            }
            catch (Exception er)
            {
                MainForm.Logg(er.ToString());
            }
            return retVal;
        }

        /// <summary>
        /// Disconnects and disposes ri; MainForm calls it even after a failed step, unless an
        /// exception skipped the rest of the run.
        /// </summary>
        public string DisposeRapi()
        {
            string retVal = "";
            try
            {
                ri.Disconnect();
                ri.Dispose();
            }
            catch (Exception er)
            {
                MainForm.Logg(er.ToString());
                retVal = er.ToString();
            }
            return retVal;
        }

        /// <summary>
        /// Deletes the local lager.sdf, lager.dne and both CSV files, each in its own try so that
        /// one failure does not stop the rest; failures are only logged and the method still
        /// returns an empty string. The CSV files are already gone when CloseSQL deleted them, and
        /// File.Delete does not throw for a missing file.
        /// </summary>
        public string CleanUp()
        {
            string retVal = "";
            try
            {
                try
                {
                    File.Delete("lager.sdf");
                    MainForm.Logg("lager.sdf deleted");
                }
                catch (Exception er)
                {
                    MainForm.Logg(er.ToString());
                }

                try
                {
                    File.Delete("lager.dne");
                    MainForm.Logg("lager.dne deleted");
                }
                catch (Exception er)
                {
                    MainForm.Logg(er.ToString());
                }

                try
                {
                    File.Delete("ht_lager.csv");
                    MainForm.Logg("ht_lager.csv deleted");
                }
                catch (Exception er)
                {
                    MainForm.Logg(er.ToString());
                }

                try
                {
                    File.Delete("ht_indi.csv");
                    MainForm.Logg("ht_indi.csv deleted");
                }
                catch (Exception er)
                {
                    MainForm.Logg(er.ToString());
                }
            }
            catch (Exception er)
            {
                retVal = er.ToString();
            }
            return retVal;
        }
    }
}
