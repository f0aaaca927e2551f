/*
 * Runs a terminal reconciliation through VimHelper.TerminalApi and passes itself as the listener
 * for the result and for prompts, display and print requests. Each callback writes into
 * VimHelper's shared fields, such as Result, Error, DisplayRequestData and PrintRequestData, which
 * Status.GenerateStatus later reads. Input prompts are answered by InputRequest, and print
 * requests are acknowledged at once. Nothing here clears those fields, so the status shows
 * whatever the latest callback of any operation left.
 */
using Verifone.Vim.Api.Common;
using Verifone.Vim.Api.Common.Receipt;
using Verifone.Vim.Api.DeviceRequests.Display;
using Verifone.Vim.Api.DeviceRequests.Input;
using Verifone.Vim.Api.DeviceRequests.Print;
using Verifone.Vim.Api.Listeners;
using Verifone.Vim.Api.Parameters;
using Verifone.Vim.Api.Results;

namespace DraviTo.BBTerm.VIM
{
  internal class Reconciliation : IReconciliationResultListener, IInputRequestListener, IDisplayRequestListener, IPrintRequestListener, ITimeoutListener, IResultListener
  {
    /// <summary>
    /// Returns "OK" as soon as the request is handed to TerminalApi, not when the reconciliation
    /// ends. Without TerminalApi it returns "ERROR: " followed by the logged message.
    /// </summary>
    public string StartReconciliation(ReconciliationParameters parameters)
    {
      if (VimHelper.TerminalApi != null)
      {
        VimHelper.TerminalApi.StartReconciliation(parameters, (IReconciliationResultListener)this);
        return "OK";
      }
      string str = "VIM.VimHelper.TerminalApi is not initialized";
      Log.AddLogEntry(str);
      return "ERROR: " + str;
    }

    public void OnSuccess(ReconciliationResult result)
    {
      Log.AddLogEntry("VIM.Reconciliation.OnSuccess\t" + result.ToString());

      VimHelper.ReconciliationResult = result;
      VimHelper.Result = "OK";

    }

    public void OnDisplayRequest(DisplayRequestData displayRequestData)
    {
      Log.AddLogEntry("VIM.Reconciliation.OnDisplayRequest\t" + displayRequestData.ToString());

      VimHelper.DisplayRequestData = displayRequestData;

    }

    public void OnFailure(ReconciliationFailureResult result)
    {
      Log.AddLogEntry("VIM.Reconciliation.OnFailure\t" + result.ToString());

      VimHelper.Error = result.AdditionalReason;
      VimHelper.FailureErrorType = result.Error;
      // Unlike a failed transaction, which reports "REJECTED", Result here carries the name of the
      // error value itself.
      VimHelper.Result = result.Error.ToString();

      string additionalreason = result.AdditionalReason;
    }

    public void OnInputRequest(InputRequestData requestData, IInputReceiver inputReceiver)
    {
      Log.AddLogEntry("VIM.Reconciliation.OnInputRequest\t" + requestData.ToString());

      InputRequest.OnInputRequest(requestData, inputReceiver);
    }

    public void OnInputRequestAborted(InputRequestAbortedData requestAbortedData)
    {
      Log.AddLogEntry("VIM.Reconciliation.OnInputRequestAborted()\t" + requestAbortedData.ToString());

      VimHelper.InputRequestAbortedData = requestAbortedData;


    }

    public void OnPrintRequest(PrintRequestData requestData, IPrintReceiver printReceiver)
    {
      Log.AddLogEntry("VIM.Reconciliation.OnPrintRequest\t" + requestData.ToString());

      VimHelper.PrintRequestData = requestData;
      // The print is acknowledged as successful without being printed. The stored request becomes
      // Status's fallback source for PrintText.
      printReceiver.PrintSuccess();

    }

    public void OnTimeout(TimeoutReason timeoutReason)
    {
      Log.AddLogEntry("VIM.Reconciliation.OnTimeout\t" + timeoutReason.ToString());

      VimHelper.TimeoutReason = timeoutReason;
      // Because Error becomes "TIMEOUT", Status also emits an ErrorType attribute, taken from
      // whatever FailureErrorType was last stored, since a timeout does not set it.
      VimHelper.Error = "TIMEOUT";
      VimHelper.Result = "TIMEOUT";
    }
  }
}
