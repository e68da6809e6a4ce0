namespace WelraVan.Tests
{
    using System;
    using System.Collections.Generic;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using WelraVan.Stubs;
    using Xunit;

    /// <summary>
    /// The jobs, run as a COM client runs them: through the event interfaces of the stand-in source,
    /// with the source raising events by DispId.
    /// </summary>
    public class EventProviderTests
    {
        private readonly ComSource source = new ComSource(typeof(__xnDialogs), typeof(__xnTimer));

        private readonly List<string> calls = new List<string>();

        [Theory]
        [InlineData(1, new object[] { 7, 1, 2 }, "WMCommand 7 1 2", new object[] { 7, 10, 20 })]
        [InlineData(2, new object[] { 7 }, "InitDialog 7", new object[] { 7 })]
        [InlineData(3, new object[] { 7 }, "FileChange 7", new object[] { 7 })]
        [InlineData(4, new object[] { 7 }, "FolderChange 7", new object[] { 7 })]
        [InlineData(5, new object[] { false }, "DialogOK False", new object[] { true })]
        [InlineData(6, new object[] { 7 }, "TypeChange 7", new object[] { 7 })]
        [InlineData(7, new object[0], "DialogClose", new object[0])]
        public void EachDialogEventReachesItsOwnHandlerAndByRefValuesGoBack(int dispId, object[] args, string expected, object[] returned)
        {
            __xnDialogs_Event dialogs = ComSource.EventInterface<__xnDialogs_Event>(this.source.ComObject);
            dialogs.WMCommand += (int hDlg, ref int wParam, ref int lParam) =>
            {
                this.calls.Add("WMCommand " + hDlg + " " + wParam + " " + lParam);
                wParam = 10;
                lParam = 20;
            };
            dialogs.InitDialog += hDlg => this.calls.Add("InitDialog " + hDlg);
            dialogs.FileChange += hDlg => this.calls.Add("FileChange " + hDlg);
            dialogs.FolderChange += hDlg => this.calls.Add("FolderChange " + hDlg);
            dialogs.DialogOK += (ref bool bCancel) =>
            {
                this.calls.Add("DialogOK " + bCancel);
                bCancel = true;
            };
            dialogs.TypeChange += hDlg => this.calls.Add("TypeChange " + hDlg);
            dialogs.DialogClose += () => this.calls.Add("DialogClose");
            ConnectionPoint point = this.source.Point(typeof(__xnDialogs));
            Assert.Equal(new[] { 1, 2, 3, 4, 5, 6, 7 }, point.Cookies);

            Assert.Equal(returned, point.Raise(dispId, args));
            Assert.Equal(new[] { expected }, this.calls);
        }

        [Fact]
        public void RemoveTakesOneMatchingRegistrationAndTheLastReleasesTheConnectionPoint()
        {
            __xnDialogs_Event dialogs = ComSource.EventInterface<__xnDialogs_Event>(this.source.ComObject);
            ConnectionPoint point = this.source.Point(typeof(__xnDialogs));
            __xnDialogs_FileChangeEventHandler a = hDlg => this.calls.Add("a");
            __xnDialogs_FileChangeEventHandler b = hDlg => this.calls.Add("b");
            dialogs.FileChange -= a;
            dialogs.FileChange += a;
            dialogs.FileChange += b;
            dialogs.FileChange += a;
            dialogs.FileChange -= hDlg => this.calls.Add("a");
            dialogs.FolderChange -= hDlg => this.calls.Add("a");
            Assert.Equal(new[] { 1, 2, 3 }, point.Cookies);

            dialogs.FileChange -= a;
            Assert.Equal(new[] { 2, 3 }, point.Cookies);
            point.Raise(3, 0);
            Assert.Equal(new[] { "b", "a" }, this.calls);

            dialogs.FileChange -= a;
            Assert.Equal(new[] { 2 }, point.Cookies);
            dialogs.FileChange -= b;
            Assert.Empty(point.Cookies);
            Assert.Equal(0, point.References);

            dialogs.FileChange += b;
            Assert.Equal(new[] { 4 }, point.Cookies);
            Assert.NotEqual(0, point.References);
        }

        [Fact]
        public void OnTimerIsAddedRaisedAndRemovedOnTheTimerConnectionPoint()
        {
            __xnTimer_Event timer = ComSource.EventInterface<__xnTimer_Event>(this.source.ComObject);
            ConnectionPoint point = this.source.Point(typeof(__xnTimer));
            __xnTimer_OnTimerEventHandler tick = () => this.calls.Add("tick");
            timer.OnTimer += tick;
            Assert.Equal(new[] { 1 }, point.Cookies);
            Assert.Empty(this.source.Point(typeof(__xnDialogs)).Cookies);

            point.Raise(1);
            timer.OnTimer -= tick;
            point.Raise(1);
            Assert.Equal(new[] { "tick" }, this.calls);
            Assert.Empty(point.Cookies);
            Assert.Equal(0, point.References);
        }

        [Fact]
        public void DisposeUnadvisesWhatIsLeftAndReleasesTheConnectionPoint()
        {
            __xnDialogs_Event dialogs = ComSource.EventInterface<__xnDialogs_Event>(this.source.ComObject);
            __xnTimer_Event timer = ComSource.EventInterface<__xnTimer_Event>(this.source.ComObject);
            ConnectionPoint point = this.source.Point(typeof(__xnDialogs));
            dialogs.FileChange += hDlg => this.calls.Add("FileChange");
            dialogs.DialogClose += () => this.calls.Add("DialogClose");
            __xnTimer_OnTimerEventHandler tick = () => this.calls.Add("tick");
            timer.OnTimer += tick;
            timer.OnTimer -= tick;

            ((IDisposable) dialogs).Dispose();
            ((IDisposable) timer).Dispose();
            Assert.Empty(point.Cookies);
            Assert.Equal(0, point.References);
        }

        [Fact]
        public void ProviderNeedsAContainerThatOffersTheSourceInterface()
        {
            TargetInvocationException notContainer = Assert.Throws<TargetInvocationException>(() => ComSource.EventInterface<__xnTimer_Event>(new object()));
            Assert.IsType<InvalidCastException>(notContainer.InnerException);

            __xnTimer_Event timer = ComSource.EventInterface<__xnTimer_Event>(new ComSource(typeof(__xnDialogs)).ComObject);
            COMException notOffered = Assert.Throws<COMException>(() => timer.OnTimer += () => this.calls.Add("tick"));
            Assert.Equal(ComSource.CONNECT_E_NOCONNECTION, notOffered.ErrorCode);
        }
    }
}
