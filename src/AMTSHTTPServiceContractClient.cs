namespace AutoMate.Communications.Client.AMTS {
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public class AMTSHTTPServiceContractClient : System.ServiceModel.ClientBase<AutoMate.Communications.Client.AMTS.IAMTSHTTPServiceContract>, AutoMate.Communications.Client.AMTS.IAMTSHTTPServiceContract {
        
        public AMTSHTTPServiceContractClient() {
        }
        
        public AMTSHTTPServiceContractClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public AMTSHTTPServiceContractClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public AMTSHTTPServiceContractClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public AMTSHTTPServiceContractClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public AutoMate.Messages.WCF.AMTS.RestoreResponseMessage Restore(AutoMate.Messages.WCF.AMTS.RestoreRequestMessage Request) {
            return base.Channel.Restore(Request);
        }
        
        public System.IAsyncResult BeginRestore(AutoMate.Messages.WCF.AMTS.RestoreRequestMessage Request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginRestore(Request, callback, asyncState);
        }
        
        public AutoMate.Messages.WCF.AMTS.RestoreResponseMessage EndRestore(System.IAsyncResult result) {
            return base.Channel.EndRestore(result);
        }
        
        public AutoMate.Messages.WCF.AMTS.CancelBackupRestoreResponseMessage CancelBackupRestore(AutoMate.Messages.WCF.AMTS.CancelBackupRestoreRequestMessage Request) {
            return base.Channel.CancelBackupRestore(Request);
        }
        
        public System.IAsyncResult BeginCancelBackupRestore(AutoMate.Messages.WCF.AMTS.CancelBackupRestoreRequestMessage Request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCancelBackupRestore(Request, callback, asyncState);
        }
        
        public AutoMate.Messages.WCF.AMTS.CancelBackupRestoreResponseMessage EndCancelBackupRestore(System.IAsyncResult result) {
            return base.Channel.EndCancelBackupRestore(result);
        }
        
        public AutoMate.Messages.WCF.AMTS.GetMessagesResponseMessage GetMessages(AutoMate.Messages.WCF.AMTS.GetMessagesRequestMessage Request) {
            return base.Channel.GetMessages(Request);
        }
        
        public System.IAsyncResult BeginGetMessages(AutoMate.Messages.WCF.AMTS.GetMessagesRequestMessage Request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMessages(Request, callback, asyncState);
        }
        
        public AutoMate.Messages.WCF.AMTS.GetMessagesResponseMessage EndGetMessages(System.IAsyncResult result) {
            return base.Channel.EndGetMessages(result);
        }
        
        public AutoMate.Messages.WCF.AMTS.StopAllRunningTasksResponseMessage StopAllRunningTasks(AutoMate.Messages.WCF.AMTS.StopAllRunningTasksRequestMessage Request) {
            return base.Channel.StopAllRunningTasks(Request);
        }
        
        public System.IAsyncResult BeginStopAllRunningTasks(AutoMate.Messages.WCF.AMTS.StopAllRunningTasksRequestMessage Request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginStopAllRunningTasks(Request, callback, asyncState);
        }
        
        public AutoMate.Messages.WCF.AMTS.StopAllRunningTasksResponseMessage EndStopAllRunningTasks(System.IAsyncResult result) {
            return base.Channel.EndStopAllRunningTasks(result);
        }
        
        public AutoMate.Messages.WCF.AMTS.StopRunningTasksResponseMessage StopRunningTasks(AutoMate.Messages.WCF.AMTS.StopRunningTasksRequestMessage Request) {
            return base.Channel.StopRunningTasks(Request);
        }
        
        public System.IAsyncResult BeginStopRunningTasks(AutoMate.Messages.WCF.AMTS.StopRunningTasksRequestMessage Request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginStopRunningTasks(Request, callback, asyncState);
        }
        
        public AutoMate.Messages.WCF.AMTS.StopRunningTasksResponseMessage EndStopRunningTasks(System.IAsyncResult result) {
            return base.Channel.EndStopRunningTasks(result);
        }
        
        public AutoMate.Messages.WCF.AMTS.DequeueAllTasksResponseMessage DequeueAllTasks(AutoMate.Messages.WCF.AMTS.DequeueAllTasksRequestMessage Request) {
            return base.Channel.DequeueAllTasks(Request);
        }
        
        public System.IAsyncResult BeginDequeueAllTasks(AutoMate.Messages.WCF.AMTS.DequeueAllTasksRequestMessage Request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDequeueAllTasks(Request, callback, asyncState);
        }
        
        public AutoMate.Messages.WCF.AMTS.DequeueAllTasksResponseMessage EndDequeueAllTasks(System.IAsyncResult result) {
            return base.Channel.EndDequeueAllTasks(result);
        }
        
        public AutoMate.Messages.WCF.AMTS.DequeueTasksResponseMessage DequeueTasks(AutoMate.Messages.WCF.AMTS.DequeueTasksRequestMessage Request) {
            return base.Channel.DequeueTasks(Request);
        }
        
        public System.IAsyncResult BeginDequeueTasks(AutoMate.Messages.WCF.AMTS.DequeueTasksRequestMessage Request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDequeueTasks(Request, callback, asyncState);
        }
        
        public AutoMate.Messages.WCF.AMTS.DequeueTasksResponseMessage EndDequeueTasks(System.IAsyncResult result) {
            return base.Channel.EndDequeueTasks(result);
        }
        
        public AutoMate.Messages.WCF.AMTS.DequeueAndRunTasksResponseMessage DequeueAndRunTasks(AutoMate.Messages.WCF.AMTS.DequeueAndRunTasksRequestMessage Request) {
            return base.Channel.DequeueAndRunTasks(Request);
        }
        
        public System.IAsyncResult BeginDequeueAndRunTasks(AutoMate.Messages.WCF.AMTS.DequeueAndRunTasksRequestMessage Request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDequeueAndRunTasks(Request, callback, asyncState);
        }
        
        public AutoMate.Messages.WCF.AMTS.DequeueAndRunTasksResponseMessage EndDequeueAndRunTasks(System.IAsyncResult result) {
            return base.Channel.EndDequeueAndRunTasks(result);
        }
        
        public AutoMate.Messages.WCF.AMTS.DequeueAndRunAllTasksResponseMessage DequeueAndRunAllTasks(AutoMate.Messages.WCF.AMTS.DequeueAndRunAllTasksRequestMessage Request) {
            return base.Channel.DequeueAndRunAllTasks(Request);
        }
        
        public System.IAsyncResult BeginDequeueAndRunAllTasks(AutoMate.Messages.WCF.AMTS.DequeueAndRunAllTasksRequestMessage Request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDequeueAndRunAllTasks(Request, callback, asyncState);
        }
        
        public AutoMate.Messages.WCF.AMTS.DequeueAndRunAllTasksResponseMessage EndDequeueAndRunAllTasks(System.IAsyncResult result) {
            return base.Channel.EndDequeueAndRunAllTasks(result);
        }
        
        public AutoMate.Messages.WCF.AMTS.GetTaskStepsResponseMessage GetTaskSteps(AutoMate.Messages.WCF.AMTS.GetTaskStepsRequestMessage Request) {
            return base.Channel.GetTaskSteps(Request);
        }
        
        public System.IAsyncResult BeginGetTaskSteps(AutoMate.Messages.WCF.AMTS.GetTaskStepsRequestMessage Request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetTaskSteps(Request, callback, asyncState);
        }
        
        public AutoMate.Messages.WCF.AMTS.GetTaskStepsResponseMessage EndGetTaskSteps(System.IAsyncResult result) {
            return base.Channel.EndGetTaskSteps(result);
        }
        
        public AutoMate.Messages.WCF.AMTS.SetTaskStepsResponseMessage SetTaskSteps(AutoMate.Messages.WCF.AMTS.SetTaskStepsRequestMessage Request) {
            return base.Channel.SetTaskSteps(Request);
        }
        
        public System.IAsyncResult BeginSetTaskSteps(AutoMate.Messages.WCF.AMTS.SetTaskStepsRequestMessage Request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSetTaskSteps(Request, callback, asyncState);
        }
        
        public AutoMate.Messages.WCF.AMTS.SetTaskStepsResponseMessage EndSetTaskSteps(System.IAsyncResult result) {
            return base.Channel.EndSetTaskSteps(result);
        }
        
        public AutoMate.Messages.WCF.AMTS.CopyTasksResponseMessage CopyTasks(AutoMate.Messages.WCF.AMTS.CopyTasksRequestMessage Request) {
            return base.Channel.CopyTasks(Request);
        }
        
        public System.IAsyncResult BeginCopyTasks(AutoMate.Messages.WCF.AMTS.CopyTasksRequestMessage Request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCopyTasks(Request, callback, asyncState);
        }
        
        public AutoMate.Messages.WCF.AMTS.CopyTasksResponseMessage EndCopyTasks(System.IAsyncResult result) {
            return base.Channel.EndCopyTasks(result);
        }
        
        public AutoMate.Messages.WCF.AMTS.MoveTasksResponseMessage MoveTasks(AutoMate.Messages.WCF.AMTS.MoveTasksRequestMessage Request) {
            return base.Channel.MoveTasks(Request);
        }
        
        public System.IAsyncResult BeginMoveTasks(AutoMate.Messages.WCF.AMTS.MoveTasksRequestMessage Request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginMoveTasks(Request, callback, asyncState);
        }
        
        public AutoMate.Messages.WCF.AMTS.MoveTasksResponseMessage EndMoveTasks(System.IAsyncResult result) {
            return base.Channel.EndMoveTasks(result);
        }
        
        public AutoMate.Messages.WCF.AMTS.GetScheduledRunDatesResponseMessage GetScheduledRunDates(AutoMate.Messages.WCF.AMTS.GetScheduledRunDatesRequestMessage Request) {
            return base.Channel.GetScheduledRunDates(Request);
        }
        
        public System.IAsyncResult BeginGetScheduledRunDates(AutoMate.Messages.WCF.AMTS.GetScheduledRunDatesRequestMessage Request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetScheduledRunDates(Request, callback, asyncState);
        }
        
        public AutoMate.Messages.WCF.AMTS.GetScheduledRunDatesResponseMessage EndGetScheduledRunDates(System.IAsyncResult result) {
            return base.Channel.EndGetScheduledRunDates(result);
        }
        
        public AutoMate.Messages.WCF.AMTS.LicenseResponseMessage License(AutoMate.Messages.WCF.AMTS.LicenseRequestMessage Request) {
            return base.Channel.License(Request);
        }
        
        public System.IAsyncResult BeginLicense(AutoMate.Messages.WCF.AMTS.LicenseRequestMessage Request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginLicense(Request, callback, asyncState);
        }
        
        public AutoMate.Messages.WCF.AMTS.LicenseResponseMessage EndLicense(System.IAsyncResult result) {
            return base.Channel.EndLicense(result);
        }
        
        public AutoMate.Messages.WCF.AMTS.GetHolidayFileResponseMessage GetHolidayFile(AutoMate.Messages.WCF.AMTS.GetHolidayFileRequestMessage Request) {
            return base.Channel.GetHolidayFile(Request);
        }
        
        public System.IAsyncResult BeginGetHolidayFile(AutoMate.Messages.WCF.AMTS.GetHolidayFileRequestMessage Request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetHolidayFile(Request, callback, asyncState);
        }
        
        public AutoMate.Messages.WCF.AMTS.GetHolidayFileResponseMessage EndGetHolidayFile(System.IAsyncResult result) {
            return base.Channel.EndGetHolidayFile(result);
        }
        
        public AutoMate.Messages.WCF.AMTS.SetHolidayFileResponseMessage SetHolidayFile(AutoMate.Messages.WCF.AMTS.SetHolidayFileRequestMessage Request) {
            return base.Channel.SetHolidayFile(Request);
        }
        
        public System.IAsyncResult BeginSetHolidayFile(AutoMate.Messages.WCF.AMTS.SetHolidayFileRequestMessage Request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSetHolidayFile(Request, callback, asyncState);
        }
        
        public AutoMate.Messages.WCF.AMTS.SetHolidayFileResponseMessage EndSetHolidayFile(System.IAsyncResult result) {
            return base.Channel.EndSetHolidayFile(result);
        }
        
        public AutoMate.Messages.WCF.AMTS.GetTaskAndFolderNamesResponseMessage GetTaskAndFolderNames(AutoMate.Messages.WCF.AMTS.GetTaskAndFolderNamesRequestMessage Request) {
            return base.Channel.GetTaskAndFolderNames(Request);
        }
        
        public System.IAsyncResult BeginGetTaskAndFolderNames(AutoMate.Messages.WCF.AMTS.GetTaskAndFolderNamesRequestMessage Request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetTaskAndFolderNames(Request, callback, asyncState);
        }
        
        public AutoMate.Messages.WCF.AMTS.GetTaskAndFolderNamesResponseMessage EndGetTaskAndFolderNames(System.IAsyncResult result) {
            return base.Channel.EndGetTaskAndFolderNames(result);
        }
        
        public AutoMate.Messages.WCF.AMTS.GetTaskHistoryEventsResponseMessage GetTaskHistoryEvents(AutoMate.Messages.WCF.AMTS.GetTaskHistoryEventsRequestMessage Request) {
            return base.Channel.GetTaskHistoryEvents(Request);
        }
        
        public System.IAsyncResult BeginGetTaskHistoryEvents(AutoMate.Messages.WCF.AMTS.GetTaskHistoryEventsRequestMessage Request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetTaskHistoryEvents(Request, callback, asyncState);
        }
        
        public AutoMate.Messages.WCF.AMTS.GetTaskHistoryEventsResponseMessage EndGetTaskHistoryEvents(System.IAsyncResult result) {
            return base.Channel.EndGetTaskHistoryEvents(result);
        }
        
        public AutoMate.Messages.WCF.AMTS.AuthenticationResponseMessage Authenticate(AutoMate.Messages.WCF.AMTS.AuthenticationRequestMessage Request) {
            return base.Channel.Authenticate(Request);
        }
        
        public System.IAsyncResult BeginAuthenticate(AutoMate.Messages.WCF.AMTS.AuthenticationRequestMessage Request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAuthenticate(Request, callback, asyncState);
        }
        
        public AutoMate.Messages.WCF.AMTS.AuthenticationResponseMessage EndAuthenticate(System.IAsyncResult result) {
            return base.Channel.EndAuthenticate(result);
        }
        
        public AutoMate.Messages.WCF.AMTS.GetFolderStructureResponseMessage GetFolderStructure(AutoMate.Messages.WCF.AMTS.GetFolderStructureRequestMessage Request) {
            return base.Channel.GetFolderStructure(Request);
        }
        
        public System.IAsyncResult BeginGetFolderStructure(AutoMate.Messages.WCF.AMTS.GetFolderStructureRequestMessage Request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetFolderStructure(Request, callback, asyncState);
        }
        
        public AutoMate.Messages.WCF.AMTS.GetFolderStructureResponseMessage EndGetFolderStructure(System.IAsyncResult result) {
            return base.Channel.EndGetFolderStructure(result);
        }
        
        public AutoMate.Messages.WCF.AMTS.GetTriggersForTaskServiceResponseMessage GetTriggersForTaskService(AutoMate.Messages.WCF.AMTS.GetTriggersForTaskServiceRequestMessage Request) {
            return base.Channel.GetTriggersForTaskService(Request);
        }
        
        public System.IAsyncResult BeginGetTriggersForTaskService(AutoMate.Messages.WCF.AMTS.GetTriggersForTaskServiceRequestMessage Request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetTriggersForTaskService(Request, callback, asyncState);
        }
        
        public AutoMate.Messages.WCF.AMTS.GetTriggersForTaskServiceResponseMessage EndGetTriggersForTaskService(System.IAsyncResult result) {
            return base.Channel.EndGetTriggersForTaskService(result);
        }
        
        public AutoMate.Messages.WCF.AMTS.TaskResponseMessage AddTask(AutoMate.Messages.WCF.AMTS.TaskRequestMessage Request) {
            return base.Channel.AddTask(Request);
        }
        
        public System.IAsyncResult BeginAddTask(AutoMate.Messages.WCF.AMTS.TaskRequestMessage Request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAddTask(Request, callback, asyncState);
        }
        
        public AutoMate.Messages.WCF.AMTS.TaskResponseMessage EndAddTask(System.IAsyncResult result) {
            return base.Channel.EndAddTask(result);
        }
        
        public AutoMate.Messages.WCF.AMTS.TaskResponseMessage ModifyTask(AutoMate.Messages.WCF.AMTS.TaskRequestMessage Request) {
            return base.Channel.ModifyTask(Request);
        }
        
        public System.IAsyncResult BeginModifyTask(AutoMate.Messages.WCF.AMTS.TaskRequestMessage Request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginModifyTask(Request, callback, asyncState);
        }
        
        public AutoMate.Messages.WCF.AMTS.TaskResponseMessage EndModifyTask(System.IAsyncResult result) {
            return base.Channel.EndModifyTask(result);
        }
        
        public AutoMate.Messages.WCF.AMTS.TaskResponseMessage GetTask(AutoMate.Messages.WCF.AMTS.TaskRequestMessage Request) {
            return base.Channel.GetTask(Request);
        }
        
        public System.IAsyncResult BeginGetTask(AutoMate.Messages.WCF.AMTS.TaskRequestMessage Request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetTask(Request, callback, asyncState);
        }
        
        public AutoMate.Messages.WCF.AMTS.TaskResponseMessage EndGetTask(System.IAsyncResult result) {
            return base.Channel.EndGetTask(result);
        }
        
        public AutoMate.Messages.WCF.AMTS.DeleteTasksResponseMessage DeleteTasks(AutoMate.Messages.WCF.AMTS.DeleteTasksRequestMessage Request) {
            return base.Channel.DeleteTasks(Request);
        }
        
        public System.IAsyncResult BeginDeleteTasks(AutoMate.Messages.WCF.AMTS.DeleteTasksRequestMessage Request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteTasks(Request, callback, asyncState);
        }
        
        public AutoMate.Messages.WCF.AMTS.DeleteTasksResponseMessage EndDeleteTasks(System.IAsyncResult result) {
            return base.Channel.EndDeleteTasks(result);
        }
        
        public AutoMate.Messages.WCF.AMTS.SetEnabledStateOfTasksResponseMessage SetEnabledStateOfTasks(AutoMate.Messages.WCF.AMTS.SetEnabledStateOfTasksRequestMessage Request) {
            return base.Channel.SetEnabledStateOfTasks(Request);
        }
        
        public System.IAsyncResult BeginSetEnabledStateOfTasks(AutoMate.Messages.WCF.AMTS.SetEnabledStateOfTasksRequestMessage Request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSetEnabledStateOfTasks(Request, callback, asyncState);
        }
        
        public AutoMate.Messages.WCF.AMTS.SetEnabledStateOfTasksResponseMessage EndSetEnabledStateOfTasks(System.IAsyncResult result) {
            return base.Channel.EndSetEnabledStateOfTasks(result);
        }
        
        public AutoMate.Messages.WCF.AMTS.SetEncryptedStateOfTaskResponseMessage SetEncryptedStateOfTask(AutoMate.Messages.WCF.AMTS.SetEncryptedStateOfTaskRequestMessage Request) {
            return base.Channel.SetEncryptedStateOfTask(Request);
        }
        
        public System.IAsyncResult BeginSetEncryptedStateOfTask(AutoMate.Messages.WCF.AMTS.SetEncryptedStateOfTaskRequestMessage Request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSetEncryptedStateOfTask(Request, callback, asyncState);
        }
        
        public AutoMate.Messages.WCF.AMTS.SetEncryptedStateOfTaskResponseMessage EndSetEncryptedStateOfTask(System.IAsyncResult result) {
            return base.Channel.EndSetEncryptedStateOfTask(result);
        }
        
        public AutoMate.Messages.WCF.AMTS.ValidateTaskPasswordResponseMessage ValidateTaskPassword(AutoMate.Messages.WCF.AMTS.ValidateTaskPasswordRequestMessage Request) {
            return base.Channel.ValidateTaskPassword(Request);
        }
        
        public System.IAsyncResult BeginValidateTaskPassword(AutoMate.Messages.WCF.AMTS.ValidateTaskPasswordRequestMessage Request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginValidateTaskPassword(Request, callback, asyncState);
        }
        
        public AutoMate.Messages.WCF.AMTS.ValidateTaskPasswordResponseMessage EndValidateTaskPassword(System.IAsyncResult result) {
            return base.Channel.EndValidateTaskPassword(result);
        }
        
        public AutoMate.Messages.WCF.AMTS.FolderResponseMessage AddFolder(AutoMate.Messages.WCF.AMTS.FolderRequestMessage Request) {
            return base.Channel.AddFolder(Request);
        }
        
        public System.IAsyncResult BeginAddFolder(AutoMate.Messages.WCF.AMTS.FolderRequestMessage Request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAddFolder(Request, callback, asyncState);
        }
        
        public AutoMate.Messages.WCF.AMTS.FolderResponseMessage EndAddFolder(System.IAsyncResult result) {
            return base.Channel.EndAddFolder(result);
        }
        
        public AutoMate.Messages.WCF.AMTS.FolderResponseMessage ModifyFolder(AutoMate.Messages.WCF.AMTS.FolderRequestMessage Request) {
            return base.Channel.ModifyFolder(Request);
        }
        
        public System.IAsyncResult BeginModifyFolder(AutoMate.Messages.WCF.AMTS.FolderRequestMessage Request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginModifyFolder(Request, callback, asyncState);
        }
        
        public AutoMate.Messages.WCF.AMTS.FolderResponseMessage EndModifyFolder(System.IAsyncResult result) {
            return base.Channel.EndModifyFolder(result);
        }
        
        public AutoMate.Messages.WCF.AMTS.FolderResponseMessage GetFolder(AutoMate.Messages.WCF.AMTS.FolderRequestMessage Request) {
            return base.Channel.GetFolder(Request);
        }
        
        public System.IAsyncResult BeginGetFolder(AutoMate.Messages.WCF.AMTS.FolderRequestMessage Request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetFolder(Request, callback, asyncState);
        }
        
        public AutoMate.Messages.WCF.AMTS.FolderResponseMessage EndGetFolder(System.IAsyncResult result) {
            return base.Channel.EndGetFolder(result);
        }
        
        public AutoMate.Messages.WCF.AMTS.DeleteFoldersResponseMessage DeleteFolders(AutoMate.Messages.WCF.AMTS.DeleteFoldersRequestMessage Request) {
            return base.Channel.DeleteFolders(Request);
        }
        
        public System.IAsyncResult BeginDeleteFolders(AutoMate.Messages.WCF.AMTS.DeleteFoldersRequestMessage Request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteFolders(Request, callback, asyncState);
        }
        
        public AutoMate.Messages.WCF.AMTS.DeleteFoldersResponseMessage EndDeleteFolders(System.IAsyncResult result) {
            return base.Channel.EndDeleteFolders(result);
        }
        
        public AutoMate.Messages.WCF.AMTS.SetSystemTriggeringStateResponseMessage SetSystemTriggeringState(AutoMate.Messages.WCF.AMTS.SetSystemTriggeringStateRequestMessage Request) {
            return base.Channel.SetSystemTriggeringState(Request);
        }
        
        public System.IAsyncResult BeginSetSystemTriggeringState(AutoMate.Messages.WCF.AMTS.SetSystemTriggeringStateRequestMessage Request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSetSystemTriggeringState(Request, callback, asyncState);
        }
        
        public AutoMate.Messages.WCF.AMTS.SetSystemTriggeringStateResponseMessage EndSetSystemTriggeringState(System.IAsyncResult result) {
            return base.Channel.EndSetSystemTriggeringState(result);
        }
        
        public AutoMate.Messages.WCF.AMTS.SetTaskServicePreferencesResponseMessage SetTaskServicePreferences(AutoMate.Messages.WCF.AMTS.SetTaskServicePreferencesRequestMessage Request) {
            return base.Channel.SetTaskServicePreferences(Request);
        }
        
        public System.IAsyncResult BeginSetTaskServicePreferences(AutoMate.Messages.WCF.AMTS.SetTaskServicePreferencesRequestMessage Request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSetTaskServicePreferences(Request, callback, asyncState);
        }
        
        public AutoMate.Messages.WCF.AMTS.SetTaskServicePreferencesResponseMessage EndSetTaskServicePreferences(System.IAsyncResult result) {
            return base.Channel.EndSetTaskServicePreferences(result);
        }
        
        public AutoMate.Messages.WCF.AMTS.GetTaskServicePreferencesResponseMessage GetTaskServicePreferences(AutoMate.Messages.WCF.AMTS.GetTaskServicePreferencesRequestMessage Request) {
            return base.Channel.GetTaskServicePreferences(Request);
        }
        
        public System.IAsyncResult BeginGetTaskServicePreferences(AutoMate.Messages.WCF.AMTS.GetTaskServicePreferencesRequestMessage Request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetTaskServicePreferences(Request, callback, asyncState);
        }
        
        public AutoMate.Messages.WCF.AMTS.GetTaskServicePreferencesResponseMessage EndGetTaskServicePreferences(System.IAsyncResult result) {
            return base.Channel.EndGetTaskServicePreferences(result);
        }
        
        public AutoMate.Messages.WCF.AMTS.GetTriggerDescriptionsForTaskResponseMessage GetTriggerDescriptionsForTask(AutoMate.Messages.WCF.AMTS.GetTriggerDescriptionsForTaskRequestMessage Request) {
            return base.Channel.GetTriggerDescriptionsForTask(Request);
        }
        
        public System.IAsyncResult BeginGetTriggerDescriptionsForTask(AutoMate.Messages.WCF.AMTS.GetTriggerDescriptionsForTaskRequestMessage Request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetTriggerDescriptionsForTask(Request, callback, asyncState);
        }
        
        public AutoMate.Messages.WCF.AMTS.GetTriggerDescriptionsForTaskResponseMessage EndGetTriggerDescriptionsForTask(System.IAsyncResult result) {
            return base.Channel.EndGetTriggerDescriptionsForTask(result);
        }
        
        public AutoMate.Messages.WCF.AMTS.GetTriggerDescriptionResponseMessage GetTriggerDescription(AutoMate.Messages.WCF.AMTS.GetTriggerDescriptionRequestMessage Request) {
            return base.Channel.GetTriggerDescription(Request);
        }
        
        public System.IAsyncResult BeginGetTriggerDescription(AutoMate.Messages.WCF.AMTS.GetTriggerDescriptionRequestMessage Request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetTriggerDescription(Request, callback, asyncState);
        }
        
        public AutoMate.Messages.WCF.AMTS.GetTriggerDescriptionResponseMessage EndGetTriggerDescription(System.IAsyncResult result) {
            return base.Channel.EndGetTriggerDescription(result);
        }
        
        public AutoMate.Messages.WCF.AMTS.GetTaskServiceInformationResponseMessage GetTaskServiceInformation(AutoMate.Messages.WCF.AMTS.GetTaskServiceInformationRequestMessage Request) {
            return base.Channel.GetTaskServiceInformation(Request);
        }
        
        public System.IAsyncResult BeginGetTaskServiceInformation(AutoMate.Messages.WCF.AMTS.GetTaskServiceInformationRequestMessage Request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetTaskServiceInformation(Request, callback, asyncState);
        }
        
        public AutoMate.Messages.WCF.AMTS.GetTaskServiceInformationResponseMessage EndGetTaskServiceInformation(System.IAsyncResult result) {
            return base.Channel.EndGetTaskServiceInformation(result);
        }
        
        public AutoMate.Messages.WCF.AMTS.GetFolderContentsResponseMessage GetFolderContents(AutoMate.Messages.WCF.AMTS.GetFolderContentsRequestMessage Request) {
            return base.Channel.GetFolderContents(Request);
        }
        
        public System.IAsyncResult BeginGetFolderContents(AutoMate.Messages.WCF.AMTS.GetFolderContentsRequestMessage Request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetFolderContents(Request, callback, asyncState);
        }
        
        public AutoMate.Messages.WCF.AMTS.GetFolderContentsResponseMessage EndGetFolderContents(System.IAsyncResult result) {
            return base.Channel.EndGetFolderContents(result);
        }
        
        public AutoMate.Messages.WCF.AMTS.RunTaskResponseMessage RunTask(AutoMate.Messages.WCF.AMTS.RunTaskRequestMessage Request) {
            return base.Channel.RunTask(Request);
        }
        
        public System.IAsyncResult BeginRunTask(AutoMate.Messages.WCF.AMTS.RunTaskRequestMessage Request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginRunTask(Request, callback, asyncState);
        }
        
        public AutoMate.Messages.WCF.AMTS.RunTaskResponseMessage EndRunTask(System.IAsyncResult result) {
            return base.Channel.EndRunTask(result);
        }
        
        public AutoMate.Messages.WCF.AMTS.GetEventsResponseMessage GetEvents(AutoMate.Messages.WCF.AMTS.GetEventsRequestMessage Request) {
            return base.Channel.GetEvents(Request);
        }
        
        public System.IAsyncResult BeginGetEvents(AutoMate.Messages.WCF.AMTS.GetEventsRequestMessage Request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetEvents(Request, callback, asyncState);
        }
        
        public AutoMate.Messages.WCF.AMTS.GetEventsResponseMessage EndGetEvents(System.IAsyncResult result) {
            return base.Channel.EndGetEvents(result);
        }
        
        public AutoMate.Messages.WCF.AMTS.ExportTasksResponseMessage ExportTasks(AutoMate.Messages.WCF.AMTS.ExportTasksRequestMessage Request) {
            return base.Channel.ExportTasks(Request);
        }
        
        public System.IAsyncResult BeginExportTasks(AutoMate.Messages.WCF.AMTS.ExportTasksRequestMessage Request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginExportTasks(Request, callback, asyncState);
        }
        
        public AutoMate.Messages.WCF.AMTS.ExportTasksResponseMessage EndExportTasks(System.IAsyncResult result) {
            return base.Channel.EndExportTasks(result);
        }
        
        public AutoMate.Messages.WCF.AMTS.ImportTasksResponseMessage ImportTasks(AutoMate.Messages.WCF.AMTS.ImportTasksRequestMessage Request) {
            return base.Channel.ImportTasks(Request);
        }
        
        public System.IAsyncResult BeginImportTasks(AutoMate.Messages.WCF.AMTS.ImportTasksRequestMessage Request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginImportTasks(Request, callback, asyncState);
        }
        
        public AutoMate.Messages.WCF.AMTS.ImportTasksResponseMessage EndImportTasks(System.IAsyncResult result) {
            return base.Channel.EndImportTasks(result);
        }
        
        public AutoMate.Messages.WCF.AMTS.GetTaskProcessingStatisticsResponseMessage GetTaskProcessingStatistics(AutoMate.Messages.WCF.AMTS.GetTaskProcessingStatisticsRequestMessage Request) {
            return base.Channel.GetTaskProcessingStatistics(Request);
        }
        
        public System.IAsyncResult BeginGetTaskProcessingStatistics(AutoMate.Messages.WCF.AMTS.GetTaskProcessingStatisticsRequestMessage Request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetTaskProcessingStatistics(Request, callback, asyncState);
        }
        
        public AutoMate.Messages.WCF.AMTS.GetTaskProcessingStatisticsResponseMessage EndGetTaskProcessingStatistics(System.IAsyncResult result) {
            return base.Channel.EndGetTaskProcessingStatistics(result);
        }
        
        public AutoMate.Messages.WCF.AMTS.GetFolderPropertiesResponseMessage GetFolderProperties(AutoMate.Messages.WCF.AMTS.GetFolderPropertiesRequestMessage Request) {
            return base.Channel.GetFolderProperties(Request);
        }
        
        public System.IAsyncResult BeginGetFolderProperties(AutoMate.Messages.WCF.AMTS.GetFolderPropertiesRequestMessage Request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetFolderProperties(Request, callback, asyncState);
        }
        
        public AutoMate.Messages.WCF.AMTS.GetFolderPropertiesResponseMessage EndGetFolderProperties(System.IAsyncResult result) {
            return base.Channel.EndGetFolderProperties(result);
        }
        
        public AutoMate.Messages.WCF.AMTS.BackupResponseMessage Backup(AutoMate.Messages.WCF.AMTS.BackupRequestMessage Request) {
            return base.Channel.Backup(Request);
        }
        
        public System.IAsyncResult BeginBackup(AutoMate.Messages.WCF.AMTS.BackupRequestMessage Request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginBackup(Request, callback, asyncState);
        }
        
        public AutoMate.Messages.WCF.AMTS.BackupResponseMessage EndBackup(System.IAsyncResult result) {
            return base.Channel.EndBackup(result);
        }
        
        public AutoMate.Messages.WCF.AMTS.GetTaskErrorRecordsResponseMessage GetTaskErrorRecords(AutoMate.Messages.WCF.AMTS.GetTaskErrorRecordsRequestMessage Request) {
            return base.Channel.GetTaskErrorRecords(Request);
        }
        
        public System.IAsyncResult BeginGetTaskErrorRecords(AutoMate.Messages.WCF.AMTS.GetTaskErrorRecordsRequestMessage Request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetTaskErrorRecords(Request, callback, asyncState);
        }
        
        public AutoMate.Messages.WCF.AMTS.GetTaskErrorRecordsResponseMessage EndGetTaskErrorRecords(System.IAsyncResult result) {
            return base.Channel.EndGetTaskErrorRecords(result);
        }
        
        public AutoMate.Messages.WCF.AMTS.ApplyLicenseKeyResponseMessage ApplyLicenseKey(AutoMate.Messages.WCF.AMTS.ApplyLicenseKeyRequestMessage Request) {
            return base.Channel.ApplyLicenseKey(Request);
        }
        
        public System.IAsyncResult BeginApplyLicenseKey(AutoMate.Messages.WCF.AMTS.ApplyLicenseKeyRequestMessage Request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginApplyLicenseKey(Request, callback, asyncState);
        }
        
        public AutoMate.Messages.WCF.AMTS.ApplyLicenseKeyResponseMessage EndApplyLicenseKey(System.IAsyncResult result) {
            return base.Channel.EndApplyLicenseKey(result);
        }
        
        public AutoMate.Messages.WCF.AMTS.GetLicenseKeyInfoResponseMessage GetLicenseKeyInfo(AutoMate.Messages.WCF.AMTS.GetLicenseKeyInfoRequestMessage Request) {
            return base.Channel.GetLicenseKeyInfo(Request);
        }
        
        public System.IAsyncResult BeginGetLicenseKeyInfo(AutoMate.Messages.WCF.AMTS.GetLicenseKeyInfoRequestMessage Request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetLicenseKeyInfo(Request, callback, asyncState);
        }
        
        public AutoMate.Messages.WCF.AMTS.GetLicenseKeyInfoResponseMessage EndGetLicenseKeyInfo(System.IAsyncResult result) {
            return base.Channel.EndGetLicenseKeyInfo(result);
        }

        public AutoMate.Messages.WCF.AMTS.GetTrialLicenseKeyResponseMessage GetTrialLicenseKey(AutoMate.Messages.WCF.AMTS.GetTrialLicenseKeyRequestMessage Request) {
            return base.Channel.GetTrialLicenseKey(Request);
        }

        public System.IAsyncResult BeginGetTrialLicenseKey(AutoMate.Messages.WCF.AMTS.GetTrialLicenseKeyRequestMessage Request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetTrialLicenseKey(Request, callback, asyncState);
        }

        public AutoMate.Messages.WCF.AMTS.GetTrialLicenseKeyResponseMessage EndGetTrialLicenseKey(System.IAsyncResult result) {
            return base.Channel.EndGetTrialLicenseKey(result);
        }
    }
}
