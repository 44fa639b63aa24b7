/*
 * Checks DXContainerControl's record lifecycle on a real form. Each Start call runs on the UI
 * thread, the base runs the matching work method on another thread, and the Finish step comes back
 * on the UI thread. Screen logs every step tagged with its thread and collects error messages
 * instead of showing them. ListScreen and EditScreen check that MainForm opens an edit from a list
 * row, hands the saved record back to the list and, once the edit's tab is closed, refreshes the
 * list. WaitFor pumps the message loop, because the test thread is the UI thread and callbacks
 * sent back to it run only while it pumps.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using ApplicationManager.Controls;
using ApplicationManager.Enumerate;
using WindowsControls.TabControl;
using Xunit;

namespace Telrozo.Tests
{
    /// <summary>
    /// The record lifecycle of the plug-in base, through a screen built the way the plug-ins build
    /// theirs. Runs under a display (Xvfb).
    /// </summary>
    public class ContainerControlTests
    {
        class Screen : DXContainerControl
        {
            public readonly List<string> Steps = new List<string>();
            public readonly List<string> Errors = new List<string>();
            /// <summary>
            /// Captured on the test thread that creates the form, which is therefore the UI thread
            /// that Step compares against.
            /// </summary>
            public int UiThread = Thread.CurrentThread.ManagedThreadId;
            public Exception LoadFailure;
            public bool AbortLoad;

            void Step(string name)
            {
                // Locked because steps are added from both the worker and the UI thread.
                lock (Steps)
                    Steps.Add(name + (Thread.CurrentThread.ManagedThreadId == UiThread ? "@ui" : "@worker"));
            }

            /// <summary>
            /// Logged before calling the base, so the start step comes before the worker's step.
            /// </summary>
            public override void StartLoadRecord() { Step("StartLoadRecord"); base.StartLoadRecord(); }

            // The plug-ins' pattern: show the error, then end the worker.
            public override void LoadRecord()
            {
                Step("LoadRecord");
                if (AbortLoad)
                {
                    ErrorMessage("aborted");
                    // The error is shown first; the test then expects no Finish step after the
                    // abort.
                    Thread.CurrentThread.Abort();
                }
                if (LoadFailure != null)
                    throw LoadFailure;
            }

            protected override void FinishLoadRecord() { Step("FinishLoadRecord"); }
            public override void StartNewRecord() { Step("StartNewRecord"); base.StartNewRecord(); }
            public override void NewRecord() { Step("NewRecord"); }
            protected override void FinishNewRecord() { Step("FinishNewRecord"); }
            public override void StartUpdateRecord() { Step("StartUpdateRecord"); base.StartUpdateRecord(); }
            public override void UpdateRecord() { Step("UpdateRecord"); }
            protected override void FinishUpdateRecord() { Step("FinishUpdateRecord"); }

            /// <summary>
            /// Records the message and returns OK instead of opening a dialog that would block the
            /// test.
            /// </summary>
            public override DialogResult ErrorMessage(string _message, string _caption, MessageBoxButtons _buttons, MessageBoxIcon _icon)
            {
                lock (Errors)
                    Errors.Add(_message);
                return DialogResult.OK;
            }
        }

        class ListScreen : DXContainerControl
        {
            public object Saved;
            /// <summary>
            /// RefreshedBeforeStart turns true if RefreshState ever runs before StartInitialize.
            /// </summary>
            public bool Started, RefreshedBeforeStart;
            public int Refreshed;

            public override void StartInitialize() { Started = true; base.StartInitialize(); }

            // The lists set the toolbar from the rows they load at the start.
            public override void RefreshState() { RefreshedBeforeStart |= !Started; Refreshed++; }

            /// <summary>
            /// The test expects the edit's State to be New after opening with
            /// LoadControlState.NewRecord.
            /// </summary>
            public void Open(DXContainerControl edit, DataRow row) { LoadControl(edit, row, LoadControlState.NewRecord); }

            /// <summary>
            /// Keeps whatever the edit hands back, for the test to compare with the row.
            /// </summary>
            protected override void SetActiveRecord(object data) { Saved = data; }
        }

        class EditScreen : DXContainerControl
        {
            /// <summary>
            /// The test expects this record to arrive in the list's Saved.
            /// </summary>
            public void Save() { SetActiveRecord(Data); }
        }

        static void WaitFor(Func<bool> done)
        {
            Stopwatch watch = Stopwatch.StartNew();
            // Gives up after 10 seconds; DoEvents lets Finish callbacks queued for the UI thread
            // run meanwhile.
            while (!done() && watch.Elapsed < TimeSpan.FromSeconds(10))
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
            // Anything still queued for the UI thread runs before the steps are checked.
            Thread.Sleep(100);
            Application.DoEvents();
        }

        [Fact]
        public void EachOperationStartsOnTheUiThreadWorksOnAWorkerAndFinishesOnTheUiThread()
        {
            using (Form form = new Form())
            {
                Screen screen = new Screen();
                form.Controls.Add(screen);
                form.Show();

                // Each operation is waited out before the next starts, so the steps cannot
                // interleave.
                screen.StartLoadRecord();
                WaitFor(() => screen.Steps.Contains("FinishLoadRecord@ui"));
                screen.StartNewRecord();
                WaitFor(() => screen.Steps.Contains("FinishNewRecord@ui"));
                screen.StartUpdateRecord();
                WaitFor(() => screen.Steps.Contains("FinishUpdateRecord@ui"));

                Assert.Equal(new[]
                {
                    "StartLoadRecord@ui", "LoadRecord@worker", "FinishLoadRecord@ui",
                    "StartNewRecord@ui", "NewRecord@worker", "FinishNewRecord@ui",
                    "StartUpdateRecord@ui", "UpdateRecord@worker", "FinishUpdateRecord@ui",
                }, screen.Steps);
            }
        }

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void AFailedOrAbortedWorkerReachesErrorMessageAndSkipsTheFinish(bool abort)
        {
            using (Form form = new Form())
            {
                Screen screen = new Screen();
                if (abort)
                    screen.AbortLoad = true;
                else
                    screen.LoadFailure = new InvalidOperationException("no service");
                form.Controls.Add(screen);
                form.Show();

                screen.StartLoadRecord();
                WaitFor(() => screen.Errors.Count > 0);

                // In both cases the worker's message reaches ErrorMessage unchanged.
                Assert.Equal(new[] { abort ? "aborted" : "no service" }, screen.Errors);
                // No Finish step: a failed or aborted worker stops the lifecycle there.
                Assert.Equal(new[] { "StartLoadRecord@ui", "LoadRecord@worker" }, screen.Steps);
            }
        }
    
        [Fact]
        public void AListOpensAnEditOnItsRowInANewTabAndTheSavedRecordComesBack()
        {
            using (MainForm main = new MainForm())
            {
                main.Show();
                ListScreen list = new ListScreen();
                main.LoadControl(list, "List");
                // Loading the list must not refresh its state before StartInitialize has run.
                Assert.False(list.RefreshedBeforeStart);
                DataTable table = new DataTable();
                table.Columns.Add("UserName");
                DataRow row = table.NewRow();

                EditScreen edit = new EditScreen();
                list.Open(edit, row);

                Assert.Same(main, edit.FindForm());
                Assert.Same(row, edit.Data);
                Assert.Equal(LoadControlState.New, edit.State);
                edit.Save();
                Assert.Same(row, list.Saved);

                // The edit's tab closed with its close button gives the toolbar back to the list.
                TabControlEx tabs = main.Controls.OfType<TabControlEx>().Single();
                // Processes pending messages before the tab's rectangle is read.
                Application.DoEvents();
                // The third tab is the edit's; closing it leaves two.
                Rectangle tab = tabs.Tabs[2].TabRectangle;
                int refreshed = list.Refreshed;
                // A left click 26 pixels in from the tab's right edge and 8 down, sent straight to
                // the non-public OnMouseDown, is taken as a press on the close button.
                typeof(TabControlEx).GetMethod("OnMouseDown", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(tabs, new object[] { new MouseEventArgs(MouseButtons.Left, 1, tab.Right - 26, tab.Y + 8, 0) });
                Assert.Equal(2, tabs.Tabs.Count);
                Assert.True(edit.IsDisposed);
                Assert.True(list.Refreshed > refreshed);
            }
        }
    }
}
