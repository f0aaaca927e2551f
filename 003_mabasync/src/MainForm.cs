/*
 * Runs one synchronization with a terminal inside the constructor, showing a title and progress
 * bar while each step blocks the UI thread. It connects over RAPI through Sync and detects a
 * memory card. When both CSV files exist, it has SQL build lager.sdf and Sync copy it across; it
 * then pulls the terminal's lists back, cleans up and disconnects. A non-empty string from a step
 * marks the run failed in common.exec and skips every later step except the disconnect. Sync and
 * Common read the static dd and mcexist set here, and all classes log through the static Logg
 * methods.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Threading;
using System.Drawing;
using System.IO;

namespace mabasync
{
    public class MainForm : Form
    {
        IContainer components;
        BackgroundWorker BgDbTransfer;
        public ProgressBar progressBar;
        Common common = new Common();
        Sync sync = new Sync();

        /// <summary>
        /// Gate for every step: once a step fails it turns false and all later steps are skipped;
        /// nothing sets it back to true.
        /// </summary>
        private Boolean syncOk = true;
        /// <summary>
        /// Device folder for the database and list files; it switches to the memory-card folder
        /// when one is found, and Sync reads it for every later transfer.
        /// </summary>
        public static string dd = "/Backup/Data/";
        /// <summary>
        /// Set together with dd when a memory card is found; Common.FilesizeOk then skips its size
        /// limit.
        /// </summary>
        public static bool mcexist = false;


        /// <summary>
        /// Performs the entire run; when it returns, mabasync.dne and mabasync.log hold the result.
        /// </summary>
        public MainForm()
        {
            InitializeComponent();

            // Since the run blocks the UI thread, these explicit Update calls are what repaint the
            // title and progress bar between steps.
            this.Show();
            progressBar.Value = 0;
            this.Update();
            //----- Forbereder for ny synken ----------------//
            Logg("* MabAsync Starting", true);
            common.InitBekreftelsesFil();

            //----- Sjekker om csv-filene eksisterer ----------------//
            Logg("CSV-files exist?");
            // If either file is missing, every database and transfer step is skipped, but
            // connecting, fetching lists from the terminal, cleanup and disconnect still run.
            Boolean csvFiler = File.Exists("ht_lager.csv") &&
                File.Exists("ht_indi.csv");
            Logg(csvFiler.ToString());


            //----- Kobler til..       ------------------------//
            if (syncOk)
            {
                try
                {
                    SQL sql = new SQL();

                    string exec;

                    // *** Kobler til RAPI
                    if (syncOk)
                    {
                        Logg("* Connecting to terminal");
                        this.Text = "Kobler til terminalen...";
                        this.Update();

                        // Returns an empty string on success, otherwise a message or exception
                        // text that becomes the detail line of the confirm file.
                        exec = sync.ConnectRapi();
                        if (exec != "")
                        {
                            Logg("COULD NOT CONNECT TO TERMINAL!");
                            common.exec[0] = "FAIL";
                            common.exec[1] = "Klarte ikke å koble til terminalen.";
                            common.exec[2] = exec;
                            syncOk = false;
                        }
                        else
                        {
                            Logg("Connected to terminal");
                        }
                        // Progress uses fixed milestones: 5 after connecting, 10 after creating
                        // the database, 15 after clearing tables, 25 after import, 30 after
                        // closing, 70 after transfer, 95 after fetching lists and 100 at the end.
                        progressBar.Value = 5;
                        this.Update();
                    } 

                    if (syncOk)
                    {
                        // Must run before the size check and the transfer, since both read dd and
                        // mcexist.
                        if (sync.MemoryCardExist())
                        {
                            dd = "/Storage Card/Data/";
                            mcexist = true;
                        }
                    }

                    // ***** Oppretter database *************
                    if (syncOk)
                    {
                        if (csvFiler)
                        {
                            Logg("* Creating database");
                            this.Text = "Klargjør data...";
                            this.Update();
                            // Deletes any earlier lager.sdf and opens a new one; the open
                            // connection stays inside sql for the following steps, so this order
                            // of calls must be kept.
                            exec = sql.ConnectSQL();
                            if (exec != "")
                            {
                                Logg("COULD NOT CREATE DATABASE!");
                                common.exec[0] = "FAIL";
                                common.exec[1] = "Det oppstod et problem under opprettelsen av databasen.";
                                common.exec[2] = exec;
                                syncOk = false;
                            }
                            else
                            {
                                Logg("Database created");
                            }
                            progressBar.Value = 10;
                            this.Update();
                        }
                    }

                    //   **** Oppretter tabeller  ************
                    if (syncOk)
                    {
                        if (csvFiler)
                        {
                            Logg("* Creating tables");
                            exec = sql.CreateTables();
                            if (exec != "")
                            {
                                Logg("COULD NOT CREATE TABLES!");
                                common.exec[0] = "FAIL";
                                common.exec[1] = "Det oppstod et problem under opprettelsen av tabeller.";
                                common.exec[2] = exec;
                                syncOk = false;
                            }
                            else
                            {
                                Logg("Tables created");
                            }
                        }
                    }

                    //   **** Sletter data i tabell  ********
                    if (syncOk)
                    {
                        if (csvFiler)
                        {
                            Logg("* Deleting data in tables");
                            exec = sql.DeleteData();
                            if (exec != "")
                            {
                                Logg("COULD NOT DELETE DATA IN TABLES!");
                                common.exec[0] = "FAIL";
                                common.exec[1] = "Det oppstod et problem under klargjøring av tabellene.";
                                common.exec[2] = exec;
                                syncOk = false;
                            }
                            else
                            {
                                Logg("Data deleted");
                            }
                            progressBar.Value = 15;
                            this.Update();
                        }
                    }

                    //   **** Importerer fra csv-fil **************
                    if (syncOk)
                    {
                        if (csvFiler)
                        {
                            Logg("* Importing data to database");
                            // On failure the returned text is the item number of the line being
                            // read, a tab, then the exception text.
                            exec = sql.ImportData();
                            if (exec != "")
                            {
                                Logg("COULD NOT IMPORT DATA!");
                                string varenr;
                                string tempTxt = "Det oppstod en feil inder importering av data.";
                                // Splits that text at the first tab; the item number comes from a
                                // tab-split field, so it holds no tab. Example: "A100", a tab and
                                // an exception gives varenr A100 and adds the hint to the user
                                // message. An empty item number, as when the failure comes before
                                // any line is read, adds no hint.
                                varenr = exec.Substring(0, exec.IndexOf('\t')).Trim();
                                if (varenr != "")
                                {
                                    tempTxt += " Kontroller varenr '" + varenr + "'.";
                                    Logg("Check item " + varenr);
                                }
                                // Only the exception part goes to the detail line.
                                exec = exec.Substring(exec.IndexOf('\t') + 1);
                                common.exec[0] = "FAIL";
                                common.exec[1] = tempTxt;
                                common.exec[2] = exec;
                                syncOk = false;
                            }
                            else
                            {
                                Logg("Data imported");
                            }
                            progressBar.Value = 25;
                            this.Update();
                        }
                    }

                    //   **** Lager indexert database  *****************
                    if (syncOk)
                    {
                        if (csvFiler)
                        {
                            Logg("* Indexing data");
                            exec = sql.CreateIndexes();
                            if (exec != "")
                            {
                                Logg("COULD NOT INDEX DATA!");
                                common.exec[0] = "FAIL";
                                common.exec[1] = "Det oppstod et problem under indeksering.";
                                common.exec[2] = exec;
                                syncOk = false;
                            }
                            else
                            {
                                Logg("Data indexed");
                            }
                        }
                    }

                    // **** Lukker databasefil
                    if (syncOk)
                    {
                        if (csvFiler)
                        {
                            Logg("* Closing database");
                            // Closes the connection before lager.sdf is size-checked and copied;
                            // it also deletes both CSV files.
                            exec = sql.CloseSQL();
                            if (exec != "")
                            {
                                Logg("COULD NOT CLOSE DATABASE!");
                                common.exec[0] = "FAIL";
                                common.exec[1] = "Det oppstod et problem under lukking av databasen.";
                                common.exec[2] = exec;
                                syncOk = false;
                            }
                            else
                            {
                                Logg("Database closed");
                            }
                            progressBar.Value = 30;
                            this.Update();
                        }
                    }


                    // **** Sjekker filsize
                    Boolean filesizeOk;
                    if (syncOk)
                    {
                        if (csvFiler)
                        {
                            Logg("* Checking filesize on lager.sdf");
                            // A failed size check stores no detail of its own; exec[2] is filled
                            // only if FilesizeOk caught an exception.
                            filesizeOk = common.FilesizeOk();
                            if (!filesizeOk)
                            {
                                Logg("FILESIZE TOO BIG, CAN NOT LOAD FILE TO TERMINAL!");
                                common.exec[0] = "FAIL";
                                common.exec[1] = "Lageret kan ikke lastes til håndterminalen.";
                                syncOk = false;
                            }
                            else
                            {
                                Logg("Filesize OK");
                            }
                        }
                    }

                    // **** Overfører databasefil
                    if (syncOk)
                    {
                        if (csvFiler)
                        {
                            Logg("* Transfer file to terminal");
                            this.Text = "Overfører data til terminalen...";
                            this.Update();
                            // An empty return means the copy went through. An exception or a size
                            // mismatch on the device returns a message.
                            exec = sync.TransferDB();
                            if (exec != "")
                            {
                                Logg("COULD NOT TRANSFER FILE TO TERMINAL");
                                common.exec[0] = "FAIL";
                                common.exec[1] = "Det oppstod et problem under overføring av databasen.";
                                common.exec[2] = exec;
                                syncOk = false;
                            }
                            else
                            {
                                Logg("File transfered");
                            }
                            progressBar.Value = 70;
                            this.Update();
                        }
                    }

                    //  ***** Henter lister fra terminal  **********************
                    if (syncOk)
                    {
                        Logg("* Fetching data from terminal");
                        this.Text = "Henter data fra terminalen...";
                        this.Update();

                        // Runs whether or not the CSV files were present; a list missing on the
                        // terminal is not an error, only an exception fails this step.
                        exec = sync.GetLists();
                        if (exec != "")
                        {
                            Logg("COULD NOT FETCH DATA FROM TERMINAL");
                            common.exec[0] = "FAIL";
                            common.exec[1] = "Det oppstod et problem under overføring av lister til MAB.";
                            common.exec[2] = exec;
                            syncOk = false;
                        }
                        progressBar.Value = 95;
                        this.Update();
                    }

                    //  ***** Rydder opp endel forert til synkingen er fullført ***
                    if (syncOk)
                    {
                        Logg("* Cleaning up");
                        // CleanUp logs its own delete failures and returns empty, so this branch
                        // fires only if something escapes those handlers.
                        exec = sync.CleanUp();
                        if (exec != "")
                        {
                            Logg("Error while cleaning up. Synchronizing still completed");
                            common.exec[0] = "FAIL";
                            common.exec[1] = "Det oppstod et problem under opprydding. Synkroniseringen er likevel gjennomført.";
                            common.exec[2] = exec;
                            syncOk = false;
                        }
                        else
                        {
                            Logg("Cleaned up after synchronizing");
                        }

                        this.Text = "Oppdatering fullført...";
                        progressBar.Value = 100;
                        this.Update();
                    }

                    //   *** Kopler fra RAPI
                    Logg("* Disconnecting from terminal");
                    this.Text = "Kobler fra terminalen...";
                    this.Update();
                    exec = sync.DisposeRapi();
                    if (exec != "")
                    {
                        Logg("COULD NOT DISCONNECT FROM TERMINAL!");
                        common.exec[0] = "FAIL";
                        common.exec[1] = "Det oppstod et problem under frakobling av terminalen.";
                        common.exec[2] = exec;
                        syncOk = false;
                    }
                    else
                    {
                        Logg("Disconnected from terminal");
                    }
                }
                catch (Exception er)
                {
                    Logg(er.ToString());
                    common.exec[0] = "FAIL";
                    common.exec[1] = er.ToString();
                    syncOk = false;
                }
            }

            Thread.Sleep(1000);
            Logg("Storing confirmfile");
            // Written on every path that reaches here, including after a connection failure, so
            // the file holds the final state of common.exec.
            common.Lagbekreftelsesfil();
            Logg("MabAsync finished");
            Logg("Status is " + common.exec[0]);
        }

        /// <summary>
        /// Starts a fresh log when init is true; File.Delete does nothing for a missing file, so a
        /// first run works too. Lines are stamped with local time and written in the system's
        /// default ANSI code page.
        /// </summary>
        public static void Logg(string message, Boolean init)
        {
            string bellariaLogFile = "mabasync.log";
            if (init)
                File.Delete(bellariaLogFile);
            File.AppendAllText(
              bellariaLogFile,
              DateTime.Now.ToString() + ": " +
              message + System.Environment.NewLine,
              System.Text.Encoding.Default);
        }

        /// <summary>
        /// Appends one time-stamped line to mabasync.log in the working directory; each call opens
        /// and closes the file.
        /// </summary>
        public static void Logg(string message)
        {
            string bellariaLogFile = "mabasync.log";
            string message_buf = DateTime.Now.ToString(
              ) + ": " + message + System.Environment.
              NewLine;

            File.AppendAllText(
              bellariaLogFile,
              message_buf,
              System.Text.Encoding.Default);
        }

        private void BgDbTransfer_DoWork(object sender, DoWorkEventArgs e)
        {
            sync.TransferDB();
        }

        protected override void Dispose(Boolean disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds a fixed-size window without a control box, kept on top, whose only control is the
        /// progress bar.
        /// </summary>
        private void InitializeComponent()
        {
            this.progressBar = new System.Windows.Forms.ProgressBar();
            this.BgDbTransfer = new System.ComponentModel.BackgroundWorker();
            this.SuspendLayout();
            // 
            // progressBar
            // 
            this.progressBar.Location = new System.Drawing.Point(12, 12);
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new System.Drawing.Size(303, 24);
            this.progressBar.TabIndex = 0;
            // 
            // BgDbTransfer
            // 
            this.BgDbTransfer.DoWork += new System.ComponentModel.DoWorkEventHandler(this.BgDbTransfer_DoWork);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(327, 49);
            this.ControlBox = false;
            this.Controls.Add(this.progressBar);
            this.Name = "MainForm";
            this.Text = "Synchronizing...";
            this.TopMost = true;
            this.ResumeLayout(false);

        }
    }
}
