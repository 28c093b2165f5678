/*
 * Exercises the pieces around the device link: the lock-list comparer, the peak meter conversion,
 * the burn sequence in frmBurn, the connect probe retry and preset file loading. The serial tests
 * run the real frmMain serial port against end A of a PtyPair. Device reads end B, records every
 * byte and, when given a command prefix, answers it with 231. Each serial test opens the port
 * through NewBurn or connectDevice and closes it in a finally block before Device is disposed.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Threading;
using System.Windows.Forms;
using RenneNo;
using Xunit;

namespace RenneNo.Tests
{
    public class DialogsTests
    {
        [Fact]
        public void LockObjectCompare_OrdersByIdThenLine_SoBinarySearchFindsOnlyEqualPairs()
        {
            // The list is deliberately unsorted, so Sort has to order by id first and then by
            // line.
            var list = new List<LockObject> { new LockObject(3, 2), new LockObject(1, 2), new LockObject(3, 1), new LockObject(2, 1), new LockObject(1, 1) };
            var comparer = new LockObjectCompare();
            list.Sort(comparer);

            Assert.Equal(new[] { "1,1", "1,2", "2,1", "3,1", "3,2" }, list.ConvertAll(o => o.LockObjectID + "," + o.LineID));
            // (3,1) sits at index 3 after sorting. (2,2) and (4,1) have no equal entry and must
            // give a negative result, so a match on id alone must not count as equal.
            Assert.Equal(3, list.BinarySearch(new LockObject(3, 1), comparer));
            Assert.True(list.BinarySearch(new LockObject(2, 2), comparer) < 0);
            Assert.True(list.BinarySearch(new LockObject(4, 1), comparer) < 0);
        }

        [Theory]
        [InlineData(0, 0f)]
        [InlineData(89, 100f)]
        public void Transfer_MapsThePeakRangeOntoTheMeterRange(int raw, float expected)
        {
            // GetInOutpeakVal_int reports its unit through the ref argument, which must come back
            // as a percent sign.
            string unit = "";
            // Raw 0 gives 0 and raw 89 gives 100, compared to three decimal places.
            Assert.Equal(expected, Transfer.GetInOutpeakVal_int((byte)raw, ref unit), 3);
            Assert.Equal("%", unit);
        }

        [Fact]
        public void Transfer_RisesWithTheByte()
        {
            string unit = "";
            // Checked pairwise over 0 to 89 for strict increase; the message names the raw byte
            // whose step failed.
            for (int raw = 1; raw <= 89; raw++)
                Assert.True(Transfer.GetInOutpeakVal_int((byte)raw, ref unit) > Transfer.GetInOutpeakVal_int((byte)(raw - 1), ref unit), "raw " + raw);
        }

        [Fact]
        public void Burn_SendsTheParametersThenStore_AndShowsSuccessOn231()
        {
            // Device answers 231 only once it has seen the store address triplets B0 63 0D B0 62
            // 01.
            using (var device = new Device(Store))
            {
                frmMain main = TestSupport.NewMain();
                frmBurn burn = NewBurn(main, device.PortName);
                MIDIData data = burn.myMIDIData;
                try
                {
                    // The assertions right after this call assume the handler has finished the
                    // whole burn, including its wait for the answer, before it returns.
                    TestSupport.Call(burn, "btnBurn_Click", new object(), EventArgs.Empty);

                    Assert.Contains("success", TestSupport.Field<Label>(burn, "labResult").Text);
                    // IndexOf gives the first position of a byte run, so comparing positions
                    // compares the order in which the bytes reached the device.
                    int store = device.IndexOf(Store);
                    Assert.True(store >= 0, "store command not received");
                    // Parameters of both lines went out, before the store command.
                    int gate = device.IndexOf(0xB0, 0x63, 0x04, 0xB0, 0x62, 0x01, 0xB0, 0x06, data.NoiseGate1_1);
                    int limit = device.IndexOf(0xB1, 0x63, 0x0C, 0xB1, 0x62, 0x05, 0xB1, 0x06, data.Limit2_5);
                    // An upper bound of store - 1 requires each parameter to start before the
                    // store command.
                    Assert.InRange(gate, 0, store - 1);
                    Assert.InRange(limit, 0, store - 1);
                }
                finally
                {
                    main.serialPort1.Close();
                }
            }
        }

        [Fact]
        public void Burn_WithNoAnswerToStore_ShowsFailure_EvenWithAStale231Waiting()
        {
            // With null the device records bytes but never answers, so the store command gets no
            // 231 of its own.
            using (var device = new Device(null))
            {
                frmMain main = TestSupport.NewMain();
                frmBurn burn = NewBurn(main, device.PortName);
                try
                {
                    // A 231 sent before the burn must not be taken as the answer to store. The
                    // sleep gives it time to reach the port's input buffer first.
                    device.Write(231);
                    Thread.Sleep(300);

                    TestSupport.Call(burn, "btnBurn_Click", new object(), EventArgs.Empty);

                    Assert.Contains("fail", TestSupport.Field<Label>(burn, "labResult").Text);
                    Assert.True(device.IndexOf(Store) >= 0, "store command not received");
                }
                finally
                {
                    main.serialPort1.Close();
                }
            }
        }

        [Fact]
        public void Connect_RetriesAProbeWhoseAnswerComesAfterTheReadTimeout()
        {
            // Answers the probe address 01/01 only 150 ms after it arrives, so connecting succeeds
            // only if the probe is sent again after the first read gives up.
            using (var device = new Device(Probe, 150))
            {
                frmMain main = TestSupport.NewMain();
                main.serialPort1.PortName = device.PortName;
                main.isDeviceConnect = true;
                bool connected = false;
                try
                {
                    // Runs connectDevice while dismissing the message box it ends with, keeping
                    // the test from blocking.
                    TestSupport.ClosingMessageBoxes(() => connected = main.connectDevice());

                    Assert.True(connected);
                    Assert.True(main.isDeviceConnect);
                }
                finally
                {
                    // The form's closing handler runs before the port is closed, as it would when
                    // the window closes.
                    TestSupport.Call(main, "frmMain_FormClosing", new object(), new FormClosingEventArgs(CloseReason.None, false));
                    main.serialPort1.Close();
                }
            }
        }

        [Fact]
        public void Preset_ASavedFileLoadsBack_AFileHoldingAnotherTypeBuildsNothing()
        {
            frmMain main = TestSupport.NewMain();
            // A fresh GUID name keeps concurrent runs from sharing the file.
            string file = Path.Combine(Path.GetTempPath(), "rennono-preset-" + Guid.NewGuid().ToString("N"));
            try
            {
                TestSupport.Field<MIDIData>(main, "myMIDIData").Gain1_1 = 42;
                TestSupport.Call(main, "SaveFile", file, TestSupport.Field<MIDIData>(main, "myMIDIData"));
                // NewFile resets the data, so 42 can only come back from the load.
                TestSupport.Call(main, "NewFile");

                TestSupport.Call(main, "LoadMIDIDataFromFile", file);
                Assert.Equal(42, TestSupport.Field<MIDIData>(main, "myMIDIData").Gain1_1);
                Assert.Equal("D202X (" + Path.GetFileName(file) + ")", main.Text);

                // Overwrites the preset with a serialized object of another type. Built turns true
                // only if loading actually builds it, and the title must fall back to the new-file
                // title.
                using (FileStream stream = File.Create(file))
                    new BinaryFormatter().Serialize(stream, new Foreign());
                TestSupport.ClosingMessageBoxes(() => TestSupport.Call(main, "LoadMIDIDataFromFile", file));
                Assert.False(Foreign.Built);
                Assert.Equal("D202X(New)", main.Text);
            }
            finally
            {
                File.Delete(file);
            }
        }

        [Serializable]
        private sealed class Foreign : IDeserializationCallback
        {
            /// <summary>
            /// Static, because the test holds no reference to any instance that loading might
            /// create.
            /// </summary>
            public static bool Built;

            public void OnDeserialization(object sender)
            {
                Built = true;
            }
        }

        /// <summary>
        /// The channel, high-address and low-address triplets for register 01/01 and register
        /// 0D/01. The value triplet is left out, so any value sent with them matches.
        /// </summary>
        private static readonly int[] Probe = { 0xB0, 0x63, 0x01, 0xB0, 0x62, 0x01 };
        private static readonly int[] Store = { 0xB0, 0x63, 0x0D, 0xB0, 0x62, 0x01 };

        /// <summary>
        /// Opens the main form's port on the given pty end and gives frmBurn the main form's data
        /// and the form itself. Reading Handle creates the window handle before the click handler
        /// runs.
        /// </summary>
        private static frmBurn NewBurn(frmMain main, string portName)
        {
            main.serialPort1.PortName = portName;
            main.serialPort1.Open();
            main.isDeviceConnect = true;
            frmBurn burn = new frmBurn();
            burn.myMIDIData = TestSupport.Field<MIDIData>(main, "myMIDIData");
            burn.MyfrmMain = main;
            IntPtr handle = burn.Handle;
            return burn;
        }

        /// <summary>
        /// A pty pair and a thread on its far end that records every byte and, if given a command,
        /// answers its first arrival with 231, after a delay if one is given. Disposing it ends
        /// the pair, which ends the thread.
        /// </summary>
        private sealed class Device : IDisposable
        {
            /// <summary>
            /// Owns both pty ends: A is handed to the code under test, and B is read and written
            /// here.
            /// </summary>
            private readonly PtyPair pair = new PtyPair();
            private readonly FileStream reader;
            private readonly FileStream writer;
            private readonly Thread thread;
            private readonly List<byte> received = new List<byte>();
            private readonly int[] answerTo;
            private readonly int delay;

            public Device(int[] answerTo, int delay = 0)
            {
                this.answerTo = answerTo;
                this.delay = delay;
                try
                {
                    // If either stream fails to open, the pair is disposed before the exception
                    // propagates, so no pty is left behind.
                    reader = new FileStream(pair.B, FileMode.Open, FileAccess.Read, FileShare.ReadWrite, 1);
                    writer = new FileStream(pair.B, FileMode.Open, FileAccess.Write, FileShare.ReadWrite, 1);
                }
                catch
                {
                    pair.Dispose();
                    throw;
                }
                thread = new Thread(Run) { IsBackground = true };
                thread.Start();
            }

            public string PortName
            {
                get { return pair.A; }
            }

            public void Write(byte b)
            {
                writer.WriteByte(b);
                writer.Flush();
            }

            public int IndexOf(params int[] bytes)
            {
                lock (received)
                {
                    // Slides a window over every byte received so far and returns -1 when nothing
                    // matches. The lock keeps Run from growing the list during the scan.
                    for (int i = 0; i + bytes.Length <= received.Count; i++)
                    {
                        int k = 0;
                        while (k < bytes.Length && received[i + k] == bytes[k])
                            k++;
                        if (k == bytes.Length)
                            return i;
                    }
                }
                return -1;
            }

            private void Run()
            {
                byte[] buffer = new byte[256];
                bool answered = false;
                try
                {
                    int n;
                    while ((n = reader.Read(buffer, 0, buffer.Length)) > 0)
                    {
                        lock (received)
                        {
                            for (int i = 0; i < n; i++)
                                received.Add(buffer[i]);
                        }
                        // Searching all bytes after every read also finds a command split across
                        // reads. The answered flag limits the reply to one 231.
                        if (answerTo != null && !answered && IndexOf(answerTo) >= 0)
                        {
                            answered = true;
                            // The delay runs on this reader thread, so bytes arriving during it
                            // are read only afterwards.
                            Thread.Sleep(delay);
                            Write(231);
                        }
                    }
                }
                catch (IOException)
                {
                }
            }

            /// <summary>
            /// The join is bounded to 3 seconds, so a read that does not end cannot hang the test
            /// run. The streams are disposed only after that wait.
            /// </summary>
            public void Dispose()
            {
                pair.Dispose();
                thread.Join(3000);
                reader.Dispose();
                writer.Dispose();
            }
        }
    }
}
