/*
 * Runs a payment transaction through VimHelper.TerminalApi, passing itself as the listener for the
 * result and for the terminal's input, display and print requests. The callbacks record their data
 * in VimHelper's shared fields, which Status.GenerateStatus reads back. A success stores the full
 * TransactionResult, a failure stores only Error, FailureErrorType and a REJECTED result, and a
 * timeout sets both Error and Result to TIMEOUT. Input prompts go to InputRequest, and print
 * requests are acknowledged at once.
 */
using System;
using Verifone.Vim.Api.Common;
using Verifone.Vim.Api.Common.Receipt;
using Verifone.Vim.Api.Common.Token;
using Verifone.Vim.Api.DeviceRequests.Display;
using Verifone.Vim.Api.DeviceRequests.Input;
using Verifone.Vim.Api.DeviceRequests.Print;
using Verifone.Vim.Api.Listeners;
using Verifone.Vim.Api.Parameters;
using Verifone.Vim.Api.Results;

namespace DraviTo.BBTerm.VIM
{
  public class Transaction : ITransactionResultListener, IInputRequestListener, IDisplayRequestListener, IPrintRequestListener, ITimeoutListener, IResultListener
  {
    /// <summary>
    /// The parameters are logged before TerminalApi is checked. "OK" only means the request was
    /// handed over; the outcome arrives later through the callbacks below.
    /// </summary>
    public string StartTransaction(TransactionParameters parameters)
    {
      Log.AddLogEntry("VIM.Transaction.StartTransaction(TransactionParameters: " + parameters.ToString() + ")");

      if (VimHelper.TerminalApi != null)
      {
        VimHelper.TerminalApi.StartTransaction(parameters, this);
        return "OK";
      }
      string str = "VIM.VimHelper.TerminalApi is not initialized";
      Log.AddLogEntry(str);
      return "ERROR: " + str;
    }

    public void OnTimeout(TimeoutReason timeoutReason)
    {
      Log.AddLogEntry("VIM.Transaction.OnTimeout\t" + timeoutReason.ToString());

      VimHelper.TimeoutReason = timeoutReason;
      VimHelper.Error = "TIMEOUT";
      VimHelper.Result = "TIMEOUT";
    }

    /// <summary>
    /// Nothing in this class clears TransactionResult on failure or timeout, so Status may still
    /// show an earlier transaction's details next to a REJECTED or TIMEOUT result.
    /// </summary>
    public void OnSuccess(TransactionResult result)
    {
      Log.AddLogEntry("VIM.Transaction.OnSuccess\t" + result.ToString());

      VimHelper.TransactionResult = result;
      VimHelper.Result = "OK";

    }

    public void OnFailure(TransactionFailureResult result)
    {
      Log.AddLogEntry("VIM.Transaction.OnFailure\t" + result.ToString());

      // Error holds the additional reason text. If that text is blank, Status writes no ErrorType
      // even though FailureErrorType is set.
      VimHelper.Error = result.AdditionalReason;
      VimHelper.FailureErrorType = result.Error;
      // Result is REJECTED whatever the error; the specific error is kept in FailureErrorType.
      VimHelper.Result = "REJECTED";

      TransactionType statustransactionType = result.TransactionType;
      TransactionId statusEcrTransactionId = result.EcrTransactionId;
      TransactionId statusTerminalTransactionId = result.TerminalTransactionId;
      OperationResult statusresult = result.Error;
      string damessage = result.AdditionalReason;

      foreach (Receipt receipt in result.Receipts)
      {
        ReceiptDocumentType documenttype = receipt.DocumentType;
        bool? signatureRequired = receipt.SignatureRequired;
        ReceiptContent content = receipt.Content;
        switch (content.Format)
        {
          case ReceiptFormatType.Text:
            string printText = content.Text.PlainText;
            break;
        }
      }

      foreach (Token token in result.Tokens)
      {
        TokenType type = token.Type;
        string value = token.Value;
        string expiry = token.Expiry;
        string schemaid = token.SchemeId;
        EnrolmentStatus enrolmentStatus = token.EnrolmentStatus;
      }

      foreach (TokenResponse tokenResponse in result.TokenResponses)
      {
        TokenRequest tokenRequest = tokenResponse.TokenRequest;
        string tokenschemeid = tokenResponse.TokenRequest.SchemeId;
        OperationResult error;
        if (tokenResponse.Result == OperationResult.SUCCESS)
        {
          string token = tokenResponse.Token;
        }
        else
        {
          error = tokenResponse.Error;
          string addreason = tokenResponse.AdditionalReason;
        }
      }
      

    }

    /// <summary>
    /// Each display request replaces the previous one, so Status shows only the texts of the latest
    /// screen.
    /// </summary>
    public void OnDisplayRequest(DisplayRequestData displayRequestData)
    {
      Log.AddLogEntry("VIM.Transaction.OnDisplayRequest\t" + displayRequestData.ToString());

      VimHelper.DisplayRequestData = displayRequestData;

    }

    /// <summary>
    /// Delegates to InputRequest, which answers the prompt automatically.
    /// </summary>
    public void OnInputRequest(InputRequestData requestData, IInputReceiver inputReceiver)
    {
      Log.AddLogEntry("VIM.Transaction.OnInputRequest\t" + requestData.ToString());

      InputRequest.OnInputRequest(requestData, inputReceiver);
    }

    /// <summary>
    /// The abort data is only stored; no reply is sent.
    /// </summary>
    public void OnInputRequestAborted(InputRequestAbortedData inputRequestAbortedData)
    {
      Log.AddLogEntry("VIM.Transaction.OnInputRequestAborted()\t" + inputRequestAbortedData.ToString());

      VimHelper.InputRequestAbortedData = inputRequestAbortedData;


    }

    /// <summary>
    /// The request is stored so Status can fall back to its text for PrintText when no transaction
    /// result exists.
    /// </summary>
    public void OnPrintRequest(PrintRequestData requestData, IPrintReceiver printReceiver)
    {
      Log.AddLogEntry("VIM.Transaction.OnPrintRequest\t" + requestData.ToString());

      VimHelper.PrintRequestData = requestData;

      PrintDocumentType documenttype = requestData.DocumentType;

      PrintContent printcontent = requestData.Content;
      if (printcontent.Format == PrintFormatType.Text)
      {
        string printText = printcontent.Text.PlainText;
      }
      
      // Every print request is acknowledged as printed, whatever its format.
      printReceiver.PrintSuccess();
    }
  }
}
