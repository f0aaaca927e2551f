/*
 * Logs the terminal out through VimHelper.TerminalApi and sets LoginStatus to LOGGED_OUT only on
 * success. Failures and timeouts are just logged, so a terminal that was LOGGED_IN still shows as
 * connected in Status.
 */
using Verifone.Vim.Api.Common;
using Verifone.Vim.Api.Listeners;
using Verifone.Vim.Api.Parameters;
using Verifone.Vim.Api.Results;

namespace DraviTo.BBTerm.VIM
{
  internal class LogoutTerminal : ILogoutResultListener, IResultListener, ITimeoutListener
  {
    public void Logout(LogoutParameters parameters)
    {
      // When TerminalApi is null, the null-conditional call does nothing and nothing is logged.
      VimHelper.TerminalApi?.Logout(parameters, (ILogoutResultListener)this);
    }

    public void OnSuccess(LogoutResult result)
    {
      VimHelper.LoginStatus = LoginStatus.LOGGED_OUT;
      Log.AddLogEntry(result.ToString());
    }

    public void OnFailure(LogoutFailureResult result)
    {
      Log.AddLogEntry(result.ToString());
    }

    public void OnTimeout(TimeoutReason reason)
    {
      Log.AddLogEntry(reason.ToString());
    }
  }
}
