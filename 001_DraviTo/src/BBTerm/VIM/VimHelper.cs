/*
 * Wraps the Vim payment terminal API in commands that return strings or bools to the host program.
 * All state lives in public static fields shared by every instance: API handles, login and
 * terminal status, the latest result and device-request objects, and status strings. Most commands
 * first call Clear, then record their own name in LastCommand. They then build a parameter object
 * with a builder and pass it to a helper class such as LoginTerminal, Transaction, Admin,
 * Reconciliation or Balance. Transaction refuses to run unless the login and terminal status
 * checks pass.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Xml;

namespace DraviTo.BBTerm.VIM
{
    public class VimHelper
    {
        /// <summary>
        /// API handles used by the helper classes. CancelRequest calls TerminalApi directly, so it
        /// must be set before an abort is sent.
        /// </summary>
        public static global::Verifone.Vim.Api.IVim Vim;
        public static global::Verifone.Vim.Api.IVimApi TerminalApi;
        public static List<global::Verifone.Vim.Api.Common.TerminalCapabilitiesType> TerminalCapabilities;
        public static global::Verifone.Vim.Api.Common.TerminalGlobalStatusType TerminalGlobalStatus;
        /// <summary>
        /// Latest login, transaction, device-request and admin results. Clear resets the
        /// transaction, device-request and admin fields but leaves the login results, capabilities,
        /// global status and LoginStatus untouched, so these persist across commands.
        /// </summary>
        public static global::Verifone.Vim.Api.Results.LoginResult LoginResult;
        public static global::Verifone.Vim.Api.Results.LoginFailureResult LoginFailureResult;
        /// <summary>
        /// Initialize resets this to UNKNOWN, and Transaction rejects every request unless it is
        /// LOGGED_IN.
        /// </summary>
        public static LoginStatus LoginStatus;
        public static global::Verifone.Vim.Api.Results.TransactionResult TransactionResult;
        public static global::Verifone.Vim.Api.DeviceRequests.Display.DisplayRequestData DisplayRequestData;
        public static global::Verifone.Vim.Api.DeviceRequests.Input.InputRequestData InputRequestData;
        public static global::Verifone.Vim.Api.DeviceRequests.Input.InputRequestAbortedData InputRequestAbortedData;
        public static global::Verifone.Vim.Api.DeviceRequests.Print.PrintRequestData PrintRequestData;
        public static global::Verifone.Vim.Api.Common.TimeoutReason TimeoutReason;
        public static global::Verifone.Vim.Api.Results.BalanceInquiryResult BalanceInquiryResult;
        public static global::Verifone.Vim.Api.Common.FailureErrorType FailureErrorType;
        public static global::Verifone.Vim.Api.Results.AdminResult AdminResult;
        public static global::Verifone.Vim.Api.Results.ReconciliationResult ReconciliationResult;

        public static string Version = "1.1.3";
        /// <summary>
        /// The machine name identifies this register and is passed as EcrId by every request
        /// builder in this class.
        /// </summary>
        public static string EcrId = System.Environment.MachineName;
        /// <summary>
        /// Stays empty until the constructor loads or creates the persisted serial.
        /// </summary>
        public static string EcrSerial = "";

        /// <summary>
        /// Built once when the type initializes by plain string concatenation, so
        /// Controller._logDir must already end with a path separator.
        /// </summary>
        public static string LogDir = Controller._logDir + "VIM\\";

        /// <summary>
        /// LastCommand holds the name of the most recent command. CurrentStatus holds the outcome
        /// text set by Transaction, Admin, Balance and reconciliation. Clear blanks these status
        /// strings.
        /// </summary>
        public static string LastCommand;
        public static string CurrentStatus;
        public static string Error;
        public static string Result;

        private readonly Initialize _initialize = new Initialize();

        public VimHelper()
        {
            // Reads the register serial from the registry. On first run no value exists, so a new
            // GUID is generated and stored, and the same serial is reused on every later start.
            var ecrSerial = (string)Registry.GetRegistryValue(Registry.REG_ECR_SERIAL);
            if (ecrSerial == null)
            {
                ecrSerial = Guid.NewGuid().ToString();
                Registry.SetRegistryValue(Registry.REG_ECR_SERIAL, ecrSerial);
            }
            EcrSerial = ecrSerial;
        }

        public void Initialize()
        {
            Log.AddLogEntry("VIM.VimHelper.Initialize()");
            // Reset before InitializeVim so that a login state left over from an earlier session
            // is not reported while initialization runs.
            LoginStatus = LoginStatus.UNKNOWN;
            _initialize.InitializeVim(this);
        }

        /// <summary>
        /// Resets per-command results so that status queries reflect only the command now running.
        /// It always returns "OK".
        /// </summary>
        public string Clear()
        {
            InputRequestAbortedData = null;
            InputRequestData = null;
            PrintRequestData = null;
            TimeoutReason = null;
            TransactionResult = null;
            DisplayRequestData = null;
            BalanceInquiryResult = null;
            // FailureErrorType is an enum and cannot be null, so NotFound serves as its reset
            // value.
            FailureErrorType = global::Verifone.Vim.Api.Common.FailureErrorType.NotFound;
            AdminResult = null;
            ReconciliationResult = null;

            // Callers set their own LastCommand after calling Clear. Calling Clear afterwards
            // would leave "Clear" as the recorded command.
            LastCommand = "Clear";

            CurrentStatus = "";
            Error = "";
            Result = "";

            return "OK";
        }

        public string Status()
        {
            // Status text is built entirely by Status.GenerateStatus, and this wrapper adds
            // nothing.
            return DraviTo.BBTerm.VIM.Status.GenerateStatus();
        }

        /// <summary>
        /// Returns the admin service codes as XML: a MAB root holding one Admin element per
        /// ServiceIdentificationType member. Each element carries the member name and its integer
        /// value, so a member whose value is 3 yields value="3".
        /// </summary>
        public string ListAdminCodes()
        {
            Log.AddLogEntry("VIM.VimHelper.ListAdminCodes()");

            Clear();
            LastCommand = "ListAdminCodes";

            XmlDocument document = new XmlDocument();
            // The declaration only labels the encoding. OuterXml returns a .NET string, so no
            // Windows-1252 bytes are produced here.
            document.AppendChild(document.CreateXmlDeclaration("1.0", "Windows-1252", null));

            XmlNode mab = document.CreateElement("MAB");
            document.AppendChild(mab);

            XmlNode data = document.CreateElement("Data");

            var values = Enum.GetValues(typeof(global::Verifone.Vim.Api.Common.ServiceIdentificationType));
            foreach (var i in values)
            {
                var nameatt = document.CreateAttribute("name");
                var valueatt = document.CreateAttribute("value");

                data = document.CreateElement("Admin");

                nameatt.Value = i.ToString();
                valueatt.Value = ((int)i).ToString();

                data.Attributes.Append(nameatt);
                data.Attributes.Append(valueatt);

                mab.AppendChild(data);
            }
            
            return document.OuterXml;
        }

        /// <summary>
        /// Returns true once the parameters are built and LoginTerminal.Login returns. Only
        /// ArgumentException is caught and turned into false; any other exception propagates to the
        /// caller.
        /// </summary>
        public bool Login()
        {
            Log.AddLogEntry("VIM.VimHelper.Login()");

            Clear();
            LastCommand = "Login";

            var login = new LoginTerminal();

            try
            {
                // Declares the register's capabilities: replication and receipt and document
                // printing, a Norwegian UI and 40-character printer lines. The software version
                // comes from the assembly version, not from the Version field.
                var parameters = new global::Verifone.Vim.Api.Parameters.LoginParameters.Builder()
                                        .EcrId(EcrId)
                                        .EcrSerial(EcrSerial)
                                        .SoftwareName("MAB")
                                        .SoftwareManufacturer("Elraren Data AS")
                                        .SoftwareVersion(Assembly.GetExecutingAssembly().GetName().Version.ToString())
                                        .AddEcrCapability(global::Verifone.Vim.Api.Common.EcrCapabilitiesType.TerminalReplication)
                                        .AddEcrCapability(global::Verifone.Vim.Api.Common.EcrCapabilitiesType.PrinterReceipt)
                                        .AddEcrCapability(global::Verifone.Vim.Api.Common.EcrCapabilitiesType.PrinterDocument)
                                        .EcrLanguage(global::Verifone.Vim.Api.Common.LanguageType.Norwegian)
                                        .EcrPrinterLineLength(40)
                                        .PrintMerchantInformationFlag(true)
                                        .Build();

                login.Login(parameters);
                return true;
            }
            catch (ArgumentException e)
            {
                Log.AddLogEntry(e);
                return false;
            }
        }

        /// <summary>
        /// Same pattern as Login: true after the call returns, false only on ArgumentException.
        /// </summary>
        public bool Logout()
        {
            Log.AddLogEntry("VIM.VimHelper.Logout()");

            Clear();
            LastCommand = "Logout";

            try
            {
                var logout = new LogoutTerminal();

                var parameters = new global::Verifone.Vim.Api.Parameters.LogoutParameters.Builder()
                                                 .EcrId(EcrId)
                                                 .Build();

                logout.Logout(parameters);
                return true;
            }
            catch (ArgumentException e)
            {
                Log.AddLogEntry(e);
                return false;
            }
        }

        /// <summary>
        /// Does not call Clear, so the results of the request being aborted stay readable. It sends
        /// the abort straight through TerminalApi instead of using a helper class.
        /// </summary>
        public string CancelRequest()
        {
            Log.AddLogEntry("VIM.VimHelper.CancelRequest()");

            LastCommand = "CancelRequest";
                        
            try
            {
                var parameters = new global::Verifone.Vim.Api.Parameters.AbortParameters.Builder()
                                                .EcrId(EcrId)
                                                .Build();

                TerminalApi.Abort(parameters);
                return "OK";
            }
            catch (ArgumentException e)
            {
                Log.AddLogEntry(e);
                return "ERROR: " + e.ToString();
            }
        }

        /// <summary>
        /// Amounts arrive as integers in hundredths. A purchase of 12345 with a withdrawal of 5000
        /// becomes 123.45 plus 50.00 cashback. The result string is stored in CurrentStatus and
        /// also returned.
        /// </summary>
        public string Transaction(int amount, int withdrawalAmount, Enums.TransactionType type)
        {
            Log.AddLogEntry($"VIM.VimHelper.Transaction(amount: {amount}, cashbackAmount: {withdrawalAmount}, TransactionType: {type})");

            Clear();
            LastCommand = "Transaction";

            // Both guards return an error string without contacting the terminal. The Clear above
            // has still run, so earlier results are already gone.
            if (LoginStatus != LoginStatus.LOGGED_IN)
            {
                return "ERROR: Ikke kontakt med terminalen - LoginStatus: " + LoginStatus.ToString();
            }

            // Any TerminalGlobalStatus other than the enum's zero value blocks the transaction.
            if (TerminalGlobalStatus != 0)
            {
                return "ERROR: Ikke kontakt med terminalen - Status: " + TerminalGlobalStatus.ToString();
            }

            // Decimal division is exact, so every integer amount maps to the cent without
            // rounding.
            var amountD = ((decimal)amount) / 100;
            var cashbackAmountD = ((decimal)withdrawalAmount) / 100;

            switch (type)
            {
                // Plain purchases and cashback purchases share one path. For a plain purchase the
                // caller's withdrawal amount, normally 0, is still passed as CashbackAmount.
                case Enums.TransactionType.TRANS_PURCHASE:
                case Enums.TransactionType.TRANS_CASHBACK:
                    CurrentStatus = Purchase(amountD, cashbackAmountD);
                    break;

                case Enums.TransactionType.TRANS_RETURN_GOODS:
                    CurrentStatus = Refund(amountD);
                    break;

                // Deposits are sent to the terminal as refunds, through Deposit.
                case Enums.TransactionType.TRANS_DEPOSIT:
                    CurrentStatus = Deposit(amountD);
                    break;

                // Unsupported types produce an error string and send nothing to the terminal.
                default:
                    CurrentStatus = "ERROR: " + type.ToString() + " er ikke støttet på denne terminalen for øyeblikket.";
                    break;
            }

            return CurrentStatus;
        }

        public string StartReconcilliation()
        {
            Log.AddLogEntry("VIM.VimHelper.StartReconcilliation()");

            Clear();
            // Reconciliation records its LastCommand as "Admin", the same value Admin uses, so the
            // two cannot be told apart from LastCommand.
            LastCommand = "Admin";

            try
            {
                var parameters = new global::Verifone.Vim.Api.Parameters.ReconciliationParameters.Builder()
                                                .EcrId(EcrId)
                                                .ReconciliationType(global::Verifone.Vim.Api.Common.ReconciliationType.AcquirerReconciliation)
                                                .Build();

                // CurrentStatus is set to "OK" before the helper runs. The helper's own return
                // value goes straight back to the caller and is not copied into CurrentStatus.
                CurrentStatus = "OK";

                var reconciliation = new Reconciliation();
                return reconciliation.StartReconciliation(parameters);
            }
            catch (ArgumentException e)
            {
                Log.AddLogEntry(e);
                CurrentStatus = "ERROR: " + e.ToString();
                return CurrentStatus;
            }
        }

        /// <summary>
        /// Runs one admin service chosen from the codes ListAdminCodes lists. Status handling is
        /// the same as for reconciliation: "OK" up front, the helper's string returned, and
        /// ArgumentException reported as an error string.
        /// </summary>
        public string Admin(global::Verifone.Vim.Api.Common.ServiceIdentificationType adminType)
        {
            Log.AddLogEntry($"VIM.VimHelper.Admin(ServiceIdentificationType: {adminType})");

            Clear();
            LastCommand = "Admin";

            try
            {
                var parameters = new global::Verifone.Vim.Api.Parameters.AdminParameters.Builder()
                                                .ServiceIdentification(adminType)
                                                .EcrId(EcrId)
                                                .Build();

                CurrentStatus = "OK";

                var admin = new Admin();
                return admin.StartAdmin(parameters);
            }
            catch (ArgumentException e)
            {
                Log.AddLogEntry(e);
                CurrentStatus = "ERROR: " + e.ToString();
                return CurrentStatus;
            }
        }

        /// <summary>
        /// Public entry point that forwards to the private Refund. Unlike the other commands it
        /// does not call Clear.
        /// </summary>
        public string Deposit(decimal amount)
        {
            Log.AddLogEntry($"VIM.VimHelper.Deposit(amount: {amount}) -> Calling Refund()");

            return Refund(amount);
        }

        /// <summary>
        /// Starts a balance inquiry through the Balance helper. It sets CurrentStatus to "OK"
        /// before the builder runs, so a builder ArgumentException replaces it with the error text.
        /// </summary>
        public string Balance()
        {
            Log.AddLogEntry("VIM.VimHelper.Balance()");

            Clear();
            LastCommand = "Balance";
            CurrentStatus = "OK";

            try
            {
                var parameters = new global::Verifone.Vim.Api.Parameters.BalanceInquiryParameters.Builder()
                                            .EcrId(EcrId)
                                            .Build();

                var balance = new Balance();
                return balance.StartTransaction(parameters);
            }
            catch (ArgumentException e)
            {
                Log.AddLogEntry(e);
                CurrentStatus = "ERROR: " + e.ToString();
                return CurrentStatus;
            }
        }

        /// <summary>
        /// Each call creates a fresh GUID transaction id stamped with local time, so retrying the
        /// same amount counts as a new transaction. Currency is fixed to NOK, and a customer token
        /// is requested.
        /// </summary>
        private string Purchase(decimal amount, decimal cashbackAmount)
        {
            Log.AddLogEntry($"VIM.VimHelper.Purchase(amount: {amount}, cashbackAmount: {cashbackAmount})");

            try
            {
                var parameters = new global::Verifone.Vim.Api.Parameters.TransactionParameters.PurchaseBuilder()
                                        .EcrId(EcrId)
                                        .EcrTransactionId(new global::Verifone.Vim.Api.Common.TransactionId(Guid.NewGuid().ToString(), System.DateTime.Now))
                                        .Amount(amount)
                                        .CashbackAmount(cashbackAmount)
                                        .Currency(global::Verifone.Vim.Api.Common.CurrencyType.NOK)
                                        .AddTokenRequest(new global::Verifone.Vim.Api.Common.Token.TokenRequest.Builder().Type(global::Verifone.Vim.Api.Common.Token.TokenType.Customer).Build())
                                        .Build();

                var transaction = new Transaction();
                return transaction.StartTransaction(parameters);
            }
            catch (ArgumentException e)
            {
                Log.AddLogEntry(e);
                return "ERROR: " + e.ToString();
            }
        }

        /// <summary>
        /// Built like Purchase but without a cashback amount. It serves both returns of goods and
        /// deposits.
        /// </summary>
        private string Refund(decimal amount)
        {
            Log.AddLogEntry($"VIM.VimHelper.Refund(amount: {amount})");

            try
            {
                var parameters = new global::Verifone.Vim.Api.Parameters.TransactionParameters.RefundBuilder()
                                        .EcrId(EcrId)
                                        .EcrTransactionId(new global::Verifone.Vim.Api.Common.TransactionId(Guid.NewGuid().ToString(), System.DateTime.Now))
                                        .Amount(amount)
                                        .Currency(global::Verifone.Vim.Api.Common.CurrencyType.NOK)
                                        .AddTokenRequest(new global::Verifone.Vim.Api.Common.Token.TokenRequest.Builder().Type(global::Verifone.Vim.Api.Common.Token.TokenType.Customer).Build())
                                        .Build();

                var transaction = new Transaction();
                return transaction.StartTransaction(parameters);
            }
            catch (ArgumentException e)
            {
                Log.AddLogEntry(e);
                return "ERROR: " + e.ToString();
            }
        }
    }
}
