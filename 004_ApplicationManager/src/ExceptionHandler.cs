/*
 * Creates one handler when the class is first used, and that handler subscribes to
 * Application.ThreadException and AppDomain.UnhandledException and shows each exception in an
 * ExceptionMessageBox owned by the static Owner. Submit callbacks follow a separate path: they run
 * only when DoSubmitException is called, never from the exception handlers.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using Microsoft.SqlServer.MessageBox;

namespace ApplicationManager
{
    public class ExceptionHandler
    {
        private static ExceptionHandler instance;
        /// <summary>
        /// Read each time a box is shown, so whatever window is set at that moment becomes the
        /// owner.
        /// </summary>
        public static IWin32Window Owner = null;


        /// <summary>
        /// The event and AddSubmitExceptionDelegate both add to the same delegate, so registering a
        /// callback through both runs it twice.
        /// </summary>
        public event SubmitExceptionDelegate SubmitException
        {
            add { h += value; }
            remove { h -= value; }
        }

        SubmitExceptionDelegate h;

        static ExceptionHandler()
        {
            instance = new ExceptionHandler();
        }

        private ExceptionHandler()
        {
            Application.ThreadException +=
               new ThreadExceptionEventHandler(threadHandler);
            

            AppDomain.CurrentDomain.UnhandledException +=
               new UnhandledExceptionEventHandler(handler);
        }

        public void AddSubmitExceptionDelegate(SubmitExceptionDelegate del)
        {
            h += del;
        }

        private void threadHandler(object sender, ThreadExceptionEventArgs args)
        {
            HandleException(args.Exception);
        }

        /// <summary>
        /// Does nothing when no callback is registered.
        /// </summary>
        public void DoSubmitException(string message,string s)
        {
            if (h != null)
            {
                h(message, s);
            }
        }

        public  static ExceptionHandler GetInstance()
        {
            return instance;
        }

        public void HandleException(Exception e)
        {
            ExceptionMessageBox eb = new ExceptionMessageBox(e);
            eb.Caption = "Beklenmedik bir hata oluştu.";
            eb.UseOwnerFont = true;
            eb.Show(Owner);
            
        }
        private void handler(object sender, UnhandledExceptionEventArgs args)
        {

            Exception e = (Exception) args.ExceptionObject;
            HandleException(e);
        }

        public bool IsSubmitExceptionHandlerRegistered()
        {
            return h != null;
        }
    }
}
