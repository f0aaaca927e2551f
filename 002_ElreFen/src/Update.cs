/*
 * Replaces a service's executable with a newer copy in the same folder and restarts the service,
 * logging each step to a daily file. StartUpdate runs in a fixed order: open the log, check that
 * the new file is present, clear any old archive, stop the service and kill leftover processes,
 * move the current exe to the archive, move the new exe into place, restore the archive if that
 * fails, then start the service. Fatal checks call Exit, which closes the log, pauses and ends the
 * process. The log state fields are shared by addLogEntry and prepareLogging, and addLogEntry
 * reopens the log when the day changes.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.ServiceProcess;

namespace ElreFen
{
    class Update
    {
        // Service
        static string _service = "DraviTo";

        // File
        static string _file = "DraviTo.exe";

        // ProcessName
        static string _processName = "DraviTo";

        // Nye filen download fra klient computer
        static string _fileNew = "DraviTo_newversion.exe";

        // Den gamle version af filen, der bliver udskiftes
        static string _fileOld = "DraviTo_Old.exe";

        /// <summary>
        /// Each rename loop makes at most 10 attempts with 1000 ms sleeps, so one loop waits
        /// roughly ten seconds before giving up.
        /// </summary>
        static int _numTries = 10;
        static int _sleepTime = 1000;

        private string _logDir = @"C:\Terminal.CALRIVAN\log\DraviTo\";

        /// <summary>
        /// Every path ends in Exit, so this method never returns to Main, and the process exit code
        /// is 0 whether the update worked or not.
        /// </summary>
        public void StartUpdate()
        {
            // Logging must be set up first, because every later step calls addLogEntry, which
            // writes through _logWriter.
            prepareLogging();

            // App dir
            string appDir = Path.GetDirectoryName(Assembly.GetEntryAssembly().Location);

            // Filepaths
            string oldFile = Path.Combine(appDir, _file);
            string newFile = Path.Combine(appDir, _fileNew);
            string oldFileArchive = Path.Combine(appDir, _fileOld);

            // Checker om filen eksister i mappen
            bool fileFound = false;
            // The name is compared case-insensitively, so a file named DRAVITO_NEWVERSION.EXE also
            // counts as found.
            foreach (string filePath in Directory.EnumerateFiles(appDir))
            {
                FileInfo fileInfo = new FileInfo(filePath);

                if (fileInfo.Name.Equals(_fileNew, StringComparison.CurrentCultureIgnoreCase))
                {
                    fileFound = true;
                    break;
                }
            }

            // checker om den nye fil blev fundet
            if (!fileFound)
            {
                addLogEntry("File not found: " + _fileNew);
                // Exit calls Environment.Exit, so nothing after it runs when the new file is
                // missing.
                Exit();
            }

            // Delete old file
            if (File.Exists(oldFileArchive))
            {
                try
                {
                    addLogEntry("Attempting to delete: " + oldFileArchive);

                    // The archive name must be free before the current exe is moved onto it,
                    // because File.Move throws if the destination already exists.
                    File.Delete(oldFileArchive);

                    addLogEntry("File deleted successfully!");

                }
                catch (Exception ex)
                {
                    addLogEntry(ex.ToString());
                    Exit();
                }
            }

            // Stop service
            addLogEntry("Fetching Service-controller");
            ServiceController service = new ServiceController(_service);                                   
            addLogEntry("Fetching CALRIVAN Service Controller-service status");
            try
            {
                // Reading Status throws InvalidOperationException when no service with this name
                // exists, and that ends the update here.
                addLogEntry("Status: " + service.Status.ToString());
            }
            catch (InvalidOperationException ex)
            {
                addLogEntry(ex.ToString());
                Exit();
            }
             
            // Hvis servicen kører attempt to stop den
            if (service.Status.Equals(ServiceControllerStatus.Running))
            {
                addLogEntry("Trying to stop the service: " + _service);
                service.Stop();

                addLogEntry("Waiting for service to stop: " + _service);
                // This wait has no timeout, so it blocks until the service reports Stopped.
                service.WaitForStatus(ServiceControllerStatus.Stopped);

                addLogEntry("Service stopped: " + _service);
            }            
            else
            {
                addLogEntry("Service not running!");
            }
                                                                

            // Kill alle processes, der evt måtte lave service.
            addLogEntry("Checking if any processes are still running...");
            Process[] proc = Process.GetProcessesByName(_processName);
            // Kill failures are only logged, because the rename retries below still get a chance
            // to succeed once the file is released.
            foreach (Process p in proc)
            {
                addLogEntry("Process running! Attempting to kill...");
                try
                {
                    p.Kill();
                    addLogEntry("Process killed...");
                }
                catch (Exception ex)
                {
                    addLogEntry(ex.ToString());
                }
            }

            // Swop gammel aktiv service med den nye. Gemmer også den gamle i programmets mappe.

            // Omdøb gammel fil

            addLogEntry("Trying to rename " + _file + " to " + _fileOld);
            for (int i = 0; i < _numTries; i++)
            {


                try
                {

                    // If the current exe is already gone there is nothing to archive, and the loop
                    // stops at once.
                    if (File.Exists(oldFile))
                    {
                        File.Move(oldFile, oldFileArchive);
                        addLogEntry("File renamed successfully");
                    }
                    else
                    {
                        break;
                    }
                }
                catch (Exception ex)
                {
                    // A failed move, for example a file lock that is still held, sleeps and
                    // retries. After 10 failures control falls through to the File.Exists check.
                    addLogEntry("Attempt " + (i + 1) + "/" + _numTries + " to rename the file. Error. Waiting " + _sleepTime + "ms");
                    System.Threading.Thread.Sleep(_sleepTime);
                    addLogEntry(ex.ToString());
                    continue;
                }

                // success
                break;
            }

            // Check if file still exist
            if (File.Exists(oldFile))
            {
                addLogEntry("Failed to rename the file: " + oldFile);
                Exit();
            }



            // Omdøb nye fil
            addLogEntry("Trying to rename " + _fileNew + " to " + _file);
            // If newFile was removed since the earlier check, every attempt throws and the loop
            // runs all 10 attempts.
            for (int i = 0; i < _numTries; i++)
            {
                try
                {
                    File.Move(newFile, oldFile);
                    addLogEntry("File renamed successfully");
                }
                catch (Exception ex)
                {
                    addLogEntry("Attempt " + (i + 1) + "/" + _numTries + " to rename the file. Error. Waiting " + _sleepTime + "ms");
                    System.Threading.Thread.Sleep(_sleepTime);
                    addLogEntry(ex.ToString());
                    continue;
                }

                // success
                break;
            }

            // Check if file is there
            if (!File.Exists(oldFile))
            {
                addLogEntry("Update failed - cannot find file: " + oldFile);
                addLogEntry("Trying to restore old version...");

                // Hvis den nye ikke blev fundet så prøv at swop tilbage til gammel
                if (!File.Exists(oldFileArchive))
                {
                    addLogEntry("Couldn't find old version: " + oldFileArchive);
                    Exit();
                }

                // Omdøb tilbage til gammel fil

                addLogEntry("Trying to rename " + _fileOld + " to " + _file);
                for (int i = 0; i < _numTries; i++)
                {
                    try
                    {
                        // Exceptions here go to the console only, through ex.Message, and not to
                        // the log file.
                        File.Move(oldFileArchive, oldFile);
                        addLogEntry("File renamed successfully");
                    }
                    catch (Exception ex)
                    {
                        addLogEntry("Attempt " + (i + 1) + "/" + _numTries + " to rename the file. Error. Waiting " + _sleepTime + "ms");
                        System.Threading.Thread.Sleep(_sleepTime);
                        Console.WriteLine(ex.Message);
                        continue;
                    }

                    // success
                    break;
                }
            }

            // Check again, if that didn't work. Fejlen er gemt i loggen.
            if (!File.Exists(oldFile))
            {
                addLogEntry("Update filed! File not found: " + oldFileArchive);
                Exit();
            }

            addLogEntry("Update finished!");

            // Restart service
            addLogEntry("Trying to start the service: " + _service);

            // attempt to start the service
            try
            {
                // The same controller created before the stop is reused. Start does not wait for
                // Running, so "Success!" means only that the start request was accepted.
                service.Start();
            }
            catch (Exception ex)
            {
                addLogEntry(ex.ToString());
                Exit();
            }

            addLogEntry("Success!");

            Exit();
        }

        /// <summary>
        /// The stream is closed before the writer, and both close calls swallow exceptions so that
        /// shutdown always reaches the sleep and the exit.
        /// </summary>
        private void Exit()
        {
            addLogEntry("Closing update...");

            // Luk log streams
            if (_logStream != null)
            {
                try
                {
                    _logStream.Close();
                }
                catch { }                
            }

            if (_logWriter != null)
            {
                try
                {
                    _logWriter.Close();
                }
                catch { }
            }          
            
            // Sleep 5s
            System.Threading.Thread.Sleep(5000);

            // Exit
            System.Environment.Exit(0);
        }

        /******* Log *******/
        private DateTime _logDate;
        /// <summary>
        /// These are static while _logDate is an instance field, so they are shared by all Update
        /// instances.
        /// </summary>
        private static FileStream _logStream;
        private static StreamWriter _logWriter;


        /// <summary>
        /// Each entry starts with a newline and a timestamp, for example "\n2024-01-05 - 03:07:09
        /// \tText". Flushing after each write keeps the file current even if the process is ended
        /// abruptly.
        /// </summary>
        private void addLogEntry(string logText)
        {
            // Hvis datoen for den åbne log fil er skiftet, så luk den og opret en ny
            if (!_logDate.Date.Equals(DateTime.Now.Date))
            {
                // Luk den gamle log stream
                if (_logStream != null)
                {
                    // Only the stream is closed here. prepareLogging then replaces both the stream
                    // and the writer with new ones for the new day's file.
                    _logStream.Close();
                }

                // Prepare log stream writer
                prepareLogging();
            }

            // Del mellem linjerne
            string logStr = System.Environment.NewLine + DateTime.Now.ToString("yyyy-MM-dd - hh:mm:ss \t") + logText;

            _logWriter.Write(logStr);
            _logWriter.Flush();
        }

        private void prepareLogging()
        {
            // _logDate must be set before the header entry below, otherwise addLogEntry would see
            // a different date and call prepareLogging again without end.
            _logDate = DateTime.Now;

            // Filepath
            String path = Path.Combine(_logDir, @"ElreFen" + DateTime.Now.ToString("yyyy-MM-dd") + ".txt");

            // Sørg for at den findes
            Directory.CreateDirectory(_logDir);

            // File stream
            _logStream = new FileStream(path, FileMode.Append, System.IO.FileAccess.Write, FileShare.ReadWrite);

            // Writer
            _logWriter = new StreamWriter(_logStream);

            // Header
            addLogEntry(Environment.NewLine + Environment.NewLine + "-------------------------" + Environment.NewLine + "Starting...");


            // Slet gamle filer
            string[] files = Directory.GetFiles(_logDir);
            foreach (string file in files)
            {
                FileInfo fi = new FileInfo(file);
                // A file last written more than one month ago is deleted; for example, on
                // 2024-03-15 a log last written on 2024-02-14 is removed. The current log has just
                // been written, so it is never removed.
                if (fi.LastWriteTime < DateTime.Now.AddMonths(-1))
                {
                    fi.Delete();
                }
            }

        }
    }
}
