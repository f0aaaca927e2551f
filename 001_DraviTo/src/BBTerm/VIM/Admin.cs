/*
 * Starts an admin operation on the VIM terminal and receives its callbacks, copying each outcome
 * into static fields on VimHelper for other code to read. StartAdmin needs VimHelper.TerminalApi,
 * which Initialize sets once the terminal reports ready; without it an "ERROR: " string is
 * returned and nothing starts. OnSuccess and OnFailure set VimHelper.Result to "OK" or to the
 * failure's error name, and OnTimeout sets it to "TIMEOUT". Input requests are passed on to
 * InputRequest, and print requests are acknowledged at once.
 */
using Verifone.Vim.Api.Common;
using Verifone.Vim.Api.Configuration;
using Verifone.Vim.Api.CustomerInterface;
using Verifone.Vim.Api.DeviceRequests.Display;
using Verifone.Vim.Api.DeviceRequests.Input;
using Verifone.Vim.Api.DeviceRequests.Print;
using Verifone.Vim.Api.Events;
using Verifone.Vim.Api.Listeners;
using Verifone.Vim.Api.Parameters;
using Verifone.Vim.Api.Results;

namespace DraviTo.BBTerm.VIM
{
    class Admin: IAdminResultListener, IInputRequestListener, IDisplayRequestListener, IPrintRequestListener, ITimeoutListener
    {
        
        public string StartAdmin(AdminParameters parameters)
        {
            if (VimHelper.TerminalApi == null)
            {
                string error = "VIM.VimHelper.TerminalApi is not initialized";
                Log.AddLogEntry(error);
                return "ERROR: " + error;
            }
            
            // This instance is passed as the listener, so the outcome is not returned here; it
            // arrives through the listener methods below.
            VimHelper.TerminalApi.StartAdmin(parameters, this);
            return "OK";
        }

        public void OnSuccess(AdminResult result)
        {
            Log.AddLogEntry("VIM.Admin.OnSuccess\t" + result.ToString());
            VimHelper.AdminResult = result;
            
            VimHelper.Result = "OK";
        }

        public void OnFailure(AdminFailureResult result)
        {
            Log.AddLogEntry("VIM.Admin.OnFailure\t" + result.ToString());
            // Error gets the free-text AdditionalReason, while Result holds the name of the error
            // enum, so callers can read both.
            VimHelper.Error = result.AdditionalReason;
            VimHelper.FailureErrorType = result.Error;

            VimHelper.Result = result.Error.ToString();

            string unexpectedReason = result.AdditionalReason;
            
        }

        public void OnDisplayRequest(DisplayRequestData displayRequestData)
        {
            Log.AddLogEntry("VIM.Admin.OnDisplayRequest\t" + displayRequestData.ToString());
            VimHelper.DisplayRequestData = displayRequestData;
        }

        public void OnInputRequest(InputRequestData requestData, IInputReceiver inputReceiver)
        {
            Log.AddLogEntry("VIM.Admin.OnInputRequest\t" + requestData.ToString());
            InputRequest.OnInputRequest(requestData, inputReceiver);
        }

        public void OnInputRequestAborted(InputRequestAbortedData inputRequestAbortedData)
        {
            Log.AddLogEntry("VIM.Admin.OnInputRequestAborted()\t" + inputRequestAbortedData.ToString());
            VimHelper.InputRequestAbortedData = inputRequestAbortedData;
        }

        public void OnPrintRequest(PrintRequestData requestData, IPrintReceiver printReceiver)
        {
            Log.AddLogEntry("VIM.Admin.OnPrintRequest\t" + requestData.ToString());
            VimHelper.PrintRequestData = requestData;
            // Print data is only stored, and PrintSuccess is reported to the receiver straight
            // away; nothing is printed here.
            printReceiver.PrintSuccess();
        }

        public void OnTimeout(TimeoutReason timeoutReason)
        {
            Log.AddLogEntry("VIM.Admin.OnTimeout\t" + timeoutReason.ToString());
            VimHelper.TimeoutReason = timeoutReason; 
            // Error and Result both become TIMEOUT, and the reason is kept separately in
            // TimeoutReason.
            VimHelper.Error = "TIMEOUT";
            VimHelper.Result = "TIMEOUT";
        }
    }
}
