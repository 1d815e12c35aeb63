using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.ServiceModel;
using System.Threading;
using AMTSStandIn;
using AutoMate.Communications.Client.AMTS;
using AutoMate.Constructs.v11;
using AutoMate.Messages.WCF.AMTS;
using AutoMate.Utilities.v11;
using Moq;
using Xunit;
namespace AMTS.Tests
{
	// Each test runs AMTSProxy against the stand-in task service, started in-process on a free port
	public class AMTSProxyTests : IDisposable
	{
		private const string PASSWORD = "secret";
		private const string CONNECTION_ID = "test connection";
		private const int SECURE_TEST_PORT = 18800;  // .ci/run makes the certificate for it: bash stubs/make-cert.sh 18800
		private static readonly string[] OPERATIONS_WITH_OWN_TEST = { "Authenticate", "GetHolidayFile", "SetHolidayFile", "SetTaskServicePreferences", "GetTaskServicePreferences", "License", "ApplyLicenseKey", "GetLicenseKeyInfo", "GetTrialLicenseKey" };

		private TaskServiceStandIn m_StandIn = new TaskServiceStandIn(PASSWORD);
		/// <summary>
		/// The mock records every callback in Invocations, whether or not it was set up, and Await
		/// counts on that list.
		/// </summary>
		private Mock<IAMTSClient> m_Client = new Mock<IAMTSClient>();
		private AMTSProxy m_Proxy;

		public AMTSProxyTests()
		{
			int port = FreePort();
			m_StandIn.Start(port, false);
			// The proxy is built but not opened, so each test chooses when to Open, and one test
			// checks behaviour before opening.
			m_Proxy = NewProxy(port);
		}

		public void Dispose()
		{
			// The proxy is closed while the service is still up, before the host is stopped.
			m_Proxy.Close();
			m_StandIn.Stop();
		}

		private static int FreePort()
		{
			System.Net.Sockets.TcpListener listener = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0);
			listener.Start();
			int port = ((System.Net.IPEndPoint)listener.LocalEndpoint).Port;
			listener.Stop();
			return port;
		}

		private AMTSProxy NewProxy(int port)
		{
			AMTSProxy proxy = new AMTSProxy();
			proxy.Host = "localhost";
			proxy.Port = port;
			proxy.ProxyConnectionID = CONNECTION_ID;
			proxy.ClientImplementor = m_Client.Object;
			return proxy;
		}

		// Makes an async call and waits for the callbacks it causes; gives the last
		private IInvocation Await(Action call, int callbacks = 1)
		{
			// The target is counted from invocations that already exist, so earlier callbacks
			// don't count; with 3 recorded and callbacks = 2 it waits for 5.
			int count = m_Client.Invocations.Count + callbacks;
			call();
			// Polls for up to 1000 × 20 ms, about 20 seconds, before giving up.
			for (int i = 0; i < 1000 && m_Client.Invocations.Count < count; i++)
				Thread.Sleep(20);
			Assert.True(m_Client.Invocations.Count >= count, "no callback arrived");
			// Index count - 1 is the callbacks-th new invocation, index 4 in the example above.
			return m_Client.Invocations[count - 1];
		}

		private static void AssertCallback(IInvocation callback, string name, params object[] arguments)
		{
			Assert.Equal(name, callback.Method.Name);
			// xUnit compares the two arrays element by element, so the count, order and values of
			// the arguments must all match.
			Assert.Equal(arguments, callback.Arguments);
		}

		[Fact]
		public void Connect_OpensPastAnUnparsableTimeoutFile_ClosesAndThrowsWithNoService()
		{
			// The file sits in the program's own folder and holds text that is not a number; the
			// test expects Open to succeed anyway.
			string timeoutFile = Path.Combine(InfoManager.GetExePath(), "AMTA_Config_InitalSendTimeout.xml");
			File.WriteAllText(timeoutFile, "not a number");
			try
			{
				m_Proxy.Open();
			}
			finally
			{
				// Deleted in finally so that a failing Open doesn't leave the file to affect later
				// tests.
				File.Delete(timeoutFile);
			}
			Assert.Equal(ProxyState.Opened, m_Proxy.ProxyState);

			m_Proxy.Close();
			Assert.NotEqual(ProxyState.Opened, m_Proxy.ProxyState);

			AMTSProxy unserved = NewProxy(FreePort());
			// With nothing listening on the new port, Open must throw; ThrowsAny also accepts
			// subclasses of CommunicationException.
			Assert.ThrowsAny<CommunicationException>(() => unserved.Open());
		}

		[Fact]
		public void Connect_PrefersHttpsOnPortPlus15ToPlainHttp()
		{
			TaskServiceStandIn plainStandIn = new TaskServiceStandIn(PASSWORD);
			plainStandIn.Start(SECURE_TEST_PORT, false);
			TaskServiceStandIn secureStandIn = new TaskServiceStandIn(PASSWORD);
			// Both hosts share one base port: the plain host listens on 18800 and the secure host
			// on 18815.
			secureStandIn.Start(SECURE_TEST_PORT, true);
			try
			{
				AMTSProxy proxy = NewProxy(SECURE_TEST_PORT);
				proxy.Open();
				Assert.Equal(ProxyState.Opened, proxy.ProxyState);
				Assert.NotNull(proxy.GetTask(new TaskRequestMessage()));
				// The call succeeded and the plain host logged nothing, so the proxy must have
				// gone over HTTPS.
				Assert.Empty(plainStandIn.Served);
				proxy.Close();
			}
			finally
			{
				secureStandIn.Stop();
				plainStandIn.Stop();
			}
		}

		[Fact]
		public void Authenticate_SendsThePasswordEncrypted_RefusesAWrongOne()
		{
			m_Proxy.Open();
			AuthenticationRequestMessage request = new AuthenticationRequestMessage();
			request.Password = PASSWORD;
			Assert.NotNull(m_Proxy.Authenticate(request));
			Assert.NotEqual(PASSWORD, ((AuthenticationRequestMessage)m_StandIn.LastRequest).Password);

			// Set again so that the async call starts from the plain password, whatever the sync
			// call left in the request.
			request.Password = PASSWORD;
			IInvocation callback = Await(() => m_Proxy.AuthenticateAsync(request));
			Assert.Equal("AuthenticateResponseAsync", callback.Method.Name);
			Assert.IsType<AuthenticationResponseMessage>(callback.Arguments[0]);

			request.Password = "wrong";
			Assert.Throws<FaultException>(() => m_Proxy.Authenticate(request));
		}

		[Fact]
		public void HolidayFile_IsSentCompressedAndComesBackAsGiven()
		{
			string text = "2026-12-25 Christmas Day" + Environment.NewLine + "2026-12-26 Boxing Day";
			m_Proxy.Open();
			SetHolidayFileRequestMessage request = new SetHolidayFileRequestMessage();
			request.HolidayFile = text;
			m_Proxy.SetHolidayFile(request);
			Assert.StartsWith("***Compressed***", m_StandIn.HolidayFile);
			Assert.Equal(text, m_Proxy.GetHolidayFile(new GetHolidayFileRequestMessage()).HolidayFile);

			request.HolidayFile = "async " + text;
			// The set callback is awaited first so that the get runs only after the new file is
			// stored.
			Await(() => m_Proxy.SetHolidayFileAsync(request));
			IInvocation callback = Await(() => m_Proxy.GetHolidayFileAsync(new GetHolidayFileRequestMessage()));
			Assert.Equal("async " + text, ((GetHolidayFileResponseMessage)callback.Arguments[0]).HolidayFile);

			request.HolidayFile = string.Empty;
			m_Proxy.SetHolidayFile(request);
			// Empty text arrives as it is, with no compression marker.
			Assert.Equal(string.Empty, m_StandIn.HolidayFile);
			Assert.Equal(string.Empty, m_Proxy.GetHolidayFile(new GetHolidayFileRequestMessage()).HolidayFile);
		}

		[Fact]
		public void Preferences_PasswordIsSentEncryptedAndComesBackAsGiven()
		{
			m_Proxy.Open();
			SetTaskServicePreferencesRequestMessage request = new SetTaskServicePreferencesRequestMessage();
			request.Preferences = new AgentPropertiesConstruct();
			request.Preferences.Password = "agent password";
			m_Proxy.SetTaskServicePreferences(request);
			Assert.NotEqual("agent password", m_StandIn.Preferences.Password);
			Assert.Equal("agent password", m_Proxy.GetTaskServicePreferences(new GetTaskServicePreferencesRequestMessage()).Preferences.Password);

			request.Preferences.Password = "async password";
			Await(() => m_Proxy.SetTaskServicePreferencesAsync(request));
			IInvocation callback = Await(() => m_Proxy.GetTaskServicePreferencesAsync(new GetTaskServicePreferencesRequestMessage()));
			Assert.Equal("async password", ((GetTaskServicePreferencesResponseMessage)callback.Arguments[0]).Preferences.Password);

			// This request carries no Preferences; the round trip must give null back rather than
			// failing.
			m_Proxy.SetTaskServicePreferences(new SetTaskServicePreferencesRequestMessage());
			Assert.Null(m_Proxy.GetTaskServicePreferences(new GetTaskServicePreferencesRequestMessage()).Preferences);
		}

		[Fact]
		public void OtherOperations_Sync_ReachTheirOwnOperation_AndNothingBeforeOpen()
		{
			Assert.Null(m_Proxy.GetTask(new TaskRequestMessage()));
			Assert.Empty(m_StandIn.Served);

			m_Proxy.Open();
			MethodInfo[] operations = typeof(AMTSProxy).GetMethods().Where(m => m.ReturnType.Name.EndsWith("ResponseMessage") && !OPERATIONS_WITH_OWN_TEST.Contains(m.Name)).ToArray();
			// Pins the number of public operations returning a response message; adding or
			// removing one fails here.
			Assert.Equal(42, operations.Length);
			foreach (MethodInfo operation in operations)
			{
				object response = operation.Invoke(m_Proxy, new object[] { Activator.CreateInstance(operation.GetParameters()[0].ParameterType) });
				Assert.IsType(operation.ReturnType, response);
				Assert.Equal(operation.Name, m_StandIn.Served.Last());
			}
		}

		[Fact]
		public void OtherOperations_Async_ReachTheirOwnOperation_AndDeliverTheirResponse()
		{
			m_Proxy.Open();
			// Leaves out the Async methods that take an IAsyncResult, so only the methods that
			// start a call remain.
			MethodInfo[] operations = typeof(AMTSProxy).GetMethods().Where(m => m.Name.EndsWith("Async") && m.GetParameters()[0].ParameterType != typeof(IAsyncResult) && !OPERATIONS_WITH_OWN_TEST.Contains(m.Name.Replace("Async", ""))).ToArray();
			Assert.Equal(41, operations.Length);
			foreach (MethodInfo operation in operations)
			{
				string name = operation.Name.Replace("Async", "");
				IInvocation callback = Await(() => operation.Invoke(m_Proxy, new object[] { Activator.CreateInstance(operation.GetParameters()[0].ParameterType) }));
				// For an operation X the mock must receive XResponseAsync, with an argument of
				// that callback's declared type.
				Assert.Equal(name + "ResponseAsync", callback.Method.Name);
				Assert.IsType(callback.Method.GetParameters()[0].ParameterType, callback.Arguments[0]);
				Assert.Equal(name, m_StandIn.Served.Last());
			}
		}

		[Fact]
		public void Licence_EveryCallIsRefused_AsyncLogsAndReportsTheDisconnection()
		{
			string eventLogFolder = Path.Combine(Path.GetTempPath(), "amts-eventlog-" + Guid.NewGuid());
			// Points Mono's event log at a new temporary folder, so the file count below covers
			// this run alone.
			Environment.SetEnvironmentVariable("MONO_EVENTLOG_TYPE", "local:" + eventLogFolder);
			m_Proxy.Open();

			Assert.Throws<FaultException>(() => m_Proxy.License(new LicenseRequestMessage()));
			Assert.Throws<FaultException>(() => m_Proxy.ApplyLicenseKey(new ApplyLicenseKeyRequestMessage()));
			Assert.Throws<FaultException>(() => m_Proxy.GetLicenseKeyInfo(new GetLicenseKeyInfoRequestMessage()));
			Assert.Throws<FaultException>(() => m_Proxy.GetTrialLicenseKey(new GetTrialLicenseKeyRequestMessage()));

			// A refused async call reaches the client as a disconnection with the connection ID,
			// not as a response callback.
			AssertCallback(Await(() => m_Proxy.LicenseAsync(new LicenseRequestMessage())), "HandleChannelDisconnection", CONNECTION_ID);
			AssertCallback(Await(() => m_Proxy.ApplyLicenseKeyAsync(new ApplyLicenseKeyRequestMessage())), "HandleChannelDisconnection", CONNECTION_ID);
			AssertCallback(Await(() => m_Proxy.GetLicenseKeyInfoAsync(new GetLicenseKeyInfoRequestMessage())), "HandleChannelDisconnection", CONNECTION_ID);
			AssertCallback(Await(() => m_Proxy.GetTrialLicenseKeyAsync(new GetTrialLicenseKeyRequestMessage())), "HandleChannelDisconnection", CONNECTION_ID);
			// After all eight refusals the test expects exactly four .log files in that folder.
			Assert.Equal(4, Directory.GetFiles(eventLogFolder, "*.log", SearchOption.AllDirectories).Length);
		}

		[Fact]
		public void AsyncErrors_ALostServiceAndAThrowingCallbackReachTheirHandlers()
		{
			m_Proxy.Open();
			InvalidOperationException failure = new InvalidOperationException("callback failed");
			m_Client.Setup(c => c.GetTaskResponseAsync(It.IsAny<TaskResponseMessage>())).Throws(failure);
			// The first of the two awaited invocations is the throwing GetTaskResponseAsync; the
			// second must be HandleProxyException, carrying the same exception instance.
			AssertCallback(Await(() => m_Proxy.GetTaskAsync(new TaskRequestMessage()), 2), "HandleProxyException", CONNECTION_ID, failure);

			// With the host stopped, the next async call can reach no service and must end in a
			// disconnection report.
			m_StandIn.Stop();
			AssertCallback(Await(() => m_Proxy.GetFolderAsync(new FolderRequestMessage())), "HandleChannelDisconnection", CONNECTION_ID);
		}

		[Fact]
		public void ChannelStateWatch_ReportsAClosedChannelOnce()
		{
			m_Proxy.Open();
			m_Proxy.Close();
			// Waits three seconds for the channel to be seen as closed; Times.Once fails on a
			// missing report and on a repeated one.
			Thread.Sleep(3000);
			m_Client.Verify(c => c.HandleChannelDisconnection(CONNECTION_ID), Times.Once());
		}
	}
}
