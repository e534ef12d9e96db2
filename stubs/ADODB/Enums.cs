// Stand-in for the ADODB/ADOX/JRO COM libraries and the Jet engine, handing the work to SQLite
// (Mono.Data.Sqlite). This file: the enums the program uses, with the ADO numbering.
namespace ADODB
{
	public enum CursorTypeEnum { adOpenUnspecified = -1, adOpenForwardOnly = 0, adOpenKeyset = 1, adOpenDynamic = 2, adOpenStatic = 3 }
	public enum LockTypeEnum { adLockUnspecified = -1, adLockReadOnly = 1, adLockPessimistic = 2, adLockOptimistic = 3, adLockBatchOptimistic = 4 }
	public enum CursorLocationEnum { adUseNone = 1, adUseServer = 2, adUseClient = 3 }
	public enum CommandTypeEnum { adCmdUnspecified = -1, adCmdText = 1, adCmdTable = 2, adCmdStoredProc = 4, adCmdUnknown = 8 }
	public enum ParameterDirectionEnum { adParamUnknown = 0, adParamInput = 1, adParamOutput = 2, adParamInputOutput = 3, adParamReturnValue = 4 }
	public enum SearchDirectionEnum { adSearchBackward = -1, adSearchForward = 1 }
	public enum ObjectStateEnum { adStateClosed = 0, adStateOpen = 1 }
	public enum EditModeEnum { adEditNone = 0, adEditInProgress = 1, adEditAdd = 2 }
	public enum DataTypeEnum { adEmpty = 0, adSmallInt = 2, adInteger = 3, adDouble = 5, adUnsignedTinyInt = 17, adWChar = 130, adVarWChar = 202 }
}

namespace ADOX
{
	public enum DataTypeEnum { adEmpty = 0, adSmallInt = 2, adInteger = 3, adDouble = 5, adUnsignedTinyInt = 17, adWChar = 130, adVarWChar = 202 }
}
