/*
 * Tests the PackageEvents_Event view of a ConnectionPointSource. It checks that a ref cancel flag
 * set by an OnQueryCancel handler reaches the caller and that OnProgress hands its five values
 * over unchanged and in order. It also checks that handlers on two different events share one
 * sink, which Dispose removes.
 */
using System;
using CodeLib.DTS;
using CodeLib.Stubs;
using Xunit;

namespace CodeLib.Tests
{
    public class PackageEventsTests
    {
        private readonly ConnectionPointSource package = new ConnectionPointSource(typeof(PackageEvents));

        [Fact]
        public void OnQueryCancelHandlerCancelsTheCaller()
        {
            var events = package.Events<PackageEvents_Event>();
            // The handler cancels only when the source is "Step1", which is what the raise below
            // passes.
            events.OnQueryCancel += (string source, ref bool pbCancel) => pbCancel = source == "Step1";

            bool cancel = false;
            package.Raise<PackageEvents>(s => s.OnQueryCancel("Step1", ref cancel));

            Assert.True(cancel);
        }

        [Fact]
        public void OnProgressDeliversItsFiveValues()
        {
            var events = package.Events<PackageEvents_Event>();
            object[] received = null;
            // The values are stored in parameter order, so the comparison below also checks their
            // order.
            events.OnProgress += (source, description, percent, low, high) => received = new object[] { source, description, percent, low, high };

            package.Raise<PackageEvents>(s => s.OnProgress("Pump", "Rows copied", 40, 5, 1));

            Assert.Equal(new object[] { "Pump", "Rows copied", 40, 5, 1 }, received);
        }

        [Fact]
        public void DisposeUnadvisesTheSink()
        {
            var events = package.Events<PackageEvents_Event>();
            events.OnStart += source => { };
            events.OnFinish += source => { };
            // The OnStart and OnFinish handlers share one sink.
            Assert.Equal(1, package.SinkCount<PackageEvents>());

            ((IDisposable)events).Dispose();

            Assert.Equal(0, package.SinkCount<PackageEvents>());
        }
    }
}
