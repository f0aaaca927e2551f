/*
 * Lists the states a terminal login can be in.
 */
namespace DraviTo.BBTerm.VIM
{
    public enum LoginStatus { UNKNOWN, LOGGED_IN, TIMEOUT, ERROR, LOGGED_OUT}
}
