namespace Terminal.API {
	using System;
	using System.IO;
	using System.Reflection;

	internal sealed class DebugLog : IDisposable {
		StreamWriter sw = null;

		public DebugLog() {
		}

		public void OpenLog(string sModuleName) {
			// don't do anything for this version, but this is where you would open a log file.
		}

		public void Log(string sMsg) {
		}

		/// <summary>
		/// Returns the assembly's CodeBase cut after its last backslash, so the path keeps its
		/// trailing separator. A CodeBase with no backslash gives an empty string.
		/// </summary>
		public static string GetAppPath() {
			string sAppPath;
			// Figure out the name of our exe.
			sAppPath = Assembly.GetExecutingAssembly().GetName().CodeBase;
			// strip off the exe name, leave only the path to the executable
			sAppPath = sAppPath.Substring(0, sAppPath.LastIndexOf(@"\") + 1);
			return sAppPath;
		}

		public void Dispose() {
			if (sw != null) {
				sw.Flush();
				sw.Close();
			}
		}
	}
}
