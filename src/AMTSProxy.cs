/*
 * Wraps the generated AMTSHTTPServiceContractClient so callers reach the AMTS service over
 * BasicHttpBinding, either by blocking calls or by Begin/End calls whose results go to an
 * IAMTSClient implementor. Open reads two optional timeout files and tries HTTPS on Port plus 15
 * for each candidate host. It falls back to plain HTTP on Port, then starts a one-second timer
 * that reports a closed or faulted channel. Request methods act only while m_ServiceProxy is
 * Opened; otherwise synchronous ones return null and asynchronous ones send nothing. Response
 * handlers turn failures into HandleChannelDisconnection or HandleProxyException calls tagged with
 * m_ProxyConnectionID.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
using AutoMate.Messages.WCF.AMTS;
using System.Xml;
using System.IO;
using AutoMate.Utilities.v11;
using AutoMate.Constructs.v11;
namespace AutoMate.Communications.Client.AMTS
{
	/// <summary>
	/// The attribute declares that callbacks may run concurrently and are not posted through a
	/// synchronization context. Independently of it, each AsyncCallback handler below runs on
	/// whichever pool thread completes its call, so several handlers can run at once. They share
	/// m_ServiceProxy and m_ClientImplementor without any locking.
	/// </summary>
	[CallbackBehavior(ConcurrencyMode = ConcurrencyMode.Multiple, UseSynchronizationContext = false)]
	public class AMTSProxy
	{
		// Constants
		private const int FIFTYFIVE_MINUTES = 55*60*1000;
		/// <summary>
		/// Applied as OpenTimeout by GetBasicHttpBinding to every binding it builds. The connect
		/// methods never change it, so both the probe client and the final client of each connect
		/// attempt get five seconds to open.
		/// </summary>
		private const int INITIAL_OPEN_TIMEOUT = 5;  // seconds 
		/// <summary>
		/// Looked up in the executable's folder at the start of each Open; its whole text must
		/// parse as an integer number of seconds for INITIAL_SEND_TIMEOUT, and a file under any
		/// other name is simply not found, leaving the default.
		/// </summary>
		private const string INITIAL_SEND_TIMEOUT_INPUTFILENAME = "AMTA_Config_InitalSendTimeout.xml";
		/// <summary>
		/// Same kind of file as the one above, but it feeds FINAL_SEND_TIMEOUT, which only the
		/// client built after a successful probe uses.
		/// </summary>
		private const string FINAL_SEND_TIMEOUT_INPUTFILENAME = "AMTA_Config_FinalSendTimeout.xml";
		private const int SSL_OFFSET = 15;  // Add this to the port number to get the secure port number
		/// <summary>
		/// 100 * 1024 * 1024 = 104,857,600. GetBasicHttpBinding uses it both as the byte limit for
		/// a whole received message and as the character limit for a single string, so one large
		/// string field can use nearly the whole allowance.
		/// </summary>
		private const int MAXRECEIVEDMESSAGESIZE_MEGABYTES = 100;
		/// <summary>
		/// Serves as both the first delay and the period of m_ChannelStateTimer, so a lost channel
		/// is noticed within about one second of its state changing.
		/// </summary>
		private const int CHANNEL_STATE_CHECK_INTERVAL = 1000;  // milliseconds

		// Settings
		private int INITIAL_SEND_TIMEOUT = 30;  // seconds
		/// <summary>
		/// Despite the capitalised names, INITIAL_SEND_TIMEOUT and this field are per-instance
		/// values that Open overwrites from the timeout files, and a loaded value persists into
		/// later Open calls. GetBasicHttpBinding reads INITIAL_SEND_TIMEOUT for the probe client,
		/// and this value is applied only to the client built after the probe answers. The defaults
		/// are 30 and 60 seconds.
		/// </summary>
		private int FINAL_SEND_TIMEOUT = 60; // seconds
		private string m_Host;
		/// <summary>
		/// Base port for plain HTTP; the HTTPS attempt adds SSL_OFFSET to it.
		/// </summary>
		private int m_Port;

		// Members
		private AMTSHTTPServiceContractClient m_ServiceProxy = null;		
		/// <summary>
		/// Receives every asynchronous reply and all disconnection and exception reports. The
		/// response handlers call it without a null test inside their try blocks. With no
		/// implementor set, the resulting NullReferenceException falls to the generic catch, whose
		/// null test then drops the reply silently.
		/// </summary>
		private IAMTSClient m_ClientImplementor = null;
		/// <summary>
		/// Event log source passed to ExceptionManager.HandleServerException whenever an
		/// asynchronous call fails with a CommunicationException other than
		/// EndpointNotFoundException.
		/// </summary>
		private string m_EventLogSourceName = "Automate Task Administrator 2022";
		/// <summary>
		/// Caller-supplied identifier passed back unchanged on every HandleChannelDisconnection and
		/// HandleProxyException call, so the implementor can tell which proxy is reporting.
		/// </summary>
		private string m_ProxyConnectionID;
		/// <summary>
		/// Created at the end of a successful Open. CheckChannelState disables it after its first
		/// report of a lost channel.
		/// </summary>
		private System.Threading.Timer m_ChannelStateTimer;
		/// <summary>
		/// Re-armed only through ResetKeepAliveTimer, which requires it to exist already.
		/// </summary>
		private System.Threading.Timer m_ChannelKeepAliveTimer;

		// Properties
		public IAMTSClient ClientImplementor { get { return m_ClientImplementor; } set { m_ClientImplementor = value; } }
		public string Host { get { return m_Host; } set { m_Host = value; } }
		public int Port { get { return m_Port; } set { m_Port = value; } }
		/// <summary>
		/// Returns Faulted when no client exists; otherwise the CommunicationState value is cast by
		/// number, so the result means what ProxyState's member with that same numeric value means.
		/// </summary>
		public ProxyState ProxyState { get { ProxyState state = ProxyState.Faulted; if (m_ServiceProxy != null) state = (ProxyState)m_ServiceProxy.State; return state;} }
		public string ProxyConnectionID { get { return m_ProxyConnectionID; } set { m_ProxyConnectionID = value; } }

		// Constructors //
		public AMTSProxy()
		{
			// Setup the SSL protocol
			System.Net.ServicePointManager.SecurityProtocol |= (System.Net.SecurityProtocolType.Tls |
															   System.Net.SecurityProtocolType.Tls11 |
															   System.Net.SecurityProtocolType.Tls12 |
															   System.Net.SecurityProtocolType.Tls13);
			// The SecurityProtocol statement above ORs TLS 1.0 through 1.3 into a process-wide
			// ServicePointManager setting. It keeps any flags already present and affects every
			// connection in the process that uses that setting, not only this proxy.
			m_ProxyConnectionID = string.Empty;
			// Because a client exists from construction, ProxyState and the State tests in every
			// request method work before Open instead of throwing on null. This placeholder is
			// never opened and is replaced during Open.
			m_ServiceProxy = new AMTSHTTPServiceContractClient(GetBasicHttpBinding(), new EndpointAddress("http://localhost/AMTS/"));  // not opened: calls before Open() return null
		}

		/// <summary>
		/// The finalizer closes whichever client is current. Every exception is swallowed, because
		/// an exception escaping a finalizer terminates the process, and Close throws on a faulted
		/// client.
		/// </summary>
		~AMTSProxy()
		{
			try
			{
				if (m_ServiceProxy != null)
					m_ServiceProxy.Close();			
			}
			catch (System.Exception)
			{
			}
		}

		// Methods //
		public void Open()
		{
			// Read the initial send timeout from the input file
			try
			{
				// The folder comes from InfoManager.GetExePath. A missing file leaves
				// INITIAL_SEND_TIMEOUT as it was, and so does any exception thrown here, because
				// the empty catch swallows it.
				string fullPathToFile = System.IO.Path.Combine(InfoManager.GetExePath(), INITIAL_SEND_TIMEOUT_INPUTFILENAME);
				if (System.IO.File.Exists(fullPathToFile))
				{
					string fileContents = System.IO.File.ReadAllText(fullPathToFile);
					// Int32.Parse accepts surrounding whitespace, so a file holding 45 followed by
					// a newline gives 45 seconds. Text such as 45s throws FormatException, which
					// is swallowed, keeping 30 or whatever an earlier Open loaded.
					INITIAL_SEND_TIMEOUT = Int32.Parse(fileContents);
				}

			}
			catch { }

			// Read the final send timeout from the input file
            try
            {
                // This is a separate try block, so a bad initial-timeout file does not stop this
                // one from being read, and a failure here does not undo a value already loaded
                // above.
                string fullPathToFile = System.IO.Path.Combine(InfoManager.GetExePath(), FINAL_SEND_TIMEOUT_INPUTFILENAME);
                if (System.IO.File.Exists(fullPathToFile))
                {
                    string fileContents = System.IO.File.ReadAllText(fullPathToFile);
                    // For example, a file containing 120 makes the final client wait up to 120
                    // seconds for each reply instead of 60.
                    FINAL_SEND_TIMEOUT = Int32.Parse(fileContents);
                }

            }
            catch { }


			// Try to connect with SSL first.  
			// If that fails try to connect with no security.
			{
				// The caller's host is saved because the loop below overwrites m_Host with each
				// candidate, and the plain-HTTP fallback must use the original value.
				string host = m_Host;
				bool success = false;
				// Holds the host names to try over HTTPS, in order; the first one that connects
				// wins and the rest are discarded.
				System.Collections.Generic.List<string> hostNames = new System.Collections.Generic.List<string>();
				if (m_Host == "127.0.0.1" || m_Host.ToLower() == "localhost")
				{
					hostNames.Add("127.0.0.1");
					hostNames.Add("localhost");
				}
				else
				{
					hostNames.Add(m_Host);
				}

				// Each pass tries the head of the list. Success clears the list to end the loop. A
				// failure of any kind, such as a certificate error, timeout, refused connection or
				// service fault, removes the head and moves on to the next name.
				while (hostNames.Count > 0)
				{
					// OpenWithSecurity builds its address from m_Host, so the candidate has to be
					// stored in the field rather than in a local.
					m_Host = hostNames[0];
					try
					{
                        System.Diagnostics.Debug.WriteLine("Trying OpenWithSecurity()");
						// Try to connect with security assuming using a trusted certificate //
						OpenWithSecurity();
						success = true;
						hostNames.Clear();
					}
					catch (Exception)
					{
						// The exception is discarded, so nothing records why an HTTPS candidate
						// failed; only the plain-HTTP attempt's failure can reach the caller.
						hostNames.RemoveAt(0);
					}
				}

				if (!success)
				{
					m_Host = host;
					// When it throws, Open ends with that exception and the state timer below is
					// never created.
					OpenWithoutSecurity();  // throws the failure to open without security
					System.Diagnostics.Debug.WriteLine("OpenWithoutSecurity() successful");
				}
			}			
			// Created only after some client has connected. The first check runs one second later
			// and then every second, until CheckChannelState disables the timer.
			m_ChannelStateTimer = new System.Threading.Timer(CheckChannelState, null, CHANNEL_STATE_CHECK_INTERVAL, CHANNEL_STATE_CHECK_INTERVAL);
		}

		/// <summary>
		/// Connects over plain HTTP in two phases. First, a probe client whose binding uses
		/// INITIAL_SEND_TIMEOUT sends one GetTask to prove the service answers, and is then closed.
		/// Second, a fresh client on the same binding with FINAL_SEND_TIMEOUT becomes
		/// m_ServiceProxy. If the probe fails, the probe client is aborted and the exception goes
		/// back to Open.
		/// </summary>
		private void OpenWithoutSecurity()
		{
			// Set this to the server you're connecting to
			string AMTSService = string.Format("http://{0}:{1}/AMTS/", m_Host, m_Port);
			EndpointAddress address = new EndpointAddress(AMTSService);
			System.Diagnostics.Debug.WriteLine(string.Format("Trying to connect to: {0}", AMTSService));
			// Set up the connection to the service //
			// These were happening when sending large tasks
			// System.TimeoutException: Open operation timed out after 00:00:05
			// System.TimeoutException: A timeout occurred while receiving a message over the (net.tcp) anonymous channel. Increase the timeout value passed to the call to Request or increase the SendTimeout value on the binding.The time allotted to this operation may have been a portion of a longer timeout.
			// System.ServiceModel.CommunicationObjectFaultedException : Cannot use the channel factory because it is in the Faulted state

			BasicHttpBinding binding = GetBasicHttpBinding();			
			// Security mode None sends every message, including the password in Authenticate
			// requests, over HTTP without transport protection or client authentication.
			binding.Security.Mode = BasicHttpSecurityMode.None;
			binding.Security.Transport.ClientCredentialType = HttpClientCredentialType.None;
			
			// Setup client proxy for sending/getting requests
			m_ServiceProxy = null;
			// m_ServiceProxy points at this unopened probe client while probing, so request
			// methods called concurrently see a Created state and return null or send nothing.
			m_ServiceProxy = new AMTSHTTPServiceContractClient(binding, address);
			
			// The serializer limits must be set before Open, because WCF builds the operation
			// serializers when the client opens.
			SetProxyBehavior(m_ServiceProxy);
												
			// First request comes from this call
			try
			{
				// The GetTask that follows, sent with an empty TaskRequestMessage and bounded by
				// INITIAL_SEND_TIMEOUT, is the request that actually reaches the service. Its
				// reply is discarded; only its success matters.
				m_ServiceProxy.Open();
                m_ServiceProxy.GetTask(new AutoMate.Messages.WCF.AMTS.TaskRequestMessage());
				System.Diagnostics.Debug.WriteLine("OpenWithoutSecurity: Initial open successful");
			}
			catch (EndpointNotFoundException e)
			{
				System.Diagnostics.Debug.WriteLine("OpenWithoutSecurity: Initial open failed");
				// The client is aborted rather than closed because Close on a faulted client
				// throws, which would replace the original exception.
				m_ServiceProxy.Abort();
				throw e;
			}
			catch (System.Exception e)
			{
				System.Diagnostics.Debug.WriteLine("OpenWithoutSecurity: Initial open failed");
				m_ServiceProxy.Abort();
				throw e;
			}
			// The probe client is closed only after a successful reply. Its binding object stays
			// alive and is reused for the final client.
			m_ServiceProxy.Close();

			// Now create the proxy again with the final send timeout value
			binding.SendTimeout = new TimeSpan(0, 0, FINAL_SEND_TIMEOUT);
			m_ServiceProxy = null;
			m_ServiceProxy = new AMTSHTTPServiceContractClient(binding, address);
			SetProxyBehavior(m_ServiceProxy);
			// This Open is not inside a try block, so a failure here goes straight back to Open,
			// with m_ServiceProxy still set to this client.
			m_ServiceProxy.Open();
			System.Diagnostics.Debug.WriteLine("OpenWithoutSecurity: Final open successful");
		}

		/// <summary>
		/// Uses the same two-phase connect as OpenWithoutSecurity, but over HTTPS on Port plus
		/// SSL_OFFSET with transport security. Any exception propagates to Open's host loop, which
		/// then moves on to the next candidate.
		/// </summary>
		private void OpenWithSecurity()
		{
			// Set this to the server you're connecting to
			string AMTSService = string.Format("https://{0}:{1}/AMTS/", m_Host, m_Port + SSL_OFFSET);
			EndpointAddress address = new EndpointAddress(AMTSService);
			System.Diagnostics.Debug.WriteLine(string.Format("Trying to connect to: {0}", AMTSService));

			BasicHttpBinding binding = GetBasicHttpBinding();						
			// Transport mode puts the messages inside TLS. The client presents no credential of
			// its own, so the connection depends on the server certificate passing validation
			// during the handshake.
			binding.Security.Mode = BasicHttpSecurityMode.Transport;
			binding.Security.Transport.ClientCredentialType = HttpClientCredentialType.None;

			// Setup client proxy for sending/getting requests
			m_ServiceProxy = null;
			m_ServiceProxy = new AMTSHTTPServiceContractClient(binding, address);

			SetProxyBehavior(m_ServiceProxy);

			// First request comes from this call
			try
			{
				// The probe GetTask is where a TLS handshake or certificate failure surfaces,
				// which sends Open on to its next candidate.
				m_ServiceProxy.Open();
                m_ServiceProxy.GetTask(new AutoMate.Messages.WCF.AMTS.TaskRequestMessage());
			}
			catch (EndpointNotFoundException e)
			{
				// The faulted probe is aborted so it is torn down without the exception that Close
				// would raise, and the original exception is rethrown.
				m_ServiceProxy.Abort();
				throw e;
			}
			catch (Exception e)
			{
				m_ServiceProxy.Abort();
				throw e;
			}
			// The probe client is released before its replacement is built; both share the binding
			// object created above.
			m_ServiceProxy.Close();			
			
			// Now create the proxy again with the final send timeout value
			binding.SendTimeout = new TimeSpan(0, 0, FINAL_SEND_TIMEOUT);
			m_ServiceProxy = null;
			m_ServiceProxy = new AMTSHTTPServiceContractClient(binding, address);
			SetProxyBehavior(m_ServiceProxy);
			// No debug line marks success here; Open treats a normal return as success and sets
			// its success flag.
			m_ServiceProxy.Open();								
		}

		/// <summary>
		/// Prepares a client before it is opened. It asks for chain-trust validation of the service
		/// certificate and lifts the serializer's object-graph item limit on every contract
		/// operation.
		/// </summary>
		private void SetProxyBehavior(AMTSHTTPServiceContractClient Proxy)
		{			
			// This is set on every client, including the plain-HTTP ones, where no service
			// certificate is involved.
			Proxy.ClientCredentials.ServiceCertificate.Authentication.CertificateValidationMode = System.ServiceModel.Security.X509CertificateValidationMode.ChainTrust;
			
			// Each operation that carries a DataContractSerializer behaviour gets
			// MaxItemsInObjectGraph = Int32.MaxValue (2,147,483,647), so large replies are not
			// rejected by the default item count. Operations without that behaviour are skipped.
			foreach (System.ServiceModel.Description.OperationDescription operationDescription in Proxy.Endpoint.Contract.Operations)
			{
				System.ServiceModel.Description.DataContractSerializerOperationBehavior dataContractBehavior =
				operationDescription.Behaviors.Find<System.ServiceModel.Description.DataContractSerializerOperationBehavior>();
				if (dataContractBehavior != null)
				{
					dataContractBehavior.MaxItemsInObjectGraph = Int32.MaxValue;
				}
			}
			
		}

		/// <summary>
		/// Closes the current client and ignores any failure, including a faulted client.
		/// m_ChannelStateTimer is not stopped here. If Open had started it, the next tick sees
		/// Closed and reports a disconnection to the implementor.
		/// </summary>
		public void Close()
		{
			try
			{
				m_ServiceProxy.Close();
			}
			catch (System.Exception)
			{
			}
		}

		/// <summary>
		/// Builds a new binding on each call, so the connect methods can change its security mode
		/// and send timeout without affecting each other or a previous client.
		/// </summary>
		private System.ServiceModel.BasicHttpBinding GetBasicHttpBinding()
		{
			XmlDictionaryReaderQuotas quotas = new XmlDictionaryReaderQuotas();
			// A single string of up to 104,857,600 characters is allowed, while array length and
			// nesting depth are effectively unlimited at Int32.MaxValue.
			quotas.MaxStringContentLength = MAXRECEIVEDMESSAGESIZE_MEGABYTES * 1024 * 1024;
			quotas.MaxArrayLength = Int32.MaxValue;
			quotas.MaxDepth = Int32.MaxValue;

			System.ServiceModel.BasicHttpBinding binding = new System.ServiceModel.BasicHttpBinding();
			// A reply larger than 104,857,600 bytes is refused by the client and surfaces as a
			// failed call, either thrown to a synchronous caller or routed through a response
			// handler.
			binding.MaxReceivedMessageSize = MAXRECEIVEDMESSAGESIZE_MEGABYTES * 1024 * 1024;			
			// The five-argument TimeSpan constructor takes days, hours, minutes, seconds and
			// milliseconds, so this is 24 days, not 24 hours.
			binding.ReceiveTimeout = new TimeSpan(24, 0, 0, 0, 0);
			binding.ReaderQuotas = quotas;

			// Both timeouts are read when the binding is built, so INITIAL_SEND_TIMEOUT has to be
			// loaded before this runs. Open loads it before any connect attempt.
			binding.OpenTimeout = new TimeSpan(0, 0, INITIAL_OPEN_TIMEOUT);
			binding.SendTimeout = new TimeSpan(0, 0, INITIAL_SEND_TIMEOUT);

			return binding;
		}

		/// <summary>
		/// Names the pool thread running a response handler, so it can be recognised in a debugger.
		/// A thread's Name can be set only once, hence the empty-name test and the swallowed
		/// exception. A reused pool thread keeps the name it got from its first handler.
		/// </summary>
		private void SetAsyncResponseThreadName()
		{
			try
			{
				if (String.IsNullOrEmpty(System.Threading.Thread.CurrentThread.Name))
					System.Threading.Thread.CurrentThread.Name = "WCF AMTS Async Response Thread";
			}
			catch (System.Exception)
			{
			}
		}

		/// <summary>
		/// Runs on a timer thread every CHANNEL_STATE_CHECK_INTERVAL. Opening and Opened count as
		/// healthy. Any other state first disables the timer and then calls
		/// HandleChannelDisconnection, so the implementor is told once rather than every second
		/// while the state stays bad.
		/// </summary>
		private void CheckChannelState(object parameters)
		{
			// m_ServiceProxy is read here on the timer thread while Open or Close may be changing
			// it on another thread; the switch sees whichever client is current at that moment.
			switch (m_ServiceProxy.State)
			{
				case CommunicationState.Opening:
				case CommunicationState.Opened:	
					break;

				// An opened client never returns to Created; that state can appear only after
				// m_ServiceProxy has been replaced by a client that has not opened yet.
				case CommunicationState.Created:
				case CommunicationState.Closing:
				case CommunicationState.Closed:
				case CommunicationState.Faulted:
					// Passing Infinite for both the due time and the period disables the timer
					// without disposing it. Nothing here restarts it, so after one report the
					// proxy stops watching until a later Open creates a new timer.
					m_ChannelStateTimer.Change(System.Threading.Timeout.Infinite, System.Threading.Timeout.Infinite);
					try
					{
						// Exceptions from the implementor are swallowed, so a failing
						// disconnection handler cannot escape onto the timer thread.
						if (m_ClientImplementor != null)
							m_ClientImplementor.HandleChannelDisconnection (m_ProxyConnectionID);
					}
					catch { }					
					break;

				// All six CommunicationState values are listed above, so this branch can be
				// reached only with an undefined value.
				default:
					break;
			}
		}

		private void ResetKeepAliveTimer()
		{
			// FIFTYFIVE_MINUTES is 55 * 60 * 1000 = 3,300,000 ms, used as both the first delay and
			// the period. The timer field must already hold a timer, because Change on a null
			// field throws.
			m_ChannelKeepAliveTimer.Change(FIFTYFIVE_MINUTES, FIFTYFIVE_MINUTES);
		}

		private void HandleChannelKeepAliveTimer(object parameters)
		{
		}

		#region Synchronous Communication Methods
		
		/// <summary>
		/// Replaces Request.Password in place with StringManager.EncryptWithMostAdvanced's result
		/// before sending, which changes the caller's object. Passing the same request object twice
		/// would run the already-converted value through encryption again.
		/// </summary>
		public AuthenticationResponseMessage Authenticate(AuthenticationRequestMessage Request)
		{
			AuthenticationResponseMessage response = null;
			// This is the pattern every synchronous method follows. Only an Opened client sends;
			// otherwise null comes back and no request is made. Once a call is made, its
			// exceptions are not caught and reach the caller. The state can still change between
			// this test and the call.
			if (m_ServiceProxy.State == CommunicationState.Opened)
			{
				Request.Password = StringManager.EncryptWithMostAdvanced(Request.Password);
				response = m_ServiceProxy.Authenticate(Request);
			}
			return response;
		}

		/// <summary>
		/// A null result can mean either that the channel was not Opened or that the service itself
		/// returned nothing; this method gives no way to tell the two apart.
		/// </summary>
		public GetFolderStructureResponseMessage GetFolderStructure(GetFolderStructureRequestMessage Request)
		{
			GetFolderStructureResponseMessage response = null;
			if (m_ServiceProxy.State == CommunicationState.Opened)
				response = m_ServiceProxy.GetFolderStructure(Request);
			return response;
		}

		/// <summary>
		/// AddTask, ModifyTask and GetTask share TaskRequestMessage and TaskResponseMessage; only
		/// the service operation invoked differs.
		/// </summary>
		public TaskResponseMessage AddTask(TaskRequestMessage Request)
		{
			TaskResponseMessage response = null;
			if (m_ServiceProxy.State == CommunicationState.Opened)
				response = m_ServiceProxy.AddTask(Request);
			return response;
		}

		public TaskResponseMessage ModifyTask(TaskRequestMessage Request)
		{
			TaskResponseMessage response = null;
			if (m_ServiceProxy.State == CommunicationState.Opened)
				response = m_ServiceProxy.ModifyTask(Request);
			return response;
		}

		/// <summary>
		/// This is the same operation Open uses, with an empty request, as its reachability probe.
		/// Here the caller's request is sent and its reply returned.
		/// </summary>
		public TaskResponseMessage GetTask(TaskRequestMessage Request)
		{
			TaskResponseMessage response = null;
			if (m_ServiceProxy.State == CommunicationState.Opened)
				response = m_ServiceProxy.GetTask(Request);
			return response;
		}

     /// <summary>
     /// The braced block below is the body of the if, despite the blank line before it, so
     /// DeleteTasks is sent only while Opened, like its neighbours.
     /// </summary>
     public DeleteTasksResponseMessage DeleteTasks(DeleteTasksRequestMessage Request)
        {
            DeleteTasksResponseMessage response = null;
            if (m_ServiceProxy.State == CommunicationState.Opened)

        {
            response = m_ServiceProxy.DeleteTasks(Request);
        }
        return response;
	}


		public SetEnabledStateOfTasksResponseMessage SetEnabledStateOfTasks(SetEnabledStateOfTasksRequestMessage Request)
		{
			SetEnabledStateOfTasksResponseMessage response = null;
			if (m_ServiceProxy.State == CommunicationState.Opened)
				response = m_ServiceProxy.SetEnabledStateOfTasks(Request);
			return response;
		}

		/// <summary>
		/// Unlike Authenticate, nothing in Request is altered before sending, even though the
		/// request concerns a task's encrypted state.
		/// </summary>
		public SetEncryptedStateOfTaskResponseMessage SetEncryptedStateOfTask(SetEncryptedStateOfTaskRequestMessage Request)
		{
			SetEncryptedStateOfTaskResponseMessage response = null;
			if (m_ServiceProxy.State == CommunicationState.Opened)
				response = m_ServiceProxy.SetEncryptedStateOfTask(Request);
			return response;
		}

		/// <summary>
		/// Any password in this request goes out exactly as the caller supplied it; only
		/// Authenticate passes its password through StringManager first.
		/// </summary>
		public ValidateTaskPasswordResponseMessage ValidateTaskPassword(ValidateTaskPasswordRequestMessage Request)
		{
			ValidateTaskPasswordResponseMessage response = null;
			if (m_ServiceProxy.State == CommunicationState.Opened)
				response = m_ServiceProxy.ValidateTaskPassword(Request);
			return response;
		}

		/// <summary>
		/// AddFolder, ModifyFolder and GetFolder all take FolderRequestMessage and return
		/// FolderResponseMessage; which operation runs depends only on the method called.
		/// </summary>
		public FolderResponseMessage AddFolder(FolderRequestMessage Request)
		{
			FolderResponseMessage response = null;
			if (m_ServiceProxy.State == CommunicationState.Opened)
				response = m_ServiceProxy.AddFolder(Request);
			return response;
		}

		public FolderResponseMessage ModifyFolder(FolderRequestMessage Request)
		{
			FolderResponseMessage response = null;
			if (m_ServiceProxy.State == CommunicationState.Opened)
				response = m_ServiceProxy.ModifyFolder(Request);
			return response;
		}

		public FolderResponseMessage GetFolder(FolderRequestMessage Request)
		{
			FolderResponseMessage response = null;
			if (m_ServiceProxy.State == CommunicationState.Opened)
				response = m_ServiceProxy.GetFolder(Request);
			return response;
		}

		public DeleteFoldersResponseMessage DeleteFolders(DeleteFoldersRequestMessage Request)
		{
			DeleteFoldersResponseMessage response = null;
			if (m_ServiceProxy.State == CommunicationState.Opened)
				response = m_ServiceProxy.DeleteFolders(Request);
			return response;
		}

		public SetSystemTriggeringStateResponseMessage SetSystemTriggeringState(SetSystemTriggeringStateRequestMessage Request)
		{
			SetSystemTriggeringStateResponseMessage response = null;
			if (m_ServiceProxy.State == CommunicationState.Opened)
				response = m_ServiceProxy.SetSystemTriggeringState(Request);
			return response;
		}

        /// <summary>
        /// Runs TransportHelper.SecureAgentPropertiesContruct with false on Request.Preferences
        /// before sending, changing the caller's request in place. A null Request skips that step
        /// but is still sent to the service.
        /// </summary>
        public SetTaskServicePreferencesResponseMessage SetTaskServicePreferences(SetTaskServicePreferencesRequestMessage Request)
        {
            SetTaskServicePreferencesResponseMessage response = null;
            if (m_ServiceProxy.State == CommunicationState.Opened)
            {
                if (Request != null)
                {
                    TransportHelper.SecureAgentPropertiesContruct(Request.Preferences, false);
                }
                response = m_ServiceProxy.SetTaskServicePreferences(Request);
            }
            return response;
        }

        /// <summary>
        /// Runs the same helper with true, the opposite flag from SetTaskServicePreferences, on the
        /// reply's Preferences before returning. A null reply is returned untouched.
        /// </summary>
        public GetTaskServicePreferencesResponseMessage GetTaskServicePreferences(GetTaskServicePreferencesRequestMessage Request)
        {
            GetTaskServicePreferencesResponseMessage response = null;
            if (m_ServiceProxy.State == CommunicationState.Opened)
            {
                response = m_ServiceProxy.GetTaskServicePreferences(Request);
                if (response != null)
                {
                    TransportHelper.SecureAgentPropertiesContruct(response.Preferences, true);
                }
            }
            return response;
        }


		public GetTriggerDescriptionsForTaskResponseMessage GetTriggerDescriptionsForTask(GetTriggerDescriptionsForTaskRequestMessage Request)
		{
			GetTriggerDescriptionsForTaskResponseMessage response = null;
			if (m_ServiceProxy.State == CommunicationState.Opened)
				response = m_ServiceProxy.GetTriggerDescriptionsForTask(Request);
			return response;
		}

		public GetTriggerDescriptionResponseMessage GetTriggerDescription(GetTriggerDescriptionRequestMessage Request)
		{
			GetTriggerDescriptionResponseMessage response = null;
			if (m_ServiceProxy.State == CommunicationState.Opened)
				response = m_ServiceProxy.GetTriggerDescription(Request);
			return response;
		}

		public GetTaskServiceInformationResponseMessage GetTaskServiceInformation(GetTaskServiceInformationRequestMessage Request)
		{
			GetTaskServiceInformationResponseMessage response = null;
			if (m_ServiceProxy.State == CommunicationState.Opened)
				response = m_ServiceProxy.GetTaskServiceInformation(Request);
			return response;
		}

		public GetTriggersForTaskServiceResponseMessage GetTriggersForTaskService(GetTriggersForTaskServiceRequestMessage Request)
		{
			GetTriggersForTaskServiceResponseMessage response = null;
			if (m_ServiceProxy.State == CommunicationState.Opened)
				response = m_ServiceProxy.GetTriggersForTaskService(Request);
			return response;
		}

		public GetFolderContentsResponseMessage GetFolderContents(GetFolderContentsRequestMessage Request)
		{
			GetFolderContentsResponseMessage response = null;
			if (m_ServiceProxy.State == CommunicationState.Opened)
				response = m_ServiceProxy.GetFolderContents(Request);
			return response;
		}

		/// <summary>
		/// The call blocks until a reply arrives or FINAL_SEND_TIMEOUT expires. A TimeoutException
		/// then reaches the caller, and the service may still act on the request it already
		/// received.
		/// </summary>
		public RunTaskResponseMessage RunTask(RunTaskRequestMessage Request)
		{
			RunTaskResponseMessage response = null;
			if (m_ServiceProxy.State == CommunicationState.Opened)
				response = m_ServiceProxy.RunTask(Request);
			return response;
		}

		public GetEventsResponseMessage GetEvents(GetEventsRequestMessage Request)
		{
			GetEventsResponseMessage response = null;
			if (m_ServiceProxy.State == CommunicationState.Opened)
				response = m_ServiceProxy.GetEvents(Request);
			return response;
		}

		/// <summary>
		/// The export reply counts against the 104,857,600-byte receive limit; a larger reply makes
		/// the call fail rather than return partial data.
		/// </summary>
		public ExportTasksResponseMessage ExportTasks(ExportTasksRequestMessage Request)
		{
			ExportTasksResponseMessage response = null;
			if (m_ServiceProxy.State == CommunicationState.Opened)
				response = m_ServiceProxy.ExportTasks(Request);
			return response;
		}

		public ImportTasksResponseMessage ImportTasks(ImportTasksRequestMessage Request)
		{
			ImportTasksResponseMessage response = null;
			if (m_ServiceProxy.State == CommunicationState.Opened)
				response = m_ServiceProxy.ImportTasks(Request);
			return response;
		}

		public GetTaskProcessingStatisticsResponseMessage GetTaskProcessingStatistics(GetTaskProcessingStatisticsRequestMessage Request)
		{
			GetTaskProcessingStatisticsResponseMessage response = null;
			if (m_ServiceProxy.State == CommunicationState.Opened)
				response = m_ServiceProxy.GetTaskProcessingStatistics(Request);
			return response;
		}

		public GetFolderPropertiesResponseMessage GetFolderProperties(GetFolderPropertiesRequestMessage Request)
		{
			GetFolderPropertiesResponseMessage response = null;
			if (m_ServiceProxy.State == CommunicationState.Opened)
				response = m_ServiceProxy.GetFolderProperties(Request);
			return response;
		}

		/// <summary>
		/// Blocks for as long as the service takes to answer, up to FINAL_SEND_TIMEOUT. A long
		/// backup that outlasts it surfaces here as a TimeoutException.
		/// </summary>
		public BackupResponseMessage Backup(BackupRequestMessage Request)
		{
			BackupResponseMessage response = null;
			if (m_ServiceProxy.State == CommunicationState.Opened)
				response = m_ServiceProxy.Backup(Request);
			return response;
		}

		public RestoreResponseMessage Restore(RestoreRequestMessage Request)
		{
			RestoreResponseMessage response = null;
			if (m_ServiceProxy.State == CommunicationState.Opened)
				response = m_ServiceProxy.Restore(Request);
			return response;
		}

		/// <summary>
		/// Sent on the same client as Backup and Restore. While one of those synchronous calls is
		/// blocking, this call can only come from another thread.
		/// </summary>
		public CancelBackupRestoreResponseMessage CancelBackupRestore(CancelBackupRestoreRequestMessage Request)
		{
			CancelBackupRestoreResponseMessage response = null;
			if (m_ServiceProxy.State == CommunicationState.Opened)
				response = m_ServiceProxy.CancelBackupRestore(Request);
			return response;
		}

		public GetMessagesResponseMessage GetMessages(GetMessagesRequestMessage Request)
		{
			GetMessagesResponseMessage response = null;
			if (m_ServiceProxy.State == CommunicationState.Opened)
				response = m_ServiceProxy.GetMessages(Request);
			return response;
		}

		public StopAllRunningTasksResponseMessage StopAllRunningTasks(StopAllRunningTasksRequestMessage Request)
		{
			StopAllRunningTasksResponseMessage response = null;
			if (m_ServiceProxy.State == CommunicationState.Opened)
				response = m_ServiceProxy.StopAllRunningTasks(Request);
			return response;
		}

		public StopRunningTasksResponseMessage StopRunningTasks(StopRunningTasksRequestMessage Request)
		{
			StopRunningTasksResponseMessage response = null;
			if (m_ServiceProxy.State == CommunicationState.Opened)
				response = m_ServiceProxy.StopRunningTasks(Request);
			return response;
		}

		public DequeueAllTasksResponseMessage DequeueAllTasks(DequeueAllTasksRequestMessage Request)
		{
			DequeueAllTasksResponseMessage response = null;
			if (m_ServiceProxy.State == CommunicationState.Opened)
				response = m_ServiceProxy.DequeueAllTasks(Request);
			return response;
		}

		public DequeueTasksResponseMessage DequeueTasks(DequeueTasksRequestMessage Request)
		{
			DequeueTasksResponseMessage response = null;
			if (m_ServiceProxy.State == CommunicationState.Opened)
				response = m_ServiceProxy.DequeueTasks(Request);
			return response;
		}

		public DequeueAndRunTasksResponseMessage DequeueAndRunTasks(DequeueAndRunTasksRequestMessage Request)
		{
			DequeueAndRunTasksResponseMessage response = null;
			if (m_ServiceProxy.State == CommunicationState.Opened)
				response = m_ServiceProxy.DequeueAndRunTasks(Request);
			return response;
		}

		public DequeueAndRunAllTasksResponseMessage DequeueAndRunAllTasks(DequeueAndRunAllTasksRequestMessage Request)
		{
			DequeueAndRunAllTasksResponseMessage response = null;
			if (m_ServiceProxy.State == CommunicationState.Opened)
				response = m_ServiceProxy.DequeueAndRunAllTasks(Request);
			return response;
		}

		public GetTaskStepsResponseMessage GetTaskSteps(GetTaskStepsRequestMessage Request)
		{
			GetTaskStepsResponseMessage response = null;
			if (m_ServiceProxy.State == CommunicationState.Opened)
				response = m_ServiceProxy.GetTaskSteps(Request);
			return response;
		}

		public SetTaskStepsResponseMessage SetTaskSteps(SetTaskStepsRequestMessage Request)
		{
			SetTaskStepsResponseMessage response = null;
			if (m_ServiceProxy.State == CommunicationState.Opened)
				response = m_ServiceProxy.SetTaskSteps(Request);
			return response;
		}

		public CopyTasksResponseMessage CopyTasks(CopyTasksRequestMessage Request)
		{
			CopyTasksResponseMessage response = null;
			if (m_ServiceProxy.State == CommunicationState.Opened)
				response = m_ServiceProxy.CopyTasks(Request);
			return response;
		}

		public MoveTasksResponseMessage MoveTasks(MoveTasksRequestMessage Request)
		{
			MoveTasksResponseMessage response = null;
			if (m_ServiceProxy.State == CommunicationState.Opened)
				response = m_ServiceProxy.MoveTasks(Request);
			return response;
		}

		public GetScheduledRunDatesResponseMessage GetScheduledRunDates(GetScheduledRunDatesRequestMessage Request)
		{
			GetScheduledRunDatesResponseMessage response = null;
			if (m_ServiceProxy.State == CommunicationState.Opened)
				response = m_ServiceProxy.GetScheduledRunDates(Request);
			return response;
		}

		public GetTaskAndFolderNamesResponseMessage GetTaskAndFolderNames(GetTaskAndFolderNamesRequestMessage Request)
		{
			GetTaskAndFolderNamesResponseMessage response = null;
			if (m_ServiceProxy.State == CommunicationState.Opened)
				response = m_ServiceProxy.GetTaskAndFolderNames(Request);
			return response;
		}

		public GetTaskHistoryEventsResponseMessage GetTaskHistoryEvents(GetTaskHistoryEventsRequestMessage Request)
		{
			GetTaskHistoryEventsResponseMessage response = null;
			if (m_ServiceProxy.State == CommunicationState.Opened)
				response = m_ServiceProxy.GetTaskHistoryEvents(Request);
			return response;
		}

		public GetTaskErrorRecordsResponseMessage GetTaskErrorRecords(GetTaskErrorRecordsRequestMessage Request)
		{
			GetTaskErrorRecordsResponseMessage response = null;
			if (m_ServiceProxy.State == CommunicationState.Opened)
				response = m_ServiceProxy.GetTaskErrorRecords(Request);
			return response;
		}

		public LicenseResponseMessage License(LicenseRequestMessage Request)
		{
			LicenseResponseMessage response = null;
			if (m_ServiceProxy.State == CommunicationState.Opened)
				response = m_ServiceProxy.License(Request);
			return response;
		}

		/// <summary>
		/// When the reply's HolidayFile begins with the 16-character marker, the rest is treated as
		/// base64 of deflate-compressed UTF-16 text and is restored before returning. Any other
		/// text comes back as it was received. A null reply or null HolidayFile throws
		/// NullReferenceException to the caller.
		/// </summary>
		public GetHolidayFileResponseMessage GetHolidayFile(GetHolidayFileRequestMessage Request)
		{
			GetHolidayFileResponseMessage response = null;
			if (m_ServiceProxy.State == CommunicationState.Opened)
			{
				response = m_ServiceProxy.GetHolidayFile(Request);
				// The marker must match, character for character, the one SetHolidayFile and both
				// asynchronous holiday-file paths use.
				string compressedIdentifier = "***Compressed***";
				if (response.HolidayFile.StartsWith(compressedIdentifier))
				{
					// Remove(0, 16) strips the marker, so ***Compressed***AAAA becomes AAAA before
					// base64 decoding. Invalid base64 throws FormatException to the caller.
					byte[] data = Convert.FromBase64String(response.HolidayFile.Remove(0, compressedIdentifier.Length));
					System.IO.MemoryStream ms = new MemoryStream(data);
					System.IO.MemoryStream newMs = new MemoryStream();
					// leaveOpen true keeps ms open when deflate is closed. Corrupt compressed data
					// throws InvalidDataException from CopyTo.
					System.IO.Compression.DeflateStream deflate = new System.IO.Compression.DeflateStream(ms, System.IO.Compression.CompressionMode.Decompress, true);
					deflate.CopyTo(newMs);
					deflate.Close();
					byte[] newData = newMs.ToArray();
					// Encoding.Unicode is UTF-16 little-endian, the same encoding SetHolidayFile
					// uses to produce the bytes; decoding with any other encoding would garble the
					// text.
					response.HolidayFile = System.Text.Encoding.Unicode.GetString(newData);
				}
			}
			return response;

		}

		/// <summary>
		/// Replaces a non-empty Request.HolidayFile with the marker followed by base64 of the
		/// deflated UTF-16 bytes, changing the caller's object. Null or empty text is sent
		/// unchanged.
		/// </summary>
		public SetHolidayFileResponseMessage SetHolidayFile(SetHolidayFileRequestMessage Request)
		{
			SetHolidayFileResponseMessage response = null;
			if (m_ServiceProxy.State == CommunicationState.Opened)
			{
				string compressedIdentifier = "***Compressed***";
				if (!string.IsNullOrEmpty(Request.HolidayFile))
				{
					// Each character takes two bytes, so ABC becomes the six bytes 41 00 42 00 43
					// 00.
					byte[] data = System.Text.Encoding.Unicode.GetBytes(Request.HolidayFile);
					System.IO.MemoryStream ms = new MemoryStream(data);
					System.IO.MemoryStream compressedData = new MemoryStream();
					// The deflate stream writes into compressedData; leaveOpen true leaves
					// compressedData usable after deflate is closed.
					System.IO.Compression.DeflateStream deflate = new System.IO.Compression.DeflateStream(compressedData, System.IO.Compression.CompressionMode.Compress, true);
					ms.CopyTo(deflate);
					// Closing flushes the final compressed block. Reading compressedData before
					// this line would return incomplete data.
					deflate.Close();
					byte[] compressedBytes = compressedData.ToArray();
					// Base64 turns every 3 bytes into 4 characters, so 6 compressed bytes become 8
					// characters after the 16-character marker.
					Request.HolidayFile = compressedIdentifier+Convert.ToBase64String(compressedBytes);
				}
				response = m_ServiceProxy.SetHolidayFile(Request);
			}
				
			return response;
		}

		/// <summary>
		/// Passes the caller's request through unchanged; any reply, or null when the channel is
		/// not Opened, is returned as is.
		/// </summary>
		public ApplyLicenseKeyResponseMessage ApplyLicenseKey(ApplyLicenseKeyRequestMessage Request)
        {
            ApplyLicenseKeyResponseMessage response = null;
            if (m_ServiceProxy.State == CommunicationState.Opened)
            {
                response = m_ServiceProxy.ApplyLicenseKey(Request);
            }
            return response;
        }

        /// <summary>
        /// Like the other license-key calls, this wraps its body in braces but follows the same
        /// Opened-only pattern.
        /// </summary>
        public GetLicenseKeyInfoResponseMessage GetLicenseKeyInfo(GetLicenseKeyInfoRequestMessage Request)
        {
            GetLicenseKeyInfoResponseMessage response = null;
            if (m_ServiceProxy.State == CommunicationState.Opened)
            {
                response = m_ServiceProxy.GetLicenseKeyInfo(Request);
            }
            return response;
        }

        public GetTrialLicenseKeyResponseMessage GetTrialLicenseKey(GetTrialLicenseKeyRequestMessage Request)
        {
            GetTrialLicenseKeyResponseMessage response = null;
            if (m_ServiceProxy.State == CommunicationState.Opened)
            {
                response = m_ServiceProxy.GetTrialLicenseKey(Request);
            }
            return response;
        }

		#endregion

		#region Asynchronous Communication Methods
	
		/************* REQUESTS *************/

		public void AuthenticateAsync(AuthenticationRequestMessage Request)
		{
			// When the channel is not Opened, nothing is converted or sent and
			// AuthenticateResponseAsync never runs, so the implementor hears nothing at all for
			// this request.
			if (m_ServiceProxy.State == CommunicationState.Opened)
			{
				// The password is replaced in place before BeginAuthenticate, exactly as
				// Authenticate does, so the caller's object is changed even though the reply
				// arrives later.
				Request.Password = StringManager.EncryptWithMostAdvanced(Request.Password);
				// Begin returns immediately and the reply arrives on a pool thread in
				// AuthenticateResponseAsync. The null state object means handlers rely only on the
				// IAsyncResult.
				m_ServiceProxy.BeginAuthenticate(Request, new AsyncCallback(AuthenticateResponseAsync), null);
			}
		}

		public void GetFolderStructureAsync(GetFolderStructureRequestMessage Request)
		{
			// Every Begin call in this region names its matching ResponseAsync handler, and each
			// handler calls the End method of the same operation. Changing one side without the
			// other breaks the pairing that End requires.
			if (m_ServiceProxy.State == CommunicationState.Opened)
				m_ServiceProxy.BeginGetFolderStructure(Request, new AsyncCallback(GetFolderStructureResponseAsync), null);
		}

		public void AddTaskAsync(TaskRequestMessage Request)
		{
			if (m_ServiceProxy.State == CommunicationState.Opened)
				m_ServiceProxy.BeginAddTask(Request, new AsyncCallback(AddTaskResponseAsync), null);
		}

		public void ModifyTaskAsync(TaskRequestMessage Request)
		{
			if (m_ServiceProxy.State == CommunicationState.Opened)
				m_ServiceProxy.BeginModifyTask(Request, new AsyncCallback(ModifyTaskResponseAsync), null);
		}

		public void GetTaskAsync(TaskRequestMessage Request)
		{
			if (m_ServiceProxy.State == CommunicationState.Opened)
				m_ServiceProxy.BeginGetTask(Request, new AsyncCallback(GetTaskResponseAsync), null);
		}

		public void DeleteTasksAsync(DeleteTasksRequestMessage Request)
		{
			// The reply is completed by DeleteTasksResponseAsync, which hands it to the
			// implementor's DeleteTasksResponseAsync.
			if (m_ServiceProxy.State == CommunicationState.Opened)
				m_ServiceProxy.BeginDeleteTasks(Request, new AsyncCallback(DeleteTasksResponseAsync), null);		
		}

		public void SetEnabledStateOfTasksAsync(SetEnabledStateOfTasksRequestMessage Request)
		{
			if (m_ServiceProxy.State == CommunicationState.Opened)
				m_ServiceProxy.BeginSetEnabledStateOfTasks(Request, new AsyncCallback(SetEnabledStateOfTasksResponseAsync), null);
		}

		public void SetEncryptedStateOfTaskAsync(SetEncryptedStateOfTaskRequestMessage Request)
		{
			if (m_ServiceProxy.State == CommunicationState.Opened)
				m_ServiceProxy.BeginSetEncryptedStateOfTask(Request, new AsyncCallback(SetEncryptedStateOfTaskResponseAsync), null);
		}

		public void ValidateTaskPasswordAsync(ValidateTaskPasswordRequestMessage Request)
		{
			if (m_ServiceProxy.State == CommunicationState.Opened)
				m_ServiceProxy.BeginValidateTaskPassword(Request, new AsyncCallback(ValidateTaskPasswordResponseAsync), null);
		}

		public void AddFolderAsync(FolderRequestMessage Request)
		{
			if (m_ServiceProxy.State == CommunicationState.Opened)
				m_ServiceProxy.BeginAddFolder(Request, new AsyncCallback(AddFolderResponseAsync), null);
		}

		public void ModifyFolderAsync(FolderRequestMessage Request)
		{
			if (m_ServiceProxy.State == CommunicationState.Opened)
				m_ServiceProxy.BeginModifyFolder(Request, new AsyncCallback(ModifyFolderResponseAsync), null);
		}

		public void GetFolderAsync(FolderRequestMessage Request)
		{
			if (m_ServiceProxy.State == CommunicationState.Opened)
				m_ServiceProxy.BeginGetFolder(Request, new AsyncCallback(GetFolderResponseAsync), null);
		}

		public void DeleteFoldersAsync(DeleteFoldersRequestMessage Request)
		{
			if (m_ServiceProxy.State == CommunicationState.Opened)
				m_ServiceProxy.BeginDeleteFolders(Request, new AsyncCallback(DeleteFoldersResponseAsync), null);
		}

		public void SetSystemTriggeringStateAsync(SetSystemTriggeringStateRequestMessage Request)
		{
			if (m_ServiceProxy.State == CommunicationState.Opened)
				m_ServiceProxy.BeginSetSystemTriggeringState(Request, new AsyncCallback(SetSystemTriggeringStateResponseAsync), null);
		}

        public void SetTaskServicePreferencesAsync(SetTaskServicePreferencesRequestMessage Request)
        {
            // Request.Preferences is transformed in place with the false flag, as in the
            // synchronous version, before BeginSetTaskServicePreferences. The reply's handler does
            // not apply the helper.
            if (m_ServiceProxy.State == CommunicationState.Opened)
            {
                if (Request != null)
                {
                    TransportHelper.SecureAgentPropertiesContruct(Request.Preferences, false);
                }
                m_ServiceProxy.BeginSetTaskServicePreferences(Request, new AsyncCallback(SetTaskServicePreferencesResponseAsync), null);
            }

        }

        public void GetTaskServicePreferencesAsync(GetTaskServicePreferencesRequestMessage Request)
        {
            // The reply's preferences are converted with the true flag inside
            // GetTaskServicePreferencesResponseAsync, not here.
            if (m_ServiceProxy.State == CommunicationState.Opened)
                m_ServiceProxy.BeginGetTaskServicePreferences(Request, new AsyncCallback(GetTaskServicePreferencesResponseAsync), null);
        }


		public void GetTriggerDescriptionsForTaskAsync(GetTriggerDescriptionsForTaskRequestMessage Request)
		{
			if (m_ServiceProxy.State == CommunicationState.Opened)
				m_ServiceProxy.BeginGetTriggerDescriptionsForTask(Request, new AsyncCallback(GetTriggerDescriptionsForTaskResponseAsync), null);
		}

		public void GetTriggerDescriptionAsync(GetTriggerDescriptionRequestMessage Request)
		{
			if (m_ServiceProxy.State == CommunicationState.Opened)
				m_ServiceProxy.BeginGetTriggerDescription(Request, new AsyncCallback(GetTriggerDescriptionResponseAsync), null);
		}

		public void GetTaskServiceInformationAsync(GetTaskServiceInformationRequestMessage Request)
		{
			if (m_ServiceProxy.State == CommunicationState.Opened)
				m_ServiceProxy.BeginGetTaskServiceInformation(Request, new AsyncCallback(GetTaskServiceInformationResponseAsync), null);
		}

		public void GetTriggersForTaskServiceAsync(GetTriggersForTaskServiceRequestMessage Request)
		{
			if (m_ServiceProxy.State == CommunicationState.Opened)
				m_ServiceProxy.BeginGetTriggersForTaskService(Request, new AsyncCallback(GetTriggersForTaskServiceResponseAsync), null);
		}

		public void GetFolderContentsAsync(GetFolderContentsRequestMessage Request)
		{
			if (m_ServiceProxy.State == CommunicationState.Opened)
				m_ServiceProxy.BeginGetFolderContents(Request, new AsyncCallback(GetFolderContentsResponseAsync), null);
		}

		public void RunTaskAsync(RunTaskRequestMessage Request)
		{
			// A request dropped because the channel is not Opened produces no callback, so callers
			// waiting on RunTaskResponseAsync must not rely on one arriving.
			if (m_ServiceProxy.State == CommunicationState.Opened)
				m_ServiceProxy.BeginRunTask(Request, new AsyncCallback(RunTaskResponseAsync), null);
		}

		public void GetEventsAsync(GetEventsRequestMessage Request)
		{
			if (m_ServiceProxy.State == CommunicationState.Opened)
				m_ServiceProxy.BeginGetEvents(Request, new AsyncCallback(GetEventsResponseAsync), null);
		}

		public void ExportTasksAsync(ExportTasksRequestMessage Request)
		{
			if (m_ServiceProxy.State == CommunicationState.Opened)
				m_ServiceProxy.BeginExportTasks(Request, new AsyncCallback(ExportTasksResponseAsync), null);
		}
			
		public void ImportTasksAsync(ImportTasksRequestMessage Request)
		{
			if (m_ServiceProxy.State == CommunicationState.Opened)
				m_ServiceProxy.BeginImportTasks(Request, new AsyncCallback(ImportTasksResponseAsync), null);
		}

		public void GetTaskProcessingStatisticsAsync(GetTaskProcessingStatisticsRequestMessage Request)
		{
			if (m_ServiceProxy.State == CommunicationState.Opened)
				m_ServiceProxy.BeginGetTaskProcessingStatistics(Request, new AsyncCallback(GetTaskProcessingStatisticsResponseAsync), null);
		}

		public void GetFolderPropertiesAsync(GetFolderPropertiesRequestMessage Request)
		{
			if (m_ServiceProxy.State == CommunicationState.Opened)
				m_ServiceProxy.BeginGetFolderProperties(Request, new AsyncCallback(GetFolderPropertiesResponseAsync), null);
		}

		public void BackupAsync(BackupRequestMessage Request)
		{
			// The backup reply arrives in BackupResponseAsync; a failure is reported through the
			// disconnection or exception callbacks instead.
			if (m_ServiceProxy.State == CommunicationState.Opened)
				m_ServiceProxy.BeginBackup(Request, new AsyncCallback(BackupResponseAsync), null);
		}

		public void RestoreAsync(RestoreRequestMessage Request)
		{
			if (m_ServiceProxy.State == CommunicationState.Opened)
				m_ServiceProxy.BeginRestore(Request, new AsyncCallback(RestoreResponseAsync), null);
		}

		public void CancelBackupRestoreAsync(CancelBackupRestoreRequestMessage Request)
		{
			if (m_ServiceProxy.State == CommunicationState.Opened)
				m_ServiceProxy.BeginCancelBackupRestore(Request, new AsyncCallback(CancelBackupRestoreResponseAsync), null);
		}

		public void GetMessagesAsync(GetMessagesRequestMessage Request)
		{
			if (m_ServiceProxy.State == CommunicationState.Opened)
				m_ServiceProxy.BeginGetMessages(Request, new AsyncCallback(GetMessagesResponseAsync), null);
		}

		public void StopAllRunningTasksAsync(StopAllRunningTasksRequestMessage Request)
		{
			if (m_ServiceProxy.State == CommunicationState.Opened)
				m_ServiceProxy.BeginStopAllRunningTasks(Request, new AsyncCallback(StopAllRunningTasksResponseAsync), null);
		}

		public void StopRunningTasksAsync(StopRunningTasksRequestMessage Request)
		{
			if (m_ServiceProxy.State == CommunicationState.Opened)
				m_ServiceProxy.BeginStopRunningTasks(Request, new AsyncCallback(StopRunningTasksResponseAsync), null);
		}

		public void DequeueAllTasksAsync(DequeueAllTasksRequestMessage Request)
		{
			if (m_ServiceProxy.State == CommunicationState.Opened)
				m_ServiceProxy.BeginDequeueAllTasks(Request, new AsyncCallback(DequeueAllTasksResponseAsync), null);
		}

		public void DequeueTasksAsync(DequeueTasksRequestMessage Request)
		{
			if (m_ServiceProxy.State == CommunicationState.Opened)
				m_ServiceProxy.BeginDequeueTasks(Request, new AsyncCallback(DequeueTasksResponseAsync), null);
		}

		public void DequeueAndRunTasksAsync(DequeueAndRunTasksRequestMessage Request)
		{
			if (m_ServiceProxy.State == CommunicationState.Opened)
				m_ServiceProxy.BeginDequeueAndRunTasks(Request, new AsyncCallback(DequeueAndRunTasksResponseAsync), null);
		}

		public void DequeueAndRunAllTasksAsync(DequeueAndRunAllTasksRequestMessage Request)
		{
			if (m_ServiceProxy.State == CommunicationState.Opened)
				m_ServiceProxy.BeginDequeueAndRunAllTasks(Request, new AsyncCallback(DequeueAndRunAllTasksResponseAsync), null);
		}

		public void GetTaskStepsAsync(GetTaskStepsRequestMessage Request)
		{
			if (m_ServiceProxy.State == CommunicationState.Opened)
				m_ServiceProxy.BeginGetTaskSteps(Request, new AsyncCallback(GetTaskStepsResponseAsync), null);
		}

		public void SetTaskStepsAsync(SetTaskStepsRequestMessage Request)
		{
			if (m_ServiceProxy.State == CommunicationState.Opened)
				m_ServiceProxy.BeginSetTaskSteps(Request, new AsyncCallback(SetTaskStepsResponseAsync), null);
		}

		public void CopyTasksAsync(CopyTasksRequestMessage Request)
		{
			if (m_ServiceProxy.State == CommunicationState.Opened)
				m_ServiceProxy.BeginCopyTasks(Request, new AsyncCallback(CopyTasksResponseAsync), null);
		}

		public void MoveTasksAsync(MoveTasksRequestMessage Request)
		{
			if (m_ServiceProxy.State == CommunicationState.Opened)
				m_ServiceProxy.BeginMoveTasks(Request, new AsyncCallback(MoveTasksResponseAsync), null);
		}

		public void GetScheduledRunDatesAsync(GetScheduledRunDatesRequestMessage Request)
		{
			if (m_ServiceProxy.State == CommunicationState.Opened)
				m_ServiceProxy.BeginGetScheduledRunDates(Request, new AsyncCallback(GetScheduledRunDatesResponseAsync), null);
		}

		public void GetTaskAndFolderNamesAsync(GetTaskAndFolderNamesRequestMessage Request)
		{
			if (m_ServiceProxy.State == CommunicationState.Opened)
				m_ServiceProxy.BeginGetTaskAndFolderNames(Request, new AsyncCallback(GetTaskAndFolderNamesResponseAsync), null);
		}
		
		public void GetTaskErrorRecordsAsync(GetTaskErrorRecordsRequestMessage Request)
		{
			if (m_ServiceProxy.State == CommunicationState.Opened)
				m_ServiceProxy.BeginGetTaskErrorRecords(Request, new AsyncCallback(GetTaskErrorRecordsResponseAsync), null);
		}

		public void LicenseAsync(LicenseRequestMessage Request)
		{
			if (m_ServiceProxy.State == CommunicationState.Opened)
				m_ServiceProxy.BeginLicense(Request, new AsyncCallback(LicenseResponseAsync), null);
		}

		public void GetHolidayFileAsync(GetHolidayFileRequestMessage Request)
		{
			// Decompression of the reply happens in GetHolidayFileResponseAsync before the
			// implementor sees it.
			if (m_ServiceProxy.State == CommunicationState.Opened)
				m_ServiceProxy.BeginGetHolidayFile(Request, new AsyncCallback(GetHolidayFileResponseAsync), null);
		}

		public void SetHolidayFileAsync(SetHolidayFileRequestMessage Request)
		{
			// Compresses Request.HolidayFile in place exactly as SetHolidayFile does, then begins
			// the call. Null or empty text is sent unchanged.
			if (m_ServiceProxy.State == CommunicationState.Opened)
			{
				string compressedIdentifier = "***Compressed***";
				if (!string.IsNullOrEmpty(Request.HolidayFile))
				{
					byte[] data = System.Text.Encoding.Unicode.GetBytes(Request.HolidayFile);
					System.IO.MemoryStream ms = new MemoryStream(data);
					System.IO.MemoryStream compressedData = new MemoryStream();
					System.IO.Compression.DeflateStream deflate = new System.IO.Compression.DeflateStream(compressedData, System.IO.Compression.CompressionMode.Compress, true);
					ms.CopyTo(deflate);
					// Closing before ToArray writes the final deflate block; without it the
					// service would receive truncated data.
					deflate.Close();
					byte[] compressedBytes = compressedData.ToArray();
					Request.HolidayFile =  compressedIdentifier + Convert.ToBase64String(compressedBytes);
				}
				m_ServiceProxy.BeginSetHolidayFile(Request, new AsyncCallback(SetHolidayFileResponseAsync), null);
			}
		}

		public void ApplyLicenseKeyAsync(ApplyLicenseKeyRequestMessage Request)
        {
            // The three license-key requests follow the same Opened-only Begin pattern, each
            // paired with its own ResponseAsync handler.
            if (m_ServiceProxy.State == CommunicationState.Opened)
                m_ServiceProxy.BeginApplyLicenseKey(Request, new AsyncCallback(ApplyLicenseKeyResponseAsync), null);
        }

        public void GetLicenseKeyInfoAsync(GetLicenseKeyInfoRequestMessage Request)
        {
            if (m_ServiceProxy.State == CommunicationState.Opened)
                m_ServiceProxy.BeginGetLicenseKeyInfo(Request, new AsyncCallback(GetLicenseKeyInfoResponseAsync), null);
        }

        public void GetTrialLicenseKeyAsync(GetTrialLicenseKeyRequestMessage Request)
        {
            if (m_ServiceProxy.State == CommunicationState.Opened)
                m_ServiceProxy.BeginGetTrialLicenseKey(Request, new AsyncCallback(GetTrialLicenseKeyResponseAsync), null);
        }


		/************* RESPONSES *************/

		public void AuthenticateResponseAsync(IAsyncResult result)
		{
			// All handlers follow this pattern. End returns the reply or rethrows the call's
			// failure; then the thread is named, the reply goes to the implementor and the wait
			// handle is closed. EndpointNotFoundException must be caught before
			// CommunicationException because it derives from it. FaultException also derives from
			// CommunicationException, so service faults are logged and treated as disconnections.
			// TimeoutException is not a CommunicationException and goes to HandleProxyException.
			try
			{
				AuthenticationResponseMessage response = m_ServiceProxy.EndAuthenticate(result);
				SetAsyncResponseThreadName();
				// An exception thrown by the implementor's response method falls into the generic
				// catch below and comes back to it through HandleProxyException. In that case the
				// wait handle is left open.
				m_ClientImplementor.AuthenticateResponseAsync(response);
				// Closing releases the event behind AsyncWaitHandle once End has completed.
				// Nothing waits on it afterwards.
				result.AsyncWaitHandle.Close();
			}
			catch (EndpointNotFoundException)
			{
				// An exception thrown by the implementor inside these catch blocks is not caught
				// and leaves the callback on its pool thread.
				if (m_ClientImplementor != null)
					m_ClientImplementor.HandleChannelDisconnection (m_ProxyConnectionID);
			}
			catch (CommunicationException e)
			{
				// Logged under m_EventLogSourceName before the implementor is notified; the
				// EndpointNotFoundException case above is never logged.
				ExceptionManager.HandleServerException(m_EventLogSourceName, e);
				if (m_ClientImplementor != null)
					m_ClientImplementor.HandleChannelDisconnection (m_ProxyConnectionID);
			}
			catch (Exception e)
			{
				// Every other failure lands here, including a NullReferenceException from a
				// missing implementor; without an implementor the failure is dropped.
				if (m_ClientImplementor != null)
					m_ClientImplementor.HandleProxyException (m_ProxyConnectionID, e);
			}
		}

		public void GetFolderStructureResponseAsync(IAsyncResult result)
		{
			try
			{
				GetFolderStructureResponseMessage response = m_ServiceProxy.EndGetFolderStructure(result);
				SetAsyncResponseThreadName();
				m_ClientImplementor.GetFolderStructureResponseAsync(response);
				result.AsyncWaitHandle.Close();
			}
			catch (EndpointNotFoundException)
			{
				if (m_ClientImplementor != null)
					m_ClientImplementor.HandleChannelDisconnection (m_ProxyConnectionID);
			}
			catch (CommunicationException e)
			{
				// IndexOf returns -1 when the text is absent and 0 when it is at the very start,
				// so only a match after the first character passes. A matching failure returns
				// before logging or notifying, and the caller receives neither a reply nor a
				// disconnection report for this request.
				if (e.Message.IndexOf("80040200") > 0)
				{
					// This just has to do with establishing a secure channel
					return;
				}
				ExceptionManager.HandleServerException(m_EventLogSourceName, e);
				if (m_ClientImplementor != null)
					m_ClientImplementor.HandleChannelDisconnection (m_ProxyConnectionID);
			}
			catch (Exception e)
			{
				if (m_ClientImplementor != null)
					m_ClientImplementor.HandleProxyException (m_ProxyConnectionID, e);
			}
		}

		public void AddTaskResponseAsync(IAsyncResult result)
		{
			try
			{
				// The TaskResponseMessage type is shared with ModifyTask and GetTask, but each
				// reply goes to its own implementor method.
				TaskResponseMessage response = m_ServiceProxy.EndAddTask(result);
				SetAsyncResponseThreadName();
				m_ClientImplementor.AddTaskResponseAsync(response);
				result.AsyncWaitHandle.Close();
			}
			catch (EndpointNotFoundException)
			{
				if (m_ClientImplementor != null)
					m_ClientImplementor.HandleChannelDisconnection (m_ProxyConnectionID);
			}
			catch (CommunicationException e)
			{
				ExceptionManager.HandleServerException(m_EventLogSourceName, e);
				if (m_ClientImplementor != null)
					m_ClientImplementor.HandleChannelDisconnection (m_ProxyConnectionID);
			}
			catch (Exception e)
			{
				if (m_ClientImplementor != null)
					m_ClientImplementor.HandleProxyException (m_ProxyConnectionID, e);
			}
		}

		public void ModifyTaskResponseAsync(IAsyncResult result)
		{
			try
			{
				TaskResponseMessage response = m_ServiceProxy.EndModifyTask(result);
				SetAsyncResponseThreadName();
				m_ClientImplementor.ModifyTaskResponseAsync(response);
				result.AsyncWaitHandle.Close();
			}
			catch (EndpointNotFoundException)
			{
				if (m_ClientImplementor != null)
					m_ClientImplementor.HandleChannelDisconnection (m_ProxyConnectionID);
			}
			catch (CommunicationException e)
			{
				ExceptionManager.HandleServerException(m_EventLogSourceName, e);
				if (m_ClientImplementor != null)
					m_ClientImplementor.HandleChannelDisconnection (m_ProxyConnectionID);
			}
			catch (Exception e)
			{
				if (m_ClientImplementor != null)
					m_ClientImplementor.HandleProxyException (m_ProxyConnectionID, e);
			}
		}

		public void GetTaskResponseAsync(IAsyncResult result)
		{
			try
			{
				// Completes only GetTaskAsync requests. Open's probe GetTask is synchronous and
				// never reaches this handler.
				TaskResponseMessage response = m_ServiceProxy.EndGetTask(result);
				SetAsyncResponseThreadName();
				m_ClientImplementor.GetTaskResponseAsync(response);
				result.AsyncWaitHandle.Close();
			}
			catch (EndpointNotFoundException)
			{
				if (m_ClientImplementor != null)
					m_ClientImplementor.HandleChannelDisconnection (m_ProxyConnectionID);
			}
			catch (CommunicationException e)
			{
				ExceptionManager.HandleServerException(m_EventLogSourceName, e);
				if (m_ClientImplementor != null)
					m_ClientImplementor.HandleChannelDisconnection (m_ProxyConnectionID);
			}
			catch (Exception e)
			{
				if (m_ClientImplementor != null)
					m_ClientImplementor.HandleProxyException (m_ProxyConnectionID, e);
			}
		}

		public void DeleteTasksResponseAsync(IAsyncResult result)
		{
			try
			{
				// Unlike the synchronous DeleteTasks, a failure here never reaches the code that
				// began the call; it is reported only through the implementor.
				DeleteTasksResponseMessage response = m_ServiceProxy.EndDeleteTasks(result);
				SetAsyncResponseThreadName();
				m_ClientImplementor.DeleteTasksResponseAsync(response);
				result.AsyncWaitHandle.Close();
			}
			catch (EndpointNotFoundException)
			{
				if (m_ClientImplementor != null)
					m_ClientImplementor.HandleChannelDisconnection (m_ProxyConnectionID);
			}
			catch (CommunicationException e)
			{
				ExceptionManager.HandleServerException(m_EventLogSourceName, e);
				if (m_ClientImplementor != null)
					m_ClientImplementor.HandleChannelDisconnection (m_ProxyConnectionID);
			}
			catch (Exception e)
			{
				if (m_ClientImplementor != null)
					m_ClientImplementor.HandleProxyException (m_ProxyConnectionID, e);
			}
		}

		public void SetEnabledStateOfTasksResponseAsync(IAsyncResult result)
		{
			try
			{
				SetEnabledStateOfTasksResponseMessage response = m_ServiceProxy.EndSetEnabledStateOfTasks(result);
				SetAsyncResponseThreadName();
				m_ClientImplementor.SetEnabledStateOfTasksResponseAsync(response);
				result.AsyncWaitHandle.Close();
			}
			catch (EndpointNotFoundException)
			{
				if (m_ClientImplementor != null)
					m_ClientImplementor.HandleChannelDisconnection (m_ProxyConnectionID);
			}
			catch (CommunicationException e)
			{
				ExceptionManager.HandleServerException(m_EventLogSourceName, e);
				if (m_ClientImplementor != null)
					m_ClientImplementor.HandleChannelDisconnection (m_ProxyConnectionID);
			}
			catch (Exception e)
			{
				if (m_ClientImplementor != null)
					m_ClientImplementor.HandleProxyException (m_ProxyConnectionID, e);
			}
		}

		public void SetEncryptedStateOfTaskResponseAsync(IAsyncResult result)
		{
			try
			{
				// Any exception from the implementor's SetEncryptedStateOfTaskResponseAsync is
				// reported back to it through HandleProxyException below.
				SetEncryptedStateOfTaskResponseMessage response = m_ServiceProxy.EndSetEncryptedStateOfTask(result);
				SetAsyncResponseThreadName();
				m_ClientImplementor.SetEncryptedStateOfTaskResponseAsync(response);
				result.AsyncWaitHandle.Close();
			}
			catch (EndpointNotFoundException)
			{
				if (m_ClientImplementor != null)
					m_ClientImplementor.HandleChannelDisconnection (m_ProxyConnectionID);
			}
			catch (CommunicationException e)
			{
				ExceptionManager.HandleServerException(m_EventLogSourceName, e);
				if (m_ClientImplementor != null)
					m_ClientImplementor.HandleChannelDisconnection (m_ProxyConnectionID);
			}
			catch (Exception e)
			{
				if (m_ClientImplementor != null)
					m_ClientImplementor.HandleProxyException (m_ProxyConnectionID, e);
			}
		}

		public void ValidateTaskPasswordResponseAsync(IAsyncResult result)
		{
			try
			{
				ValidateTaskPasswordResponseMessage response = m_ServiceProxy.EndValidateTaskPassword(result);
				SetAsyncResponseThreadName();
				m_ClientImplementor.ValidateTaskPasswordResponseAsync(response);
				result.AsyncWaitHandle.Close();
			}
			catch (EndpointNotFoundException)
			{
				if (m_ClientImplementor != null)
					m_ClientImplementor.HandleChannelDisconnection (m_ProxyConnectionID);
			}
			catch (CommunicationException e)
			{
				ExceptionManager.HandleServerException(m_EventLogSourceName, e);
				if (m_ClientImplementor != null)
					m_ClientImplementor.HandleChannelDisconnection (m_ProxyConnectionID);
			}
			catch (Exception e)
			{
				if (m_ClientImplementor != null)
					m_ClientImplementor.HandleProxyException (m_ProxyConnectionID, e);
			}
		}

		public void AddFolderResponseAsync(IAsyncResult result)
		{
			try
			{
				// AddFolder, ModifyFolder and GetFolder replies share FolderResponseMessage, and
				// each pairs with its own Begin call and implementor method.
				FolderResponseMessage response = m_ServiceProxy.EndAddFolder(result);
				SetAsyncResponseThreadName();
				m_ClientImplementor.AddFolderResponseAsync(response);
				result.AsyncWaitHandle.Close();
			}
			catch (EndpointNotFoundException)
			{
				if (m_ClientImplementor != null)
					m_ClientImplementor.HandleChannelDisconnection (m_ProxyConnectionID);
			}
			catch (CommunicationException e)
			{
				ExceptionManager.HandleServerException(m_EventLogSourceName, e);
				if (m_ClientImplementor != null)
					m_ClientImplementor.HandleChannelDisconnection (m_ProxyConnectionID);
			}
			catch (Exception e)
			{
				if (m_ClientImplementor != null)
					m_ClientImplementor.HandleProxyException (m_ProxyConnectionID, e);
			}
		}

		public void ModifyFolderResponseAsync(IAsyncResult result)
		{
			try
			{
				FolderResponseMessage response = m_ServiceProxy.EndModifyFolder(result);
				SetAsyncResponseThreadName();
				m_ClientImplementor.ModifyFolderResponseAsync(response);
				result.AsyncWaitHandle.Close();
			}
			catch (EndpointNotFoundException)
			{
				if (m_ClientImplementor != null)
					m_ClientImplementor.HandleChannelDisconnection (m_ProxyConnectionID);
			}
			catch (CommunicationException e)
			{
				ExceptionManager.HandleServerException(m_EventLogSourceName, e);
				if (m_ClientImplementor != null)
					m_ClientImplementor.HandleChannelDisconnection (m_ProxyConnectionID);
			}
			catch (Exception e)
			{
				if (m_ClientImplementor != null)
					m_ClientImplementor.HandleProxyException (m_ProxyConnectionID, e);
			}
		}

		public void GetFolderResponseAsync(IAsyncResult result)
		{
			try
			{
				FolderResponseMessage response = m_ServiceProxy.EndGetFolder(result);
				SetAsyncResponseThreadName();
				m_ClientImplementor.GetFolderResponseAsync(response);
				result.AsyncWaitHandle.Close();
			}
			catch (EndpointNotFoundException)
			{
				if (m_ClientImplementor != null)
					m_ClientImplementor.HandleChannelDisconnection (m_ProxyConnectionID);
			}
			catch (CommunicationException e)
			{
				ExceptionManager.HandleServerException(m_EventLogSourceName, e);
				if (m_ClientImplementor != null)
					m_ClientImplementor.HandleChannelDisconnection (m_ProxyConnectionID);
			}
			catch (Exception e)
			{
				if (m_ClientImplementor != null)
					m_ClientImplementor.HandleProxyException (m_ProxyConnectionID, e);
			}
		}

		public void DeleteFoldersResponseAsync(IAsyncResult result)
		{
			try
			{
				// A CommunicationException here, including a FaultException from the service, is
				// logged and reported as a disconnection, even when the channel itself is still
				// usable.
				DeleteFoldersResponseMessage response = m_ServiceProxy.EndDeleteFolders(result);
				SetAsyncResponseThreadName();
				m_ClientImplementor.DeleteFoldersResponseAsync(response);
				result.AsyncWaitHandle.Close();
			}
			catch (EndpointNotFoundException)
			{
				if (m_ClientImplementor != null)
					m_ClientImplementor.HandleChannelDisconnection (m_ProxyConnectionID);
			}
			catch (CommunicationException e)
			{
				ExceptionManager.HandleServerException(m_EventLogSourceName, e);
				if (m_ClientImplementor != null)
					m_ClientImplementor.HandleChannelDisconnection (m_ProxyConnectionID);
			}
			catch (Exception e)
			{
				if (m_ClientImplementor != null)
					m_ClientImplementor.HandleProxyException (m_ProxyConnectionID, e);
			}	
		}

		public void SetSystemTriggeringStateResponseAsync(IAsyncResult result)
		{
			try
			{
				SetSystemTriggeringStateResponseMessage response = m_ServiceProxy.EndSetSystemTriggeringState(result);
				SetAsyncResponseThreadName();
				m_ClientImplementor.SetSystemTriggeringStateResponseAsync(response);
				result.AsyncWaitHandle.Close();
			}
			catch (EndpointNotFoundException)
			{
				if (m_ClientImplementor != null)
					m_ClientImplementor.HandleChannelDisconnection (m_ProxyConnectionID);
			}
			catch (CommunicationException e)
			{
				ExceptionManager.HandleServerException(m_EventLogSourceName, e);
				if (m_ClientImplementor != null)
					m_ClientImplementor.HandleChannelDisconnection (m_ProxyConnectionID);
			}
			catch (Exception e)
			{
				if (m_ClientImplementor != null)
					m_ClientImplementor.HandleProxyException (m_ProxyConnectionID, e);
			}	
		}

        public void SetTaskServicePreferencesResponseAsync(IAsyncResult result)
        {
            try
            {
                // The reply is handed over as received; the preferences helper is applied only to
                // the request side of this operation.
                SetTaskServicePreferencesResponseMessage response = m_ServiceProxy.EndSetTaskServicePreferences(result);
                SetAsyncResponseThreadName();
                m_ClientImplementor.SetTaskServicePreferencesResponseAsync(response);
                result.AsyncWaitHandle.Close();
            }
            catch (EndpointNotFoundException)
            {
                if (m_ClientImplementor != null)
                    m_ClientImplementor.HandleChannelDisconnection(m_ProxyConnectionID);
            }
            catch (CommunicationException e)
            {
                ExceptionManager.HandleServerException(m_EventLogSourceName, e);
                if (m_ClientImplementor != null)
                    m_ClientImplementor.HandleChannelDisconnection(m_ProxyConnectionID);
            }
            catch (Exception e)
            {
                if (m_ClientImplementor != null)
                    m_ClientImplementor.HandleProxyException(m_ProxyConnectionID, e);
            }
        }

        public void GetTaskServicePreferencesResponseAsync(IAsyncResult result)
        {
            try
            {
                // Preferences are converted with the true flag before the thread is named and the
                // reply handed over. An exception from the helper goes to HandleProxyException,
                // and the implementor gets no reply.
                GetTaskServicePreferencesResponseMessage response = m_ServiceProxy.EndGetTaskServicePreferences(result);
                if (response != null)
                {
                    TransportHelper.SecureAgentPropertiesContruct(response.Preferences, true);
                }
                SetAsyncResponseThreadName();
                m_ClientImplementor.GetTaskServicePreferencesResponseAsync(response);
                result.AsyncWaitHandle.Close();
            }
            catch (EndpointNotFoundException)
            {
                if (m_ClientImplementor != null)
                    m_ClientImplementor.HandleChannelDisconnection(m_ProxyConnectionID);
            }
            catch (CommunicationException e)
            {
                ExceptionManager.HandleServerException(m_EventLogSourceName, e);
                if (m_ClientImplementor != null)
                    m_ClientImplementor.HandleChannelDisconnection(m_ProxyConnectionID);
            }
            catch (Exception e)
            {
                if (m_ClientImplementor != null)
                    m_ClientImplementor.HandleProxyException(m_ProxyConnectionID, e);
            }

        }

        public void GetTriggerDescriptionsForTaskResponseAsync(IAsyncResult result)
		{
			try
			{
				GetTriggerDescriptionsForTaskResponseMessage response = m_ServiceProxy.EndGetTriggerDescriptionsForTask(result);
				SetAsyncResponseThreadName();
				m_ClientImplementor.GetTriggerDescriptionsForTaskResponseAsync(response);
				result.AsyncWaitHandle.Close();
			}
			catch (EndpointNotFoundException)
			{
				if (m_ClientImplementor != null)
					m_ClientImplementor.HandleChannelDisconnection (m_ProxyConnectionID);
			}
			catch (CommunicationException e)
			{
				ExceptionManager.HandleServerException(m_EventLogSourceName, e);
				if (m_ClientImplementor != null)
					m_ClientImplementor.HandleChannelDisconnection (m_ProxyConnectionID);
			}
			catch (Exception e)
			{
				if (m_ClientImplementor != null)
					m_ClientImplementor.HandleProxyException (m_ProxyConnectionID, e);
			}	
		}

		public void GetTriggerDescriptionResponseAsync(IAsyncResult result)
		{
			try
			{
				GetTriggerDescriptionResponseMessage response = m_ServiceProxy.EndGetTriggerDescription(result);
				SetAsyncResponseThreadName();
				m_ClientImplementor.GetTriggerDescriptionResponseAsync(response);
				result.AsyncWaitHandle.Close();
			}
			catch (EndpointNotFoundException)
			{
				if (m_ClientImplementor != null)
					m_ClientImplementor.HandleChannelDisconnection (m_ProxyConnectionID);
			}
			catch (CommunicationException e)
			{
				ExceptionManager.HandleServerException(m_EventLogSourceName, e);
				if (m_ClientImplementor != null)
					m_ClientImplementor.HandleChannelDisconnection (m_ProxyConnectionID);
			}
			catch (Exception e)
			{
				if (m_ClientImplementor != null)
					m_ClientImplementor.HandleProxyException (m_ProxyConnectionID, e);
			}	
		}

		public void GetTaskServiceInformationResponseAsync(IAsyncResult result)
		{
			try
			{
				GetTaskServiceInformationResponseMessage response = m_ServiceProxy.EndGetTaskServiceInformation(result);
				SetAsyncResponseThreadName();
				m_ClientImplementor.GetTaskServiceInformationResponseAsync(response);
				result.AsyncWaitHandle.Close();
			}
			catch (EndpointNotFoundException)
			{
				if (m_ClientImplementor != null)
					m_ClientImplementor.HandleChannelDisconnection (m_ProxyConnectionID);
			}
			catch (CommunicationException e)
			{
				// Uses the same marker test as GetFolderStructureResponseAsync. Six handlers carry
				// it and drop such failures silently, while every other handler logs and reports
				// them.
				if (e.Message.IndexOf("80040200") > 0)
				{
					// This just has to do with establishing a secure channel
					return;
				}
				ExceptionManager.HandleServerException(m_EventLogSourceName, e);
				if (m_ClientImplementor != null)
					m_ClientImplementor.HandleChannelDisconnection (m_ProxyConnectionID);
			}
			catch (Exception e)
			{
				if (m_ClientImplementor != null)
					m_ClientImplementor.HandleProxyException (m_ProxyConnectionID, e);
			}	
		}

		public void GetTriggersForTaskServiceResponseAsync(IAsyncResult result)
		{
			try
			{
				GetTriggersForTaskServiceResponseMessage response = m_ServiceProxy.EndGetTriggersForTaskService(result);
				SetAsyncResponseThreadName();
				m_ClientImplementor.GetTriggersForTaskServiceResponseAsync(response);
				result.AsyncWaitHandle.Close();
			}
			catch (EndpointNotFoundException)
			{
				if (m_ClientImplementor != null)
					m_ClientImplementor.HandleChannelDisconnection (m_ProxyConnectionID);
			}
			catch (CommunicationException e)
			{
				// Matching failures return here without logging, like the other marker tests, so a
				// trigger list that fails this way never reaches the implementor.
				if (e.Message.IndexOf("80040200") > 0)
				{
					// This just has to do with establishing a secure channel
					return;
				}
				ExceptionManager.HandleServerException(m_EventLogSourceName, e);
				if (m_ClientImplementor != null)
					m_ClientImplementor.HandleChannelDisconnection (m_ProxyConnectionID);
			}
			catch (Exception e)
			{
				if (m_ClientImplementor != null)
					m_ClientImplementor.HandleProxyException (m_ProxyConnectionID, e);
			}	
		}

		public void GetFolderContentsResponseAsync(IAsyncResult result)
		{
			try
			{
				GetFolderContentsResponseMessage response = m_ServiceProxy.EndGetFolderContents(result);
				SetAsyncResponseThreadName();
				m_ClientImplementor.GetFolderContentsResponseAsync(response);
				result.AsyncWaitHandle.Close();
			}
			catch (EndpointNotFoundException)
			{
				if (m_ClientImplementor != null)
					m_ClientImplementor.HandleChannelDisconnection (m_ProxyConnectionID);
			}
			catch (CommunicationException e)
			{
				// A folder-contents failure matching the marker is dropped; any other
				// communication failure is logged and reported as a disconnection.
				if (e.Message.IndexOf("80040200") > 0)
				{
					// This just has to do with establishing a secure channel
					return;
				}
				ExceptionManager.HandleServerException(m_EventLogSourceName, e);
				if (m_ClientImplementor != null)
					m_ClientImplementor.HandleChannelDisconnection (m_ProxyConnectionID);
			}
			catch (Exception e)
			{
				if (m_ClientImplementor != null)
					m_ClientImplementor.HandleProxyException (m_ProxyConnectionID, e);
			}	
		}

		public void RunTaskResponseAsync(IAsyncResult result)
		{
			try
			{
				// A reply that outlasts FINAL_SEND_TIMEOUT raises a TimeoutException, which
				// reaches HandleProxyException rather than HandleChannelDisconnection because it
				// is not a CommunicationException.
				RunTaskResponseMessage response = m_ServiceProxy.EndRunTask(result);
				SetAsyncResponseThreadName();
				m_ClientImplementor.RunTaskResponseAsync(response);
				result.AsyncWaitHandle.Close();
			}
			catch (EndpointNotFoundException)
			{
				if (m_ClientImplementor != null)
					m_ClientImplementor.HandleChannelDisconnection (m_ProxyConnectionID);
			}
			catch (CommunicationException e)
			{
				ExceptionManager.HandleServerException(m_EventLogSourceName, e);
				if (m_ClientImplementor != null)
					m_ClientImplementor.HandleChannelDisconnection (m_ProxyConnectionID);
			}
			catch (Exception e)
			{
				if (m_ClientImplementor != null)
					m_ClientImplementor.HandleProxyException (m_ProxyConnectionID, e);
			}	
		}

		public void GetEventsResponseAsync(IAsyncResult result)
		{
			try
			{
				GetEventsResponseMessage response = m_ServiceProxy.EndGetEvents(result);
				SetAsyncResponseThreadName();
				m_ClientImplementor.GetEventsResponseAsync(response);
				result.AsyncWaitHandle.Close();
			}
			catch (EndpointNotFoundException)
			{
				if (m_ClientImplementor != null)
					m_ClientImplementor.HandleChannelDisconnection (m_ProxyConnectionID);
			}
			catch (CommunicationException e)
			{
				ExceptionManager.HandleServerException(m_EventLogSourceName, e);
				if (m_ClientImplementor != null)
					m_ClientImplementor.HandleChannelDisconnection (m_ProxyConnectionID);
			}
			catch (Exception e)
			{
				if (m_ClientImplementor != null)
					m_ClientImplementor.HandleProxyException (m_ProxyConnectionID, e);
			}	
		}

		public void ExportTasksResponseAsync(IAsyncResult result)
		{
			try
			{
				// An export reply over the 104,857,600-byte limit fails inside EndExportTasks and
				// is routed by exception type like any other failure.
				ExportTasksResponseMessage response = m_ServiceProxy.EndExportTasks(result);
				SetAsyncResponseThreadName();
				m_ClientImplementor.ExportTasksResponseAsync(response);
				result.AsyncWaitHandle.Close();
			}
			catch (EndpointNotFoundException)
			{
				if (m_ClientImplementor != null)
					m_ClientImplementor.HandleChannelDisconnection (m_ProxyConnectionID);
			}
			catch (CommunicationException e)
			{
				ExceptionManager.HandleServerException(m_EventLogSourceName, e);
				if (m_ClientImplementor != null)
					m_ClientImplementor.HandleChannelDisconnection (m_ProxyConnectionID);
			}
			catch (Exception e)
			{
				if (m_ClientImplementor != null)
					m_ClientImplementor.HandleProxyException (m_ProxyConnectionID, e);
			}	
		}

		public void ImportTasksResponseAsync(IAsyncResult result)
		{
			try
			{
				ImportTasksResponseMessage response = m_ServiceProxy.EndImportTasks(result);
				SetAsyncResponseThreadName();
				m_ClientImplementor.ImportTasksResponseAsync(response);
				result.AsyncWaitHandle.Close();
			}
			catch (EndpointNotFoundException)
			{
				if (m_ClientImplementor != null)
					m_ClientImplementor.HandleChannelDisconnection (m_ProxyConnectionID);
			}
			catch (CommunicationException e)
			{
				ExceptionManager.HandleServerException(m_EventLogSourceName, e);
				if (m_ClientImplementor != null)
					m_ClientImplementor.HandleChannelDisconnection (m_ProxyConnectionID);
			}
			catch (Exception e)
			{
				if (m_ClientImplementor != null)
					m_ClientImplementor.HandleProxyException (m_ProxyConnectionID, e);
			}	
		}
	
		public void GetTaskProcessingStatisticsResponseAsync(IAsyncResult result)
		{
			try
			{
				GetTaskProcessingStatisticsResponseMessage response = m_ServiceProxy.EndGetTaskProcessingStatistics(result);
				SetAsyncResponseThreadName();
				m_ClientImplementor.GetTaskProcessingStatisticsResponseAsync(response);
				result.AsyncWaitHandle.Close();
			}
			catch (EndpointNotFoundException)
			{
				if (m_ClientImplementor != null)
					m_ClientImplementor.HandleChannelDisconnection (m_ProxyConnectionID);
			}
			catch (CommunicationException e)
			{
				// Statistics failures matching the marker are ignored without logging; all others
				// follow the usual routing.
				if (e.Message.IndexOf("80040200") > 0)
				{
					// This just has to do with establishing a secure channel
					return;
				}
				ExceptionManager.HandleServerException(m_EventLogSourceName, e);
				if (m_ClientImplementor != null)
					m_ClientImplementor.HandleChannelDisconnection (m_ProxyConnectionID);
			}
			catch (Exception e)
			{
				if (m_ClientImplementor != null)
					m_ClientImplementor.HandleProxyException (m_ProxyConnectionID, e);
			}	
		}

		public void GetFolderPropertiesResponseAsync(IAsyncResult result)
		{
			try
			{
				GetFolderPropertiesResponseMessage response = m_ServiceProxy.EndGetFolderProperties(result);
				SetAsyncResponseThreadName();
				m_ClientImplementor.GetFolderPropertiesResponseAsync(response);
				result.AsyncWaitHandle.Close();
			}
			catch (EndpointNotFoundException)
			{
				if (m_ClientImplementor != null)
					m_ClientImplementor.HandleChannelDisconnection (m_ProxyConnectionID);
			}
			catch (CommunicationException e)
			{
				ExceptionManager.HandleServerException(m_EventLogSourceName, e);
				if (m_ClientImplementor != null)
					m_ClientImplementor.HandleChannelDisconnection (m_ProxyConnectionID);
			}
			catch (Exception e)
			{
				if (m_ClientImplementor != null)
					m_ClientImplementor.HandleProxyException (m_ProxyConnectionID, e);
			}	
		}

		public void BackupResponseAsync(IAsyncResult result)
		{
			try
			{
				// A long backup can exceed FINAL_SEND_TIMEOUT; the resulting TimeoutException goes
				// to HandleProxyException.
				BackupResponseMessage response = m_ServiceProxy.EndBackup(result);
				SetAsyncResponseThreadName();
				m_ClientImplementor.BackupResponseAsync(response);
				result.AsyncWaitHandle.Close();
			}
			catch (EndpointNotFoundException)
			{
				if (m_ClientImplementor != null)
					m_ClientImplementor.HandleChannelDisconnection (m_ProxyConnectionID);
			}
			catch (CommunicationException e)
			{
				ExceptionManager.HandleServerException(m_EventLogSourceName, e);
				if (m_ClientImplementor != null)
					m_ClientImplementor.HandleChannelDisconnection (m_ProxyConnectionID);
			}
			catch (Exception e)
			{
				if (m_ClientImplementor != null)
					m_ClientImplementor.HandleProxyException (m_ProxyConnectionID, e);
			}	
		}

		public void RestoreResponseAsync(IAsyncResult result)
		{
			try
			{
				RestoreResponseMessage response = m_ServiceProxy.EndRestore(result);
				SetAsyncResponseThreadName();
				m_ClientImplementor.RestoreResponseAsync(response);
				result.AsyncWaitHandle.Close();
			}
			catch (EndpointNotFoundException)
			{
				if (m_ClientImplementor != null)
					m_ClientImplementor.HandleChannelDisconnection (m_ProxyConnectionID);
			}
			catch (CommunicationException e)
			{
				ExceptionManager.HandleServerException(m_EventLogSourceName, e);
				if (m_ClientImplementor != null)
					m_ClientImplementor.HandleChannelDisconnection (m_ProxyConnectionID);
			}
			catch (Exception e)
			{
				if (m_ClientImplementor != null)
					m_ClientImplementor.HandleProxyException (m_ProxyConnectionID, e);
			}	
		}

		public void CancelBackupRestoreResponseAsync(IAsyncResult result)
		{
			try
			{
				CancelBackupRestoreResponseMessage response = m_ServiceProxy.EndCancelBackupRestore(result);
				SetAsyncResponseThreadName();
				m_ClientImplementor.CancelBackupRestoreResponseAsync(response);
				result.AsyncWaitHandle.Close();
			}
			catch (EndpointNotFoundException)
			{
				if (m_ClientImplementor != null)
					m_ClientImplementor.HandleChannelDisconnection (m_ProxyConnectionID);
			}
			catch (CommunicationException e)
			{
				ExceptionManager.HandleServerException(m_EventLogSourceName, e);
				if (m_ClientImplementor != null)
					m_ClientImplementor.HandleChannelDisconnection (m_ProxyConnectionID);
			}
			catch (Exception e)
			{
				if (m_ClientImplementor != null)
					m_ClientImplementor.HandleProxyException (m_ProxyConnectionID, e);
			}	
		}

		public void GetMessagesResponseAsync(IAsyncResult result)
		{
			try
			{
				GetMessagesResponseMessage response = m_ServiceProxy.EndGetMessages(result);
				SetAsyncResponseThreadName();
				m_ClientImplementor.GetMessagesResponseAsync(response);
				result.AsyncWaitHandle.Close();
			}
			catch (EndpointNotFoundException)
			{
				if (m_ClientImplementor != null)
					m_ClientImplementor.HandleChannelDisconnection (m_ProxyConnectionID);
			}
			catch (CommunicationException e)
			{
				// Messages failures matching the marker return silently, like the other five
				// handlers that carry this test.
				if (e.Message.IndexOf("80040200") > 0)
				{
					// This just has to do with establishing a secure channel
					return;
				}
				ExceptionManager.HandleServerException(m_EventLogSourceName, e);
				if (m_ClientImplementor != null)
					m_ClientImplementor.HandleChannelDisconnection (m_ProxyConnectionID);
			}
			catch (Exception e)
			{
				if (m_ClientImplementor != null)
					m_ClientImplementor.HandleProxyException (m_ProxyConnectionID, e);
			}
		}

		public void StopAllRunningTasksResponseAsync(IAsyncResult result)
		{
			try
			{
				StopAllRunningTasksResponseMessage response = m_ServiceProxy.EndStopAllRunningTasks(result);
				SetAsyncResponseThreadName();
				m_ClientImplementor.StopAllRunningTasksResponseAsync(response);
				result.AsyncWaitHandle.Close();
			}
			catch (EndpointNotFoundException)
			{
				if (m_ClientImplementor != null)
					m_ClientImplementor.HandleChannelDisconnection (m_ProxyConnectionID);
			}
			catch (CommunicationException e)
			{
				ExceptionManager.HandleServerException(m_EventLogSourceName, e);
				if (m_ClientImplementor != null)
					m_ClientImplementor.HandleChannelDisconnection (m_ProxyConnectionID);
			}
			catch (Exception e)
			{
				if (m_ClientImplementor != null)
					m_ClientImplementor.HandleProxyException (m_ProxyConnectionID, e);
			}	
		}

		public void StopRunningTasksResponseAsync(IAsyncResult result)
		{
			try
			{
				StopRunningTasksResponseMessage response = m_ServiceProxy.EndStopRunningTasks(result);
				SetAsyncResponseThreadName();
				m_ClientImplementor.StopRunningTasksResponseAsync(response);
				result.AsyncWaitHandle.Close();
			}
			catch (EndpointNotFoundException)
			{
				if (m_ClientImplementor != null)
					m_ClientImplementor.HandleChannelDisconnection (m_ProxyConnectionID);
			}
			catch (CommunicationException e)
			{
				ExceptionManager.HandleServerException(m_EventLogSourceName, e);
				if (m_ClientImplementor != null)
					m_ClientImplementor.HandleChannelDisconnection (m_ProxyConnectionID);
			}
			catch (Exception e)
			{
				if (m_ClientImplementor != null)
					m_ClientImplementor.HandleProxyException (m_ProxyConnectionID, e);
			}	
		}

		public void DequeueAllTasksResponseAsync(IAsyncResult result)
		{
			try
			{
				DequeueAllTasksResponseMessage response = m_ServiceProxy.EndDequeueAllTasks(result);
				SetAsyncResponseThreadName();
				m_ClientImplementor.DequeueAllTasksResponseAsync(response);
				result.AsyncWaitHandle.Close();
			}
			catch (EndpointNotFoundException)
			{
				if (m_ClientImplementor != null)
					m_ClientImplementor.HandleChannelDisconnection (m_ProxyConnectionID);
			}
			catch (CommunicationException e)
			{
				ExceptionManager.HandleServerException(m_EventLogSourceName, e);
				if (m_ClientImplementor != null)
					m_ClientImplementor.HandleChannelDisconnection (m_ProxyConnectionID);
			}
			catch (Exception e)
			{
				if (m_ClientImplementor != null)
					m_ClientImplementor.HandleProxyException (m_ProxyConnectionID, e);
			}	
		}

		public void DequeueTasksResponseAsync(IAsyncResult result)
		{
			try
			{
				DequeueTasksResponseMessage response = m_ServiceProxy.EndDequeueTasks(result);
				SetAsyncResponseThreadName();
				m_ClientImplementor.DequeueTasksResponseAsync(response);
				result.AsyncWaitHandle.Close();
			}
			catch (EndpointNotFoundException)
			{
				if (m_ClientImplementor != null)
					m_ClientImplementor.HandleChannelDisconnection (m_ProxyConnectionID);
			}
			catch (CommunicationException e)
			{
				ExceptionManager.HandleServerException(m_EventLogSourceName, e);
				if (m_ClientImplementor != null)
					m_ClientImplementor.HandleChannelDisconnection (m_ProxyConnectionID);
			}
			catch (Exception e)
			{
				if (m_ClientImplementor != null)
					m_ClientImplementor.HandleProxyException (m_ProxyConnectionID, e);
			}	
		}

		public void DequeueAndRunTasksResponseAsync(IAsyncResult result)
		{
			try
			{
				// Dequeue and run replies follow the shared pattern with no transformation of the
				// reply.
				DequeueAndRunTasksResponseMessage response = m_ServiceProxy.EndDequeueAndRunTasks(result);
				SetAsyncResponseThreadName();
				m_ClientImplementor.DequeueAndRunTasksResponseAsync(response);
				result.AsyncWaitHandle.Close();
			}
			catch (EndpointNotFoundException)
			{
				if (m_ClientImplementor != null)
					m_ClientImplementor.HandleChannelDisconnection (m_ProxyConnectionID);
			}
			catch (CommunicationException e)
			{
				ExceptionManager.HandleServerException(m_EventLogSourceName, e);
				if (m_ClientImplementor != null)
					m_ClientImplementor.HandleChannelDisconnection (m_ProxyConnectionID);
			}
			catch (Exception e)
			{
				if (m_ClientImplementor != null)
					m_ClientImplementor.HandleProxyException (m_ProxyConnectionID, e);
			}	
		}

		public void DequeueAndRunAllTasksResponseAsync(IAsyncResult result)
		{
			try
			{
				DequeueAndRunAllTasksResponseMessage response = m_ServiceProxy.EndDequeueAndRunAllTasks(result);
				SetAsyncResponseThreadName();
				m_ClientImplementor.DequeueAndRunAllTasksResponseAsync(response);
				result.AsyncWaitHandle.Close();
			}
			catch (EndpointNotFoundException)
			{
				if (m_ClientImplementor != null)
					m_ClientImplementor.HandleChannelDisconnection (m_ProxyConnectionID);
			}
			catch (CommunicationException e)
			{
				ExceptionManager.HandleServerException(m_EventLogSourceName, e);
				if (m_ClientImplementor != null)
					m_ClientImplementor.HandleChannelDisconnection (m_ProxyConnectionID);
			}
			catch (Exception e)
			{
				if (m_ClientImplementor != null)
					m_ClientImplementor.HandleProxyException (m_ProxyConnectionID, e);
			}	
		}

		public void GetTaskStepsResponseAsync(IAsyncResult result)
		{
			try
			{
				GetTaskStepsResponseMessage response = m_ServiceProxy.EndGetTaskSteps(result);
				SetAsyncResponseThreadName();
				m_ClientImplementor.GetTaskStepsResponseAsync(response);
				result.AsyncWaitHandle.Close();
			}
			catch (EndpointNotFoundException)
			{
				if (m_ClientImplementor != null)
					m_ClientImplementor.HandleChannelDisconnection (m_ProxyConnectionID);
			}
			catch (CommunicationException e)
			{
				ExceptionManager.HandleServerException(m_EventLogSourceName, e);
				if (m_ClientImplementor != null)
					m_ClientImplementor.HandleChannelDisconnection (m_ProxyConnectionID);
			}
			catch (Exception e)
			{
				if (m_ClientImplementor != null)
					m_ClientImplementor.HandleProxyException (m_ProxyConnectionID, e);
			}	
		}

		public void SetTaskStepsResponseAsync(IAsyncResult result)
		{
			try
			{
				SetTaskStepsResponseMessage response = m_ServiceProxy.EndSetTaskSteps(result);
				SetAsyncResponseThreadName();
				m_ClientImplementor.SetTaskStepsResponseAsync(response);
				result.AsyncWaitHandle.Close();
			}
			catch (EndpointNotFoundException)
			{
				if (m_ClientImplementor != null)
					m_ClientImplementor.HandleChannelDisconnection (m_ProxyConnectionID);
			}
			catch (CommunicationException e)
			{
				ExceptionManager.HandleServerException(m_EventLogSourceName, e);
				if (m_ClientImplementor != null)
					m_ClientImplementor.HandleChannelDisconnection (m_ProxyConnectionID);
			}
			catch (Exception e)
			{
				if (m_ClientImplementor != null)
					m_ClientImplementor.HandleProxyException (m_ProxyConnectionID, e);
			}	
		}

		public void CopyTasksResponseAsync(IAsyncResult result)
		{
			try
			{
				CopyTasksResponseMessage response = m_ServiceProxy.EndCopyTasks(result);
				SetAsyncResponseThreadName();
				m_ClientImplementor.CopyTasksResponseAsync(response);
				result.AsyncWaitHandle.Close();
			}
			catch (EndpointNotFoundException)
			{
				if (m_ClientImplementor != null)
					m_ClientImplementor.HandleChannelDisconnection (m_ProxyConnectionID);
			}
			catch (CommunicationException e)
			{
				ExceptionManager.HandleServerException(m_EventLogSourceName, e);
				if (m_ClientImplementor != null)
					m_ClientImplementor.HandleChannelDisconnection (m_ProxyConnectionID);
			}
			catch (Exception e)
			{
				if (m_ClientImplementor != null)
					m_ClientImplementor.HandleProxyException (m_ProxyConnectionID, e);
			}	
		}

		public void MoveTasksResponseAsync(IAsyncResult result)
		{
			try
			{
				MoveTasksResponseMessage response = m_ServiceProxy.EndMoveTasks(result);
				SetAsyncResponseThreadName();
				m_ClientImplementor.MoveTasksResponseAsync(response);
				result.AsyncWaitHandle.Close();
			}
			catch (EndpointNotFoundException)
			{
				if (m_ClientImplementor != null)
					m_ClientImplementor.HandleChannelDisconnection (m_ProxyConnectionID);
			}
			catch (CommunicationException e)
			{
				ExceptionManager.HandleServerException(m_EventLogSourceName, e);
				if (m_ClientImplementor != null)
					m_ClientImplementor.HandleChannelDisconnection (m_ProxyConnectionID);
			}
			catch (Exception e)
			{
				if (m_ClientImplementor != null)
					m_ClientImplementor.HandleProxyException (m_ProxyConnectionID, e);
			}	
		}

		public void GetScheduledRunDatesResponseAsync(IAsyncResult result)
		{
			try
			{
				// The reply is handed over untouched; any date handling happens in the
				// implementor.
				GetScheduledRunDatesResponseMessage response = m_ServiceProxy.EndGetScheduledRunDates(result);
				SetAsyncResponseThreadName();
				m_ClientImplementor.GetScheduledRunDatesResponseAsync(response);
				result.AsyncWaitHandle.Close();
			}
			catch (EndpointNotFoundException)
			{
				if (m_ClientImplementor != null)
					m_ClientImplementor.HandleChannelDisconnection (m_ProxyConnectionID);
			}
			catch (CommunicationException e)
			{
				ExceptionManager.HandleServerException(m_EventLogSourceName, e);
				if (m_ClientImplementor != null)
					m_ClientImplementor.HandleChannelDisconnection (m_ProxyConnectionID);
			}
			catch (Exception e)
			{
				if (m_ClientImplementor != null)
					m_ClientImplementor.HandleProxyException (m_ProxyConnectionID, e);
			}	
		}

		public void GetTaskAndFolderNamesResponseAsync(IAsyncResult result)
		{
			try
			{
				GetTaskAndFolderNamesResponseMessage response = m_ServiceProxy.EndGetTaskAndFolderNames(result);
				SetAsyncResponseThreadName();
				m_ClientImplementor.GetTaskAndFolderNamesResponseAsync(response);
				result.AsyncWaitHandle.Close();
			}
			catch (EndpointNotFoundException)
			{
				if (m_ClientImplementor != null)
					m_ClientImplementor.HandleChannelDisconnection (m_ProxyConnectionID);
			}
			catch (CommunicationException e)
			{
				ExceptionManager.HandleServerException(m_EventLogSourceName, e);
				if (m_ClientImplementor != null)
					m_ClientImplementor.HandleChannelDisconnection (m_ProxyConnectionID);
			}
			catch (Exception e)
			{
				if (m_ClientImplementor != null)
					m_ClientImplementor.HandleProxyException (m_ProxyConnectionID, e);
			}	
		}

		public void GetTaskErrorRecordsResponseAsync(IAsyncResult result)
		{
			try
			{
				GetTaskErrorRecordsResponseMessage response = m_ServiceProxy.EndGetTaskErrorRecords(result);
				SetAsyncResponseThreadName();
				m_ClientImplementor.GetTaskErrorRecordsResponseAsync(response);
				result.AsyncWaitHandle.Close();
			}
			catch (EndpointNotFoundException)
			{
				if (m_ClientImplementor != null)
					m_ClientImplementor.HandleChannelDisconnection (m_ProxyConnectionID);
			}
			catch (CommunicationException e)
			{
				ExceptionManager.HandleServerException(m_EventLogSourceName, e);
				if (m_ClientImplementor != null)
					m_ClientImplementor.HandleChannelDisconnection (m_ProxyConnectionID);
			}
			catch (Exception e)
			{
				if (m_ClientImplementor != null)
					m_ClientImplementor.HandleProxyException (m_ProxyConnectionID, e);
			}	
		}

		public void LicenseResponseAsync(IAsyncResult result)
		{
			try
			{
				LicenseResponseMessage response = m_ServiceProxy.EndLicense(result);
				SetAsyncResponseThreadName();
				m_ClientImplementor.LicenseResponseAsync(response);
				result.AsyncWaitHandle.Close();
			}
			catch (EndpointNotFoundException)
			{
				if (m_ClientImplementor != null)
					m_ClientImplementor.HandleChannelDisconnection (m_ProxyConnectionID);
			}
			catch (CommunicationException e)
			{
				ExceptionManager.HandleServerException(m_EventLogSourceName, e);
				if (m_ClientImplementor != null)
					m_ClientImplementor.HandleChannelDisconnection (m_ProxyConnectionID);
			}
			catch (Exception e)
			{
				if (m_ClientImplementor != null)
					m_ClientImplementor.HandleProxyException (m_ProxyConnectionID, e);
			}	
		}

		public void GetHolidayFileResponseAsync(IAsyncResult result)
		{
			try
			{
					// The reply is decompressed as in GetHolidayFile before being handed over. Bad
					// base64 (FormatException), corrupt deflate data (InvalidDataException) or a
					// null HolidayFile all go to HandleProxyException instead of the implementor's
					// response method.
					GetHolidayFileResponseMessage response = m_ServiceProxy.EndGetHolidayFile(result);
					string compressedIdentifier = "***Compressed***";
					if (response.HolidayFile.StartsWith(compressedIdentifier))
					{
						byte[] data = Convert.FromBase64String(response.HolidayFile.Remove(0, compressedIdentifier.Length));
						System.IO.MemoryStream ms = new MemoryStream(data);
						System.IO.MemoryStream newMs = new MemoryStream();
						// leaveOpen true keeps ms open after deflate closes; the UTF-16 decoding
						// below must match the encoder used when sending.
						System.IO.Compression.DeflateStream deflate = new System.IO.Compression.DeflateStream(ms, System.IO.Compression.CompressionMode.Decompress, true);
						deflate.CopyTo(newMs);
						deflate.Close();
						byte[] newData = newMs.ToArray();
						response.HolidayFile = System.Text.Encoding.Unicode.GetString(newData);
					}
					
					SetAsyncResponseThreadName();
					// The implementor receives plain text whether or not the service compressed
					// it.
					m_ClientImplementor.GetHolidayFileResponseAsync(response);
					result.AsyncWaitHandle.Close();
			}
			catch (EndpointNotFoundException)
			{
				if (m_ClientImplementor != null)
					m_ClientImplementor.HandleChannelDisconnection (m_ProxyConnectionID);
			}
			catch (CommunicationException e)
			{
				ExceptionManager.HandleServerException(m_EventLogSourceName, e);
				if (m_ClientImplementor != null)
					m_ClientImplementor.HandleChannelDisconnection (m_ProxyConnectionID);
			}
			catch (Exception e)
			{
				if (m_ClientImplementor != null)
					m_ClientImplementor.HandleProxyException (m_ProxyConnectionID, e);
			}	
		}

		public void SetHolidayFileResponseAsync(IAsyncResult result)
		{
			try
			{
				// Nothing in the reply is decompressed; only the request was compressed, in
				// SetHolidayFileAsync.
				SetHolidayFileResponseMessage response = m_ServiceProxy.EndSetHolidayFile(result);
				SetAsyncResponseThreadName();
				m_ClientImplementor.SetHolidayFileResponseAsync(response);
				result.AsyncWaitHandle.Close();
			}
			catch (EndpointNotFoundException)
			{
				if (m_ClientImplementor != null)
					m_ClientImplementor.HandleChannelDisconnection (m_ProxyConnectionID);
			}
			catch (CommunicationException e)
			{
				ExceptionManager.HandleServerException(m_EventLogSourceName, e);
				if (m_ClientImplementor != null)
					m_ClientImplementor.HandleChannelDisconnection (m_ProxyConnectionID);
			}
			catch (Exception e)
			{
				if (m_ClientImplementor != null)
					m_ClientImplementor.HandleProxyException (m_ProxyConnectionID, e);
			}	
		}

		public void ApplyLicenseKeyResponseAsync(IAsyncResult result)
        {
            try
            {
                // License-key replies pass through unchanged, with failures routed by exception
                // type as in every other handler.
                ApplyLicenseKeyResponseMessage response = m_ServiceProxy.EndApplyLicenseKey(result);
                SetAsyncResponseThreadName();
                m_ClientImplementor.ApplyLicenseKeyResponseAsync(response);
                result.AsyncWaitHandle.Close();
            }
            catch (EndpointNotFoundException)
            {
                if (m_ClientImplementor != null)
                    m_ClientImplementor.HandleChannelDisconnection(m_ProxyConnectionID);
            }
            catch (CommunicationException e)
            {
                ExceptionManager.HandleServerException(m_EventLogSourceName, e);
                if (m_ClientImplementor != null)
                    m_ClientImplementor.HandleChannelDisconnection(m_ProxyConnectionID);
            }
            catch (Exception e)
            {
                if (m_ClientImplementor != null)
                    m_ClientImplementor.HandleProxyException(m_ProxyConnectionID, e);
            }
        }

        public void GetLicenseKeyInfoResponseAsync(IAsyncResult result)
        {
            try
            {
                // The blank line before the thread naming does not change the order: End, naming,
                // hand-over, then the wait handle is closed.
                GetLicenseKeyInfoResponseMessage response = m_ServiceProxy.EndGetLicenseKeyInfo(result);

                SetAsyncResponseThreadName();
                m_ClientImplementor.GetLicenseKeyInfoResponseAsync(response);
                result.AsyncWaitHandle.Close();
            }
            catch (EndpointNotFoundException)
            {
                if (m_ClientImplementor != null)
                    m_ClientImplementor.HandleChannelDisconnection(m_ProxyConnectionID);
            }
            catch (CommunicationException e)
            {
                ExceptionManager.HandleServerException(m_EventLogSourceName, e);
                if (m_ClientImplementor != null)
                    m_ClientImplementor.HandleChannelDisconnection(m_ProxyConnectionID);
            }
            catch (Exception e)
            {
                if (m_ClientImplementor != null)
                    m_ClientImplementor.HandleProxyException(m_ProxyConnectionID, e);
            }
        }

        public void GetTrialLicenseKeyResponseAsync(IAsyncResult result)
        {
            try
            {
                // This is the last handler and follows the same routing: endpoint and
                // communication failures become disconnections, and anything else becomes a proxy
                // exception.
                GetTrialLicenseKeyResponseMessage response = m_ServiceProxy.EndGetTrialLicenseKey(result);

                SetAsyncResponseThreadName();
                m_ClientImplementor.GetTrialLicenseKeyResponseAsync(response);
                result.AsyncWaitHandle.Close();
            }
            catch (EndpointNotFoundException)
            {
                if (m_ClientImplementor != null)
                    m_ClientImplementor.HandleChannelDisconnection(m_ProxyConnectionID);
            }
            catch (CommunicationException e)
            {
                ExceptionManager.HandleServerException(m_EventLogSourceName, e);
                if (m_ClientImplementor != null)
                    m_ClientImplementor.HandleChannelDisconnection(m_ProxyConnectionID);
            }
            catch (Exception e)
            {
                if (m_ClientImplementor != null)
                    m_ClientImplementor.HandleProxyException(m_ProxyConnectionID, e);
            }
        }

		#endregion
	}
}
