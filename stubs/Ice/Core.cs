// Stand-in for the host client framework (namespaces Ice.*): its session, messages, strings and small
// types, with only the members that the module calls. The host itself is not rebuilt.
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace Ice.Core
{
	/// <summary>The user's session. No sign-in here: it only names where the server stand-in keeps its data.</summary>
	public class Session
	{
		/// <param name="dataFolder">The server's data folder; a relative one lies beside the program.</param>
		public Session(string dataFolder)
		{
			DataFolder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, dataFolder);
		}

		public string DataFolder { get; private set; }
	}
}

namespace Ice.Common
{
	/// <summary>An error reported by a server business object.</summary>
	public class BusinessObjectException : Exception
	{
		public BusinessObjectException(string message) : base(message)
		{
		}
	}
}

namespace Ice.Lib
{
	public static class EpiMessageBox
	{
		public static DialogResult Show(string text)
		{
			return MessageBox.Show(text);
		}
	}

	public static class ExceptionBox
	{
		public static void Show(Exception e)
		{
			MessageBox.Show(e.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
		}
	}
}

namespace Ice.Lib.Framework
{
	/// <summary>The host's string table, with the keys that the module uses.</summary>
	public static class EpiString
	{
		private static readonly Dictionary<string, string> strings = new Dictionary<string, string>
		{
			{ "invalidSender", "The sender is not a launcher with a session." },
			{ "EventDeregError", "Event handlers could not be removed from " },
			{ "SomeSelected", "Some Selected" },
			{ "AllSelected", "All Selected" },
		};

		/// <summary>The text of the key; an unknown key comes back as it is.</summary>
		public static string GetString(string key)
		{
			string text;
			return strings.TryGetValue(key, out text) ? text : key;
		}
	}

	/// <summary>Thrown where the user's input was already dealt with and only has to be refused.</summary>
	public class UIException : Exception
	{
	}

	/// <summary>Options of a form opened in the web client; not used by this desktop start.</summary>
	public class Win2WebArgs
	{
	}

	public enum TransactionEvent { None, BeforeRowInsert, Closing }

	/// <summary>Orders the retrieval of the form's data; the form here retrieves as it binds.</summary>
	public class EpiRetrievalSequencer
	{
		public EpiRetrievalSequencer(EpiTransaction trans)
		{
		}
	}
}

namespace Ice.Lib.Searches
{
	public enum DataSetMode { Default, RecordSetDataSet }

	public class SearchOptions
	{
		public DataSetMode DataSetMode { get; set; }
	}
}
