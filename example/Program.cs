namespace WelraVan.Example
{
    using System;
    using WelraVan.Stubs;

    /// <summary>
    /// Takes three events from the stand-in COM source in stubs/: a handler is added through each
    /// event interface, the source raises the event, and the handler sees what the source passed.
    /// </summary>
    public static class Program
    {
        public static void Main()
        {
            ComSource source = new ComSource(typeof(__xnDialogs), typeof(__xnTimer));
            __xnDialogs_Event dialogs = ComSource.EventInterface<__xnDialogs_Event>(source.ComObject);
            __xnTimer_Event timer = ComSource.EventInterface<__xnTimer_Event>(source.ComObject);

            __xnDialogs_FileChangeEventHandler fileChange = hDlg => Console.WriteLine("FileChange: handler received hDlg " + hDlg);
            __xnDialogs_DialogOKEventHandler dialogOK = (ref bool bCancel) =>
            {
                Console.WriteLine("DialogOK: handler received bCancel " + bCancel + " and sets it to True");
                bCancel = true;
            };
            __xnTimer_OnTimerEventHandler onTimer = () => Console.WriteLine("OnTimer: handler called");
            dialogs.FileChange += fileChange;
            dialogs.DialogOK += dialogOK;
            timer.OnTimer += onTimer;

            source.Point(typeof(__xnDialogs)).Raise(3, 1234);
            object[] args = source.Point(typeof(__xnDialogs)).Raise(5, false);
            Console.WriteLine("DialogOK: source got bCancel " + args[0] + " back");
            source.Point(typeof(__xnTimer)).Raise(1);

            dialogs.FileChange -= fileChange;
            dialogs.DialogOK -= dialogOK;
            timer.OnTimer -= onTimer;
            ((IDisposable) dialogs).Dispose();
            ((IDisposable) timer).Dispose();
            Console.WriteLine("Handlers removed; dialog connection point references: " + source.Point(typeof(__xnDialogs)).References);
        }
    }
}
