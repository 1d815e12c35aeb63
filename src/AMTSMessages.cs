/*
 * Declares the request and response message types passed through the task service contract, one
 * pair per operation apart from the shared task and folder types. Every class carries
 * [DataContract], so DataContractSerializer writes only members marked [DataMember]; most classes
 * have none and serialize as empty elements. Only the holiday-file get response and set request,
 * the authentication request and the task service preferences set request and get response carry
 * data, each as a property over a private field. With a data contract the property, not the field,
 * is serialized, and its name becomes the element name on the wire, so renaming such a property
 * changes the message format.
 */
using System.Runtime.Serialization;
using AutoMate.Constructs.v11;
namespace AutoMate.Messages.WCF.AMTS
{
	/// <summary>
	/// An empty contract like most below: the serializer writes it as an element with no children,
	/// and a receiver learns nothing from it but its type.
	/// </summary>
	[DataContract]
	public class RestoreRequestMessage
	{
	}

	[DataContract]
	public class RestoreResponseMessage
	{
	}

	[DataContract]
	public class CancelBackupRestoreRequestMessage
	{
	}

	[DataContract]
	public class CancelBackupRestoreResponseMessage
	{
	}

	[DataContract]
	public class GetMessagesRequestMessage
	{
	}

	[DataContract]
	public class GetMessagesResponseMessage
	{
	}

	[DataContract]
	public class StopAllRunningTasksRequestMessage
	{
	}

	[DataContract]
	public class StopAllRunningTasksResponseMessage
	{
	}

	[DataContract]
	public class StopRunningTasksRequestMessage
	{
	}

	[DataContract]
	public class StopRunningTasksResponseMessage
	{
	}

	[DataContract]
	public class DequeueAllTasksRequestMessage
	{
	}

	[DataContract]
	public class DequeueAllTasksResponseMessage
	{
	}

	[DataContract]
	public class DequeueTasksRequestMessage
	{
	}

	[DataContract]
	public class DequeueTasksResponseMessage
	{
	}

	[DataContract]
	public class DequeueAndRunTasksRequestMessage
	{
	}

	[DataContract]
	public class DequeueAndRunTasksResponseMessage
	{
	}

	[DataContract]
	public class DequeueAndRunAllTasksRequestMessage
	{
	}

	[DataContract]
	public class DequeueAndRunAllTasksResponseMessage
	{
	}

	[DataContract]
	public class GetTaskStepsRequestMessage
	{
	}

	[DataContract]
	public class GetTaskStepsResponseMessage
	{
	}

	[DataContract]
	public class SetTaskStepsRequestMessage
	{
	}

	[DataContract]
	public class SetTaskStepsResponseMessage
	{
	}

	[DataContract]
	public class CopyTasksRequestMessage
	{
	}

	[DataContract]
	public class CopyTasksResponseMessage
	{
	}

	[DataContract]
	public class MoveTasksRequestMessage
	{
	}

	[DataContract]
	public class MoveTasksResponseMessage
	{
	}

	[DataContract]
	public class GetScheduledRunDatesRequestMessage
	{
	}

	[DataContract]
	public class GetScheduledRunDatesResponseMessage
	{
	}

	[DataContract]
	public class LicenseRequestMessage
	{
	}

	[DataContract]
	public class LicenseResponseMessage
	{
	}

	[DataContract]
	public class GetHolidayFileRequestMessage
	{
	}

	[DataContract]
	public class GetHolidayFileResponseMessage
	{
		/// <summary>
		/// Unmarked, so the serializer ignores the field itself and reaches it only through the
		/// HolidayFile property.
		/// </summary>
		private string m_HolidayFile;

		/// <summary>
		/// One string holds the whole file; the example sends lines joined with
		/// Environment.NewLine. A null value serializes as nil since IsRequired and
		/// EmitDefaultValue keep their defaults.
		/// </summary>
		[DataMember]
		public string HolidayFile { get { return m_HolidayFile; } set { m_HolidayFile = value; } }
	}

	[DataContract]
	public class SetHolidayFileRequestMessage
	{
		private string m_HolidayFile;

		/// <summary>
		/// Same member name and type as the get response, so text from one can be put into the
		/// other without conversion.
		/// </summary>
		[DataMember]
		public string HolidayFile { get { return m_HolidayFile; } set { m_HolidayFile = value; } }
	}

	[DataContract]
	public class SetHolidayFileResponseMessage
	{
	}

	[DataContract]
	public class GetTaskAndFolderNamesRequestMessage
	{
	}

	[DataContract]
	public class GetTaskAndFolderNamesResponseMessage
	{
	}

	[DataContract]
	public class GetTaskHistoryEventsRequestMessage
	{
	}

	[DataContract]
	public class GetTaskHistoryEventsResponseMessage
	{
	}

	[DataContract]
	public class AuthenticationRequestMessage
	{
		private string m_Password;

		/// <summary>
		/// The password is an ordinary string member; nothing in this class transforms it before
		/// serialization.
		/// </summary>
		[DataMember]
		public string Password { get { return m_Password; } set { m_Password = value; } }
	}

	[DataContract]
	public class AuthenticationResponseMessage
	{
	}

	[DataContract]
	public class GetFolderStructureRequestMessage
	{
	}

	[DataContract]
	public class GetFolderStructureResponseMessage
	{
	}

	[DataContract]
	public class GetTriggersForTaskServiceRequestMessage
	{
	}

	[DataContract]
	public class GetTriggersForTaskServiceResponseMessage
	{
	}

	/// <summary>
	/// AddTask, ModifyTask and GetTask in the service contract all take this type and all return
	/// TaskResponseMessage.
	/// </summary>
	[DataContract]
	public class TaskRequestMessage
	{
	}

	[DataContract]
	public class TaskResponseMessage
	{
	}

	[DataContract]
	public class DeleteTasksRequestMessage
	{
	}

	[DataContract]
	public class DeleteTasksResponseMessage
	{
	}

	[DataContract]
	public class SetEnabledStateOfTasksRequestMessage
	{
	}

	[DataContract]
	public class SetEnabledStateOfTasksResponseMessage
	{
	}

	[DataContract]
	public class SetEncryptedStateOfTaskRequestMessage
	{
	}

	[DataContract]
	public class SetEncryptedStateOfTaskResponseMessage
	{
	}

	[DataContract]
	public class ValidateTaskPasswordRequestMessage
	{
	}

	[DataContract]
	public class ValidateTaskPasswordResponseMessage
	{
	}

	/// <summary>
	/// Shared the same way by AddFolder, ModifyFolder and GetFolder, each returning
	/// FolderResponseMessage.
	/// </summary>
	[DataContract]
	public class FolderRequestMessage
	{
	}

	[DataContract]
	public class FolderResponseMessage
	{
	}

	[DataContract]
	public class DeleteFoldersRequestMessage
	{
	}

	[DataContract]
	public class DeleteFoldersResponseMessage
	{
	}

	[DataContract]
	public class SetSystemTriggeringStateRequestMessage
	{
	}

	[DataContract]
	public class SetSystemTriggeringStateResponseMessage
	{
	}

	[DataContract]
	public class SetTaskServicePreferencesRequestMessage
	{
		private AgentPropertiesConstruct m_Preferences;

		/// <summary>
		/// AgentPropertiesConstruct is itself a data contract, so it serializes nested inside this
		/// message; callers create it before setting its Password, since setting Password through a
		/// null Preferences throws NullReferenceException.
		/// </summary>
		[DataMember]
		public AgentPropertiesConstruct Preferences { get { return m_Preferences; } set { m_Preferences = value; } }
	}

	[DataContract]
	public class SetTaskServicePreferencesResponseMessage
	{
	}

	[DataContract]
	public class GetTaskServicePreferencesRequestMessage
	{
	}

	[DataContract]
	public class GetTaskServicePreferencesResponseMessage
	{
		private AgentPropertiesConstruct m_Preferences;

		/// <summary>
		/// The response carries the same construct type, so preferences read here can be sent back
		/// in a set request; Preferences may be null, which makes a chained .Preferences.Password
		/// throw.
		/// </summary>
		[DataMember]
		public AgentPropertiesConstruct Preferences { get { return m_Preferences; } set { m_Preferences = value; } }
	}

	[DataContract]
	public class GetTriggerDescriptionsForTaskRequestMessage
	{
	}

	[DataContract]
	public class GetTriggerDescriptionsForTaskResponseMessage
	{
	}

	[DataContract]
	public class GetTriggerDescriptionRequestMessage
	{
	}

	[DataContract]
	public class GetTriggerDescriptionResponseMessage
	{
	}

	[DataContract]
	public class GetTaskServiceInformationRequestMessage
	{
	}

	/// <summary>
	/// The example sends this request on the asynchronous path; its response has no members, so the
	/// callback can report only its arrival.
	/// </summary>
	[DataContract]
	public class GetTaskServiceInformationResponseMessage
	{
	}

	[DataContract]
	public class GetFolderContentsRequestMessage
	{
	}

	[DataContract]
	public class GetFolderContentsResponseMessage
	{
	}

	[DataContract]
	public class RunTaskRequestMessage
	{
	}

	[DataContract]
	public class RunTaskResponseMessage
	{
	}

	[DataContract]
	public class GetEventsRequestMessage
	{
	}

	[DataContract]
	public class GetEventsResponseMessage
	{
	}

	[DataContract]
	public class ExportTasksRequestMessage
	{
	}

	[DataContract]
	public class ExportTasksResponseMessage
	{
	}

	[DataContract]
	public class ImportTasksRequestMessage
	{
	}

	[DataContract]
	public class ImportTasksResponseMessage
	{
	}

	[DataContract]
	public class GetTaskProcessingStatisticsRequestMessage
	{
	}

	[DataContract]
	public class GetTaskProcessingStatisticsResponseMessage
	{
	}

	[DataContract]
	public class GetFolderPropertiesRequestMessage
	{
	}

	[DataContract]
	public class GetFolderPropertiesResponseMessage
	{
	}

	[DataContract]
	public class BackupRequestMessage
	{
	}

	[DataContract]
	public class BackupResponseMessage
	{
	}

	[DataContract]
	public class GetTaskErrorRecordsRequestMessage
	{
	}

	[DataContract]
	public class GetTaskErrorRecordsResponseMessage
	{
	}

	[DataContract]
	public class ApplyLicenseKeyRequestMessage
	{
	}

	[DataContract]
	public class ApplyLicenseKeyResponseMessage
	{
	}

	[DataContract]
	public class GetLicenseKeyInfoRequestMessage
	{
	}

	[DataContract]
	public class GetLicenseKeyInfoResponseMessage
	{
	}

	/// <summary>
	/// The license-key pairs close the list and, like most here, are empty; each response type has
	/// a matching callback in IAMTSClient.
	/// </summary>
	[DataContract]
	public class GetTrialLicenseKeyRequestMessage
	{
	}

	[DataContract]
	public class GetTrialLicenseKeyResponseMessage
	{
	}
}
