/*
 * Tests two routes by which the framer control's events reach .NET code.
 * FramerControlEventProviderTests subscribe through the _DFramerCtlEvents_Event view of a
 * ConnectionPointSource. They check that a ref cancel flag set by a handler reaches the caller,
 * that each handler gets its own sink, and that Dispose on the view removes every remaining sink.
 * AxFramerControlTests call an AxFramerControlEventMulticaster over an AxFramerControl directly
 * and check that the control raises its own events with itself as sender. They also check that
 * cancel values set on event objects are copied back to the ref parameters, and how members behave
 * when no ActiveX control is attached.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using AxDSOFramer;
using CodeLib.Stubs;
using DSOFramer;
using Xunit;

namespace CodeLib.Tests
{
    public class FramerControlEventProviderTests
    {
        /// <summary>
        /// xUnit creates a new instance of the class for each test, so every test starts with a
        /// fresh source and no sinks.
        /// </summary>
        private readonly ConnectionPointSource framer = new ConnectionPointSource(typeof(_DFramerCtlEvents));

        [Fact]
        public void BeforeDocumentSavedHandlerCancelsTheCaller()
        {
            var events = framer.Events<_DFramerCtlEvents_Event>();
            // The handler cancels only paths ending in .tmp, and the path raised below ends that
            // way.
            events.BeforeDocumentSaved += (object document, string location, ref bool cancel) => cancel = location.EndsWith(".tmp");

            bool cancelled = false;
            framer.Raise<_DFramerCtlEvents>(s => s.BeforeDocumentSaved(null, @"C:\work\a.tmp", ref cancelled));

            Assert.True(cancelled);
        }

        [Fact]
        public void EachHandlerHasItsOwnSinkAndDisposeUnadvisesTheRest()
        {
            var events = framer.Events<_DFramerCtlEvents_Event>();
            int opened = 0, closed = 0, exits = 0;
            _DFramerCtlEvents_OnDocumentClosedEventHandler onClosed = () => closed++;
            events.OnDocumentOpened += (file, document) => opened++;
            events.OnDocumentClosed += onClosed;
            events.OnPrintPreviewExit += () => exits++;
            // Three handlers on three events give three sinks, one per handler.
            Assert.Equal(3, framer.SinkCount<_DFramerCtlEvents>());

            events.OnDocumentClosed -= onClosed;
            // The closed handler was removed before this raise, and the lambda calls all three
            // methods on each remaining sink.
            framer.Raise<_DFramerCtlEvents>(s => { s.OnDocumentOpened("a.doc", null); s.OnDocumentClosed(); s.OnPrintPreviewExit(); });
            Assert.Equal(2, framer.SinkCount<_DFramerCtlEvents>());
            // Each of the two remaining sinks receives all three calls, yet opened and exits rise
            // only once each. So a sink forwards only the event its handler was added for, giving
            // {1, 0, 1}.
            Assert.Equal(new[] { 1, 0, 1 }, new[] { opened, closed, exits });

            ((IDisposable)events).Dispose();
            // Dispose removes the two sinks still attached.
            Assert.Equal(0, framer.SinkCount<_DFramerCtlEvents>());
        }
    }

    /// <summary>
    /// Implements IDisposable so xUnit disposes the control after each test.
    /// </summary>
    public class AxFramerControlTests : IDisposable
    {
        private readonly AxFramerControl control = new AxFramerControl();

        public void Dispose()
        {
            control.Dispose();
        }

        [Fact]
        public void SinkCallsRaiseTheControlsEventsWithTheControlAsSender()
        {
            // The multicaster is called directly, so no connection point is involved.
            var sink = new AxFramerControlEventMulticaster(control);
            object sender = null;
            _DFramerCtlEvents_OnDocumentOpenedEvent opened = null;
            control.OnDocumentOpened += (s, e) => { sender = s; opened = e; };
            var document = new object();

            sink.OnDocumentOpened(@"C:\work\a.doc", document);

            Assert.Same(control, sender);
            // The file and document arguments arrive as fields of the event object.
            Assert.Equal(@"C:\work\a.doc", opened.file);
            Assert.Same(document, opened.document);
        }

        [Fact]
        public void HandlersCancelGoesBackToTheCaller()
        {
            var sink = new AxFramerControlEventMulticaster(control);
            control.BeforeDocumentSaved += (s, e) => e.cancel = true;
            control.BeforeDocumentClosed += (s, e) => e.cancel = true;
            // The open call below starts with cancelled set to true and must come back false, so
            // the handler's value replaces the caller's rather than being combined with it.
            control.OnFileCommand += (s, e) => e.cancel = e.item == dsoFileCommandType.dsoFilePrint;

            bool saveCancelled = false, closeCancelled = false, printCancelled = false, openCancelled = true;
            // Each flag is passed by ref, and the cancel value a handler sets on its event object
            // must be written back to it.
            sink.BeforeDocumentSaved(null, "a.doc", ref saveCancelled);
            sink.BeforeDocumentClosed(null, ref closeCancelled);
            sink.OnFileCommand(dsoFileCommandType.dsoFilePrint, ref printCancelled);
            sink.OnFileCommand(dsoFileCommandType.dsoFileOpen, ref openCancelled);

            Assert.True(saveCancelled);
            Assert.True(closeCancelled);
            Assert.True(printCancelled);
            Assert.False(openCancelled);
        }

        [Fact]
        public void MembersThatForwardThrowWhileNoControlIsAttached()
        {
            // With no ActiveX control attached, members that forward to it throw
            // AxHost.InvalidActiveXStateException.
            Assert.Throws<AxHost.InvalidActiveXStateException>(() => control.Caption);
            Assert.Throws<AxHost.InvalidActiveXStateException>(() => control.Open(@"C:\work\a.doc"));
        }

        [Fact]
        public void BackColorReturnsTheValueSetWhileNoControlIsAttached()
        {
            // Unlike Caption, BackColor does not throw without an attached control, and it returns
            // the value last set.
            control.BackColor = Color.Teal;

            Assert.Equal(Color.Teal, control.BackColor);
        }
    }
}
