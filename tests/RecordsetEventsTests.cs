/*
 * Tests the RecordsetEvents_Event view of a ConnectionPointSource built for the RecordsetEvents
 * interface. It checks that values a handler writes to ref parameters reach the caller, and that a
 * reason value and a recordset object pass through, the object keeping its identity. It also
 * checks that handlers on different events share one sink, which stays until the last handler is
 * removed. A RealProxy subclass supplies a _Recordset object that is only compared by reference.
 */
using System;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;
using CodeLib.ADODB;
using CodeLib.Stubs;
using Xunit;

namespace CodeLib.Tests
{
    public class RecordsetEventsTests
    {
        private readonly ConnectionPointSource recordset = new ConnectionPointSource(typeof(RecordsetEvents));

        [Fact]
        public void EndOfRecordsetHandlerValuesComeBackToTheCaller()
        {
            var events = recordset.Events<RecordsetEvents_Event>();
            events.EndOfRecordset += (ref bool fMoreData, ref EventStatusEnum adStatus, _Recordset rs) =>
            {
                fMoreData = true;
                // Both ref values change from what the caller passed in, so the assertions below
                // can tell whether the writes came back.
                adStatus = EventStatusEnum.adStatusUnwantedEvent;
            };

            bool moreData = false;
            var status = EventStatusEnum.adStatusOK;
            recordset.Raise<RecordsetEvents>(s => s.EndOfRecordset(ref moreData, ref status, null));

            Assert.True(moreData);
            Assert.Equal(EventStatusEnum.adStatusUnwantedEvent, status);
        }

        [Fact]
        public void MoveCompleteDeliversReasonAndRecordset()
        {
            var events = recordset.Events<RecordsetEvents_Event>();
            // GetTransparentProxy yields an object typed as _Recordset without any real recordset
            // behind it.
            var source = (_Recordset)new Proxy<_Recordset>().GetTransparentProxy();
            EventReasonEnum reason = 0;
            _Recordset received = null;
            events.MoveComplete += (EventReasonEnum adReason, Error pError, ref EventStatusEnum adStatus, _Recordset rs) =>
            {
                reason = adReason;
                received = rs;
            };

            var status = EventStatusEnum.adStatusOK;
            recordset.Raise<RecordsetEvents>(s => s.MoveComplete(EventReasonEnum.adRsnMoveNext, null, ref status, source));

            Assert.Equal(EventReasonEnum.adRsnMoveNext, reason);
            // Assert.Same checks identity, so the proxy object itself must reach the handler.
            Assert.Same(source, received);
        }

        [Fact]
        public void CountIsSharedAcrossEvents()
        {
            var events = recordset.Events<RecordsetEvents_Event>();
            RecordsetEvents_WillMoveEventHandler willMove = (EventReasonEnum adReason, ref EventStatusEnum adStatus, _Recordset rs) => { };
            RecordsetEvents_FetchCompleteEventHandler fetchComplete = (Error pError, ref EventStatusEnum adStatus, _Recordset rs) => { };
            events.WillMove += willMove;
            events.FetchComplete += fetchComplete;
            // WillMove and FetchComplete share one sink.
            Assert.Equal(1, recordset.SinkCount<RecordsetEvents>());

            events.WillMove -= willMove;
            // Removing WillMove alone keeps the sink, because FetchComplete still has a handler.
            Assert.Equal(1, recordset.SinkCount<RecordsetEvents>());
            events.FetchComplete -= fetchComplete;
            Assert.Equal(0, recordset.SinkCount<RecordsetEvents>());
        }

        /// <summary>An object of interface T that only stands for itself.</summary>
        private class Proxy<T> : RealProxy
        {
            /// <summary>
            /// The RealProxy base constructor takes the interface type the transparent proxy
            /// presents.
            /// </summary>
            public Proxy() : base(typeof(T)) { }

            public override IMessage Invoke(IMessage msg)
            {
                // Any member call on the proxy ends here with NotSupportedException.
                throw new NotSupportedException();
            }
        }
    }
}
