/*
 * Checks that the observers handed out by DDSDKManager report the values and handling of a DTM's
 * variables. The constructor creates the DTM, runs InitNew and then Config, and initializes the
 * manager with the DTM and its DeviceDriver. xUnit builds a fresh instance for each test, and
 * Dispose releases that instance's DTM. Most tests attach a Client to an observer, enable it, and
 * then either change the variable through the device driver or wait for the first report. Client
 * collects every value pushed to it, and its WaitFor blocks until one of them matches or the time
 * runs out.
 */
using System;
using System.Collections;
using System.Threading;
using DeviceDriverAccess;
using SDKTYPELIBLib;
using Types;
using XPComponent.DDSDK1Manager;
using Xunit;

namespace DTM.Tests
{
    /// <summary>
    /// The SDK observers of XPComponent.DDSDK1Manager, through DDSDKManager, for a DTM created and configured for a
    /// device type as the frame does it.
    /// </summary>
    public class SdkTests : IDisposable
    {
        private const string DeviceType = "DT_385884_C035_0201";
        private const string VarName = "__DDC_ADDONS.0.NODE_ADDRESS";

        private readonly DDFDTFrameWork.DDFDTFrameWorkMain _Dtm;
        private readonly DDSDKManager _Sdk;
        /// <summary>
        /// Set by the release test so that Dispose does not release the DTM a second time.
        /// </summary>
        private bool _bReleased;

        public SdkTests()
        {
            _Dtm = new DDFDTFrameWork.DDFDTFrameWorkMain();
            _Dtm.InitNew(DeviceType);
            _Dtm.Config();
            _Sdk = new DDSDKManager();
            _Sdk.Initialize(_Dtm, _Dtm.DeviceDriver);
        }

        public void Dispose()
        {
            if (!_bReleased)
                _Dtm.Release();
        }

        /// <summary>
        /// Observer callback that keeps every reported value, in arrival order, and lets the test
        /// thread wait for one of them.
        /// </summary>
        private sealed class Client : ISDKObserverCallback
        {
            private readonly ArrayList _Values = new ArrayList();

            public void Update(ISDKObserver pObserver, object vValue)
            {
                // Reports can come from another thread, so the list is guarded by the same lock
                // WaitFor holds, and PulseAll wakes a waiting WaitFor to scan again.
                lock (_Values)
                {
                    _Values.Add(vValue);
                    Monitor.PulseAll(_Values);
                }
            }

            /// <summary>
            /// Scans all values recorded so far, including those that came before the call, so an
            /// early report still counts; null reports are skipped, and a boxed ushort 23 converts
            /// to 23 and matches.
            /// </summary>
            public bool WaitFor(int expected, int timeoutMs)
            {
                DateTime end = DateTime.Now.AddMilliseconds(timeoutMs);
                lock (_Values)
                {
                    while (true)
                    {
                        foreach (object v in _Values)
                            if (v != null && Convert.ToInt32(v) == expected)
                                return true;
                        // The deadline is fixed once, so a non-matching report after 1000 ms of a
                        // 5000 ms wait leaves about 4000 ms for the next Wait rather than a fresh
                        // 5000.
                        TimeSpan left = end - DateTime.Now;
                        // An elapsed deadline is caught before Wait, because Monitor.Wait rejects
                        // a negative TimeSpan; a Wait that times out ends the loop with false.
                        if (left <= TimeSpan.Zero || !Monitor.Wait(_Values, left))
                            return false;
                    }
                }
            }
        }

        private ISDKObjectObserver ObjectObserver(enumSDKAccessType accessMode)
        {
            // Resolves the variable's object id for the given access mode, then the object
            // observer for that id.
            return _Sdk.GetObjectObserver(_Sdk.GetDDObjectID(VarName, accessMode));
        }

        private void WriteToDriver(ushort value)
        {
            IDeviceDriver driver = _Dtm.DeviceDriver;
            // Goes from the variable name to its TLO id, then to the id of that object's Value
            // attribute.
            int attrId = driver.GetTLOAttributeId(driver.GetTLOId(VarName), (short)AttributeID.Value);
            driver.ValueMenuItemSetValue(attrId, eOnOfflineIdx.Offline, value, null);
        }

        private Client ObserveScaledValue()
        {
            ISDKObserver scaledValue = ObjectObserver(enumSDKAccessType.enumSDKAccessType_Readable)
                .GetStdAttributeObserver(enumSDKStdAttributeObserver.enumSDKStdAttributeObserver_ScaledValue);
            Assert.NotNull(scaledValue);
            Client client = new Client();
            // The client is attached first, and the result of Attach is what Enable takes.
            scaledValue.Enable(scaledValue.Attach(client));
            return client;
        }

        [Fact]
        public void ScaledValueObserverReportsTheValueWrittenToTheDriver()
        {
            Client client = ObserveScaledValue();

            WriteToDriver(23);

            Assert.True(client.WaitFor(23, 5000));
        }

        [Fact]
        public void HandlingObserverOfAStringVariableReportsItsHandling()
        {
            ISDKObserver handling = _Sdk.GetObjectObserver(_Sdk.GetDDObjectID("__DDC_ADDONS.0.PD_TAG", enumSDKAccessType.enumSDKAccessType_Readable))
                .GetStdAttributeObserver(enumSDKStdAttributeObserver.enumSDKStdAttributeObserver_Handling);
            Assert.NotNull(handling);
            Client client = new Client();

            handling.Enable(handling.Attach(client));

            // The expected report is the read and write flags combined into one integer, so a
            // handling with only one of them does not match.
            Assert.True(client.WaitFor((int)(eHandling.fREAD | eHandling.fWRITE), 5000));
        }

        [Fact]
        public void SameObjectIdGivesTheSameObservers()
        {
            ISDKObjectObserver readable = ObjectObserver(enumSDKAccessType.enumSDKAccessType_Readable);

            Assert.NotNull(readable);
            // The same name and access mode give the same observer object, a different access mode
            // gives a different one, and asking twice for one attribute kind gives the same
            // attribute observer.
            Assert.Same(readable, ObjectObserver(enumSDKAccessType.enumSDKAccessType_Readable));
            Assert.NotSame(readable, ObjectObserver(enumSDKAccessType.enumSDKAccessType_Writeable));
            Assert.Same(readable.GetStdAttributeObserver(enumSDKStdAttributeObserver.enumSDKStdAttributeObserver_ScaledValue),
                        readable.GetStdAttributeObserver(enumSDKStdAttributeObserver.enumSDKStdAttributeObserver_ScaledValue));
        }

        [Fact]
        public void UnknownKindOrKindTheObjectHasNotGivesNull()
        {
            ISDKObjectObserver readable = ObjectObserver(enumSDKAccessType.enumSDKAccessType_Readable);

            // A number outside the attribute kinds gives null rather than an exception.
            Assert.Null(readable.GetStdAttributeObserver((enumSDKStdAttributeObserver)999));
            // Members belong to buffers only.
            Assert.Null(readable.GetStdAttributeObserver(enumSDKStdAttributeObserver.enumSDKStdAttributeObserver_Members));
            // An unknown variable name gives a null object id.
            Assert.Null(_Sdk.GetDDObjectID("__DDC_ADDONS.0.NO_SUCH_VARIABLE", enumSDKAccessType.enumSDKAccessType_Readable));
        }

        [Fact]
        public void ReleaseOfTheDTMDetachesEveryObserver()
        {
            Client client = ObserveScaledValue();
            WriteToDriver(23);
            Assert.True(client.WaitFor(23, 5000));

            _Dtm.Release();
            _bReleased = true;
            // The driver still takes the write after Release, but the detached client must not see
            // it; the short 500 ms limit is enough, since a false result always waits the full
            // time.
            WriteToDriver(42);

            Assert.False(client.WaitFor(42, 500));
        }
    }
}
