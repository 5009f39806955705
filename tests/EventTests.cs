/*
 * Checks that each wrapper control raises its .NET events when its event multicaster is called as
 * the component would call it. Every case attaches a handler that records the sender and chosen
 * event arguments through Got into two shared fields. It then fires the event through a new
 * multicaster built around the same control, and Check compares what was recorded. Cases with a
 * ref argument also check that a handler's change to the event args is written back to the
 * caller's variable.
 */
namespace AxVCProX.Tests {
    using System;
    using Xunit;

    // Plays the component's side as CreateSink joins it: the control's own multicaster, called
    // through the event interface.
    public class EventTests {
        /// <summary>
        /// Last sender seen by Got; xUnit builds a new test-class instance per test, so it starts
        /// null in each test. Because every Check uses a fresh control, a stale sender from an
        /// earlier call fails Assert.Same if an event never fires.
        /// </summary>
        private object sender;
        /// <summary>
        /// Arguments recorded by the last Got call; overwritten on every call, never cleared.
        /// </summary>
        private object[] values;

        /// <summary>
        /// With only a sender, as in Got(s), params yields an empty array, which matches a Check
        /// call given no expected values.
        /// </summary>
        private void Got(object sender, params object[] values) {
            this.sender = sender;
            this.values = values;
        }

        /// <summary>
        /// The handler must be attached before firing, or nothing is recorded and the stale fields
        /// are checked. The class constraint allows the reference-identity check on the sender.
        /// Assert.Equal compares the recorded and expected arrays element by element, so order and
        /// count must match exactly.
        /// </summary>
        private void Check<T>(T control, Action<T> attach, Action<T> fire, params object[] expected) where T : class {
            attach(control);
            fire(control);
            Assert.Same(control, sender);
            Assert.Equal(expected, values);
        }

        [Fact]
        public void DataAvailableReachesEveryControl() {
            // These handlers ignore the event args and record only the sender, so each line
            // expects an empty argument list.
            Check(new AxvcproAECX(), c => c.OnDataAvailable += (s, e) => Got(s), c => new AxvcproAECXEventMulticaster(c).OnDataAvailable());
            Check(new AxvcproEqualizerX(), c => c.OnDataAvailable += (s, e) => Got(s), c => new AxvcproEqualizerXEventMulticaster(c).OnDataAvailable());
            Check(new AxvcproIpBroadcastServerX(), c => c.OnDataAvailable += (s, e) => Got(s), c => new AxvcproIpBroadcastServerXEventMulticaster(c).OnDataAvailable());
            Check(new AxvcproIpBroadcastClientX(), c => c.OnDataAvailable += (s, e) => Got(s), c => new AxvcproIpBroadcastClientXEventMulticaster(c).OnDataAvailable());
            Check(new AxvcproRTPConfClientX(), c => c.OnDataAvailable += (s, e) => Got(s), c => new AxvcproRTPConfClientXEventMulticaster(c).OnDataAvailable());
            Check(new AxvcproSTUNServerX(), c => c.OnDataAvailable += (s, e) => Got(s), c => new AxvcproSTUNServerXEventMulticaster(c).OnDataAvailable());
            Check(new AxvcproWaveCodecDeviceX(), c => c.OnDataAvailable += (s, e) => Got(s), c => new AxvcproWaveCodecDeviceXEventMulticaster(c).OnDataAvailable());
            Check(new AxvcproWaveMixerX(), c => c.OnDataAvailable += (s, e) => Got(s), c => new AxvcproWaveMixerXEventMulticaster(c).OnDataAvailable());
            Check(new AxvcproWaveMultiBandSplitterX(), c => c.OnDataAvailable += (s, e) => Got(s), c => new AxvcproWaveMultiBandSplitterXEventMulticaster(c).OnDataAvailable());
            Check(new AxvcproWaveOutDeviceX(), c => c.OnDataAvailable += (s, e) => Got(s), c => new AxvcproWaveOutDeviceXEventMulticaster(c).OnDataAvailable());
            Check(new AxvcproWaveResamplerX(), c => c.OnDataAvailable += (s, e) => Got(s), c => new AxvcproWaveResamplerXEventMulticaster(c).OnDataAvailable());
            Check(new AxvcproIpClientX(), c => c.OnDataAvailable += (s, e) => Got(s), c => new AxvcproIpClientXEventMulticaster(c).OnDataAvailable());
            Check(new AxvcproIpServerX(), c => c.OnDataAvailable += (s, e) => Got(s), c => new AxvcproIpServerXEventMulticaster(c).OnDataAvailable());
            Check(new AxvcproIPTransmitterX(), c => c.OnDataAvailable += (s, e) => Got(s), c => new AxvcproIPTransmitterXEventMulticaster(c).OnDataAvailable());
            Check(new AxvcproWaveRiffX(), c => c.OnDataAvailable += (s, e) => Got(s), c => new AxvcproWaveRiffXEventMulticaster(c).OnDataAvailable());
            Check(new AxvcproIPReceiverX(), c => c.OnDataAvailable += (s, e) => Got(s), c => new AxvcproIPReceiverXEventMulticaster(c).OnDataAvailable());
        }

        [Fact]
        public void ReceivedTextReachesEveryControl() {
            // Distinct connection ids and texts per control show that each control's own arguments
            // reached the handler.
            Check(new AxvcproIpClientX(), c => c.OnReceiveText += (s, e) => Got(s, e.connId, e.text), c => new AxvcproIpClientXEventMulticaster(c).OnReceiveText(1, "a"), 1, "a");
            Check(new AxvcproIpServerX(), c => c.OnReceiveText += (s, e) => Got(s, e.connId, e.text), c => new AxvcproIpServerXEventMulticaster(c).OnReceiveText(2, "b"), 2, "b");
            Check(new AxvcproConferenceServerX(), c => c.OnReceiveText += (s, e) => Got(s, e.connId, e.text), c => new AxvcproConferenceServerXEventMulticaster(c).OnReceiveText(3, "c"), 3, "c");
            Check(new AxvcproMediaGateX(), c => c.OnReceiveText += (s, e) => Got(s, e.connId, e.text), c => new AxvcproMediaGateXEventMulticaster(c).OnReceiveText(4, "d"), 4, "d");
            // The receiver's text event carries only the text, with no connection id, so just one
            // value is expected.
            Check(new AxvcproIPReceiverX(), c => c.onText += (s, e) => Got(s, e.text), c => new AxvcproIPReceiverXEventMulticaster(c).onText("e"), "e");
        }

        [Fact]
        public void ConnectAndDisconnectReachEveryControl() {
            Check(new AxvcproIpServerX(), c => c.OnClientConnect += (s, e) => Got(s, e.connId), c => new AxvcproIpServerXEventMulticaster(c).OnClientConnect(1), 1);
            Check(new AxvcproIpServerX(), c => c.OnClientDisconnect += (s, e) => Got(s, e.connId), c => new AxvcproIpServerXEventMulticaster(c).OnClientDisconnect(2), 2);
            Check(new AxvcproConferenceServerX(), c => c.OnClientConnect += (s, e) => Got(s, e.connId), c => new AxvcproConferenceServerXEventMulticaster(c).OnClientConnect(3), 3);
            Check(new AxvcproConferenceServerX(), c => c.OnClientDisconnect += (s, e) => Got(s, e.connId), c => new AxvcproConferenceServerXEventMulticaster(c).OnClientDisconnect(4), 4);
            Check(new AxvcproMediaGateX(), c => c.OnClientConnect += (s, e) => Got(s, e.connId), c => new AxvcproMediaGateXEventMulticaster(c).OnClientConnect(5), 5);
            Check(new AxvcproMediaGateX(), c => c.OnClientDisconnect += (s, e) => Got(s, e.connId), c => new AxvcproMediaGateXEventMulticaster(c).OnClientDisconnect(6), 6);
            Check(new AxvcproIpClientX(), c => c.OnConnect += (s, e) => Got(s), c => new AxvcproIpClientXEventMulticaster(c).OnConnect());
            Check(new AxvcproIpClientX(), c => c.OnDisconnect += (s, e) => Got(s), c => new AxvcproIpClientXEventMulticaster(c).OnDisconnect());
        }

        [Fact]
        public void AcceptClientReturnsTheHandlersDecision() {
            // One variable is threaded through every step below, so each step's expected incoming
            // value depends on the step before.
            var accept = true;
            // No handler is attached here, so accept must come back unchanged as true.
            new AxvcproIpServerXEventMulticaster(new AxvcproIpServerX()).OnAcceptClient(1, ref accept);
            Assert.True(accept);
            // The handler records e.accept as it arrives (true), then sets it to false; the
            // following assertion shows that value written back through ref.
            Check(new AxvcproIpServerX(), c => c.OnAcceptClient += (s, e) => { Got(s, e.connId, e.accept); e.accept = false; }, c => new AxvcproIpServerXEventMulticaster(c).OnAcceptClient(2, ref accept), 2, true);
            Assert.False(accept);
            // accept is now false, so the handler sees false and flips it to true, proving the
            // write-back works in both directions.
            Check(new AxvcproConferenceServerX(), c => c.OnAcceptClient += (s, e) => { Got(s, e.connId, e.accept); e.accept = true; }, c => new AxvcproConferenceServerXEventMulticaster(c).OnAcceptClient(3, ref accept), 3, false);
            Assert.True(accept);
            // accept arrives as true again after the previous step and is set to false.
            Check(new AxvcproMediaGateX(), c => c.OnAcceptClient += (s, e) => { Got(s, e.connId, e.accept); e.accept = false; }, c => new AxvcproMediaGateXEventMulticaster(c).OnAcceptClient(4, ref accept), 4, true);
            Assert.False(accept);
        }

        [Fact]
        public void ConferenceServerReportsUsersAndRooms() {
            // Starts true so the verify handler below can be seen both receiving it and overriding
            // it.
            var accept = true;
            // The ip and port arguments are strings here, and all five values must arrive in this
            // order.
            Check(new AxvcproRTPConfServerX(), c => c.onUserConnect += (s, e) => Got(s, e.userID, e.roomID, e.ip, e.port, e.isConnected), c => new AxvcproRTPConfServerXEventMulticaster(c).onUserConnect(1, 2, "ip", "port", true), 1, 2, "ip", "port", true);
            // The handler records accept as true on entry and then rejects the user; the next line
            // checks that the rejection reached the caller.
            Check(new AxvcproRTPConfServerX(), c => c.onUserVerify += (s, e) => { Got(s, e.userID, e.roomID, e.ip, e.port, e.accept); e.accept = false; }, c => new AxvcproRTPConfServerXEventMulticaster(c).onUserVerify(3, 4, "ip", "port", ref accept), 3, 4, "ip", "port", true);
            Assert.False(accept);
            Check(new AxvcproRTPConfServerX(), c => c.onRoomAddRemove += (s, e) => Got(s, e.roomID, e.isAdded), c => new AxvcproRTPConfServerXEventMulticaster(c).onRoomAddRemove(5, true), 5, true);
        }

        [Fact]
        public void StunResponseReachesTheClient() {
            // Four arguments of mixed types pass through in order: an int first, then three
            // strings.
            Check(new AxvcproSTUNClientX(), c => c.OnResponse += (s, e) => Got(s, e.error, e.mip, e.mport, e.bport), c => new AxvcproSTUNClientXEventMulticaster(c).OnResponse(1, "mip", "mport", "bport"), 1, "mip", "mport", "bport");
        }

        [Fact]
        public void TransExCmdReturnsTheHandlersData() {
            // Starts as "in" so the handler's view of the incoming value can be told apart from
            // what it writes back.
            var data = "in";
            // The command is a plain cast of 2 to the enum, used only as a value to round-trip.
            // The handler records data as "in" and then replaces it with "out".
            Check(new AxvcproIPTransmitterX(), c => c.OnTransExCmd += (s, e) => { Got(s, e.cmd, e.udata, e.data); e.data = "out"; }, c => new AxvcproIPTransmitterXEventMulticaster(c).OnTransExCmd((VCProX.unaIPTransExCmd)2, 3, ref data), (VCProX.unaIPTransExCmd)2, 3, "in");
            Assert.Equal("out", data);
        }

        [Fact]
        public void StreamIsDoneReachesWaveRiff() {
            // The event carries no arguments, so only the sender is checked.
            Check(new AxvcproWaveRiffX(), c => c.OnStreamIsDone += (s, e) => Got(s), c => new AxvcproWaveRiffXEventMulticaster(c).OnStreamIsDone());
        }

        [Fact]
        public void RtpPacketReachesTheReceiver() {
            // Two bytes, matching the length argument of 2 passed alongside it.
            var packet = new byte[] { 1, 2 };
            // The expected list holds the same packet array instance given to the multicaster,
            // together with its length.
            Check(new AxvcproIPReceiverX(), c => c.onRTPPacket += (s, e) => Got(s, e.len, e.data), c => new AxvcproIPReceiverXEventMulticaster(c).onRTPPacket(2, packet), 2, packet);
        }
    }
}
