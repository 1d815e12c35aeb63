/*
 * Implements every IAMTSClient callback by printing the callback's name with the runtime type name
 * of its argument, then signalling one AutoResetEvent that WaitForCallback blocks on. A caller
 * starts an asynchronous request and then calls WaitForCallback, which returns true once any
 * callback has fired, including the disconnection and proxy-exception notifications, or false
 * after ten seconds. The event resets itself as it releases one wait, so a signal set before
 * anyone waits is kept for the next wait, while several signals before a wait merge into one.
 * Nothing records which callback fired; only the console output shows it.
 */
using System;
using System.Threading;
using AutoMate.Communications.Client.AMTS;
using AutoMate.Messages.WCF.AMTS;
namespace Example
{
	// The example's IAMTSClient: each callback prints what arrived
	public class ExampleClient : IAMTSClient
	{
		/// <summary>
		/// Created unsignalled, so the first WaitForCallback blocks until some callback calls Set;
		/// every callback in this class shares this one event.
		/// </summary>
		private AutoResetEvent m_Arrived = new AutoResetEvent(false);

		// Waits for the next callback
		public bool WaitForCallback()
		{
			// The timeout is 10000 milliseconds: true means some callback set the event within ten
			// seconds, or had set it before this call and no earlier wait consumed it; false means
			// none did.
			return m_Arrived.WaitOne(10000);
		}

		/// <summary>
		/// Common body of the response callbacks: for example, Arrived("RunTaskResponseAsync", a
		/// RunTaskResponseMessage) prints "RunTaskResponseAsync: RunTaskResponseMessage arrived".
		/// </summary>
		private void Arrived(string callback, object response)
		{
			// A null response prints the word null instead of calling GetType, which would throw
			// NullReferenceException and skip the Set below, leaving the waiter to time out.
			Console.WriteLine("{0}: {1} arrived", callback, response == null ? "null" : response.GetType().Name);
			// Set comes after the write, so the line is already on the console when the waiting
			// thread is released.
			m_Arrived.Set();
		}

		public void HandleChannelDisconnection(string proxyConnectionID)
		{
			// No response object exists here, so Arrived is not used; the event is still set so a
			// pending wait ends at once, and WaitForCallback then returns true even though no
			// response came.
			Console.WriteLine("HandleChannelDisconnection: {0}", proxyConnectionID);
			m_Arrived.Set();
		}

		public void HandleProxyException(string proxyConnectionID, Exception e)
		{
			// Only the exception's Message is printed; the stack trace and inner exceptions are
			// dropped. Setting the event afterwards again makes WaitForCallback report true for a
			// failure.
			Console.WriteLine("HandleProxyException: {0}: {1}", proxyConnectionID, e.Message);
			m_Arrived.Set();
		}

		public void AuthenticateResponseAsync(AuthenticationResponseMessage response)
		{
			// Each response callback passes its own name as a string literal; renaming a method
			// without editing its literal leaves the old name in the output.
			Arrived("AuthenticateResponseAsync", response);
		}

		public void GetFolderStructureResponseAsync(GetFolderStructureResponseMessage response)
		{
			Arrived("GetFolderStructureResponseAsync", response);
		}

		public void AddTaskResponseAsync(TaskResponseMessage response)
		{
			// AddTask, ModifyTask and GetTask responses all have type TaskResponseMessage, so only
			// this literal tells them apart in the printed line.
			Arrived("AddTaskResponseAsync", response);
		}

		public void ModifyTaskResponseAsync(TaskResponseMessage response)
		{
			Arrived("ModifyTaskResponseAsync", response);
		}

		public void GetTaskResponseAsync(TaskResponseMessage response)
		{
			Arrived("GetTaskResponseAsync", response);
		}

		public void DeleteTasksResponseAsync(DeleteTasksResponseMessage response)
		{
			Arrived("DeleteTasksResponseAsync", response);
		}

		public void SetEnabledStateOfTasksResponseAsync(SetEnabledStateOfTasksResponseMessage response)
		{
			Arrived("SetEnabledStateOfTasksResponseAsync", response);
		}

		public void SetEncryptedStateOfTaskResponseAsync(SetEncryptedStateOfTaskResponseMessage response)
		{
			Arrived("SetEncryptedStateOfTaskResponseAsync", response);
		}

		public void ValidateTaskPasswordResponseAsync(ValidateTaskPasswordResponseMessage response)
		{
			Arrived("ValidateTaskPasswordResponseAsync", response);
		}

		public void AddFolderResponseAsync(FolderResponseMessage response)
		{
			// Likewise AddFolder, ModifyFolder and GetFolder share FolderResponseMessage; the
			// literal is what distinguishes them.
			Arrived("AddFolderResponseAsync", response);
		}

		public void ModifyFolderResponseAsync(FolderResponseMessage response)
		{
			Arrived("ModifyFolderResponseAsync", response);
		}

		public void GetFolderResponseAsync(FolderResponseMessage response)
		{
			Arrived("GetFolderResponseAsync", response);
		}

		public void DeleteFoldersResponseAsync(DeleteFoldersResponseMessage response)
		{
			Arrived("DeleteFoldersResponseAsync", response);
		}

		public void SetSystemTriggeringStateResponseAsync(SetSystemTriggeringStateResponseMessage response)
		{
			Arrived("SetSystemTriggeringStateResponseAsync", response);
		}

		public void SetTaskServicePreferencesResponseAsync(SetTaskServicePreferencesResponseMessage response)
		{
			Arrived("SetTaskServicePreferencesResponseAsync", response);
		}

		public void GetTaskServicePreferencesResponseAsync(GetTaskServicePreferencesResponseMessage response)
		{
			Arrived("GetTaskServicePreferencesResponseAsync", response);
		}

		public void GetTriggerDescriptionsForTaskResponseAsync(GetTriggerDescriptionsForTaskResponseMessage response)
		{
			Arrived("GetTriggerDescriptionsForTaskResponseAsync", response);
		}

		public void GetTriggerDescriptionResponseAsync(GetTriggerDescriptionResponseMessage response)
		{
			Arrived("GetTriggerDescriptionResponseAsync", response);
		}

		public void GetTaskServiceInformationResponseAsync(GetTaskServiceInformationResponseMessage response)
		{
			Arrived("GetTaskServiceInformationResponseAsync", response);
		}

		public void GetTriggersForTaskServiceResponseAsync(GetTriggersForTaskServiceResponseMessage response)
		{
			Arrived("GetTriggersForTaskServiceResponseAsync", response);
		}

		public void GetFolderContentsResponseAsync(GetFolderContentsResponseMessage response)
		{
			Arrived("GetFolderContentsResponseAsync", response);
		}

		public void RunTaskResponseAsync(RunTaskResponseMessage response)
		{
			Arrived("RunTaskResponseAsync", response);
		}

		public void GetEventsResponseAsync(GetEventsResponseMessage response)
		{
			Arrived("GetEventsResponseAsync", response);
		}

		public void ExportTasksResponseAsync(ExportTasksResponseMessage response)
		{
			Arrived("ExportTasksResponseAsync", response);
		}

		public void ImportTasksResponseAsync(ImportTasksResponseMessage response)
		{
			Arrived("ImportTasksResponseAsync", response);
		}

		public void GetTaskProcessingStatisticsResponseAsync(GetTaskProcessingStatisticsResponseMessage response)
		{
			Arrived("GetTaskProcessingStatisticsResponseAsync", response);
		}

		public void GetFolderPropertiesResponseAsync(GetFolderPropertiesResponseMessage response)
		{
			Arrived("GetFolderPropertiesResponseAsync", response);
		}

		public void BackupResponseAsync(BackupResponseMessage response)
		{
			Arrived("BackupResponseAsync", response);
		}

		public void RestoreResponseAsync(RestoreResponseMessage response)
		{
			Arrived("RestoreResponseAsync", response);
		}

		public void CancelBackupRestoreResponseAsync(CancelBackupRestoreResponseMessage response)
		{
			Arrived("CancelBackupRestoreResponseAsync", response);
		}

		public void GetMessagesResponseAsync(GetMessagesResponseMessage response)
		{
			Arrived("GetMessagesResponseAsync", response);
		}

		public void StopAllRunningTasksResponseAsync(StopAllRunningTasksResponseMessage response)
		{
			Arrived("StopAllRunningTasksResponseAsync", response);
		}

		public void StopRunningTasksResponseAsync(StopRunningTasksResponseMessage response)
		{
			Arrived("StopRunningTasksResponseAsync", response);
		}

		public void DequeueAllTasksResponseAsync(DequeueAllTasksResponseMessage response)
		{
			Arrived("DequeueAllTasksResponseAsync", response);
		}

		public void DequeueTasksResponseAsync(DequeueTasksResponseMessage response)
		{
			Arrived("DequeueTasksResponseAsync", response);
		}

		public void DequeueAndRunTasksResponseAsync(DequeueAndRunTasksResponseMessage response)
		{
			Arrived("DequeueAndRunTasksResponseAsync", response);
		}

		public void DequeueAndRunAllTasksResponseAsync(DequeueAndRunAllTasksResponseMessage response)
		{
			Arrived("DequeueAndRunAllTasksResponseAsync", response);
		}

		public void GetTaskStepsResponseAsync(GetTaskStepsResponseMessage response)
		{
			Arrived("GetTaskStepsResponseAsync", response);
		}

		public void SetTaskStepsResponseAsync(SetTaskStepsResponseMessage response)
		{
			Arrived("SetTaskStepsResponseAsync", response);
		}

		public void CopyTasksResponseAsync(CopyTasksResponseMessage response)
		{
			Arrived("CopyTasksResponseAsync", response);
		}

		public void MoveTasksResponseAsync(MoveTasksResponseMessage response)
		{
			Arrived("MoveTasksResponseAsync", response);
		}

		public void GetScheduledRunDatesResponseAsync(GetScheduledRunDatesResponseMessage response)
		{
			Arrived("GetScheduledRunDatesResponseAsync", response);
		}

		public void GetTaskAndFolderNamesResponseAsync(GetTaskAndFolderNamesResponseMessage response)
		{
			Arrived("GetTaskAndFolderNamesResponseAsync", response);
		}

		public void GetTaskErrorRecordsResponseAsync(GetTaskErrorRecordsResponseMessage response)
		{
			Arrived("GetTaskErrorRecordsResponseAsync", response);
		}

		public void LicenseResponseAsync(LicenseResponseMessage response)
		{
			Arrived("LicenseResponseAsync", response);
		}

		public void GetHolidayFileResponseAsync(GetHolidayFileResponseMessage response)
		{
			Arrived("GetHolidayFileResponseAsync", response);
		}

		public void SetHolidayFileResponseAsync(SetHolidayFileResponseMessage response)
		{
			Arrived("SetHolidayFileResponseAsync", response);
		}

		public void ApplyLicenseKeyResponseAsync(ApplyLicenseKeyResponseMessage response)
		{
			Arrived("ApplyLicenseKeyResponseAsync", response);
		}

		public void GetLicenseKeyInfoResponseAsync(GetLicenseKeyInfoResponseMessage response)
		{
			Arrived("GetLicenseKeyInfoResponseAsync", response);
		}

		public void GetTrialLicenseKeyResponseAsync(GetTrialLicenseKeyResponseMessage response)
		{
			// The last callback follows the same pattern; a callback added to IAMTSClient needs a
			// matching method here that calls Arrived, or the class no longer compiles.
			Arrived("GetTrialLicenseKeyResponseAsync", response);
		}
	}
}
