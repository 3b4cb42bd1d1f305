/*
 * Tests that handlers attached through the ConnectionEvents_Event view of a ConnectionPointSource
 * run when the source raises the ConnectionEvents interface, and that the sink count follows adds
 * and removes. The first test attaches two handlers, raises WillConnect and Disconnect, and checks
 * that ref arguments changed by a handler reach the caller's locals. It also checks that the
 * single sink goes away only after the last handler is removed. The second test subscribes against
 * a source built for a different interface and expects no exception and no sink.
 */
using CodeLib.ADODB;
using CodeLib.Stubs;
using Xunit;

namespace CodeLib.Tests
{
    public class ConnectionEventsTests
    {
        [Fact]
        public void WillConnectAndDisconnectShareOneSinkAndRefValuesComeBack()
        {
            // The source is built for the ConnectionEvents interface, and Events and SinkCount are
            // read through it.
            var connection = new ConnectionPointSource(typeof(ConnectionEvents));
            var events = connection.Events<ConnectionEvents_Event>();
            ConnectionEvents_WillConnectEventHandler willConnect = (ref string cs, ref string user, ref string password, ref int options, ref EventStatusEnum status, _Connection c) =>
            {
                cs = cs + ";Timeout=5";
                user = "reader";
                status = EventStatusEnum.adStatusCancel;
            };
            int disconnects = 0;
            ConnectionEvents_DisconnectEventHandler disconnect = (ref EventStatusEnum status, _Connection c) => disconnects++;
            events.WillConnect += willConnect;
            events.Disconnect += disconnect;
            // Two handlers on different ConnectionEvents events are expected to share one sink, so
            // the count is 1, not 2.
            Assert.Equal(1, connection.SinkCount<ConnectionEvents>());

            string connectionString = "Provider=X", userId = "admin", pwd = "";
            int opts = 0;
            var adStatus = EventStatusEnum.adStatusOK;
            // Raise calls each sink as ConnectionEvents, and the assertions below read these same
            // ref locals, so the handler's writes must flow back through the sink.
            connection.Raise<ConnectionEvents>(s => s.WillConnect(ref connectionString, ref userId, ref pwd, ref opts, ref adStatus, null));
            connection.Raise<ConnectionEvents>(s => s.Disconnect(ref adStatus, null));
            // Worked case: "Provider=X" plus ";Timeout=5" gives "Provider=X;Timeout=5".
            Assert.Equal("Provider=X;Timeout=5", connectionString);
            Assert.Equal("reader", userId);
            // WillConnect set the status to cancel, and Disconnect received the same local by ref
            // without changing it, so cancel is still there.
            Assert.Equal(EventStatusEnum.adStatusCancel, adStatus);
            Assert.Equal(1, disconnects);

            events.WillConnect -= willConnect;
            // Removing one of two handlers keeps the shared sink, because Disconnect still has a
            // handler.
            Assert.Equal(1, connection.SinkCount<ConnectionEvents>());
            events.Disconnect -= disconnect;
            Assert.Equal(0, connection.SinkCount<ConnectionEvents>());
        }

        [Fact]
        public void AddingWithoutTheConnectionPointNeitherThrowsNorAttaches()
        {
            // This source offers only the RecordsetEvents point, so there is no ConnectionEvents
            // point to advise on.
            var other = new ConnectionPointSource(typeof(RecordsetEvents));
            var events = other.Events<ConnectionEvents_Event>();
            ConnectionEvents_DisconnectEventHandler handler = (ref EventStatusEnum status, _Connection c) => { };
            events.Disconnect += handler;
            events.Disconnect -= handler;
            // The RecordsetEvents point must not gain a sink from the ConnectionEvents
            // subscription either.
            Assert.Equal(0, other.SinkCount<RecordsetEvents>());
        }
    }
}
