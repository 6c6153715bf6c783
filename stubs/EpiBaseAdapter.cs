// Stand-in for the client's base process adapter and the server's generic process services. What
// the server would keep (user defaults, agent tasks, process sets, tokens) is kept as files in the
// session's server folder and read back from there.
using System;
using System.Data;
using System.IO;
using Ice.Core;

namespace Ice.Lib.Framework
{
    public abstract class EpiBaseAdapter
    {
        protected readonly EpiTransaction oTrans;
        private readonly string processID;
        private readonly DataSet data;

        /// <param name="data">The process's data set; its parameter table is named processID + "Param".</param>
        protected EpiBaseAdapter(EpiTransaction trans, string processID, DataSet data)
        {
            oTrans = trans;
            this.processID = processID;
            this.data = data;
        }

        protected Session Session
        {
            get { return oTrans.CoreSession; }
        }

        private DataTable ParamTable
        {
            get { return data.Tables[processID + "Param"]; }
        }

        public bool BOConnect()
        {
            return Directory.Exists(Session.ServerFolder);
        }

        public bool GetDefaults()
        {
            return load(defaultsFile(string.Empty));
        }

        public bool SaveDefaults()
        {
            return save(defaultsFile(string.Empty));
        }

        /// <summary>Removes the defaults saved for that parameter set; an empty id, the plain ones.</summary>
        public bool RemoveDefaults(string paramSetID)
        {
            string file = defaultsFile(paramSetID);
            if (!File.Exists(file))
                return false;
            File.Delete(file);
            return true;
        }

        public void RunDirect()
        {
            DataRow row = ParamTable.Rows[0];
            SubmitToAgent(Convert.ToString(row["AgentID"]), 0, Convert.ToInt32(row["AgentTaskNum"]));
        }

        /// <summary>Records the task with its parameters for the agent.</summary>
        public void SubmitToAgent(string agentID, long agentSchedNum, int agentTaskNum)
        {
            save(taskFile(agentID, agentSchedNum, agentTaskNum));
        }

        public bool GetParamsFromAgent(string agentID, long agentSchedNum, int agentTaskNum)
        {
            return load(taskFile(agentID, agentSchedNum, agentTaskNum));
        }

        public void SaveProcessTask()
        {
            save(serverFile("ProcessSets", Session.UserID, processID + ".xml"));
        }

        public bool GetParamTaskDef()
        {
            return load(serverFile("ProcessSets", Session.UserID, processID + ".xml"));
        }

        /// <summary>The tokens kept for that data type, one a line in Tokens/type.txt, joined by "~".</summary>
        public string GetTokenList(string tokenDataType)
        {
            string file = serverFile("Tokens", tokenDataType + ".txt");
            return File.Exists(file) ? string.Join("~", File.ReadAllLines(file)) : string.Empty;
        }

        public void clearData()
        {
            data.Clear();
        }

        private string defaultsFile(string paramSetID)
        {
            return serverFile("Defaults", Session.UserID, processID + paramSetID + ".xml");
        }

        private string taskFile(string agentID, long agentSchedNum, int agentTaskNum)
        {
            return serverFile("Agent", agentID, string.Format("{0}_{1}_{2}.xml", processID, agentSchedNum, agentTaskNum));
        }

        private string serverFile(params string[] parts)
        {
            return Path.Combine(Session.ServerFolder, Path.Combine(parts));
        }

        private bool save(string file)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(file));
            ParamTable.WriteXml(file);
            return true;
        }

        private bool load(string file)
        {
            if (!File.Exists(file))
                return false;
            ParamTable.Clear();
            ParamTable.ReadXml(file);
            return true;
        }
    }
}
