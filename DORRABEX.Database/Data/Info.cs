using System;
using System.Reflection;

namespace DORRABEX.Database.Data
{
    public class Info
    {
        public Info()
        {
            Version appVersion = Assembly.GetExecutingAssembly().GetName().Version;
            DLLVersion = string.Format("{0}", appVersion);
        }

        public string DLLVersion { get; }
    }
}
