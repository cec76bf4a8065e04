/*
 * Tests the runtime's event provider for the client's events against a double that acts as both
 * connection point container and connection point. Each subscription through
 * DMsgrObjectEvents_Event must find the connection point once, advise its own sink helper and keep
 * that helper's cookie. Each removal must unadvise only the matching cookie. The sink tests call a
 * helper directly to check how it hands an event and its ref argument to the delegate.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Xunit;

namespace Communicator.Tests
{
    /// <summary>
    /// The event path of Interop.Communicator: DMsgrObjectEvents_EventProvider over a test double of
    /// the client's connection point container, and the sink helpers it advises.
    /// </summary>
    public class EventProviderTests
    {
        /// <summary>
        /// FindConnectionPoint returns the double itself, so finds and advises land on one object
        /// the tests can inspect; any call to a member that throws fails the test.
        /// </summary>
        class ConnectionPointDouble : UCOMIConnectionPointContainer, UCOMIConnectionPoint
        {
            public int Finds;
            public Guid FoundIid;
            public List<DMsgrObjectEvents_SinkHelper> Advised = new List<DMsgrObjectEvents_SinkHelper>();
            public List<int> Unadvised = new List<int>();

            public void FindConnectionPoint(ref Guid riid, out UCOMIConnectionPoint ppCP)
            {
                Finds++;
                FoundIid = riid;
                ppCP = this;
            }

            /// <summary>
            /// The cast throws InvalidCastException for any sink other than a sink helper. Cookies
            /// count from 101: the first advise gets 101, the second 102.
            /// </summary>
            public void Advise(object pUnkSink, out int pdwCookie)
            {
                Advised.Add((DMsgrObjectEvents_SinkHelper)pUnkSink);
                pdwCookie = 100 + Advised.Count;
            }

            public void Unadvise(int dwCookie)
            {
                Unadvised.Add(dwCookie);
            }

            public void EnumConnectionPoints(out UCOMIEnumConnectionPoints ppEnum) { throw new NotImplementedException(); }
            public void GetConnectionInterface(out Guid pIID) { throw new NotImplementedException(); }
            public void GetConnectionPointContainer(out UCOMIConnectionPointContainer ppCPC) { throw new NotImplementedException(); }
            public void EnumConnections(out UCOMIEnumConnections ppEnum) { throw new NotImplementedException(); }
        }

        /// <summary>
        /// xUnit builds a new instance for each test, so the double and both counters start empty
        /// in every test.
        /// </summary>
        ConnectionPointDouble client = new ConnectionPointDouble();
        int firstCalls, secondCalls;

        void First() { firstCalls++; }
        void Second() { secondCalls++; }

        /// <summary>
        /// Subscribes First and Second to OnLogoff through the event interface, as the runtime does
        /// for a subscription on MsgrObjectClass.
        /// </summary>
        DMsgrObjectEvents_Event ProviderWithTwoHandlers()
        {
            DMsgrObjectEvents_EventProvider provider = new DMsgrObjectEvents_EventProvider(client);
            // The double is no COM object, which the provider's release at cleanup needs.
            GC.SuppressFinalize(provider);
            DMsgrObjectEvents_Event events = provider;
            events.OnLogoff += First;
            events.OnLogoff += Second;
            return events;
        }

        [Fact]
        public void EachAddAdvisesItsOwnHelperOnOneConnectionPoint()
        {
            ProviderWithTwoHandlers();

            Assert.Equal(1, client.Finds);
            // The provider must ask the container for exactly this IID.
            Assert.Equal(new Guid("218CB452-20B6-11D2-8E17-0000F803A446"), client.FoundIid);
            Assert.Equal(2, client.Advised.Count);
            Assert.Equal(new DMsgrObjectEvents_OnLogoffEventHandler(First), client.Advised[0].m_OnLogoffDelegate);
            Assert.Equal(101, client.Advised[0].m_dwCookie);
            Assert.Equal(new DMsgrObjectEvents_OnLogoffEventHandler(Second), client.Advised[1].m_OnLogoffDelegate);
            Assert.Equal(102, client.Advised[1].m_dwCookie);
        }

        [Fact]
        public void EventThroughAHelperReachesItsHandlerAlone()
        {
            ProviderWithTwoHandlers();

            // Calling the second helper stands for the client raising OnLogoff on that one
            // connection.
            client.Advised[1].OnLogoff();

            Assert.Equal(0, firstCalls);
            Assert.Equal(1, secondCalls);
        }

        [Fact]
        public void RemoveUnadvisesExactlyItsCookieAndKeepsTheConnectionPoint()
        {
            DMsgrObjectEvents_Event events = ProviderWithTwoHandlers();

            events.OnLogoff -= First;
            // Adding a handler for another event after the removal shows that the provider reuses
            // the connection point it already found, so Finds stays 1.
            events.OnLogonResult += (hr, service) => { };

            Assert.Equal(new[] { 101 }, client.Unadvised);
            Assert.Equal(1, client.Finds);
        }

        [Fact]
        public void RemovingAHandlerNeverAddedChangesNothing()
        {
            DMsgrObjectEvents_Event events = ProviderWithTwoHandlers();

            // A fresh lambda equals no advised delegate and OnLogonResult has no helper, so these
            // two removals unadvise nothing; only removing Second yields cookie 102.
            events.OnLogoff -= () => { };
            events.OnLogonResult -= (hr, service) => { };
            events.OnLogoff -= Second;

            Assert.Equal(new[] { 102 }, client.Unadvised);
        }

        [Fact]
        public void RemovingBeforeAnyAddChangesNothing()
        {
            DMsgrObjectEvents_EventProvider provider = new DMsgrObjectEvents_EventProvider(client);
            DMsgrObjectEvents_Event events = provider;

            // With no subscription the provider never looked up a connection point, so neither the
            // removal nor Dispose reaches the double.
            events.OnLogoff -= First;
            provider.Dispose();

            Assert.Equal(0, client.Finds);
            Assert.Empty(client.Unadvised);
        }

        [Fact]
        public void SinkDropsAnEventWithoutDelegateAndLeavesItsRefArgument()
        {
            bool enableDefault = true;

            // A new helper has no delegate set, so the event is dropped and enableDefault stays
            // true.
            new DMsgrObjectEvents_SinkHelper().OnTextReceived(null, null, "header", "text", ref enableDefault);

            Assert.True(enableDefault);
        }

        [Fact]
        public void SinkHandsArgumentsInOrderAndReturnsTheRefArgument()
        {
            DMsgrObjectEvents_SinkHelper sink = new DMsgrObjectEvents_SinkHelper();
            string received = null;
            // A lambda with a ref parameter has to spell out every parameter type.
            sink.m_OnTextReceivedDelegate = (IMsgrIMSession session, IMsgrUser user, string header, string text, ref bool enable) =>
            {
                received = header + "|" + text + "|" + enable;
                enable = false;
            };
            bool enableDefault = true;

            sink.OnTextReceived(null, null, "header", "text", ref enableDefault);

            Assert.Equal("header|text|True", received);
            Assert.False(enableDefault);
        }
    }
}
