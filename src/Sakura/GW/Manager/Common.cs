/*
 * Declares enums for the data source, element count and file type, and a status running from
 * NotInitialize to Terminated.
 */
namespace Sakura.GW.Manager {
	public enum DATATYPE {
		File = 0,
		Row = 1
	}

	public enum ELEMENTTYPE {
		One = 0,
		Two = 1,
		Three = 2
	}

	public enum FILETYPE {
		CSV = 0,
		Other = 1
	}

	public enum ManagerStatus {
		NotInitialize = 0,
		Initializing,
		Waiting,
		Processing,
		Terminating,
		Terminated
	}
}
