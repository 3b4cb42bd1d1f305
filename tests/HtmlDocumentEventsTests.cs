/*
 * Tests the HTMLDocumentEvents2_Event view of a ConnectionPointSource. It checks that a handler's
 * return value reaches the caller of onclick, that each handler gets its own sink, that removing
 * one handler leaves the others, and that Dispose on the view removes every sink. The last test
 * reads the DispId of the dir property of DispHTMLDocument by reflection.
 */
using System;
using System.Runtime.InteropServices;
using CodeLib.Html;
using CodeLib.Stubs;
using Xunit;

namespace CodeLib.Tests
{
    public class HtmlDocumentEventsTests
    {
        private readonly ConnectionPointSource document = new ConnectionPointSource(typeof(HTMLDocumentEvents2));

        [Fact]
        public void OnclickReturnsTheHandlersBool()
        {
            var events = document.Events<HTMLDocumentEvents2_Event>();
            // The handler returns true, and the raise below stores the sink's result in result,
            // which starts false.
            events.onclick += e => true;

            bool result = false;
            document.Raise<HTMLDocumentEvents2>(s => result = s.onclick(null));

            Assert.True(result);
        }

        [Fact]
        public void EachHandlerHasItsOwnSinkAndRemoveDropsOnlyThatOne()
        {
            var events = document.Events<HTMLDocumentEvents2_Event>();
            int a = 0, b = 0;
            HTMLDocumentEvents2_onclickEventHandler handlerA = e => { a++; return false; };
            HTMLDocumentEvents2_onclickEventHandler handlerB = e => { b++; return false; };
            events.onclick += handlerA;
            events.onclick += handlerB;
            // Each handler gets its own sink, even two handlers on the same event.
            Assert.Equal(2, document.SinkCount<HTMLDocumentEvents2>());

            events.onclick -= handlerB;
            document.Raise<HTMLDocumentEvents2>(s => s.onclick(null));

            Assert.Equal(1, document.SinkCount<HTMLDocumentEvents2>());
            // Only handlerA's sink remained when onclick was raised, so a counts once and b stays
            // zero.
            Assert.Equal(1, a);
            Assert.Equal(0, b);
        }

        [Fact]
        public void DisposeUnadvisesEverySink()
        {
            var events = document.Events<HTMLDocumentEvents2_Event>();
            events.onmouseover += e => { };
            events.ondblclick += e => false;

            ((IDisposable)events).Dispose();

            // Handlers on two different events are both removed by a single Dispose.
            Assert.Equal(0, document.SinkCount<HTMLDocumentEvents2>());
        }

        [Fact]
        public void DocumentDirHasTheDocumentsDispId()
        {
            // GetProperty finds dir by name and GetCustomAttribute returns its DispIdAttribute;
            // null from either would make the next line throw.
            var dispId = (DispIdAttribute)Attribute.GetCustomAttribute(typeof(DispHTMLDocument).GetProperty("dir"), typeof(DispIdAttribute));

            Assert.Equal(1080, dispId.Value);
        }
    }
}
