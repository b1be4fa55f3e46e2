// Stand-in for the application server's data: the customers, customer groups, electronic interfaces, agent
// schedules and date tokens of the data file ServerData.xml (built into this library), and a store for
// what the jobs hand the server, in the folder that the session names. No network, no database.
using System.Data;
using System.IO;
using System.Linq;
using Ice.Core;

namespace Stubs.Server
{
	public class ServerData : DataSet
	{
		private ServerData(string folder) : base("ServerData")
		{
			Folder = folder;
			DataTable customer = Tables.Add("Customer");
			customer.Columns.Add("Company");
			customer.Columns.Add("CustID");
			customer.Columns.Add("CustNum", typeof(int));
			customer.Columns.Add("Name");
			customer.Columns.Add("GroupCode");
			DataTable group = Tables.Add("CustGrup");
			group.Columns.Add("Company");
			group.Columns.Add("GroupCode");
			group.Columns.Add("GroupDesc");
			DataTable eftHead = Tables.Add("EFTHead");
			eftHead.Columns.Add("EFTHeadUID", typeof(int));
			eftHead.Columns.Add("Name");
			eftHead.Columns.Add("Type", typeof(int));
			DataTable schedule = Tables.Add("AgentSchedule");
			schedule.Columns.Add("AgentID");
			schedule.Columns.Add("AgentSchedNum", typeof(long));
			schedule.Columns.Add("SchedDesc");
			Tables.Add("DateToken").Columns.Add("Token");
		}

		/// <summary>The server's own folder: the session's data folder.</summary>
		public string Folder { get; private set; }

		/// <summary>Where the server writes the files of its runs.</summary>
		public string OutputDirectory
		{
			get { return Path.Combine(Folder, "output"); }
		}

		/// <summary>The server's data, with its store in the session's data folder.</summary>
		public static ServerData Open(Session session)
		{
			ServerData data = new ServerData(session.DataFolder);
			using (Stream file = typeof(ServerData).Assembly.GetManifestResourceStream("ServerData.xml"))
			{
				data.ReadXml(file, XmlReadMode.IgnoreSchema);
			}
			data.AcceptChanges();
			return data;
		}

		/// <summary>Writes a dataset to the store under the name, replacing what was stored there.</summary>
		public void Store(string name, DataSet data)
		{
			Directory.CreateDirectory(Path.Combine(Folder, "tasks"));
			data.WriteXml(Path.Combine(Folder, "tasks", name + ".xml"));
		}

		/// <summary>Reads what was stored under the name into the dataset; false when nothing was.</summary>
		public bool Load(string name, DataSet data)
		{
			string path = Path.Combine(Folder, "tasks", name + ".xml");
			if (!File.Exists(path))
			{
				return false;
			}
			data.ReadXml(path, XmlReadMode.IgnoreSchema);
			return true;
		}

		/// <summary>One more than the highest number N of the files "prefix-N.xml" in the folder.</summary>
		public static int NextNumber(string folder, string prefix)
		{
			if (!Directory.Exists(folder))
			{
				return 1;
			}
			int number;
			return 1 + Directory.GetFiles(folder, prefix + "-*.xml")
				.Select(f => Path.GetFileNameWithoutExtension(f).Substring(prefix.Length + 1))
				.Select(n => int.TryParse(n, out number) ? number : 0)
				.DefaultIfEmpty(0).Max();
		}

		public int NextTaskNumber(string prefix)
		{
			return NextNumber(Path.Combine(Folder, "tasks"), prefix);
		}
	}
}
