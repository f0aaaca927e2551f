/*
 * Answers the payment terminal's input prompts without asking the operator, for both the
 * Transaction and Reconciliation listeners, which forward their input callbacks here. The request
 * is stored in VimHelper first. Then one reply is sent through the receiver, chosen by the input
 * type.
 */
using Verifone.Vim.Api.Common.Receipt;
using Verifone.Vim.Api.DeviceRequests.Display;
using Verifone.Vim.Api.DeviceRequests.Input;

namespace DraviTo.BBTerm.VIM
{
  public static class InputRequest
  {
    /// <summary>
    /// Each request gets exactly one call on inputReceiver. Any input type other than text,
    /// confirmation or password is answered with a cancel.
    /// </summary>
    public static void OnInputRequest(InputRequestData requestData, IInputReceiver inputReceiver)
    {
      // The prompt is stored before replying, so VimHelper holds the latest prompt even when that
      // prompt is cancelled.
      VimHelper.InputRequestData = requestData;

      InputRequestType inputType = requestData.InputType;
      DeviceType deviceType = requestData.DeviceType;
      string inputString = requestData.DefaultInputString;
      int? timeoutInSeconds = requestData.TimeoutInSeconds;
      int? minLength = requestData.MinLength;
      int? maxLength = requestData.MaxLength;
      DisplayOutput displayOutput = requestData.DisplayOutput;
      DeviceType type = displayOutput.DeviceType;

      DisplayContent displayrequest = displayOutput.Content;
      if (displayrequest.Format == DisplayFormatType.Text)
      {
        string displaytext = displayrequest.Text.PlainText;
      }
      // Text prompts get a fixed string, password prompts the setting VimPassword and confirmations always get Yes.
      switch (inputType)
      {
        case InputRequestType.Text:
          Log.AddLogEntry("Vim.Transaction.OnInputRequest\t__________");
          inputReceiver.InputText("__________");
          break;
        case InputRequestType.Confirmation:
          Log.AddLogEntry("VIM.Transaction.OnInputRequest\tSending \"Yes\"");
          inputReceiver.InputConfirmation(ConfirmType.Yes);
          break;
        case InputRequestType.Password:
          Log.AddLogEntry("VIM.Transaction.OnInputRequest\tSending the super-secret password");
          // The cast needs the stored setting to be a string value; any other type makes the cast
          // throw.
          inputReceiver.InputText((string)Registry.GetRegistryValue(Registry.REG_VIM_PASSWORD, "1234"));
          break;
        default:
          Log.AddLogEntry("VIM.Transaction.OnInputRequest\tSending \"Cancel\"");
          inputReceiver.InputCancel();
          break;
      }

      return;
    }
  }
}
