namespace AutoMate.Communications.Client.AMTS {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute()]
    public interface IAMTSHTTPServiceContract {
        
        [System.ServiceModel.OperationContractAttribute()]
        AutoMate.Messages.WCF.AMTS.RestoreResponseMessage Restore(AutoMate.Messages.WCF.AMTS.RestoreRequestMessage Request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginRestore(AutoMate.Messages.WCF.AMTS.RestoreRequestMessage Request, System.AsyncCallback callback, object asyncState);
        
        AutoMate.Messages.WCF.AMTS.RestoreResponseMessage EndRestore(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        AutoMate.Messages.WCF.AMTS.CancelBackupRestoreResponseMessage CancelBackupRestore(AutoMate.Messages.WCF.AMTS.CancelBackupRestoreRequestMessage Request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginCancelBackupRestore(AutoMate.Messages.WCF.AMTS.CancelBackupRestoreRequestMessage Request, System.AsyncCallback callback, object asyncState);
        
        AutoMate.Messages.WCF.AMTS.CancelBackupRestoreResponseMessage EndCancelBackupRestore(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        AutoMate.Messages.WCF.AMTS.GetMessagesResponseMessage GetMessages(AutoMate.Messages.WCF.AMTS.GetMessagesRequestMessage Request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginGetMessages(AutoMate.Messages.WCF.AMTS.GetMessagesRequestMessage Request, System.AsyncCallback callback, object asyncState);
        
        AutoMate.Messages.WCF.AMTS.GetMessagesResponseMessage EndGetMessages(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        AutoMate.Messages.WCF.AMTS.StopAllRunningTasksResponseMessage StopAllRunningTasks(AutoMate.Messages.WCF.AMTS.StopAllRunningTasksRequestMessage Request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginStopAllRunningTasks(AutoMate.Messages.WCF.AMTS.StopAllRunningTasksRequestMessage Request, System.AsyncCallback callback, object asyncState);
        
        AutoMate.Messages.WCF.AMTS.StopAllRunningTasksResponseMessage EndStopAllRunningTasks(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        AutoMate.Messages.WCF.AMTS.StopRunningTasksResponseMessage StopRunningTasks(AutoMate.Messages.WCF.AMTS.StopRunningTasksRequestMessage Request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginStopRunningTasks(AutoMate.Messages.WCF.AMTS.StopRunningTasksRequestMessage Request, System.AsyncCallback callback, object asyncState);
        
        AutoMate.Messages.WCF.AMTS.StopRunningTasksResponseMessage EndStopRunningTasks(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        AutoMate.Messages.WCF.AMTS.DequeueAllTasksResponseMessage DequeueAllTasks(AutoMate.Messages.WCF.AMTS.DequeueAllTasksRequestMessage Request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginDequeueAllTasks(AutoMate.Messages.WCF.AMTS.DequeueAllTasksRequestMessage Request, System.AsyncCallback callback, object asyncState);
        
        AutoMate.Messages.WCF.AMTS.DequeueAllTasksResponseMessage EndDequeueAllTasks(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        AutoMate.Messages.WCF.AMTS.DequeueTasksResponseMessage DequeueTasks(AutoMate.Messages.WCF.AMTS.DequeueTasksRequestMessage Request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginDequeueTasks(AutoMate.Messages.WCF.AMTS.DequeueTasksRequestMessage Request, System.AsyncCallback callback, object asyncState);
        
        AutoMate.Messages.WCF.AMTS.DequeueTasksResponseMessage EndDequeueTasks(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        AutoMate.Messages.WCF.AMTS.DequeueAndRunTasksResponseMessage DequeueAndRunTasks(AutoMate.Messages.WCF.AMTS.DequeueAndRunTasksRequestMessage Request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginDequeueAndRunTasks(AutoMate.Messages.WCF.AMTS.DequeueAndRunTasksRequestMessage Request, System.AsyncCallback callback, object asyncState);
        
        AutoMate.Messages.WCF.AMTS.DequeueAndRunTasksResponseMessage EndDequeueAndRunTasks(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        AutoMate.Messages.WCF.AMTS.DequeueAndRunAllTasksResponseMessage DequeueAndRunAllTasks(AutoMate.Messages.WCF.AMTS.DequeueAndRunAllTasksRequestMessage Request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginDequeueAndRunAllTasks(AutoMate.Messages.WCF.AMTS.DequeueAndRunAllTasksRequestMessage Request, System.AsyncCallback callback, object asyncState);
        
        AutoMate.Messages.WCF.AMTS.DequeueAndRunAllTasksResponseMessage EndDequeueAndRunAllTasks(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        AutoMate.Messages.WCF.AMTS.GetTaskStepsResponseMessage GetTaskSteps(AutoMate.Messages.WCF.AMTS.GetTaskStepsRequestMessage Request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginGetTaskSteps(AutoMate.Messages.WCF.AMTS.GetTaskStepsRequestMessage Request, System.AsyncCallback callback, object asyncState);
        
        AutoMate.Messages.WCF.AMTS.GetTaskStepsResponseMessage EndGetTaskSteps(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        AutoMate.Messages.WCF.AMTS.SetTaskStepsResponseMessage SetTaskSteps(AutoMate.Messages.WCF.AMTS.SetTaskStepsRequestMessage Request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginSetTaskSteps(AutoMate.Messages.WCF.AMTS.SetTaskStepsRequestMessage Request, System.AsyncCallback callback, object asyncState);
        
        AutoMate.Messages.WCF.AMTS.SetTaskStepsResponseMessage EndSetTaskSteps(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        AutoMate.Messages.WCF.AMTS.CopyTasksResponseMessage CopyTasks(AutoMate.Messages.WCF.AMTS.CopyTasksRequestMessage Request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginCopyTasks(AutoMate.Messages.WCF.AMTS.CopyTasksRequestMessage Request, System.AsyncCallback callback, object asyncState);
        
        AutoMate.Messages.WCF.AMTS.CopyTasksResponseMessage EndCopyTasks(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        AutoMate.Messages.WCF.AMTS.MoveTasksResponseMessage MoveTasks(AutoMate.Messages.WCF.AMTS.MoveTasksRequestMessage Request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginMoveTasks(AutoMate.Messages.WCF.AMTS.MoveTasksRequestMessage Request, System.AsyncCallback callback, object asyncState);
        
        AutoMate.Messages.WCF.AMTS.MoveTasksResponseMessage EndMoveTasks(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        AutoMate.Messages.WCF.AMTS.GetScheduledRunDatesResponseMessage GetScheduledRunDates(AutoMate.Messages.WCF.AMTS.GetScheduledRunDatesRequestMessage Request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginGetScheduledRunDates(AutoMate.Messages.WCF.AMTS.GetScheduledRunDatesRequestMessage Request, System.AsyncCallback callback, object asyncState);
        
        AutoMate.Messages.WCF.AMTS.GetScheduledRunDatesResponseMessage EndGetScheduledRunDates(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        AutoMate.Messages.WCF.AMTS.LicenseResponseMessage License(AutoMate.Messages.WCF.AMTS.LicenseRequestMessage Request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginLicense(AutoMate.Messages.WCF.AMTS.LicenseRequestMessage Request, System.AsyncCallback callback, object asyncState);
        
        AutoMate.Messages.WCF.AMTS.LicenseResponseMessage EndLicense(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        AutoMate.Messages.WCF.AMTS.GetHolidayFileResponseMessage GetHolidayFile(AutoMate.Messages.WCF.AMTS.GetHolidayFileRequestMessage Request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginGetHolidayFile(AutoMate.Messages.WCF.AMTS.GetHolidayFileRequestMessage Request, System.AsyncCallback callback, object asyncState);
        
        AutoMate.Messages.WCF.AMTS.GetHolidayFileResponseMessage EndGetHolidayFile(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        AutoMate.Messages.WCF.AMTS.SetHolidayFileResponseMessage SetHolidayFile(AutoMate.Messages.WCF.AMTS.SetHolidayFileRequestMessage Request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginSetHolidayFile(AutoMate.Messages.WCF.AMTS.SetHolidayFileRequestMessage Request, System.AsyncCallback callback, object asyncState);
        
        AutoMate.Messages.WCF.AMTS.SetHolidayFileResponseMessage EndSetHolidayFile(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        AutoMate.Messages.WCF.AMTS.GetTaskAndFolderNamesResponseMessage GetTaskAndFolderNames(AutoMate.Messages.WCF.AMTS.GetTaskAndFolderNamesRequestMessage Request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginGetTaskAndFolderNames(AutoMate.Messages.WCF.AMTS.GetTaskAndFolderNamesRequestMessage Request, System.AsyncCallback callback, object asyncState);
        
        AutoMate.Messages.WCF.AMTS.GetTaskAndFolderNamesResponseMessage EndGetTaskAndFolderNames(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        AutoMate.Messages.WCF.AMTS.GetTaskHistoryEventsResponseMessage GetTaskHistoryEvents(AutoMate.Messages.WCF.AMTS.GetTaskHistoryEventsRequestMessage Request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginGetTaskHistoryEvents(AutoMate.Messages.WCF.AMTS.GetTaskHistoryEventsRequestMessage Request, System.AsyncCallback callback, object asyncState);
        
        AutoMate.Messages.WCF.AMTS.GetTaskHistoryEventsResponseMessage EndGetTaskHistoryEvents(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        AutoMate.Messages.WCF.AMTS.AuthenticationResponseMessage Authenticate(AutoMate.Messages.WCF.AMTS.AuthenticationRequestMessage Request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginAuthenticate(AutoMate.Messages.WCF.AMTS.AuthenticationRequestMessage Request, System.AsyncCallback callback, object asyncState);
        
        AutoMate.Messages.WCF.AMTS.AuthenticationResponseMessage EndAuthenticate(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        AutoMate.Messages.WCF.AMTS.GetFolderStructureResponseMessage GetFolderStructure(AutoMate.Messages.WCF.AMTS.GetFolderStructureRequestMessage Request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginGetFolderStructure(AutoMate.Messages.WCF.AMTS.GetFolderStructureRequestMessage Request, System.AsyncCallback callback, object asyncState);
        
        AutoMate.Messages.WCF.AMTS.GetFolderStructureResponseMessage EndGetFolderStructure(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        AutoMate.Messages.WCF.AMTS.GetTriggersForTaskServiceResponseMessage GetTriggersForTaskService(AutoMate.Messages.WCF.AMTS.GetTriggersForTaskServiceRequestMessage Request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginGetTriggersForTaskService(AutoMate.Messages.WCF.AMTS.GetTriggersForTaskServiceRequestMessage Request, System.AsyncCallback callback, object asyncState);
        
        AutoMate.Messages.WCF.AMTS.GetTriggersForTaskServiceResponseMessage EndGetTriggersForTaskService(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        AutoMate.Messages.WCF.AMTS.TaskResponseMessage AddTask(AutoMate.Messages.WCF.AMTS.TaskRequestMessage Request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginAddTask(AutoMate.Messages.WCF.AMTS.TaskRequestMessage Request, System.AsyncCallback callback, object asyncState);
        
        AutoMate.Messages.WCF.AMTS.TaskResponseMessage EndAddTask(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        AutoMate.Messages.WCF.AMTS.TaskResponseMessage ModifyTask(AutoMate.Messages.WCF.AMTS.TaskRequestMessage Request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginModifyTask(AutoMate.Messages.WCF.AMTS.TaskRequestMessage Request, System.AsyncCallback callback, object asyncState);
        
        AutoMate.Messages.WCF.AMTS.TaskResponseMessage EndModifyTask(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        AutoMate.Messages.WCF.AMTS.TaskResponseMessage GetTask(AutoMate.Messages.WCF.AMTS.TaskRequestMessage Request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginGetTask(AutoMate.Messages.WCF.AMTS.TaskRequestMessage Request, System.AsyncCallback callback, object asyncState);
        
        AutoMate.Messages.WCF.AMTS.TaskResponseMessage EndGetTask(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        AutoMate.Messages.WCF.AMTS.DeleteTasksResponseMessage DeleteTasks(AutoMate.Messages.WCF.AMTS.DeleteTasksRequestMessage Request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginDeleteTasks(AutoMate.Messages.WCF.AMTS.DeleteTasksRequestMessage Request, System.AsyncCallback callback, object asyncState);
        
        AutoMate.Messages.WCF.AMTS.DeleteTasksResponseMessage EndDeleteTasks(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        AutoMate.Messages.WCF.AMTS.SetEnabledStateOfTasksResponseMessage SetEnabledStateOfTasks(AutoMate.Messages.WCF.AMTS.SetEnabledStateOfTasksRequestMessage Request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginSetEnabledStateOfTasks(AutoMate.Messages.WCF.AMTS.SetEnabledStateOfTasksRequestMessage Request, System.AsyncCallback callback, object asyncState);
        
        AutoMate.Messages.WCF.AMTS.SetEnabledStateOfTasksResponseMessage EndSetEnabledStateOfTasks(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        AutoMate.Messages.WCF.AMTS.SetEncryptedStateOfTaskResponseMessage SetEncryptedStateOfTask(AutoMate.Messages.WCF.AMTS.SetEncryptedStateOfTaskRequestMessage Request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginSetEncryptedStateOfTask(AutoMate.Messages.WCF.AMTS.SetEncryptedStateOfTaskRequestMessage Request, System.AsyncCallback callback, object asyncState);
        
        AutoMate.Messages.WCF.AMTS.SetEncryptedStateOfTaskResponseMessage EndSetEncryptedStateOfTask(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        AutoMate.Messages.WCF.AMTS.ValidateTaskPasswordResponseMessage ValidateTaskPassword(AutoMate.Messages.WCF.AMTS.ValidateTaskPasswordRequestMessage Request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginValidateTaskPassword(AutoMate.Messages.WCF.AMTS.ValidateTaskPasswordRequestMessage Request, System.AsyncCallback callback, object asyncState);
        
        AutoMate.Messages.WCF.AMTS.ValidateTaskPasswordResponseMessage EndValidateTaskPassword(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        AutoMate.Messages.WCF.AMTS.FolderResponseMessage AddFolder(AutoMate.Messages.WCF.AMTS.FolderRequestMessage Request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginAddFolder(AutoMate.Messages.WCF.AMTS.FolderRequestMessage Request, System.AsyncCallback callback, object asyncState);
        
        AutoMate.Messages.WCF.AMTS.FolderResponseMessage EndAddFolder(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        AutoMate.Messages.WCF.AMTS.FolderResponseMessage ModifyFolder(AutoMate.Messages.WCF.AMTS.FolderRequestMessage Request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginModifyFolder(AutoMate.Messages.WCF.AMTS.FolderRequestMessage Request, System.AsyncCallback callback, object asyncState);
        
        AutoMate.Messages.WCF.AMTS.FolderResponseMessage EndModifyFolder(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        AutoMate.Messages.WCF.AMTS.FolderResponseMessage GetFolder(AutoMate.Messages.WCF.AMTS.FolderRequestMessage Request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginGetFolder(AutoMate.Messages.WCF.AMTS.FolderRequestMessage Request, System.AsyncCallback callback, object asyncState);
        
        AutoMate.Messages.WCF.AMTS.FolderResponseMessage EndGetFolder(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        AutoMate.Messages.WCF.AMTS.DeleteFoldersResponseMessage DeleteFolders(AutoMate.Messages.WCF.AMTS.DeleteFoldersRequestMessage Request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginDeleteFolders(AutoMate.Messages.WCF.AMTS.DeleteFoldersRequestMessage Request, System.AsyncCallback callback, object asyncState);
        
        AutoMate.Messages.WCF.AMTS.DeleteFoldersResponseMessage EndDeleteFolders(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        AutoMate.Messages.WCF.AMTS.SetSystemTriggeringStateResponseMessage SetSystemTriggeringState(AutoMate.Messages.WCF.AMTS.SetSystemTriggeringStateRequestMessage Request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginSetSystemTriggeringState(AutoMate.Messages.WCF.AMTS.SetSystemTriggeringStateRequestMessage Request, System.AsyncCallback callback, object asyncState);
        
        AutoMate.Messages.WCF.AMTS.SetSystemTriggeringStateResponseMessage EndSetSystemTriggeringState(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        AutoMate.Messages.WCF.AMTS.SetTaskServicePreferencesResponseMessage SetTaskServicePreferences(AutoMate.Messages.WCF.AMTS.SetTaskServicePreferencesRequestMessage Request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginSetTaskServicePreferences(AutoMate.Messages.WCF.AMTS.SetTaskServicePreferencesRequestMessage Request, System.AsyncCallback callback, object asyncState);
        
        AutoMate.Messages.WCF.AMTS.SetTaskServicePreferencesResponseMessage EndSetTaskServicePreferences(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        AutoMate.Messages.WCF.AMTS.GetTaskServicePreferencesResponseMessage GetTaskServicePreferences(AutoMate.Messages.WCF.AMTS.GetTaskServicePreferencesRequestMessage Request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginGetTaskServicePreferences(AutoMate.Messages.WCF.AMTS.GetTaskServicePreferencesRequestMessage Request, System.AsyncCallback callback, object asyncState);
        
        AutoMate.Messages.WCF.AMTS.GetTaskServicePreferencesResponseMessage EndGetTaskServicePreferences(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        AutoMate.Messages.WCF.AMTS.GetTriggerDescriptionsForTaskResponseMessage GetTriggerDescriptionsForTask(AutoMate.Messages.WCF.AMTS.GetTriggerDescriptionsForTaskRequestMessage Request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginGetTriggerDescriptionsForTask(AutoMate.Messages.WCF.AMTS.GetTriggerDescriptionsForTaskRequestMessage Request, System.AsyncCallback callback, object asyncState);
        
        AutoMate.Messages.WCF.AMTS.GetTriggerDescriptionsForTaskResponseMessage EndGetTriggerDescriptionsForTask(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        AutoMate.Messages.WCF.AMTS.GetTriggerDescriptionResponseMessage GetTriggerDescription(AutoMate.Messages.WCF.AMTS.GetTriggerDescriptionRequestMessage Request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginGetTriggerDescription(AutoMate.Messages.WCF.AMTS.GetTriggerDescriptionRequestMessage Request, System.AsyncCallback callback, object asyncState);
        
        AutoMate.Messages.WCF.AMTS.GetTriggerDescriptionResponseMessage EndGetTriggerDescription(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        AutoMate.Messages.WCF.AMTS.GetTaskServiceInformationResponseMessage GetTaskServiceInformation(AutoMate.Messages.WCF.AMTS.GetTaskServiceInformationRequestMessage Request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginGetTaskServiceInformation(AutoMate.Messages.WCF.AMTS.GetTaskServiceInformationRequestMessage Request, System.AsyncCallback callback, object asyncState);
        
        AutoMate.Messages.WCF.AMTS.GetTaskServiceInformationResponseMessage EndGetTaskServiceInformation(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        AutoMate.Messages.WCF.AMTS.GetFolderContentsResponseMessage GetFolderContents(AutoMate.Messages.WCF.AMTS.GetFolderContentsRequestMessage Request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginGetFolderContents(AutoMate.Messages.WCF.AMTS.GetFolderContentsRequestMessage Request, System.AsyncCallback callback, object asyncState);
        
        AutoMate.Messages.WCF.AMTS.GetFolderContentsResponseMessage EndGetFolderContents(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        AutoMate.Messages.WCF.AMTS.RunTaskResponseMessage RunTask(AutoMate.Messages.WCF.AMTS.RunTaskRequestMessage Request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginRunTask(AutoMate.Messages.WCF.AMTS.RunTaskRequestMessage Request, System.AsyncCallback callback, object asyncState);
        
        AutoMate.Messages.WCF.AMTS.RunTaskResponseMessage EndRunTask(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        AutoMate.Messages.WCF.AMTS.GetEventsResponseMessage GetEvents(AutoMate.Messages.WCF.AMTS.GetEventsRequestMessage Request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginGetEvents(AutoMate.Messages.WCF.AMTS.GetEventsRequestMessage Request, System.AsyncCallback callback, object asyncState);
        
        AutoMate.Messages.WCF.AMTS.GetEventsResponseMessage EndGetEvents(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        AutoMate.Messages.WCF.AMTS.ExportTasksResponseMessage ExportTasks(AutoMate.Messages.WCF.AMTS.ExportTasksRequestMessage Request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginExportTasks(AutoMate.Messages.WCF.AMTS.ExportTasksRequestMessage Request, System.AsyncCallback callback, object asyncState);
        
        AutoMate.Messages.WCF.AMTS.ExportTasksResponseMessage EndExportTasks(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        AutoMate.Messages.WCF.AMTS.ImportTasksResponseMessage ImportTasks(AutoMate.Messages.WCF.AMTS.ImportTasksRequestMessage Request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginImportTasks(AutoMate.Messages.WCF.AMTS.ImportTasksRequestMessage Request, System.AsyncCallback callback, object asyncState);
        
        AutoMate.Messages.WCF.AMTS.ImportTasksResponseMessage EndImportTasks(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        AutoMate.Messages.WCF.AMTS.GetTaskProcessingStatisticsResponseMessage GetTaskProcessingStatistics(AutoMate.Messages.WCF.AMTS.GetTaskProcessingStatisticsRequestMessage Request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginGetTaskProcessingStatistics(AutoMate.Messages.WCF.AMTS.GetTaskProcessingStatisticsRequestMessage Request, System.AsyncCallback callback, object asyncState);
        
        AutoMate.Messages.WCF.AMTS.GetTaskProcessingStatisticsResponseMessage EndGetTaskProcessingStatistics(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        AutoMate.Messages.WCF.AMTS.GetFolderPropertiesResponseMessage GetFolderProperties(AutoMate.Messages.WCF.AMTS.GetFolderPropertiesRequestMessage Request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginGetFolderProperties(AutoMate.Messages.WCF.AMTS.GetFolderPropertiesRequestMessage Request, System.AsyncCallback callback, object asyncState);
        
        AutoMate.Messages.WCF.AMTS.GetFolderPropertiesResponseMessage EndGetFolderProperties(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        AutoMate.Messages.WCF.AMTS.BackupResponseMessage Backup(AutoMate.Messages.WCF.AMTS.BackupRequestMessage Request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginBackup(AutoMate.Messages.WCF.AMTS.BackupRequestMessage Request, System.AsyncCallback callback, object asyncState);
        
        AutoMate.Messages.WCF.AMTS.BackupResponseMessage EndBackup(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        AutoMate.Messages.WCF.AMTS.GetTaskErrorRecordsResponseMessage GetTaskErrorRecords(AutoMate.Messages.WCF.AMTS.GetTaskErrorRecordsRequestMessage Request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginGetTaskErrorRecords(AutoMate.Messages.WCF.AMTS.GetTaskErrorRecordsRequestMessage Request, System.AsyncCallback callback, object asyncState);
        
        AutoMate.Messages.WCF.AMTS.GetTaskErrorRecordsResponseMessage EndGetTaskErrorRecords(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        AutoMate.Messages.WCF.AMTS.ApplyLicenseKeyResponseMessage ApplyLicenseKey(AutoMate.Messages.WCF.AMTS.ApplyLicenseKeyRequestMessage Request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginApplyLicenseKey(AutoMate.Messages.WCF.AMTS.ApplyLicenseKeyRequestMessage Request, System.AsyncCallback callback, object asyncState);
        
        AutoMate.Messages.WCF.AMTS.ApplyLicenseKeyResponseMessage EndApplyLicenseKey(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        AutoMate.Messages.WCF.AMTS.GetLicenseKeyInfoResponseMessage GetLicenseKeyInfo(AutoMate.Messages.WCF.AMTS.GetLicenseKeyInfoRequestMessage Request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginGetLicenseKeyInfo(AutoMate.Messages.WCF.AMTS.GetLicenseKeyInfoRequestMessage Request, System.AsyncCallback callback, object asyncState);
        
        AutoMate.Messages.WCF.AMTS.GetLicenseKeyInfoResponseMessage EndGetLicenseKeyInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        AutoMate.Messages.WCF.AMTS.GetTrialLicenseKeyResponseMessage GetTrialLicenseKey(AutoMate.Messages.WCF.AMTS.GetTrialLicenseKeyRequestMessage Request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginGetTrialLicenseKey(AutoMate.Messages.WCF.AMTS.GetTrialLicenseKeyRequestMessage Request, System.AsyncCallback callback, object asyncState);
        
        AutoMate.Messages.WCF.AMTS.GetTrialLicenseKeyResponseMessage EndGetTrialLicenseKey(System.IAsyncResult result);
    }
}
