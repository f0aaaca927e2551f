/*
 * Starts a terminal login through the shared VimHelper.TerminalApi, passing itself as the
 * listener. Whichever of OnSuccess, OnFailure or OnTimeout is called records the outcome in
 * VimHelper's LoginStatus. Status turns that LoginStatus into its TerminalConnected flag.
 */
using Verifone.Vim.Api.Common;
using Verifone.Vim.Api.Listeners;
using Verifone.Vim.Api.Parameters;
using Verifone.Vim.Api.Results;

namespace DraviTo.BBTerm.VIM
{
  public class LoginTerminal : ILoginResultListener, ITimeoutListener, IResultListener
  {
    public void Login(LoginParameters parameters)
    {
      Log.AddLogEntry("VIM.Login()");
      // Without TerminalApi the call is only logged, LoginStatus keeps its previous value and no
      // callback follows.
      if (VimHelper.TerminalApi == null)
      {
        Log.AddLogEntry("VIM.VimHelper.TerminalApi is not initialized");
      }
      else
      {
        VimHelper.TerminalApi.Login(parameters, this);
      }
    }

    public void OnSuccess(LoginResult result)
    {
      VimHelper.LoginResult = result;
      VimHelper.LoginStatus = LoginStatus.LOGGED_IN;
      Log.AddLogEntry("VIM.Login.OnSuccess\t" + result.ToString());

    }

    public void OnFailure(LoginFailureResult result)
    {
      VimHelper.LoginFailureResult = result;
      VimHelper.LoginStatus = LoginStatus.ERROR;
      Log.AddLogEntry("VIM.Login.OnFailure\t" + result.ToString());

    }

    public void OnTimeout(TimeoutReason reason)
    {
      VimHelper.LoginStatus = LoginStatus.TIMEOUT;
      VimHelper.TimeoutReason = reason;
      Log.AddLogEntry("VIM.Login.OnTimeout\t" + reason.ToString());
    }
  }
}
