/*
 * Runs a balance inquiry on the VIM terminal and handles its callbacks the same way Admin does,
 * storing outcomes in VimHelper's static fields. StartTransaction logs the parameters and returns
 * an "ERROR: " text if VimHelper.TerminalApi is not yet set. Otherwise it starts the inquiry with
 * this instance as listener and returns "OK". OnSuccess stores the whole BalanceInquiryResult in
 * VimHelper.BalanceInquiryResult and sets Result to "OK". Failure and timeout set Error and
 * Result, and input requests are forwarded to InputRequest.
 */
using Verifone.Vim.Api.Listeners;
using Verifone.Vim.Api.Results;
using Verifone.Vim.Api.DeviceRequests.Display;
using Verifone.Vim.Api.Common;
using Verifone.Vim.Api.DeviceRequests.Input;
using Verifone.Vim.Api.DeviceRequests.Print;
using Verifone.Vim.Api.Parameters;
using DraviTo.BBTerm.VIM;
using Verifone.Vim.Api.Configuration;
using Verifone.Vim.Api.Events;


namespace DraviTo.BBTerm.VIM
{
    class Balance : IBalanceInquiryResultListener, IInputRequestListener, IDisplayRequestListener, IPrintRequestListener, ITimeoutListener
    {
        public string StartTransaction(BalanceInquiryParameters parameters)
        {
            // parameters.ToString() is evaluated before the TerminalApi check, so a null
            // parameters argument throws here instead of returning an error string.
            Log.AddLogEntry("VIM.Transaction.StartTransaction(BalanceInquiryParameters: " + parameters.ToString() + ")");
            if (VimHelper.TerminalApi == null)
            {
                string error = "VIM.VimHelper.TerminalApi is not initialized";
                Log.AddLogEntry(error);
                return "ERROR: " + error;
            }

            // The result is not returned here; it reaches VimHelper through this instance's
            // OnSuccess, OnFailure or OnTimeout.
            VimHelper.TerminalApi.StartBalanceInquiry(parameters, this);
            return "OK";
        }

        public void OnSuccess(BalanceInquiryResult result)
        {
            // Log lines from OnSuccess and OnFailure carry the VIM.Transaction prefix rather than
            // VIM.Balance, so search the log under that name.
            Log.AddLogEntry("VIM.Transaction.OnSuccess\t" + result.ToString());
            VimHelper.BalanceInquiryResult = result;
            VimHelper.Result = "OK";

            

            string ecrId = result.EcrId;
            string terminalId = result.TerminalId;
            Verifone.Vim.Api.Common.BalanceInquiry.PaymentAccountStatus paymentAccountStatus = result.PaymentAccountStatus;
            Verifone.Vim.Api.Common.PaymentInstrumentData.PaymentInstrumentData paymentInstrumentData = paymentAccountStatus.PaymentInstrumentData;
            Verifone.Vim.Api.Common.PaymentInstrumentType paymentInstrumentType = paymentInstrumentData.PaymentInstrumentType;
            long currentBalance = paymentAccountStatus.CurrentBalance;
            Verifone.Vim.Api.Common.CurrencyType currencyType = paymentAccountStatus.CurrencyType;
        }

        public void OnFailure(BalanceInquiryFailureResult result)
        {
            Log.AddLogEntry("VIM.Transaction.OnFailure\t" + result.ToString());
            VimHelper.Error = result.AdditionalReason;
            // FailureErrorType keeps the enum value, Result keeps its name as text, and Error
            // keeps the free-text reason.
            VimHelper.FailureErrorType = result.Error;
            VimHelper.Result = result.Error.ToString();

            string unexpectedReason = result.AdditionalReason;
        }

        public void OnDisplayRequest(DisplayRequestData displayRequestData)
        {
            Log.AddLogEntry("VIM.Balance.OnDisplayRequest\t" + displayRequestData.ToString());
            VimHelper.DisplayRequestData = displayRequestData;
        }

        public void OnInputRequest(InputRequestData requestData, IInputReceiver inputReceiver)
        {
            Log.AddLogEntry("VIM.Balance.OnInputRequest\t" + requestData.ToString());
            // Input is handled by the shared InputRequest handler, the same one Admin uses.
            InputRequest.OnInputRequest(requestData, inputReceiver);
        }

        public void OnInputRequestAborted(InputRequestAbortedData inputRequestAbortedData)
        {
            Log.AddLogEntry("VIM.Balance.OnInputRequestAborted()\t" + inputRequestAbortedData.ToString());
            // Aborted input is only recorded; Result and Error are left unchanged.
            VimHelper.InputRequestAbortedData = inputRequestAbortedData;
        }

        public void OnPrintRequest(PrintRequestData requestData, IPrintReceiver printReceiver)
        {
            Log.AddLogEntry("VIM.Balance.OnPrintRequest\t" + requestData.ToString());
            // As in Admin, PrintSuccess is called on printReceiver here.
            VimHelper.PrintRequestData = requestData;
            printReceiver.PrintSuccess();
        }

        public void OnTimeout(TimeoutReason timeoutReason)
        {
            Log.AddLogEntry("VIM.Balance.OnTimeout\t" + timeoutReason.ToString());
            VimHelper.TimeoutReason = timeoutReason;
            VimHelper.Error = "TIMEOUT";
            // Error and Result both become TIMEOUT, with the reason kept in TimeoutReason.
            VimHelper.Result = "TIMEOUT";
        }


    }
}
