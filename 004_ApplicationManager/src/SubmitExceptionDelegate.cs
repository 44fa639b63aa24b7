/*
 * Callback taking an exception message and its stack text, run by
 * ExceptionHandler.DoSubmitException.
 */
namespace ApplicationManager
{
    public delegate void SubmitExceptionDelegate(string message,string stack);
}
