/*
 * Builds the SQL Server Compact file lager.sdf from the two tab-separated files ht_lager.csv and
 * ht_indi.csv. The methods are meant to be called in order on one instance. ConnectSQL creates the
 * file and opens the connection cn, which CreateTables, DeleteData, ImportData and CreateIndexes
 * then use; CloseSQL closes it and deletes the two source files. Each method catches its own
 * exceptions, logs them and returns the exception text, or an empty string on success, which
 * MainForm uses to stop the run.
 */
using System;
using System.Linq;
using System.Text;
using System.Data.SqlServerCe;
using System.IO;

namespace mabasync
{
    public class SQL
    {
        /// <summary>
        /// Relative paths, so all three files live in the process's working directory.
        /// </summary>
        private const string lagerFile = "lager.sdf",
            htLagerFile = "ht_lager.csv",
            htIndiFile = "ht_indi.csv";

        SqlCeEngine engine;
        /// <summary>
        /// Opened by ConnectSQL and shared by every later call until CloseSQL; calling another
        /// method first fails with an exception that is returned as text.
        /// </summary>
        SqlCeConnection cn;
        string connectionstring;
        SqlCeCommand cmd = new SqlCeCommand();

        public string ConnectSQL()
        {
            string retVal = "";
            try
            {
                connectionstring = String.Format("DataSource = '{0}'", lagerFile);
                cn = new SqlCeConnection(connectionstring);
                engine = new SqlCeEngine(connectionstring);
                // Removes the previous run's database first, because CreateDatabase throws if the
                // file already exists.
                if (File.Exists(lagerFile)) { File.Delete(lagerFile); }
                engine.CreateDatabase();
                cn.Open();
            } catch (Exception er) 
            {
                MainForm.Logg(er.ToString());
                retVal = er.ToString();
            }
            return retVal;
        }

        public string CreateTables()
        {
            string retVal = "";

            try
            {
                MainForm.Logg("Creating table 'lager'");
                string cmdText = "";

                // ImportData's INSERT supplies values in this column order, since that INSERT has
                // no column list; adding or moving a column means changing both.
                cmdText = "CREATE TABLE lager(";
                cmdText += "Varenr nvarchar(30) NOT NULL, ";
                cmdText += "Beskrivelse nvarchar(60) NULL, ";
                cmdText += "Modell nvarchar(30) NULL, ";
                cmdText += "Innpris float DEFAULT 0 NULL, ";
                cmdText += "Antall bigint DEFAULT 0 NULL, ";
                cmdText += "Plassering nvarchar(15) NULL, ";
                cmdText += "Utpris float DEFAULT 0 NULL, ";
                cmdText += "DeleID int NOT NULL, ";
                cmdText += "Varetype nvarchar(1) NULL, ";
                cmdText += "EAN numeric NULL,";
                cmdText += "Merke nvarchar(30) NULL,";
                cmdText += "Kjedevare nvarchar(1) NULL, ";
                cmdText += "Reservert bigint DEFAULT 0 NULL)";
                
                cmd = new SqlCeCommand(cmdText, cn);
                cmd.ExecuteNonQuery();


                MainForm.Logg("Creating table 'apparater'");
                cmdText = "CREATE TABLE Apparater(";
                cmdText += "ID int NOT NULL, ";
                cmdText += "Serienr nvarchar(30) NULL, ";
                cmdText += "Individnr nvarchar(8) NULL) ";


                cmd = new SqlCeCommand(cmdText, cn);
                cmd.ExecuteNonQuery();
            }
            catch (Exception er) 
            {
                MainForm.Logg(er.ToString());
                retVal = er.ToString();
            }
            return retVal;

        }

        /// <summary>
        /// Empties both tables; any failure, such as a missing table, is returned as text.
        /// </summary>
        public string DeleteData()
        {
            string retVal = "";
            try
            {
                string cmdText = "Delete from lager";

                cmd = new SqlCeCommand(cmdText, cn);
                cmd.ExecuteNonQuery();

                cmdText = "Delete from Apparater";

                cmd = new SqlCeCommand(cmdText, cn);
                cmd.ExecuteNonQuery();

            }
            catch (Exception er)
            {
                MainForm.Logg(er.ToString());
                retVal = er.ToString();
            }
            return retVal;
        }

        /// <summary>
        /// Reads ht_lager.csv into lager and then ht_indi.csv into Apparater, one INSERT per line.
        /// itemNumber holds the first field of the lager line last read, so when an exception ends
        /// the import, the returned text is that number, a tab and the exception text. A single bad
        /// line aborts the whole import, and rows already inserted stay in the table.
        /// </summary>
        public string ImportData()
        {
            string retVal = "";
            string line = "";
            string itemNumber = "";
            

            try
            {
                string[] fields;

                StreamReader sr1 = new StreamReader(htLagerFile, Encoding.Default);
                StreamReader sr2 = new StreamReader(htIndiFile, Encoding.Default);

                // A local command, separate from the cmd field, reused for every insert by
                // changing its text and clearing its parameters.
                SqlCeCommand cmd = new SqlCeCommand();
                cmd.Connection = cn;

                string cmdText;
                int j = 0;

                while (!sr1.EndOfStream)
                {
                    line = sr1.ReadLine();
                    // Double quotes, apostrophes and NUL characters become spaces before the
                    // split.
                    line = line.Replace('"', ' ');
                    line = line.Replace("'", " ");
                    line = line.Replace("\0", " ");
                    fields = line.Split('\t');
                    // Taken before truncation, so an error names the full item number.
                    itemNumber = fields[0].Trim();
                    string kjedevare = "";
                    string ant = "0";
                    // Fields 11 and 12 are optional: a 1 in field 11 stores an asterisk in
                    // Kjedevare, and field 12, when present, goes to Reservert, otherwise 0.
                    // Example: a line with 12 fields ending in 1 gives Kjedevare "*", and reading
                    // field 12 throws into the empty catch, so Reservert stays 0.
                    if (fields.Length > 11)
                    {
                        if (fields[11].Trim() == "1")
                        {
                            kjedevare = "*";
                        }
                        try
                        {
                            ant = fields[12];
                        } catch { }
                    }

                    // Cuts text fields to their column widths of 30, 60, 30, 15 and 30 characters.
                    // A line with fewer than 11 fields throws on one of these indexes and ends the
                    // import.
                    if (fields[0].Length > 30)
                    {
                        fields[0] = fields[0].Substring(0, 30);
                    }

                    if (fields[1].Length > 60)
                    {
                        fields[1] = fields[1].Substring(0, 60);
                    }

                    if (fields[2].Length > 30)
                    {
                        fields[2] = fields[2].Substring(0, 30);
                    }

                    if (fields[5].Length > 15)
                    {
                        fields[5] = fields[5].Substring(0, 15);
                    }

                    if (fields[10].Length > 30)
                    {
                        fields[10] = fields[10].Substring(0, 30);
                    }

                    

                    cmdText = "INSERT INTO lager ";
                    cmdText += "VALUES (@varenr";
                    cmdText += ", @beskrivelse";
                    cmdText += ", @modell";
                    cmdText += ", @innpris";
                    cmdText += ", @antall";
                    cmdText += ", @plassering";
                    cmdText += ", @utpris";
                    cmdText += ", @deleId";
                    cmdText += ", @varetype";
                    cmdText += ", @ean";
                    cmdText += ", @merke";
                    cmdText += ", @kjedevare";
                    cmdText += ", @reservert";
                    cmdText += ")";

                    
                    cmd.CommandText = cmdText;
                    // Parameters are cleared each time because the same command object is reused;
                    // all values are passed as text for the engine to convert to the column types.
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@varenr", fields[0].Trim());
                    cmd.Parameters.AddWithValue("@beskrivelse", fields[1].Trim());
                    cmd.Parameters.AddWithValue("@modell", fields[2].Trim());
                    cmd.Parameters.AddWithValue("@innpris", fields[3].Trim());
                    cmd.Parameters.AddWithValue("@antall", fields[4].Trim());
                    cmd.Parameters.AddWithValue("@plassering", fields[5].Trim());
                    cmd.Parameters.AddWithValue("@utpris", fields[6].Trim());
                    cmd.Parameters.AddWithValue("@deleId", fields[7].Trim());
                    cmd.Parameters.AddWithValue("@varetype", fields[8].Trim());
                    cmd.Parameters.AddWithValue("@ean", fields[9].Trim());
                    cmd.Parameters.AddWithValue("@merke", fields[10].Trim());
                    cmd.Parameters.AddWithValue("@kjedevare", kjedevare);
                    cmd.Parameters.AddWithValue("@reservert", ant.Trim());
                    cmd.ExecuteNonQuery();
                    j++;
                }
                MainForm.Logg(j.ToString() + " lines imported");

                j = 0;
                // Each ht_indi.csv line needs at least three tab-separated fields, which go to ID,
                // Serienr and Individnr in table order.
                while (!sr2.EndOfStream)
                {
                    line = sr2.ReadLine();
                    line = line.Replace('"', ' ');
                    line = line.Replace("'", " ");
                    fields = line.Split('\t');

                    cmdText = "INSERT INTO Apparater ";
                    cmdText += "VALUES (@id";
                    cmdText += ", @serienr";
                    cmdText += ", @individnr)";

                    cmd.CommandText = cmdText;
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@id", fields[0].Trim());
                    cmd.Parameters.AddWithValue("@serienr", fields[1].Trim());
                    cmd.Parameters.AddWithValue("@individnr", fields[2].Trim());
                    cmd.ExecuteNonQuery();
                    j++;
                }
                MainForm.Logg(j.ToString() + " individs imported");

                sr1.Close();
                sr2.Close();

                retVal = "";
            }
            catch (Exception er)
            {
                MainForm.Logg(er.ToString());
                retVal = itemNumber + '\t' + er.ToString();
            }
            return retVal;
        }

        /// <summary>
        /// Runs after ImportData, so the indexes are built over the full data set; a failing CREATE
        /// INDEX stops the remaining ones and returns its text.
        /// </summary>
        public string CreateIndexes()
        {
            string retVal = "";
            try
            {
                string cmdText = "CREATE INDEX IdVarenr ON lager(Varenr)";
                cmd = new SqlCeCommand(cmdText, cn);
                cmd.ExecuteNonQuery();
                MainForm.Logg("Created index on lager.Varenr");

                cmdText = "CREATE INDEX IdEAN ON lager(EAN)";
                cmd = new SqlCeCommand(cmdText, cn);
                cmd.ExecuteNonQuery();
                MainForm.Logg("Created index on lager.EAN");

                cmdText = "CREATE INDEX IdModell ON lager(Modell)";
                cmd = new SqlCeCommand(cmdText, cn);
                cmd.ExecuteNonQuery();
                MainForm.Logg("Created index on lager.Modell");

                cmdText = "CREATE INDEX IdDeleID ON lager(DeleID)";
                cmd = new SqlCeCommand(cmdText, cn);
                cmd.ExecuteNonQuery();
                MainForm.Logg("Created index on lager.DeleID");

                cmdText = "CREATE INDEX IdIndividnr ON apparater(Individnr)";
                cmd = new SqlCeCommand(cmdText, cn);
                cmd.ExecuteNonQuery();
                MainForm.Logg("Created index on apparater.Individnr");

                cmdText = "CREATE INDEX IdSerienr ON apparater(Serienr)";
                cmd = new SqlCeCommand(cmdText, cn);
                cmd.ExecuteNonQuery();
                MainForm.Logg("Created index on apparater.Serienr");

                cmdText = "SELECT * FROM lager";
                cmd = new SqlCeCommand(cmdText, cn);
                cmd.ExecuteNonQuery();

                cmdText = "SELECT * FROM apparater";
                cmd = new SqlCeCommand(cmdText, cn);
                cmd.ExecuteNonQuery();
            } 
            catch (Exception er) 
            {
                MainForm.Logg(er.ToString());
                retVal = er.ToString();
            }


            return retVal;
        }

        /// <summary>
        /// The caller size-checks and copies lager.sdf only after this closes the connection. The
        /// two CSV deletions are best-effort: a failure is only logged and does not make this
        /// method fail.
        /// </summary>
        public string CloseSQL()
        {
            string retVal = "";
            try
            {
                cn.Close();

                try
                {
                    File.Delete(htIndiFile);
                    MainForm.Logg("Deleted htIndivid.csv");
                }
                catch
                {
                    MainForm.Logg("Could not delete htIndivid.csv");
                }

                try
                {
                    File.Delete(htLagerFile);
                    MainForm.Logg("Deleted htLager.csv");
                }
                catch
                {
                    MainForm.Logg("Could not delete htLager.csv");
                }
            }
            catch (Exception er)
            {
                MainForm.Logg(er.ToString());
                retVal = er.ToString();
            }
            return retVal;
        }
    }
}
