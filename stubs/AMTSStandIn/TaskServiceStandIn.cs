// A stand-in for the task service, not the service itself: a plain WCF host that answers AMTSProxy's
// calls so that the library, its example and its tests can run. It checks the password, keeps the
// holiday file and the preferences as they arrive, refuses every licence call (a licence server that
// always refuses) and answers every other operation with a new instance of its response type.
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Xml;
using AutoMate.Communications.Client.AMTS;
using AutoMate.Constructs.v11;
using AutoMate.Messages.WCF.AMTS;
using AutoMate.Utilities.v11;
namespace AMTSStandIn
{
	[ServiceContract]
	public interface IAnyOperation
	{
		[OperationContract(Action = "*", ReplyAction = "*")]
		Message Process(Message request);
	}

	[ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple)]
	public class TaskServiceStandIn : IAnyOperation
	{
		// Constants
		public const string NAMESPACE = "http://tempuri.org/";
		private const int SSL_OFFSET = 15;

		// Members
		private string m_Password;
		private ServiceHost m_ServiceHost;
		private string m_HolidayFile = string.Empty;
		private AgentPropertiesConstruct m_Preferences;
		private List<string> m_Served = new List<string>();
		private object m_LastRequest;

		// Properties
		public string HolidayFile { get { return m_HolidayFile; } }
		public AgentPropertiesConstruct Preferences { get { return m_Preferences; } }
		public List<string> Served { get { return m_Served; } }
		public object LastRequest { get { return m_LastRequest; } }

		// Constructors //
		public TaskServiceStandIn(string password)
		{
			m_Password = password;
		}

		// Methods //
		public static int Main(string[] args)
		{
			if (args.Length < 2)
			{
				Console.WriteLine("Usage: AMTSStandIn.exe PORT PASSWORD [--secure]");
				return 1;
			}
			TaskServiceStandIn standIn = new TaskServiceStandIn(args[1]);
			Console.WriteLine("AMTSStandIn listening on " + standIn.Start(Int32.Parse(args[0]), args.Length > 2 && args[2] == "--secure"));
			System.Threading.Thread.Sleep(System.Threading.Timeout.Infinite);
			return 0;
		}

		// Serves plain HTTP on the port, or with secure only HTTPS on the port + 15; gives the address
		public string Start(int port, bool secure)
		{
			string address = secure ? string.Format("https://localhost:{0}/AMTS/", port + SSL_OFFSET) : string.Format("http://localhost:{0}/AMTS/", port);
			m_ServiceHost = new ServiceHost(this);
			m_ServiceHost.AddServiceEndpoint(typeof(IAnyOperation), new BasicHttpBinding(secure ? BasicHttpSecurityMode.Transport : BasicHttpSecurityMode.None), address);
			m_ServiceHost.Open();
			return address;
		}

		public void Stop()
		{
			m_ServiceHost.Close();
		}

		public Message Process(Message request)
		{
			string action = request.Headers.Action;
			string name = action.Substring(action.LastIndexOf('/') + 1);
			MethodInfo operation = typeof(IAMTSHTTPServiceContract).GetMethod(name);
			Console.WriteLine(name);
			lock (m_Served)
				m_Served.Add(name);

			XmlDictionaryReader reader = request.GetReaderAtBodyContents();
			reader.ReadStartElement(name, NAMESPACE);
			object requestMessage = new DataContractSerializer(operation.GetParameters()[0].ParameterType, "Request", NAMESPACE).ReadObject(reader);
			m_LastRequest = requestMessage;

			try
			{
				object response = Serve(name, requestMessage, operation.ReturnType);
				return Message.CreateMessage(request.Version, action + "Response", new ResponseWriter(name, operation.ReturnType, response));
			}
			catch (FaultException e)
			{
				// Answered as a fault message: Mono's dispatcher would hide the reason
				return Message.CreateMessage(request.Version, MessageFault.CreateFault(new FaultCode("Refused", NAMESPACE), e.Message), action + "Fault");
			}
		}

		private object Serve(string name, object request, Type responseType)
		{
			switch (name)
			{
				case "Authenticate":
					if (StringManager.DecryptWithMostAdvanced(((AuthenticationRequestMessage)request).Password) != m_Password)
						throw new FaultException("Authentication refused: wrong password");
					break;

				case "SetHolidayFile":
					m_HolidayFile = ((SetHolidayFileRequestMessage)request).HolidayFile;
					break;

				case "GetHolidayFile":
					GetHolidayFileResponseMessage holidayFileResponse = new GetHolidayFileResponseMessage();
					holidayFileResponse.HolidayFile = m_HolidayFile;
					return holidayFileResponse;

				case "SetTaskServicePreferences":
					m_Preferences = ((SetTaskServicePreferencesRequestMessage)request).Preferences;
					break;

				case "GetTaskServicePreferences":
					GetTaskServicePreferencesResponseMessage preferencesResponse = new GetTaskServicePreferencesResponseMessage();
					preferencesResponse.Preferences = m_Preferences;
					return preferencesResponse;

				case "License":
				case "ApplyLicenseKey":
				case "GetLicenseKeyInfo":
				case "GetTrialLicenseKey":
					throw new FaultException("Licence refused: this stand-in is a licence server that always refuses");
			}
			return Activator.CreateInstance(responseType);
		}
	}

	// Writes <XResponse><XResult>...</XResult></XResponse>, as the client reads it
	public class ResponseWriter : BodyWriter
	{
		private string m_Name;
		private Type m_Type;
		private object m_Response;

		public ResponseWriter(string name, Type type, object response) : base(true)
		{
			m_Name = name;
			m_Type = type;
			m_Response = response;
		}

		protected override void OnWriteBodyContents(XmlDictionaryWriter writer)
		{
			writer.WriteStartElement(m_Name + "Response", TaskServiceStandIn.NAMESPACE);
			new DataContractSerializer(m_Type, m_Name + "Result", TaskServiceStandIn.NAMESPACE).WriteObject(writer, m_Response);
			writer.WriteEndElement();
		}
	}
}
