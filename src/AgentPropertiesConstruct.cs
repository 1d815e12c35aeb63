using System.Runtime.Serialization;
namespace AutoMate.Constructs.v11
{
	// The task service's agent properties, sent with the task service preferences
	[DataContract]
	public class AgentPropertiesConstruct
	{
		private string m_Password;

		[DataMember]
		public string Password { get { return m_Password; } set { m_Password = value; } }
	}
}
