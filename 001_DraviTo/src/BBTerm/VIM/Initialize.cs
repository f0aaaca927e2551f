/*
 * Creates the process-wide VIM instance and carries it through connection, login and terminal
 * readiness, acting as its connect, VIM and API listener. InitializeVim keeps the helper for later
 * callbacks. If VimHelper.Vim already exists it only calls Login; otherwise it builds a config
 * with a log folder, DEBUG logging, NOK currency and an optional listening port taken from
 * BBTerm.Address, then creates the instance, registers itself and calls Initialise.
 * OnTerminalConnect accepts the terminal and logs in, and OnTerminalReady stores the terminal's
 * API in VimHelper.TerminalApi for Admin and Balance. A reestablished connection reruns
 * InitializeVim, and the remaining event handlers only log.
 */
using System;
using Verifone.Vim.Api.Listeners;
using Verifone.Vim.Api.Events;
using Verifone.Vim.Api.EventData.TerminalProperties;
using Verifone.Vim.Api.Configuration;
using Verifone.Vim.Api.Common;
using Verifone.Vim.Api;
using System.IO;
using Verifone.Vim.Api.HostEquipment;
using Verifone.Vim.Api.DeviceRequests.Display;

namespace DraviTo.BBTerm.VIM
{
    public class Initialize : ITerminalConnectListener, IVimListener, IVimApiListener
    {
        /// <summary>
        /// Set by InitializeVim; OnTerminalConnect uses it to log in.
        /// </summary>
        private VimHelper _Helper;

        public void InitializeVim(VimHelper helper)
        {
            _Helper = helper;

            Log.AddLogEntry("Vim.Initialize.InitializeVim");
            if (VimHelper.Vim != null)
            {
                Log.AddLogEntry("Vim.Initialize.InitializeVim\tAlready initialized - attempting to log in");
                _Helper.Login();
            }
            else
            {
                Log.AddLogEntry("Vim.Initialize.InitializeVim\tInitializing");
                try
                {
                    Directory.CreateDirectory(VimHelper.LogDir);

                    VimConfig.Builder vimConfigBuilder = new VimConfig.Builder();
                    vimConfigBuilder.LogLocation(VimHelper.LogDir);
                    vimConfigBuilder.LogLevel(VimLogLevel.DEBUG);
                    vimConfigBuilder.DefaultCurrency(CurrencyType.NOK);
                    int terminalPort;
                    // TryParse leaves terminalPort at 0 when Address is not a number, so the range
                    // test skips setting a port; "6001" parses to 6001 and is used.
                    int.TryParse(BBTerm.Address, out terminalPort);
                    if (terminalPort > 0 && terminalPort < 65536) // if a valid port number is entered, set the host port to listen on. This is the port used to connect *to* the terminal, not the port the terminal resides on.
                        vimConfigBuilder.TerminalListeningPort(terminalPort);

                    // If anything in this block throws, VimHelper.Vim stays null, so the next
                    // InitializeVim call takes the creation path again.
                    VimHelper.Vim = VimFactory.CreateVim(vimConfigBuilder.Build());
                }
                catch (Exception ex)
                {
                    Log.AddLogEntry(ex);
                    return;
                }

                VimHelper.Vim.SetTerminalConnectListener(this);
                VimHelper.Vim.RemoveVimListener(this);
                VimHelper.Vim.AddVimListener(this);
               
                try
                {
                    // Only InvalidOperationException is caught here; it is logged, and the method
                    // still goes on to log Done.
                    VimHelper.Vim.Initialise();
                }
                catch (InvalidOperationException ex)
                {
                    Log.AddLogEntry(ex);
                }
            }

            Log.AddLogEntry("Vim.Initialize.InitializeVim\tDone");
        }

        public void OnTerminalConnect(TerminalConnectEvent connectEvent)
        {
            Log.AddLogEntry("Vim.Initialize.OnTerminalConnect\t" + connectEvent.ToString());
            
            //Accept the terminal connection and start inititalization
            connectEvent.AcceptTerminal();
            // Login goes through the helper that InitializeVim stored, so this handler depends on
            // InitializeVim having run first.
            _Helper.Login();
        }

        public void OnTerminalReady(TerminalReadyEvent readyEvent)
        {
            Log.AddLogEntry("Vim.Initialize.OnTerminalReady\t" + readyEvent.ToString());
            // Until this assignment, Admin.StartAdmin and Balance.StartTransaction return their
            // not-initialized error.
            VimHelper.TerminalApi = readyEvent.Terminal.GetVimApi(this);
        }

        public void OnConnectionChangedEvent(ConnectionChangedEvent connectionChangedEvent)
        {
            Log.AddLogEntry("Vim.Initialize.OnConnectionChangedEvent\t" + connectionChangedEvent.ToString());

            if (connectionChangedEvent.Type == ConnectionChangedEventType.Reestablished)
            {
                Log.AddLogEntry("Vim.Initialize.OnConnectionChangedEvent\tAttempting to re-login");
                // VimHelper.Vim is already set when this event arrives, so the call takes the
                // branch that only calls Login.
                InitializeVim(_Helper);
            }
        }
        public void OnCommunicationErrorEvent(CommunicationErrorEvent communicationErrorEvent){
            Log.AddLogEntry("Vim.Initialize.OnCommunicationErrorEvent\t" + communicationErrorEvent.ToString());
        }
        public void OnCardEvent(CardEvent cardEvent)
        {
            Log.AddLogEntry("Vim.Initialize.OnCardEvent\t" + cardEvent.ToString());
        }
        public void OnTerminalMaintenanceEvent(MaintenanceEvent maintenanceEvent)
        {
            Log.AddLogEntry("Vim.Initialize.OnTerminalMaintenanceEvent\t" + maintenanceEvent.ToString());
        }
        public void OnBarcodeScanEvent(BarcodeScanEvent barcodeScanEvent)
        {
            Log.AddLogEntry("Vim.Initialize.OnBarcodeScanEvent\t" + barcodeScanEvent.ToString());
        }
        public void OnAccountSearchEvent(AccountSearchEvent accountSearchEvent)
        {
            Log.AddLogEntry("Vim.Initialize.OnAccountSearchEvent\t" + accountSearchEvent.ToString());
        }
        public void OnVimError(VimErrorEvent evnt)
        {
            // Only the text of the event's Exception is logged; the error does not change any
            // VimHelper state.
            Log.AddLogEntry("Vim.Initialize.OnVimError\t" + evnt.Exception.ToString());
        }
    }
}
