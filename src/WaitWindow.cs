using System;

namespace JalsaDex
{
    /// <summary>
    /// Runs a worker method on a background thread while WaitWindowGUI shows a message, and
    /// returns the worker's Result once it ends. An exception in the worker is thrown again here.
    /// </summary>
    public class WaitWindow
    {
        internal delegate void MethodInvoker<T>(T parameter1);

        internal EventHandler<WaitWindowEventArgs> _WorkerMethod;
        internal object _Args;
        private WaitWindowGUI _GUI;

        public static object Show(EventHandler<WaitWindowEventArgs> workerMethod, string message, object args = null)
        {
            WaitWindow window = new WaitWindow();
            window._WorkerMethod = workerMethod;
            window._Args = args;
            window._GUI = new WaitWindowGUI(window);
            window._GUI.SetMessage(message);
            window._GUI.ShowDialog();
            object result = window._GUI._Result;
            Exception error = window._GUI._Error;
            window._GUI.Dispose();
            if (error != null)
            {
                throw error;
            }
            return result;
        }

        /// <summary>
        /// Changes the message from the worker thread.
        /// </summary>
        public string Message
        {
            set { _GUI.Invoke(new MethodInvoker<string>(_GUI.SetMessage), value); }
        }

        /// <summary>
        /// Closes the window from the worker thread.
        /// </summary>
        public void Cancel()
        {
            _GUI.Cancel();
        }
    }

    public class WaitWindowEventArgs : EventArgs
    {
        private WaitWindow _Window;
        private object _Arguments;

        public WaitWindowEventArgs(WaitWindow window, object args)
        {
            _Window = window;
            _Arguments = args;
        }

        public WaitWindow Window
        {
            get { return _Window; }
        }

        public object Arguments
        {
            get { return _Arguments; }
        }

        public object Result { get; set; }
    }
}
