/*
 * Declares what a program using the proxy must implement: callbacks that each take only a response
 * message, plus two notifications for a lost channel and a proxy exception. The fifty response
 * callbacks mostly take their own response type, but the three task callbacks share
 * TaskResponseMessage and the three folder callbacks share FolderResponseMessage. No request
 * object or asynchronous state is passed back, so an implementer with several requests of one kind
 * outstanding cannot match a response to its request from these arguments alone. ExampleClient
 * implements every member by logging and signalling an event.
 */
using System;
using AutoMate.Messages.WCF.AMTS;
namespace AutoMate.Communications.Client.AMTS
{
	// Implemented by the program that uses AMTSProxy: receives the responses of the asynchronous calls
	public interface IAMTSClient
	{
		/// <summary>
		/// AuthenticationResponseMessage has no data members, so this callback learns only that a
		/// response arrived.
		/// </summary>
		void AuthenticateResponseAsync(AuthenticationResponseMessage response);
		void GetFolderStructureResponseAsync(GetFolderStructureResponseMessage response);
		/// <summary>
		/// These three share one argument type; the method called, not the argument, identifies the
		/// operation.
		/// </summary>
		void AddTaskResponseAsync(TaskResponseMessage response);
		void ModifyTaskResponseAsync(TaskResponseMessage response);
		void GetTaskResponseAsync(TaskResponseMessage response);
		void DeleteTasksResponseAsync(DeleteTasksResponseMessage response);
		void SetEnabledStateOfTasksResponseAsync(SetEnabledStateOfTasksResponseMessage response);
		void SetEncryptedStateOfTaskResponseAsync(SetEncryptedStateOfTaskResponseMessage response);
		void ValidateTaskPasswordResponseAsync(ValidateTaskPasswordResponseMessage response);
		/// <summary>
		/// Same arrangement for the three folder operations and FolderResponseMessage.
		/// </summary>
		void AddFolderResponseAsync(FolderResponseMessage response);
		void ModifyFolderResponseAsync(FolderResponseMessage response);
		void GetFolderResponseAsync(FolderResponseMessage response);
		void DeleteFoldersResponseAsync(DeleteFoldersResponseMessage response);
		void SetSystemTriggeringStateResponseAsync(SetSystemTriggeringStateResponseMessage response);
		void SetTaskServicePreferencesResponseAsync(SetTaskServicePreferencesResponseMessage response);
		void GetTaskServicePreferencesResponseAsync(GetTaskServicePreferencesResponseMessage response);
		void GetTriggerDescriptionsForTaskResponseAsync(GetTriggerDescriptionsForTaskResponseMessage response);
		void GetTriggerDescriptionResponseAsync(GetTriggerDescriptionResponseMessage response);
		void GetTaskServiceInformationResponseAsync(GetTaskServiceInformationResponseMessage response);
		void GetTriggersForTaskServiceResponseAsync(GetTriggersForTaskServiceResponseMessage response);
		void GetFolderContentsResponseAsync(GetFolderContentsResponseMessage response);
		void RunTaskResponseAsync(RunTaskResponseMessage response);
		void GetEventsResponseAsync(GetEventsResponseMessage response);
		void ExportTasksResponseAsync(ExportTasksResponseMessage response);
		void ImportTasksResponseAsync(ImportTasksResponseMessage response);
		void GetTaskProcessingStatisticsResponseAsync(GetTaskProcessingStatisticsResponseMessage response);
		void GetFolderPropertiesResponseAsync(GetFolderPropertiesResponseMessage response);
		void BackupResponseAsync(BackupResponseMessage response);
		void RestoreResponseAsync(RestoreResponseMessage response);
		void CancelBackupRestoreResponseAsync(CancelBackupRestoreResponseMessage response);
		void GetMessagesResponseAsync(GetMessagesResponseMessage response);
		void StopAllRunningTasksResponseAsync(StopAllRunningTasksResponseMessage response);
		void StopRunningTasksResponseAsync(StopRunningTasksResponseMessage response);
		void DequeueAllTasksResponseAsync(DequeueAllTasksResponseMessage response);
		void DequeueTasksResponseAsync(DequeueTasksResponseMessage response);
		void DequeueAndRunTasksResponseAsync(DequeueAndRunTasksResponseMessage response);
		void DequeueAndRunAllTasksResponseAsync(DequeueAndRunAllTasksResponseMessage response);
		void GetTaskStepsResponseAsync(GetTaskStepsResponseMessage response);
		void SetTaskStepsResponseAsync(SetTaskStepsResponseMessage response);
		void CopyTasksResponseAsync(CopyTasksResponseMessage response);
		void MoveTasksResponseAsync(MoveTasksResponseMessage response);
		void GetScheduledRunDatesResponseAsync(GetScheduledRunDatesResponseMessage response);
		void GetTaskAndFolderNamesResponseAsync(GetTaskAndFolderNamesResponseMessage response);
		void GetTaskErrorRecordsResponseAsync(GetTaskErrorRecordsResponseMessage response);
		void LicenseResponseAsync(LicenseResponseMessage response);
		/// <summary>
		/// One of two callbacks whose argument carries data, the other being
		/// GetTaskServicePreferencesResponseAsync.
		/// </summary>
		void GetHolidayFileResponseAsync(GetHolidayFileResponseMessage response);
		void SetHolidayFileResponseAsync(SetHolidayFileResponseMessage response);
		void ApplyLicenseKeyResponseAsync(ApplyLicenseKeyResponseMessage response);
		void GetLicenseKeyInfoResponseAsync(GetLicenseKeyInfoResponseMessage response);
		/// <summary>
		/// Any member added here must also be added to every implementer, ExampleClient included,
		/// or they stop compiling.
		/// </summary>
		void GetTrialLicenseKeyResponseAsync(GetTrialLicenseKeyResponseMessage response);

		/// <summary>
		/// Receives no response object, only a connection identifier string; an implementer blocked
		/// waiting for a response should also be released here, as ExampleClient does.
		/// </summary>
		void HandleChannelDisconnection(string proxyConnectionID);
		/// <summary>
		/// The exception arrives as a plain Exception, so its concrete type must be checked at run
		/// time to tell kinds of failure apart.
		/// </summary>
		void HandleProxyException(string proxyConnectionID, Exception e);
	}
}
